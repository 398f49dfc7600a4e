// Stand-in for the missing Bridge library (lorrevia.com.Bridge.Common): one line of
// comma-separated items, quoted where an item holds a comma or a quote.
using System.Collections.Generic;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>Comma-separated items</summary>
    public class CSV
    {
        /// <summary>Reading style</summary>
        public enum StringStyle
        {
            NoMQQFixeAndComment
        }

        private List<string> m_ItemList;

        /// <summary>The items</summary>
        public string[] Items { get { return m_ItemList.ToArray(); } }

        public string this[int inIndex]
        {
            get { return m_ItemList[inIndex]; }
            set { m_ItemList[inIndex] = value; }
        }

        /// <summary>inCount empty items</summary>
        public CSV(int inCount)
        {
            m_ItemList = new List<string>();
            for (int i = 0; i < inCount; i++)
            {
                m_ItemList.Add(string.Empty);
            }
        }

        public CSV(string inText) : this(inText, StringStyle.NoMQQFixeAndComment)
        {
        }

        public CSV(string inText, StringStyle inStyle)
        {
            m_ItemList = new List<string>();
            StringBuilder aItem = new StringBuilder();
            bool aQuoted = false;
            for (int i = 0; i < inText.Length; i++)
            {
                char aChar = inText[i];
                if (aQuoted)
                {
                    if (aChar != '"')
                    {
                        aItem.Append(aChar);
                    }
                    else if (i + 1 < inText.Length && inText[i + 1] == '"')
                    {
                        aItem.Append('"');
                        i++;
                    }
                    else
                    {
                        aQuoted = false;
                    }
                }
                else if (aChar == '"')
                {
                    aQuoted = true;
                }
                else if (aChar == ',')
                {
                    m_ItemList.Add(aItem.ToString());
                    aItem.Clear();
                }
                else
                {
                    aItem.Append(aChar);
                }
            }
            m_ItemList.Add(aItem.ToString());
        }

        /// <summary>Text form; a null item is written empty</summary>
        public string Plain
        {
            get
            {
                List<string> aItems = new List<string>();
                foreach (string aItem in m_ItemList)
                {
                    string aValue = aItem ?? string.Empty;
                    if (aValue.Contains(',') || aValue.Contains('"'))
                    {
                        aValue = "\"" + aValue.Replace("\"", "\"\"") + "\"";
                    }
                    aItems.Add(aValue);
                }
                return string.Join(",", aItems);
            }
        }
    }
}
