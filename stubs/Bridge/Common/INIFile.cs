// Stand-in for the missing Bridge library (lorrevia.com.Bridge.Common): a settings file of
// keyword=value lines. A keyword may stand on several lines, its values in order.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>A settings (INI) file</summary>
    public class INIFile
    {
        private string m_FilePath;

        /// <summary>The file's text when it was last read or saved</summary>
        private string m_Text;

        private OrderedDictionary<string, INIKeyword> m_Keywords;

        /// <summary>Reads the file; callers pass false for both flags, which have no behaviour here</summary>
        public INIFile(string inFolderPath, string inFileName, bool inFlag1, bool inFlag2) : this(inFolderPath, inFileName, inFlag1)
        {
        }

        public INIFile(string inFolderPath, string inFileName, bool inFlag1)
        {
            m_FilePath = Path.Combine(inFolderPath, inFileName);
            doLoad(doReadText());
        }

        /// <summary>Reads the file in Bridge's INI folder</summary>
        public INIFile(string inFileName, bool inFlag1, bool inFlag2) : this(new BRGEnvironments(string.Empty).INIFileFolderPath, inFileName, inFlag1)
        {
        }

        /// <summary>The keyword's entry; an empty one when absent</summary>
        public INIKeyword this[string inKeyword]
        {
            get
            {
                INIKeyword aKeyword;
                if (m_Keywords.TryGetValue(inKeyword, out aKeyword) == false)
                {
                    aKeyword = new INIKeyword();
                    m_Keywords.Add(inKeyword, aKeyword);
                }
                return aKeyword;
            }
        }

        /// <summary>The file's attributes (Exists)</summary>
        public FileInfo INIAttribute
        {
            get { return new FileInfo(m_FilePath); }
        }

        /// <summary>Rereads the file; true only when it changed since it was last read or saved</summary>
        public bool Refresh()
        {
            string aText = doReadText();
            if (aText == m_Text)
            {
                return false;
            }
            doLoad(aText);
            return true;
        }

        /// <summary>Writes every entry that has values</summary>
        public void Save(string inSystemCD)
        {
            StringBuilder aBuilder = new StringBuilder();
            foreach (KeyValuePair<string, INIKeyword> aKeyword in m_Keywords)
            {
                foreach (string aValue in aKeyword.Value.Params)
                {
                    aBuilder.Append(aKeyword.Key).Append('=').Append(aValue).Append('\n');
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(m_FilePath));
            m_Text = aBuilder.ToString();
            File.WriteAllText(m_FilePath, m_Text);
        }

        /// <summary>Deletes the file; true when a file was deleted</summary>
        public bool Delete()
        {
            if (File.Exists(m_FilePath) == false)
            {
                return false;
            }
            File.Delete(m_FilePath);
            return true;
        }

        public void RemoveKeyword(string inKeyword)
        {
            m_Keywords.Remove(inKeyword);
        }

        private string doReadText()
        {
            if (File.Exists(m_FilePath) == false)
            {
                return string.Empty;
            }
            return File.ReadAllText(m_FilePath);
        }

        private void doLoad(string inText)
        {
            m_Text = inText;
            m_Keywords = new OrderedDictionary<string, INIKeyword>();
            foreach (string aLine in inText.Split('\n'))
            {
                int aEqual = aLine.IndexOf('=');
                if (aEqual < 0)
                {
                    continue;
                }
                this[aLine.Substring(0, aEqual).Trim()].Add(aLine.Substring(aEqual + 1).TrimEnd('\r'));
            }
        }
    }

    /// <summary>The values of one keyword</summary>
    public class INIKeyword
    {
        private List<string> m_Values = new List<string>();

        internal void Add(string inValue)
        {
            m_Values.Add(inValue);
        }

        /// <summary>The first value, or ""; setting keeps just that value</summary>
        public string SingleValue
        {
            get { return m_Values.Count == 0 ? string.Empty : m_Values[0]; }
            set { m_Values = new List<string> { value ?? string.Empty }; }
        }

        /// <summary>All values; setting replaces them</summary>
        public string[] Params
        {
            get { return m_Values.ToArray(); }
            set { m_Values = new List<string>(value); }
        }

        public List<string> ParamList
        {
            set { m_Values = new List<string>(value); }
        }

        /// <summary>The value, or inDefault when there is none</summary>
        public string GetStringSingleValue(string inDefault)
        {
            return SingleValue.Length == 0 ? inDefault : SingleValue;
        }

        public int GetIntSingleValue(int inDefault)
        {
            int aValue;
            return int.TryParse(SingleValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out aValue) ? aValue : inDefault;
        }

        public long GetLongSingleValue(long inDefault)
        {
            long aValue;
            return long.TryParse(SingleValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out aValue) ? aValue : inDefault;
        }

        public bool GetBoolSingleValue(bool inDefault)
        {
            bool aValue;
            return bool.TryParse(SingleValue, out aValue) ? aValue : inDefault;
        }

        /// <summary>The value kept encrypted by CryptoP1(inCryptKey), decrypted; inDefault when there is none</summary>
        public string GetStringSingleValue(string inCryptKey, string inDefault)
        {
            return SingleValue.Length == 0 ? inDefault : new CryptoP1(inCryptKey).Decode(SingleValue);
        }

        public void SetStringSingleValue(string inValue)
        {
            SingleValue = inValue;
        }

        public void SetIntSingleValue(int inValue)
        {
            SingleValue = inValue.ToString(CultureInfo.InvariantCulture);
        }

        public void SetLongSingleValue(long inValue)
        {
            SingleValue = inValue.ToString(CultureInfo.InvariantCulture);
        }

        public void SetBoolSingleValue(bool inValue)
        {
            SingleValue = inValue.ToString();
        }

        /// <summary>Keeps the value encrypted by CryptoP1(inCryptKey)</summary>
        public void SetStringSingleValue(string inCryptKey, string inValue)
        {
            SingleValue = new CryptoP1(inCryptKey).Encode(inValue);
        }
    }
}
