/*
 * Reads, writes and applies an encrypted download record that configures an agent node. A record
 * is decrypted by CryptoP1 keyed with the default file name and split as a BSTRX plain string, and
 * its positional items fill the fields; GetEncodeString does the reverse. The file and array
 * constructors decode the first record and stop if its version differs from the current one.
 * Otherwise they build a web gate, either from a fixed local endpoint when UseIntelligence is set
 * or from a second record. SaveINIAgentENV then copies the fields into the static INIAgentENV
 * settings and saves them.
 */
using System;
using System.IO;
using System.Text;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Common;
using TextReader = lorrevia.com.Bridge.Common.TextReader;

namespace lorrevia.com.UCS.Central
{
    public class INIDownload
    {
        public const string c_DefaultFileName = "UCSDownload.ini";

        /// <summary>
        /// The EncodeString setter accepts only a first item equal to this string; any other value
        /// sets InvalidFileVersion and leaves the remaining fields unset.
        /// </summary>
        private const string c_CurrentFileVersion = "010001";

        private bool m_InvalidFileVersion;
        /// <summary>
        /// バージョン不成立の場合は真を返します。
        /// </summary>
        public bool InvalidFileVersion { get { return m_InvalidFileVersion; } }

        private string m_FileVersion;
        public string FileVersion { get { return m_FileVersion; } }

        private string m_OwnerID;
        public string OwnerID { get { return m_OwnerID; } set { m_OwnerID = value; } }

        private string m_OwnerCD;
        public string OwnerCD { get { return m_OwnerCD; } set { m_OwnerCD = value; } }

        private string m_NodeID;
        public string NodeID { get { return m_NodeID; } set { m_NodeID = value; } }

        private string m_WebServicePassword;
        public string WebServicePassword { get { return m_WebServicePassword; } set { m_WebServicePassword = value; } }

        private bool m_UseIntelligence;
        public bool UseIntelligence { get { return m_UseIntelligence; } set { m_UseIntelligence = value; } }

        private bool m_UsePing;
        public bool UsePing { get { return m_UsePing; } set { m_UsePing = value; } }

        private bool m_UseHttp;
        public bool UseHttp { get { return m_UseHttp; } set { m_UseHttp = value; } }

        private bool m_UseTCPPort;
        public bool UseTCPPort { get { return m_UseTCPPort; } set { m_UseTCPPort = value; } }

        private bool m_IsUniversalOwner;
        public bool IsUniversalOwner { get { return m_IsUniversalOwner; } set { m_IsUniversalOwner = value; } }

        private bool m_IsMultiInstanceNode;
        public bool IsMultiInstanceNode { get { return m_IsMultiInstanceNode; } set { m_IsMultiInstanceNode = value; } }

        private AgentNodeTypeCode m_AgentNodeType;
        public AgentNodeTypeCode AgentNodeType { get { return m_AgentNodeType; } set { m_AgentNodeType = value; } }

        private AgentSalesNodeTypeCode m_AgentSalesNodeType;
        public AgentSalesNodeTypeCode AgentSalesNodeType { get { return m_AgentSalesNodeType; } set { m_AgentSalesNodeType = value; } }

        private string m_CloudID;
        /// <summary>
        /// CloudCD は CloudID から取得できます。CloudID と同時に設定してください。
        /// </summary>
        public string CloudID { get { return m_CloudID; } set { m_CloudID = value; } }

        /// <summary>
        /// Fallback cloud code for records with fewer than 16 items; the CloudID fallback is
        /// derived from it through Code_CloudCD.GetID.
        /// </summary>
        private const string c_CloudCDDefault = "mercury";
        private string m_CloudCD;
        /// <summary>
        /// CloudID は CloudCD から取得できます。CloudCD と同時に設定してください。
        /// </summary>
        public string CloudCD { get { return m_CloudCD; } set { m_CloudCD = value; } }

        private bool m_UseCustomWatch;
        public bool UseCustomWatch { get { return m_UseCustomWatch; } set { m_UseCustomWatch = value; } }

