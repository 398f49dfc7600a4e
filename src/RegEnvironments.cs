/*
 * Reads the UCS folder paths from the current user's registry and exposes them as read-only static
 * properties. The static constructor calls Refresh on first use, and Refresh can be called again
 * to re-read. Each call opens a RegReader under the UCS name, copies the seven values in doLoad
 * and then disposes the reader.
 */
using System.Text;
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common {
    /// <summary>UCS Registry (Installer Information)</summary>
    internal class RegEnvironments {
        #region Class Properties

        private const string c_MySystemName = "UCS";
        /// <summary>
        /// Names the registry location that Refresh opens.
        /// </summary>
        internal static string MySystemName { get { return RegEnvironments.c_MySystemName; } }

        #endregion

        #region Class Methods
        #region 1.Constractor
        /// <summary>Constractor</summary> 
        static RegEnvironments() {
            RegEnvironments.Refresh();
        }
        #endregion

        #region 2.Refresh
        /// <summary>Registry読み込み</summary>
        internal static void Refresh() {
            // The using block disposes the reader once the values are copied, even if a read
            // throws.
            using (RegReader r
                = new RegReader(RegBase.RegTypeCode.CurrentUser, RegEnvironments.c_MySystemName)) {
                RegEnvironments.doLoad(r);
            }
        }
        #endregion

        #region 3.Worker Methods
        /// <summary>Registryから各フォルダパスを読み込み</summary>
        private static void doLoad(RegReader inR) {
            // A missing value becomes an empty string rather than null, so callers see "" for any
            // path that was never written.
            RegEnvironments.s_UCSRootFolderPath = inR.GetString(c_UCSRootFolderPath, string.Empty);
            RegEnvironments.s_INIFileFolderPath = inR.GetString(c_INIFileFolderPath, string.Empty);
            RegEnvironments.s_LogFolderPath = inR.GetString(c_LogFolderPath, string.Empty);
            RegEnvironments.s_PoolFolderPath = inR.GetString(c_PoolFolderPath, string.Empty);
            RegEnvironments.s_MailFolderPath = inR.GetString(c_MailFolderPath, string.Empty);
            RegEnvironments.s_StatisticsFolderPath = inR.GetString(c_StatisticsFolderPath, string.Empty);
            RegEnvironments.s_TempFolderPath = inR.GetString(c_TempFolderPath, string.Empty);
            
        }
        #endregion
        #endregion

        #region UCSルートフォルダパス
        private const string c_UCSRootFolderPath = "UCSRootFolderPath";
        private static string s_UCSRootFolderPath;
        /// <summary>
        /// Each path property returns the value from the latest Refresh, and nothing else sets
        /// these fields.
        /// </summary>
        internal static string UCSRootFolderPath { get { return RegEnvironments.s_UCSRootFolderPath; } }
        #endregion
        #region INIファイルフォルダパス
        private const string c_INIFileFolderPath = "INIFileFolderPath";
        private static string s_INIFileFolderPath;
        internal static string INIFileFolderPath { get { return RegEnvironments.s_INIFileFolderPath; } }
        #endregion
        #region ログ出力フォルダパス
        private const string c_LogFolderPath = "LogFolderPath";
        private static string s_LogFolderPath;
        internal static string LogFolderPath { get { return RegEnvironments.s_LogFolderPath; } }
        #endregion
        #region プールフォルダパス
        private const string c_PoolFolderPath = "PoolFolderPath";
        private static string s_PoolFolderPath;
        internal static string PoolFolderPath { get { return RegEnvironments.s_PoolFolderPath; } }
        #endregion
        #region メールフォルダパス
        private const string c_MailFolderPath = "MailFolderPath";
        private static string s_MailFolderPath;
        internal static string MailFolderPath { get { return RegEnvironments.s_MailFolderPath; } }
        #endregion
        #region 統計フォルダパス
        private const string c_StatisticsFolderPath = "StatisticsFolderPath";
        private static string s_StatisticsFolderPath;
        internal static string StatisticsFolderPath { get { return RegEnvironments.s_StatisticsFolderPath; } }
        #endregion
        #region テンポラリフォルダパス
        private const string c_TempFolderPath = "TempFolderPath";
        private static string s_TempFolderPath;
        internal static string TempFolderPath { get { return RegEnvironments.s_TempFolderPath; } }
        #endregion
    }
}
