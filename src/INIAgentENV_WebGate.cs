/*
 * Holds one web gate endpoint as a host name and a port. It is built either from the two values
 * directly or by parsing a CSV line, and it writes itself back out either as host:port text or as
 * a two-item CSV line. The CSVString setter is the only parsing path, and the string constructor
 * just forwards to it, so both accept the same layouts. A line with exactly two items is read as
 * FQDN,Port, and any other count is read as an older layout whose first item is skipped.
 */
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    /****************************************************************/
    /// <summary>
    /// ウェブゲート
    /// <para>CSV形式：FQDN,Port</para>
    /// </summary>
    /****************************************************************/
    public class INIAgentENV_WebGate
    {
        #region フィールド

        /****************************************************************/
        /// <summary>
        /// FQDN
        /// </summary>
        /****************************************************************/
        private string m_FQDN;

        /****************************************************************/
        /// <summary>
        /// ポート番号
        /// </summary>
        /****************************************************************/
        private int m_Port;

        #endregion

        #region プロパティ

        /****************************************************************/
        /// <summary>ＦＱＤＮ</summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        /****************************************************************/
        public string FQDN
        {
            get
            {
                return m_FQDN;
            }
        }

        /****************************************************************/
        /// <summary>ポート番号</summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        /****************************************************************/
        public int Port
        {
            get
            {
                return m_Port;
            }
        }

        /****************************************************************/
        /// <summary>ＦＱＤＮ:ポート番号（編集済み）</summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        /****************************************************************/
        public string EditedFQDNandPort
        {
            get
            {
                // Joins the two fields with a colon, so FQDN "host01" and port 8443 give
                // "host01:8443"; a null FQDN gives just ":8443".
                return m_FQDN + ":" + m_Port.ToString();
            }
        }

        /****************************************************************/
        /// <summary>ＣＳＶ形式の文字列</summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        /****************************************************************/
        public string CSVString
        {
            get
            {
                // Always builds a two-item line, so a value that was read in the older three-item
                // layout is written back in the two-item form.
                CSV csvValue = new CSV(2);
                csvValue[0] = m_FQDN;
                csvValue[1] = m_Port.ToString();

                return csvValue.Plain;
            }
            set
            {
                CSV csvValue = new CSV(value, CSV.StringStyle.NoMQQFixeAndComment);

                // Exactly two items means the current FQDN,Port layout; int.Parse throws on a port
                // that is not a whole number within int range.
                if (csvValue.Items.Length == 2)
                {
                    m_FQDN = csvValue[0];
                    m_Port = int.Parse(csvValue[1]);
                }
                else
                {
                    // 最初の要素は無視（”INIRequestContearの以前の形式)
                    m_FQDN = csvValue[1];
                    // This branch reads the second and third items, so it relies on the line
                    // holding at least three items.
                    m_Port = int.Parse(csvValue[2]);
                }
            }
        }
        #endregion

        #region コンストラクタ

        /****************************************************************/
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inFQDN">FQDN</param>
        /// <param name="inPort">ポート番号</param>
        /****************************************************************/
        public INIAgentENV_WebGate(string inFQDN, int inPort)
        {
            m_FQDN = inFQDN;
            m_Port = inPort;
        }

        /****************************************************************/
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inCSVString">ＣＳＶ形式の文字列</param>
        /****************************************************************/
        public INIAgentENV_WebGate(string inCSVString)
        {
            // Goes through the CSVString setter, so both fields come from the parsed line and any
            // parse failure surfaces from this constructor.
            CSVString = inCSVString;
        }
        #endregion 
    }
}