        /// <summary>
        /// Stays null when the version check fails or the parameterless constructor is used.
        /// SaveINIAgentENV() without arguments reads its FQDN and Port.
        /// </summary>
        public INIDownload_WebGate INIDownload_WebGate { get; private set; }

        /// <summary>
        /// Stamps the current version so that a record encoded from a fresh object passes the
        /// version check when decoded again.
        /// </summary>
        public INIDownload()
        {
            m_FileVersion = c_CurrentFileVersion;
        }

        /// <summary>
        /// A missing file or first line throws UserException. A missing second line throws only
        /// when the version matches and UseIntelligence is false.
        /// </summary>
        public INIDownload(string inFilePath)
        {
            FileInfo file = new FileInfo(inFilePath);
            if (!file.Exists)
                throw new UserException("File Not Found : " + file.FullName);
            using (TextReader tr = new TextReader(file.FullName, Encoding.UTF8))
            {
                if (!tr.Read())
                    throw new UserException("1st Record Not Found : " + file.FullName);
                // Decoding must come first, because the checks below read m_InvalidFileVersion and
                // UseIntelligence, which only this assignment sets.
                this.EncodeString = tr.Line;    // doInitialize

                // With a mismatched version no other field was set, so the gate is left null and
                // no second line is read.
                if (m_InvalidFileVersion)
                    return;

                if (UseIntelligence)
                {
                    this.INIDownload_WebGate = new INIDownload_WebGate("127.0.0.1", 80);
                    return;
                }

                if (!tr.Read())
                    throw new UserException("2nd Record Not Found : " + file.FullName);
                this.INIDownload_WebGate = new INIDownload_WebGate(tr.Line);
            }
        }

        /// <summary>
        /// Same flow as the file constructor over in-memory lines. inRecords[0] is the main record,
        /// and inRecords[1] is needed only when the version matches and UseIntelligence is false.
        /// </summary>
        public INIDownload(string[] inRecords)
        {
            if (inRecords.Length == 0)
                throw new UserException("1st Record Not Found");
            this.EncodeString = inRecords[0];   // doInitialize

            if (m_InvalidFileVersion)
                return;

            if (UseIntelligence)
            {
                this.INIDownload_WebGate = new INIDownload_WebGate("127.0.0.1", 80);
                return;
            }

            if (inRecords.Length < 2)
                throw new UserException("2nd Record Not Found");
            this.INIDownload_WebGate = new INIDownload_WebGate(inRecords[1]);
        }

        /// <summary>
        /// Fills a BSTRX in the positional layout the EncodeString setter reads, then encrypts its
        /// plain form with CryptoP1 under the same key the setter uses. inFIPS is passed straight
        /// to CryptoP1.Encode.
        /// </summary>
        public string GetEncodeString(bool inFIPS)
        {
            BSTRX bstrx = new BSTRX(24);
            bstrx[0] = m_FileVersion;
            bstrx[1] = m_OwnerID;
            bstrx[2] = m_OwnerCD;
            bstrx[3] = m_NodeID;
            bstrx[4] = m_WebServicePassword;
            bstrx[5] = m_UseIntelligence.ToString();
            bstrx[6] = m_UsePing.ToString();
            // Slots 7 to 10 are always written as False and never read back, which keeps the later
            // items at fixed indices.
            bstrx[7] = false.ToString();
            bstrx[8] = false.ToString();
            bstrx[9] = false.ToString();
            bstrx[10] = false.ToString();
            bstrx[11] = m_IsUniversalOwner.ToString();
            bstrx[12] = m_IsMultiInstanceNode.ToString();
            // Enums are stored as their integer text, e.g. a member with value 3 is written as "3"
            // and restored with int.Parse.
            bstrx[13] = ((int)m_AgentNodeType).ToString();
            bstrx[14] = m_CloudID;
            bstrx[15] = m_CloudCD;
            bstrx[16] = m_UseHttp.ToString();
            bstrx[17] = ((int)m_AgentSalesNodeType).ToString();
            bstrx[18] = m_UseCustomWatch.ToString();
            bstrx[19] = m_UseTCPPort.ToString();
            bstrx[20] = true.ToString();    // Obsolete(旧Equals151)
            bstrx[21] = true.ToString();    // Obsolete(旧Equals152)
            bstrx[22] = true.ToString();    // Obsolete(旧Equals153)
            return new CryptoP1(c_DefaultFileName).Encode(bstrx.Plain, inFIPS);
        }

