/*
 * Holds the agent's settings from UCSAgentENV.ini in static fields, reading them when the class is
 * first used and writing them back on demand. Reload builds the INIFile object and calls doLoad.
 * doLoad picks the file version, reads the owner and node fields through that version's reader,
 * then reads or defaults the encrypted option keys, and finally reads the gateway. The option keys
 * are decoded with a CryptoP1 built from the web service password, so the node fields must be
 * loaded before them. Property setters raise s_Updated when a value changes, and Save writes
 * everything in the 010800 layout only while that flag is set.
 */
using System;
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common {
    /// <summary>
    /// UCSAgentENV.ini Object
    /// </summary>
    public class INIAgentENV {
        #region INI File Entity
        /* Define INI File Name */
        /// <summary>INI file name</summary>
        public const string c_FileName = "UCSAgentENV.ini";
        // --- PRIVATE
        /* INI File object */
        /// <summary>INI File Object</summary>
        private static INIFile s_INIFile;
        /// <summary>Values are updated</summary>
        private static bool s_Updated = false;
        #endregion
        #region File Version
        /// <summary>
        /// 010001 is the layout with plain owner keys and a WebGates key. doLoad also assumes it
        /// for an existing file that has no FileVersion key, because it is the default passed to
        /// GetStringSingleValue.
        /// </summary>
        public const string c_FileVersion010001 = "010001";
        /// <summary>
        /// 010800 is the layout Save always writes. It is also assumed when the file does not exist
        /// yet.
        /// </summary>
        public const string c_FileVersion010800 = "010800";
        private const string c_FileVersion = "FileVersion";
        /// <summary>
        /// Set by doLoad from the file and overwritten with CurrentFileVersion by Save. Any value
        /// other than the two constants above makes doLoad throw.
        /// </summary>
        private static string s_FileVersion;
        #endregion
        #region Node Information
        // ■ Common
        private const string c_Key010800 = "7D77A412B85D42D49FC1133089DF52A5";
        // ■ 010800
        private const string c_NodeInfo = "NodeInfo";
        /* 所有者コード */
        private const string c_OwnerID = "OwnerID";
        /// <summary>
        /// The owner, node and password fields are emptied on every Reload and then filled by
        /// doGetVersion010001 or doGetVersion010800, either from plain keys or from the four-item
        /// NodeInfo value.
        /// </summary>
        private static string s_OwnerID;
        /* 所有者CD */
        private const string c_OwnerCD = "OwnerCD";
        private static string s_OwnerCD;
        /* ノードID */
        private const string c_NodeID = "NodeID";
        private static string s_NodeID;
        /* サーバプログラムパスワード */
        private const string c_WebServicePassword = "WebServicePassword";
        /// <summary>
        /// Besides being stored in NodeInfo, this password is the key for CryptoP1 in both
        /// doGetCryptedFields and Save, so changing it changes how every option key is encoded on
        /// the next Save.
        /// </summary>
        private static string s_WebServicePassword;
        /* サーバプログラムURL */
        private const string c_WebGates_V010001 = "WebGates";
        private const string c_WebGate = "WebGate";
        /// <summary>
        /// doLoad leaves this unchanged while UseIntelligence is true, so it stays null if the
        /// first load had that flag set.
        /// </summary>
        private static INIAgentENV_WebGate s_WebGate;
        /* 管理有無 */
        private const string c_UseIntelligence = "UseIntelligence";
        /// <summary>
        /// Like the option fields below, this is stored in its own key as CryptoP1 text of the key
        /// name followed by the value.
        /// </summary>
        private static bool s_UseIntelligence;
        // -- Begin Crypted Fields Version 010800
        /* Pingによる監視 Version 010800 */
        private const string c_UsePing = "UsePing";
        /// <summary>
        /// Each watch flag is false when its key is blank or when the decoded text fails the
        /// key-name prefix check.
        /// </summary>
        private static bool s_UsePing;
        /* HTTPによる監視 Version 010800 */
        private const string c_UseHttp = "UseHttp";
        private static bool s_UseHttp;
        /* TCPポートによる監視 Version 010800 */
        private const string c_UseTCPPort = "UseTCPPort";
        private static bool s_UseTCPPort;
        /* カスタム監視 Version 010800 */
        private const string c_UseCustomWatch = "UseCustomWatch";
        private static bool s_UseCustomWatch;
        /* 所有者ユニバーサル区分  Version 010800 */
        private const string c_IsUniversalOwner = "IsUniversalOwner";
        private static bool s_IsUniversalOwner;
        /* マルチインスタンスノード */
        private const string c_IsMultiInstanceNode = "IsMultiInstanceNode";
        private static bool s_IsMultiInstanceNode;
        /* エージェントOS区分  Version 010800 */
        private const string c_AgentNodeType = "AgentNodeType";
        /// <summary>
        /// Stored as the enum's integer value. Defaults to Windows when its key is blank or decodes
        /// to text without the key-name prefix.
        /// </summary>
        private static AgentNodeTypeCode s_AgentNodeType;
        /* エージェント売上区分  Version 010800 */
        private const string c_AgentSalesNodeType = "AgentSalesNodeType";
        /// <summary>
        /// A blank key derives this from AgentNodeType through GetDefaultAgentSalesNodeType, but a
        /// failed prefix check falls back to Windows.
        /// </summary>
        private static AgentSalesNodeTypeCode s_AgentSalesNodeType;
        /* クラウドID Version 010800 */
        private const string c_CloudIDDefault = "ABE10F7E5AFBBB3A79CE619739541149";
        private const string c_CloudID = "CloudID";
        private static string s_CloudID;
        /* クラウド区分Version 010800 */
        private const string c_CloudCDDefault = "mercury";
        private const string c_CloudCD = "CloudCD";
        private static string s_CloudCD;
        #endregion
        #region Property
        /// <summary>INI File Object</summary>
        public static INIFile INIFile {
            get { return s_INIFile; }
        }
        /// <summary>Current File Version</summary>
        public static string CurrentFileVersion {
            // A constant, not read from the file. Save stamps this value while FileVersion reports
            // what was loaded, so the two differ for a 010001 file until it is saved.
            get { return c_FileVersion010800; }
        }
        /// <summary>File Version</summary>
        public static string FileVersion {
            get { return s_FileVersion; }
        }
        /// <summary>所有者ID</summary>
        public static string OwnerID {
            get { return s_OwnerID; }
            set {
                // Setters raise s_Updated only when the value actually changes, so assigning the
                // same value does not make Save write the file. Only Save clears the flag.
                if (s_OwnerID != value) {
                    s_OwnerID = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>エージェント未導入</summary>
        public static bool AgentNotInstall {
            // True when no OwnerID was loaded, for example when the file is missing or its
            // NodeInfo value is blank, because Reload and both readers leave it empty then.
            get {
                if (string.IsNullOrEmpty(s_OwnerID)) {
                    return true;
                }
                else {
                    return false;
                }
            }
        }
        /// <summary>所有者CD</summary>
        public static string OwnerCD {
            get { return s_OwnerCD; }
            set {
                if (s_OwnerCD != value) {
                    s_OwnerCD = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>ノードID</summary>
        public static string NodeID {
            get { return s_NodeID; }
            set {
                if (s_NodeID != value) {
                    s_NodeID = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>Webサービスパスワード</summary>
        public static string WebServicePassword {
            get { return s_WebServicePassword; }
            set {
                if (s_WebServicePassword != value) {
                    s_WebServicePassword = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>WebGates</summary>
        public static INIAgentENV_WebGate WebGate {
            // Unlike the other setters, this one raises s_Updated on every assignment, even when
            // the same object is assigned again.
            get { return s_WebGate; }
            set {
                s_WebGate = value;
                s_Updated = true;
            }
        }
        /// <summary>UCSによる管理</summary>
        public static bool UseIntelligence {
            get { return s_UseIntelligence; }
            set {
                if (s_UseIntelligence != value) {
                    s_UseIntelligence = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>Pingによる監視 Version 010800</summary>
        public static bool UsePing {
            get { return s_UsePing; }
            set {
                if (s_UsePing != value) {
                    s_UsePing = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>HTTPによる監視 Version 010800</summary>
        public static bool UseHttp {
            get { return s_UseHttp; }
            set {
                if (s_UseHttp != value) {
                    s_UseHttp = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>TCPポートによる監視 Version 010800</summary>
        public static bool UseTCPPort {
            get { return s_UseTCPPort; }
            set {
                if (s_UseTCPPort != value) {
                    s_UseTCPPort = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>カスタム監視 Version 010800</summary>
        public static bool UseCustomWatch {
            get { return s_UseCustomWatch; }
            set {
                if (s_UseCustomWatch != value) {
                    s_UseCustomWatch = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>所有者ユニバーサル区分</summary>
        public static bool IsUniversalOwner {
            get { return s_IsUniversalOwner; }
            set {
                if (s_IsUniversalOwner != value) {
                    s_IsUniversalOwner = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>
        /// Returns the same answer as IsUCSOwner. It serves as the fallback for IsUniversalOwner,
        /// so it depends on OwnerCD already being loaded.
        /// </summary>
        public static bool DefaultUniversalOwner {
            get {
                if (IsUCSOwner) {
                    return true;
                }
                else {
                    return false;
                }
            }
        }
        /// <summary>UCS所有者</summary>
        public static bool IsUCSOwner {
            get {
                // Decided by CheckMethod from the loaded OwnerCD, not from a stored flag.
                if (CheckMethod.IsUCSOwner(s_OwnerCD)) {
                    return true;
                }
                else {
                    return false;
                }                
            }
        }
        /// <summary>マルチインスタンスノード</summary>
        public static bool IsMultiInstanceNode {
            get { return s_IsMultiInstanceNode; }
            set {
                if (s_IsMultiInstanceNode != value) {
                    s_IsMultiInstanceNode = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>エージェントOS区分</summary>
        public static AgentNodeTypeCode AgentNodeType {
            get { return s_AgentNodeType; }
            set {
                if (s_AgentNodeType != value) {
                    s_AgentNodeType = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>エージェント売上区分</summary>
        public static AgentSalesNodeTypeCode AgentSalesNodeType {
            get { return s_AgentSalesNodeType; }
            set {
                if (s_AgentSalesNodeType != value) {
                    s_AgentSalesNodeType = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>クラウドID</summary>
        public static string CloudID {
            get { return s_CloudID; }
            set {
                if (s_CloudID != value) {
                    s_CloudID = value;
                    s_Updated = true;
                }
            }
        }
        /// <summary>クラウド区分</summary>
        public static string CloudCD {
            get { return s_CloudCD; }
            set {
                if (s_CloudCD != value) {
                    s_CloudCD = value;
                    s_Updated = true;
                }
            }
        }
        #endregion
        #region Class Methods

        #region 1.Constractor
        /// <summary>Constractor</summary>
        static INIAgentENV() {
            // Runs once, on first access to any static member, so the file has been read before
            // any property returns a value.
            Reload();
        }
        #endregion
        #region 2.Read INI File
        #region Reload
        /// <summary>Reload INI file</summary>
        public static void Reload() {
            // Cleared first so that, if doLoad throws on an unknown version, these hold empty
            // strings rather than the values from the previous load.
            s_OwnerID = string.Empty;
            s_OwnerCD = string.Empty;
            s_NodeID = string.Empty;
            // Reads from the folder that INISystem.INIFileFolderPath reports. A new object
            // replaces the old one, whereas Refresh keeps reusing the existing object.
            s_INIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName,
                              false, false);
            doLoad();
        }
        #endregion
        #region Worker Method
        #region doLoad
        /// <summary>Load INI File</summary>
        private static void doLoad() {
            #region Get Version

            // For an existing file, a missing FileVersion key yields 010001. A file that does not
            // exist is treated as 010800, whose reader then finds every key blank and sets empty
            // or default values.
            if (s_INIFile.INIAttribute.Exists) {
                s_FileVersion = s_INIFile[c_FileVersion].GetStringSingleValue(c_FileVersion010001);
            }
            else {
                s_FileVersion = c_FileVersion010800;
            }
            #endregion
            #region Get By Version

            // The version reader must run before the option keys are read: it sets
            // s_WebServicePassword, which keys the decoder, and s_OwnerCD, which
            // DefaultUniversalOwner needs.
            if (s_FileVersion == c_FileVersion010001) {
                doGetVersion010001();
            }
            else if (s_FileVersion == c_FileVersion010800) {
                doGetVersion010800();
            }
            else {
                // Any other version stops loading with a UserException. When this happens during
                // the static constructor, the runtime wraps it in a TypeInitializationException
                // and the class cannot be used afterwards.
                throw new UserException("Invalid File Version " + c_FileName + " : " + s_FileVersion);
            }

            // Every encrypted option key is blank, as in a new file or one from version 010001, so
            // all options take their defaults here and the decoder is never built. If even one key
            // holds a value, every option is read through doGetCryptedFields instead.
            if (s_INIFile[c_UseIntelligence].SingleValue.Length == 0
                && s_INIFile[c_IsUniversalOwner].SingleValue.Length == 0
                && s_INIFile[c_IsMultiInstanceNode].SingleValue.Length == 0
                && s_INIFile[c_AgentNodeType].SingleValue.Length == 0
                && s_INIFile[c_AgentSalesNodeType].SingleValue.Length == 0
                && s_INIFile[c_CloudID].SingleValue.Length == 0
                && s_INIFile[c_CloudCD].SingleValue.Length == 0
                && s_INIFile[c_UsePing].SingleValue.Length == 0
                && s_INIFile[c_UseHttp].SingleValue.Length == 0
                && s_INIFile[c_UseTCPPort].SingleValue.Length == 0
                && s_INIFile[c_UseCustomWatch].SingleValue.Length == 0) {
                // Default Set
                s_UseIntelligence = false;
                // Depends on s_OwnerCD from the version reader above. In this branch CloudID takes
                // the fixed default rather than a lookup by CloudCD.
                s_IsUniversalOwner = DefaultUniversalOwner;
                s_IsMultiInstanceNode = false;
                s_AgentNodeType = AgentNodeTypeCode.Windows;
                s_AgentSalesNodeType = AgentSalesNodeTypeCode.Windows;
                s_CloudCD = c_CloudCDDefault;
                s_CloudID = c_CloudIDDefault;
                s_UsePing = false;
                s_UseHttp = false;
                s_UseTCPPort = false;
                s_UseCustomWatch = false;
            }
            else {
                doGetCryptedFields();
            }

            #endregion
            #region Get WebGate

            // With UseIntelligence true, the gateway is not read at all.
            if (!s_UseIntelligence) {
                // 010001 WebGates
                if (s_FileVersion == c_FileVersion010001) {
                    s_WebGate = new INIAgentENV_WebGate(
                        s_INIFile[c_WebGates_V010001].GetStringSingleValue(string.Empty));
                }
                else {
                    string find = s_INIFile[c_WebGate].GetStringSingleValue(string.Empty);
                    if (string.IsNullOrEmpty(find)) {
                        // No gateway is stored, so one is built from an empty string and 443.
                        s_WebGate = new INIAgentENV_WebGate(string.Empty, 443);
                    }
                    else {
                        // Otherwise the stored text goes to the INIAgentENV_WebGate string
                        // constructor, the same form that Save writes from CSVString.
                        s_WebGate = new INIAgentENV_WebGate(find);
                    }
                }
            }
            #endregion
        }
        #endregion
        #region doGetVersion010001
        /// <summary>Get Version 010001 fields</summary>
        private static void doGetVersion010001() {
            // Version 010001 keeps these four values as separate plain keys, and a missing key
            // yields an empty string.
            s_OwnerID = s_INIFile[c_OwnerID].GetStringSingleValue(string.Empty);
            s_OwnerCD = s_INIFile[c_OwnerCD].GetStringSingleValue(string.Empty);
            s_NodeID = s_INIFile[c_NodeID].GetStringSingleValue(string.Empty);
            s_WebServicePassword = s_INIFile[c_WebServicePassword].GetStringSingleValue(string.Empty);
        }
        #endregion
        #region doGetVersion010800
        /// <summary>Version 010800 Crypted fields</summary>
        private static void doGetVersion010800() {
            // Version 010800 keeps all four in one NodeInfo value, read with c_Key010800 as the
            // extra argument. A blank value means nothing has been saved yet, so every field is
            // set empty.
            string find = s_INIFile[c_NodeInfo].GetStringSingleValue(c_Key010800, string.Empty);
            if (string.IsNullOrEmpty(find)) {
                s_OwnerID = string.Empty;
                s_OwnerCD = string.Empty;
                s_NodeID = string.Empty;
                s_WebServicePassword = string.Empty;
            }
            else {
                // Item order 0 to 3 (owner ID, owner CD, node ID, password) must match the order
                // in which Save fills its BSTRX.
                BSTRX bstr = new BSTRX(find, BSTRX.StringStyle.Crypted);
                s_OwnerID = bstr[0];
                s_OwnerCD = bstr[1];
                s_NodeID = bstr[2];
                s_WebServicePassword = bstr[3];
            }
        }
        #endregion
        #region doGetCryptedFields
        /// <summary>Version 010800以降の Crypted項目</summary>
        private static void doGetCryptedFields() {
            // Every non-blank option key is decoded with this object, and a decoded value is
            // accepted only when it begins with that key's name.
            CryptoP1 cp1 = new CryptoP1(s_WebServicePassword);

            #region UseIntelligence
            if (s_INIFile[c_UseIntelligence].SingleValue.Length == 0) {
                s_UseIntelligence = false;
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_UseIntelligence].SingleValue);
                // Example: decoded text "UseIntelligenceTrue" starts with the key name,
                // Substring(15) leaves "True", and bool.Parse gives true. Text after the prefix
                // that is not a boolean makes bool.Parse throw a FormatException.
                if (temp.StartsWith(c_UseIntelligence)) {
                    s_UseIntelligence = bool.Parse(temp.Substring(c_UseIntelligence.Length));
                }
                else {
                    s_UseIntelligence = false;
                }
            }
            #endregion
            #region IsUniversalOwner

            if (s_INIFile[c_IsUniversalOwner].SingleValue.Length == 0) {
                // A blank key falls back to whether the loaded owner is a UCS owner.
                s_IsUniversalOwner = DefaultUniversalOwner;
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_IsUniversalOwner].SingleValue);
                if (temp.StartsWith(c_IsUniversalOwner)) {
                    s_IsUniversalOwner = bool.Parse(temp.Substring(c_IsUniversalOwner.Length));
                }
                else {
                    s_IsUniversalOwner = DefaultUniversalOwner;
                }
            }
            #endregion
            #region IsMultiInstanceNode

            if (s_INIFile[c_IsMultiInstanceNode].SingleValue.Length == 0) {
                s_IsMultiInstanceNode = false;
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_IsMultiInstanceNode].SingleValue);
                if (temp.StartsWith(c_IsMultiInstanceNode)) {
                    s_IsMultiInstanceNode = bool.Parse(temp.Substring(c_IsMultiInstanceNode.Length));
                }
                else {
                    s_IsMultiInstanceNode = false;
                }
            }
            #endregion
            #region AgentNodeType

            if (s_INIFile[c_AgentNodeType].SingleValue.Length == 0) {
                s_AgentNodeType = AgentNodeTypeCode.Windows;
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_AgentNodeType].SingleValue);
                if (temp.StartsWith(c_AgentNodeType)) {
                    // The number after the prefix is cast straight to AgentNodeTypeCode, and
                    // int.Parse throws on non-numeric text.
                    s_AgentNodeType = (AgentNodeTypeCode)int.Parse(temp.Substring(c_AgentNodeType.Length));
                }
                else {
                    s_AgentNodeType = AgentNodeTypeCode.Windows;
                }
            }
            #endregion
            #region AgentSalesNodeType

            // A blank key derives the value from s_AgentNodeType, which the section above must
            // already have set.
            if (s_INIFile[c_AgentSalesNodeType].SingleValue.Length == 0) {
                // Default
                s_AgentSalesNodeType = GetDefaultAgentSalesNodeType(s_AgentNodeType);
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_AgentSalesNodeType].SingleValue);
                if (temp.StartsWith(c_AgentSalesNodeType)) {
                    // Correct Resource numbers
                    int code = int.Parse(temp.Substring(c_AgentSalesNodeType.Length));
                    // 190 and 290 are mapped onto the Windows and Linux members, and every other
                    // number is cast as it stands. Example: decoded "AgentSalesNodeType290" gives
                    // code 290 and therefore Linux.
                    if (code == 190) {
                        s_AgentSalesNodeType = AgentSalesNodeTypeCode.Windows;
                    }
                    else if (code == 290) {
                        s_AgentSalesNodeType = AgentSalesNodeTypeCode.Linux;
                    }
                    else {
                        s_AgentSalesNodeType = (AgentSalesNodeTypeCode)code;
                    }
                }
                else {
                    s_AgentSalesNodeType = AgentSalesNodeTypeCode.Windows;
                }
            }
            #endregion
            #region CloudCD

            if (s_INIFile[c_CloudCD].SingleValue.Length == 0) {
                s_CloudCD = c_CloudCDDefault;
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_CloudCD].SingleValue);
                if (temp.StartsWith(c_CloudCD)) {
                    // The text after the prefix is used as it is, so a decoded "CloudCD" with
                    // nothing after it gives an empty CloudCD.
                    s_CloudCD = temp.Substring(c_CloudCD.Length);
                }
                else {
                    s_CloudCD = c_CloudCDDefault;
                }
            }
            #endregion
            #region CloudID

            if (s_INIFile[c_CloudID].SingleValue.Length == 0) {
                // Looked up from s_CloudCD, which is why the CloudCD section runs before this one.
                s_CloudID = Code_CloudCD.GetID(s_CloudCD);
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_CloudID].SingleValue);
                if (temp.StartsWith(c_CloudID)) {
                    s_CloudID = temp.Substring(c_CloudID.Length);
                }
                else {
                    s_CloudID = Code_CloudCD.GetID(s_CloudCD);
                }
            }
            #endregion
            #region UsePing

            if (s_INIFile[c_UsePing].SingleValue.Length == 0) {
                s_UsePing = false;
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_UsePing].SingleValue);
                if (temp.StartsWith(c_UsePing)) {
                    s_UsePing = bool.Parse(temp.Substring(c_UsePing.Length));
                }
                else {
                    s_UsePing = false;
                }
            }
            #endregion
            #region UseHttp

            if (s_INIFile[c_UseHttp].SingleValue.Length == 0) {
                s_UseHttp = false;
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_UseHttp].SingleValue);
                if (temp.StartsWith(c_UseHttp)) {
                    s_UseHttp = bool.Parse(temp.Substring(c_UseHttp.Length));
                }
                else {
                    s_UseHttp = false;
                }
            }
            #endregion
            #region UseTCPPort

            if (s_INIFile[c_UseTCPPort].SingleValue.Length == 0) {
                s_UseTCPPort = false;
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_UseTCPPort].SingleValue);
                if (temp.StartsWith(c_UseTCPPort)) {
                    s_UseTCPPort = bool.Parse(temp.Substring(c_UseTCPPort.Length));
                }
                else {
                    s_UseTCPPort = false;
                }
            }
            #endregion
            #region UseCustomWatch

            if (s_INIFile[c_UseCustomWatch].SingleValue.Length == 0) {
                // Universal Only
                if (s_IsUniversalOwner) {
                    // A blank key turns custom watching on only for a universal owner, using the
                    // s_IsUniversalOwner set earlier in this method. A failed prefix check still
                    // gives false.
                    s_UseCustomWatch = true;
                }
                else {
                    s_UseCustomWatch = false;
                }
            }
            else {
                string temp = cp1.Decode(s_INIFile[c_UseCustomWatch].SingleValue);
                if (temp.StartsWith(c_UseCustomWatch)) {
                    s_UseCustomWatch = bool.Parse(temp.Substring(c_UseCustomWatch.Length));
                }
                else {
                    s_UseCustomWatch = false;
                }
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Maps each of five node types to a sales type, and any node type not matched here returns
        /// SQLAzure. Example: LinuxAmazon gives LinuxOnAmazon. doGetCryptedFields calls it for a
        /// blank AgentSalesNodeType key.
        /// </summary>
        public static AgentSalesNodeTypeCode GetDefaultAgentSalesNodeType(AgentNodeTypeCode inAgentNodeType) {
            if (inAgentNodeType == AgentNodeTypeCode.Windows) {
                return AgentSalesNodeTypeCode.Windows;
            }
            else if (inAgentNodeType == AgentNodeTypeCode.Azure) {
                return AgentSalesNodeTypeCode.WindowsOnAzureRole;
            }
            else if (inAgentNodeType == AgentNodeTypeCode.WindowsAmazon) {
                return AgentSalesNodeTypeCode.WindowsOnAmazon;
            }
            else if (inAgentNodeType == AgentNodeTypeCode.Linux) {
                return AgentSalesNodeTypeCode.Linux;
            }
            else if (inAgentNodeType == AgentNodeTypeCode.LinuxAmazon) {
                return AgentSalesNodeTypeCode.LinuxOnAmazon;
            }
            else {
                return AgentSalesNodeTypeCode.SQLAzure;
            }
        }
        #endregion
        #endregion
        #region 3.Refresh File
        #region Refresh
        /// <summary>Refresh INI File</summary>
        /// <remarks>
        /// Reload only if file changes
        /// </remarks>
        public static void Refresh() {
            // Reloads only when s_INIFile.Refresh() returns true. It keeps the same INIFile object
            // and does not clear the owner fields first, as Reload does.
            if (s_INIFile.Refresh()) {
                doLoad();
            }
        }
        #endregion
        #endregion
        #region 4.Write INI File
        #region Save file
        /// <summary>Save UCSAgentENV.ini</summary>
        /// <remarks>Save only when there is a change</remarks>
        public static void Save() {
            // The password check comes before the change check, so Save throws whenever no
            // password is set, even if nothing changed. The password is needed both inside
            // NodeInfo and as the CryptoP1 key.
            if (string.IsNullOrEmpty(s_WebServicePassword)) {
                throw new UserException("Web Service Password is null");
            }            
            if (!s_Updated) {
                return;
            }
            // Always written as 010800, so saving a 010001 file converts it: the owner fields go
            // into NodeInfo and the gateway goes under c_WebGate.
            s_FileVersion = CurrentFileVersion;
            s_INIFile[c_FileVersion].SetStringSingleValue(s_FileVersion);
            // NodeInfo 
            BSTRX bstr = new BSTRX(4);
            bstr[0] = s_OwnerID;
            bstr[1] = s_OwnerCD;
            bstr[2] = s_NodeID;
            bstr[3] = s_WebServicePassword;
            // Written with the same c_Key010800 argument that doGetVersion010800 reads with.
            s_INIFile[c_NodeInfo].SetStringSingleValue(c_Key010800, bstr.Plain);
            if (!s_UseIntelligence && s_WebGate != null) {
                // Skipped when UseIntelligence is true, and when s_WebGate was never loaded (a load
                // with UseIntelligence true): the file then keeps the gateway it holds.
                s_INIFile[c_WebGate].SetStringSingleValue(s_WebGate.CSVString);
            }
            // 010800
            CryptoP1 cp1 = new CryptoP1(s_WebServicePassword);
            // Each value is written as the key name plus the value, so the prefix check in
            // doGetCryptedFields can detect a decode under the wrong key.
            s_INIFile[c_UseIntelligence].SingleValue = cp1.Encode(c_UseIntelligence + s_UseIntelligence.ToString());
            s_INIFile[c_IsUniversalOwner].SingleValue = cp1.Encode(c_IsUniversalOwner + s_IsUniversalOwner.ToString());
            s_INIFile[c_IsMultiInstanceNode].SingleValue = cp1.Encode(c_IsMultiInstanceNode + s_IsMultiInstanceNode.ToString());
            // Enums are written as integers to match the int.Parse reads, and booleans as "True"
            // or "False", which bool.Parse accepts.
            s_INIFile[c_AgentNodeType].SingleValue = cp1.Encode(c_AgentNodeType + ((int)s_AgentNodeType).ToString());
            s_INIFile[c_AgentSalesNodeType].SingleValue = cp1.Encode(c_AgentSalesNodeType + ((int)s_AgentSalesNodeType).ToString());
            s_INIFile[c_CloudID].SingleValue = cp1.Encode(c_CloudID + s_CloudID);
            s_INIFile[c_CloudCD].SingleValue = cp1.Encode(c_CloudCD + s_CloudCD);
            s_INIFile[c_UsePing].SingleValue = cp1.Encode(c_UsePing + s_UsePing.ToString());
            s_INIFile[c_UseHttp].SingleValue = cp1.Encode(c_UseHttp + s_UseHttp.ToString());
            s_INIFile[c_UseTCPPort].SingleValue = cp1.Encode(c_UseTCPPort + s_UseTCPPort.ToString());
            s_INIFile[c_UseCustomWatch].SingleValue = cp1.Encode(c_UseCustomWatch + s_UseCustomWatch.ToString());

            s_INIFile.Save(UCSEnvironments.SystemCD);
            // Cleared only after the file has been saved, so if anything above throws, the changes
            // stay pending for the next call.
            s_Updated = false;
        }
        #endregion
        #endregion
        #endregion

    }
}
