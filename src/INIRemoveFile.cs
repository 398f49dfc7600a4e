/*
 * Holds one removal entry (folder, file mask, enabled flag, hours to keep and two subfolder flags)
 * and converts it to and from a seven-item CSV line. Reading a line through the string constructor
 * also raises the 011500 form to 011600 and adjusts the mask. The other constructors and Clear
 * build 011600 entries directly.
 */
using System;
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common {
    /// <summary>Remove File Item</summary>
    public class INIRemoveFile {
        /// <summary>
        /// Stored as the integer in CSV item 6. 11500 is also assumed when that item is missing.
        /// </summary>
        public enum FileVersionCode {
            v011500 = 11500,
            v011600 = 11600
        }
        /// <summary>
        /// The setter is private, so only the constructors, Clear and CSV parsing set it, and
        /// parsing always raises 011500 to 011600.
        /// </summary>
        public INIRemoveFile.FileVersionCode FileVersion { get; private set; }

        #region フォルダパス
        private string m_FolderPath;
        /// <summary>フォルダパス</summary>
        public string FolderPath {
            get { return m_FolderPath; }
            set { m_FolderPath = value; }
        }
        #endregion
        #region ファイルマスク
        private string m_FileMask;
        /// <summary>ファイルマスク</summary>
        public string FileMask {
            get { return m_FileMask; }
            set { m_FileMask = value; }
        }
        #endregion
        #region 有効
        private bool m_Enable;
        /// <summary>有効</summary>
        public bool Enable {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        #endregion
        #region 保持制限時間
        private int m_KeepLimitHours;
        /// <summary>保持制限時間</summary>
        public int KeepLimitHours {
            get { return m_KeepLimitHours; }
            set { m_KeepLimitHours = value; }
        }
        #endregion
        #region サブフォルダ監視
        private bool m_WatchSubFolder;
        /// <summary>サブフォルダ監視</summary>
        public bool WatchSubFolder {
            get { return m_WatchSubFolder; }
            set { m_WatchSubFolder = value; }
        }
        #endregion
        #region サブフォルダ削除
        private bool m_RemoveSubFolder;
        /// <summary>サブフォルダ削除</summary>
        public bool RemoveSubFolder {
            get { return m_RemoveSubFolder; }
            set { m_RemoveSubFolder = value; }
        }
        #endregion

        #region CSV文字列（取得・設定）

        /// <summary>
        /// The getter always emits seven items, with booleans as "True" or "False" and numbers as
        /// decimal text, so its output parses back through the setter.
        /// </summary>
        public string CSVString {
            get {
                CSV csv = new CSV(7);
                csv[0] = m_FolderPath;
                csv[1] = m_FileMask;
                csv[2] = m_Enable.ToString();
                csv[3] = m_KeepLimitHours.ToString();
                csv[4] = m_WatchSubFolder.ToString();
                csv[5] = m_RemoveSubFolder.ToString();
                csv[6] = ((int)this.FileVersion).ToString();
                return csv.Plain;
            }
            // Reachable only through the string constructor. Items 0 to 5 are required, and a
            // non-boolean or non-numeric item makes Parse throw.
            private set {
                CSV csv = new CSV(value);
                m_FolderPath = csv[0];
                m_FileMask = csv[1];
                m_Enable = bool.Parse(csv[2]);
                m_KeepLimitHours = int.Parse(csv[3]);
                m_WatchSubFolder = bool.Parse(csv[4]);
                m_RemoveSubFolder = bool.Parse(csv[5]);
                // Version
                if (csv.Items.Length < 7) {
                    this.FileVersion = INIRemoveFile.FileVersionCode.v011500;
                }
                else {
                    this.FileVersion = (INIRemoveFile.FileVersionCode)int.Parse(csv[6]);
                }
                // Correct Version
                // VersionUp
                if (this.FileVersion == INIRemoveFile.FileVersionCode.v011500) {
                    this.FileVersion = INIRemoveFile.FileVersionCode.v011600;
                    // Correct
                    if (m_FileMask.Length > 2 && m_FileMask.EndsWith(".*") && !m_FileMask.EndsWith("*.*")) {
                        m_FileMask = m_FileMask.Substring(0, m_FileMask.Length - 2);
                    }
                }
            }
        }
        #endregion

        #region Constractor

        /// <summary>コンストラクタ</summary>
        /// <param name="inCSVString">CSVString</param>
        public INIRemoveFile(string inCSVString) {
            this.CSVString = inCSVString;
        }
        /// <summary>コンストラクタ</summary>
        /// <param name="inFolderPath">監視フォルダパス</param>
        /// <param name="inFileMask">ファイルマスク</param>
        /// <param name="inEnable">有効</param>
        /// <param name="inKeepLimitHours">保持制限時間</param>
        /// <param name="inWatchSubFolder">サブフォルダ監視</param>
        /// <param name="inRemoveSubFolder">サブフォルダ削除</param>
        public INIRemoveFile(string inFolderPath, string inFileMask,
            bool inEnable, int inKeepLimitHours, bool inWatchSubFolder,
            bool inRemoveSubFolder) {
            // Builds a 011600 entry directly, so the mask is kept as given, without the 011500
            // correction.
            this.m_FolderPath = inFolderPath;
            this.m_FileMask = inFileMask;
            this.m_Enable = inEnable;
            this.m_KeepLimitHours = inKeepLimitHours;
            this.m_WatchSubFolder = inWatchSubFolder;
            this.m_RemoveSubFolder = inRemoveSubFolder;
            this.FileVersion = INIRemoveFile.FileVersionCode.v011600;
        }

        /// <summary>コンストラクタ</summary>
        public INIRemoveFile() {
            this.Clear();
        }

        /// <summary>
        /// Defaults are the mask "*.*", enabled, kept 48 hours, no subfolder watching or removal,
        /// and the 011600 version.
        /// </summary>
        public virtual void Clear() {
            m_FolderPath = string.Empty;
            m_FileMask = "*.*";
            m_Enable = true;
            m_KeepLimitHours = 48;
            m_WatchSubFolder = false;
            m_RemoveSubFolder = false;
            this.FileVersion = INIRemoveFile.FileVersionCode.v011600;
        }
        #endregion
    }
}