        public string EncodeString
        {
            // Encoding through the property always passes inFIPS as false; call
            // GetEncodeString(true) for the other mode.
            get
            {
                return GetEncodeString(false);
            }
            set
            {
                CryptoP1 cp1 = new CryptoP1(c_DefaultFileName);
                BSTRX bstrx = new BSTRX(cp1.Decode(value), BSTRX.StringStyle.Plain);
                m_FileVersion = bstrx[0];
                // A mismatch returns before any other field is touched, so the rest of the object
                // keeps its prior or default values.
                if (m_FileVersion != c_CurrentFileVersion)
                {
                    m_InvalidFileVersion = true;
                    return;
                }
                m_OwnerID = bstrx[1];
                m_OwnerCD = bstrx[2];
                m_NodeID = bstrx[3];
                m_WebServicePassword = bstrx[4];
                // Items 5 and 6 are read without a count check, and bool.Parse throws
                // FormatException on text other than true or false.
                m_UseIntelligence = bool.Parse(bstrx[5]);
                m_UsePing = bool.Parse(bstrx[6]);
                // Items from index 11 on are optional, so shorter records still load: each is read
                // only when the item count exceeds its index. For example, a 13-item record sets
                // IsMultiInstanceNode from item 12 but takes Windows for AgentNodeType.
                m_IsUniversalOwner = bstrx.Items.Length >= 12 ? bool.Parse(bstrx[11]) : false;
                m_IsMultiInstanceNode = bstrx.Items.Length >= 13 ? bool.Parse(bstrx[12]) : false;
                m_AgentNodeType = bstrx.Items.Length >= 14 ? (AgentNodeTypeCode)int.Parse(bstrx[13]) : AgentNodeTypeCode.Windows;
                // When the cloud items are absent, CloudID and CloudCD both derive from the same
                // default code, so the pair stays consistent.
                m_CloudID = bstrx.Items.Length >= 15 ? bstrx[14] : Code_CloudCD.GetID(c_CloudCDDefault);

                m_CloudCD = bstrx.Items.Length >= 16 ? bstrx[15] : c_CloudCDDefault;

                m_UseHttp = bstrx.Items.Length >= 17 ? bool.Parse(bstrx[16]) : false;
                if (bstrx.Items.Length >= 18)
                {
                    // 190 maps to the Windows sales type and 290 to Linux; any other integer is
                    // cast directly, e.g. 7 becomes whatever member has value 7, or an unnamed
                    // value.
                    int salesNodeType = int.Parse(bstrx[17]);
                    if (salesNodeType == 190)
                        m_AgentSalesNodeType = AgentSalesNodeTypeCode.Windows;
                    else if (salesNodeType == 290)
                        m_AgentSalesNodeType = AgentSalesNodeTypeCode.Linux;
                    else
                        m_AgentSalesNodeType = (AgentSalesNodeTypeCode)salesNodeType;
                }
                else
                {
                    // Derives the sales type from the node type set above, so AgentNodeType must
                    // be assigned before this line.
                    m_AgentSalesNodeType = INIAgentENV.GetDefaultAgentSalesNodeType(m_AgentNodeType);
                }
                m_UseCustomWatch = bstrx.Items.Length >= 19 ? bool.Parse(bstrx[18]) : false;
                m_UseTCPPort = bstrx.Items.Length >= 20 ? bool.Parse(bstrx[19]) : false;
            }
        }

