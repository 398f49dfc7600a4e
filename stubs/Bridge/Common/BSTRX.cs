// Stand-in for the missing Bridge library (lorrevia.com.Bridge.Common): a list of strings with two
// text forms. Plain writes each item as its length, a colon and the item itself; Base64Extension
// is the Base64 of the Plain form's UTF-8 bytes, so it is always one line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>A list of strings kept as one text</summary>
    public class BSTRX
    {
        /// <summary>Text form given to the constructor</summary>
        public enum StringStyle
        {
            Plain,
            Base64Extension,
            /// <summary>The decrypted text of a keyed INI value, read as Plain</summary>
            Crypted
        }

        private List<string> m_ItemList;
        /// <summary>The items (the live list)</summary>
        public List<string> ItemList { get { return m_ItemList; } }

        /// <summary>The items</summary>
        public string[] Items { get { return m_ItemList.ToArray(); } }

        public string this[int inIndex]
        {
            get { return m_ItemList[inIndex]; }
            set { m_ItemList[inIndex] = value; }
        }

        public BSTRX()
        {
            m_ItemList = new List<string>();
        }

        /// <summary>inCount empty items</summary>
        public BSTRX(int inCount)
        {
            m_ItemList = new List<string>();
            for (int i = 0; i < inCount; i++)
            {
                m_ItemList.Add(string.Empty);
            }
        }

        public BSTRX(List<string> inItems)
        {
            m_ItemList = new List<string>(inItems);
        }

        public BSTRX(string inText, StringStyle inStyle)
        {
            string aPlain = inText;
            if (inStyle == StringStyle.Base64Extension)
            {
                aPlain = Encoding.UTF8.GetString(Convert.FromBase64String(inText));
            }
            m_ItemList = new List<string>();
            int aPosition = 0;
            while (aPosition < aPlain.Length)
            {
                int aColon = aPlain.IndexOf(':', aPosition);
                if (aColon < 0)
                {
                    throw new UserException("BSTRX Format Error");
                }
                int aLength = int.Parse(aPlain.Substring(aPosition, aColon - aPosition), CultureInfo.InvariantCulture);
                m_ItemList.Add(aPlain.Substring(aColon + 1, aLength));
                aPosition = aColon + 1 + aLength;
            }
        }

        /// <summary>Plain text form; a null item is written empty</summary>
        public string Plain
        {
            get
            {
                StringBuilder aBuilder = new StringBuilder();
                foreach (string aItem in m_ItemList)
                {
                    string aValue = aItem ?? string.Empty;
                    aBuilder.Append(aValue.Length.ToString(CultureInfo.InvariantCulture)).Append(':').Append(aValue);
                }
                return aBuilder.ToString();
            }
        }

        /// <summary>One-line Base64 form</summary>
        public string Base64Extension
        {
            get { return Convert.ToBase64String(Encoding.UTF8.GetBytes(Plain)); }
        }
    }
}
