/*
 * Holds a key/value pair of strings and converts it to and from a two-item BSTRX plain string,
 * with item 0 as the key and item 1 as the value. The single-string constructor fills both fields
 * through the private setter of EncodeString.
 */
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    public class AlterString
    {
        private string m_Key;
        public string Key { get { return m_Key; } }

        private string m_Value;
        public string Value { get { return m_Value; } }

        public AlterString(string inKey, string inValue)
        {
            m_Key = inKey;
            m_Value = inValue;
        }

        public AlterString(string inEncodeString)
        {
            EncodeString = inEncodeString;
        }

        public string EncodeString
        {
            get
            {
                BSTRX bstrx = new BSTRX(2);
                bstrx[0] = m_Key;
                bstrx[1] = m_Value;
                return bstrx.Plain;
            }
            private set
            {
                BSTRX bstrx = new BSTRX(value, BSTRX.StringStyle.Plain);
                m_Key = bstrx[0];
                m_Value = bstrx[1];
            }
        }
    }
}