        /// <summary>
        /// Only usable after a constructor has set INIDownload_WebGate.
        /// </summary>
        public void SaveINIAgentENV()
        {
            SaveINIAgentENV(this.INIDownload_WebGate.FQDN, this.INIDownload_WebGate.Port);
        }

        /// <summary>
        /// Stale files are removed first because doRemoveINIFile compares INIAgentENV's current
        /// identifiers with this record before the assignments below overwrite them. Every setting
        /// and the given gate are then copied and persisted by Save.
        /// </summary>
        public void SaveINIAgentENV(string inWebGateFQDN, int inWebGatePort)
        {
            doRemoveINIFile(); // 保存直前にINIインスタンスファイルを探して削除する
            INIAgentENV.CloudID = this.CloudID;
            INIAgentENV.CloudCD = this.CloudCD;
            INIAgentENV.OwnerID = this.OwnerID;
            INIAgentENV.OwnerCD = this.OwnerCD;
            INIAgentENV.NodeID = this.NodeID;
            INIAgentENV.AgentNodeType = this.AgentNodeType;
            INIAgentENV.AgentSalesNodeType = this.AgentSalesNodeType;
            INIAgentENV.WebServicePassword = this.WebServicePassword;
            INIAgentENV.UseIntelligence = this.UseIntelligence;
            INIAgentENV.UsePing = this.UsePing;
            INIAgentENV.UseHttp = this.UseHttp;
            INIAgentENV.UseTCPPort = this.UseTCPPort;
            INIAgentENV.UseCustomWatch = this.UseCustomWatch;
            INIAgentENV.IsUniversalOwner = this.IsUniversalOwner;
            INIAgentENV.IsMultiInstanceNode = this.IsMultiInstanceNode;
            INIAgentENV.WebGate = new INIAgentENV_WebGate(inWebGateFQDN, inWebGatePort);
            INIAgentENV.Save();
        }

        /// <summary>
        /// INIインスタンスファイルが運用中の CloudID/OwnerID/NodeID と定義がずれているなら、INIダウンロード認証によって削除されてしまいます。
        /// </summary>
        private void doRemoveINIFile()
        {   // INIファイルが運用中の CloudID/OwnerID/NodeID と定義がずれているなら、INIダウンロード認証によって削除されてしまいます
            // Only CloudID, OwnerID and NodeID are compared, by string equality; differences in
            // CloudCD or OwnerCD alone keep the files.
            if (INIAgentENV.CloudID == this.CloudID && INIAgentENV.OwnerID == this.OwnerID && INIAgentENV.NodeID == this.NodeID)
                return; // 一致で問題なし
            doRemoveINIFile(INIInstanceENV.c_FileName);
            doRemoveINIFile("UCSDefineUp.ini");
        }

        /// <summary>
        /// Deletes the named INI file only when it exists, so a missing file is not an error.
        /// </summary>
        private void doRemoveINIFile(string inFileName)
        {
            INIFile ini = new INIFile(inFileName, false, false);
            if (!ini.INIAttribute.Exists)
                return;
            ini.Delete();
        }
    }

    /// <summary>
    /// Older 010000 layout with nine items, holding the gate FQDN and port inline at items 4 and 5
    /// instead of in a second record. Its setter has no version check and reads items 0 to 7
    /// unconditionally.
    /// </summary>
    public class INIDownload010000
    {
        public const string c_DefaultFileName = "UCSDownload.ini";
        public const string c_CurrentVersion = "010000";

        private string m_FileVersion;
        public string FileVersion { get { return m_FileVersion; } }

        private string m_OwnerID;
        public string OwnerID { get { return m_OwnerID; } set { m_OwnerID = value; } }

        private string m_OwnerCD;
        public string OwnerCD { get { return m_OwnerCD; } set { m_OwnerCD = value; } }

        private string m_NodeID;
        public string NodeID { get { return m_NodeID; } set { m_NodeID = value; } }

        private string m_WebServiceFQDN;
        public string WebServiceFQDN { get { return m_WebServiceFQDN; } set { m_WebServiceFQDN = value; } }

        private int m_WebServicePort;
        public int WebServicePort { get { return m_WebServicePort; } set { m_WebServicePort = value; } }

        private string m_WebServicePassword;
        public string WebServicePassword { get { return m_WebServicePassword; } set { m_WebServicePassword = value; } }

        private bool m_UsePing;
        public bool UsePing { get { return m_UsePing; } set { m_UsePing = value; } }

        public INIDownload010000()
        {
            m_FileVersion = c_CurrentVersion;
        }

        public INIDownload010000(string inFilePath)
        {
            FileInfo file = new FileInfo(inFilePath);
            if (!file.Exists)
                throw new UserException("File Not Found : " + file.FullName);
            using (TextReader tr = new TextReader(file.FullName, Encoding.UTF8))
            {
                if (!tr.Read())
                    throw new UserException("Record Not Found : " + file.FullName);
                // Only the first line is read; any further lines are ignored.
                this.EncodeString = tr.Line;    // doInitialize
            }
        }

        public string EncodeString
        {
            get
            {
                BSTRX bstrx = new BSTRX(9);
                bstrx[0] = m_FileVersion;
                bstrx[1] = m_OwnerID;
                bstrx[2] = m_OwnerCD;
                bstrx[3] = m_NodeID;
                bstrx[4] = m_WebServiceFQDN;
                bstrx[5] = m_WebServicePort.ToString();
                bstrx[6] = m_WebServicePassword;
                bstrx[7] = m_UsePing.ToString();
                // Always written as False and not read back by the setter.
                bstrx[8] = false.ToString();    // UseRemoteGateLink
                return new CryptoP1(c_DefaultFileName).Encode(bstrx.Plain);
            }
            set
            {
                CryptoP1 cp1 = new CryptoP1(c_DefaultFileName);
                BSTRX bstrx = new BSTRX(cp1.Decode(value), BSTRX.StringStyle.Plain);
                m_FileVersion = bstrx[0];
                m_OwnerID = bstrx[1];
                m_OwnerCD = bstrx[2];
                m_NodeID = bstrx[3];
                m_WebServiceFQDN = bstrx[4];
                // int.Parse and bool.Parse throw on malformed port or flag text, which makes the
                // file constructor fail.
                m_WebServicePort = int.Parse(bstrx[5]);
                m_WebServicePassword = bstrx[6];
                m_UsePing = bool.Parse(bstrx[7]);
            }
        }
    }

    /// <summary>
    /// Web gate endpoint carried in a four-item BSTRX string of Base64Extension style, where only
    /// items 1 and 2 hold data: FQDN and port.
    /// </summary>
    public class INIDownload_WebGate
    {
        private string m_FQDN;
        public string FQDN { get { return m_FQDN; } }

        private int m_Port;
        public int Port { get { return m_Port; } }

        public string BSTRXString
        {
            get
            {
                BSTRX bstrx = new BSTRX(4);
                // Item 0 is written as a fixed string and item 3 as empty; the setter ignores
                // both.
                bstrx[0] = "00000000000000000000000000000000";
                bstrx[1] = m_FQDN;
                bstrx[2] = m_Port.ToString();
                bstrx[3] = string.Empty;
                return bstrx.Base64Extension;
            }
            set
            {
                BSTRX bstrx = new BSTRX(value, BSTRX.StringStyle.Base64Extension);
                m_FQDN = bstrx[1];
                // A non-numeric port item throws from int.Parse, so the string constructor fails
                // on it.
                m_Port = int.Parse(bstrx[2]);
            }
        }

        public INIDownload_WebGate(string inFQDN, int inPort)
        {
            m_FQDN = inFQDN;
            m_Port = inPort;
        }

        public INIDownload_WebGate(string inBSTRXString)
        {
            this.BSTRXString = inBSTRXString;
        }
    }
}
