/*
 * Holds folder settings as static state loaded from one INI file, with a computed default for each
 * path the file lacks. The static constructor loads once, Reload rebuilds the INIFile object from
 * disk, and Refresh reloads only when that object reports a change; every load clears all update
 * flags. Most setters only change memory and set a flag that Save writes and then clears, so an
 * edit lasts only if Save runs before the next load; the root setter saves and reloads at once.
 * Folder getters other than the root's create their folder on the first read after a load or
 * change.
 */
using System;
using System.Collections.Generic;

using System.IO;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    public class INISystem
    {
        #region 定義プロパティ

        /// <summary>INIファイル名</summary>
        public const string c_FileName = "UCSSystem.ini";

        /// <summary>INIファイル</summary>
        static INIFile s_INIFile;
        /// <summary>INIファイル</summary>
        public static INIFile INIFile { get { return s_INIFile; } }

        //--------------------------------------------------------------------

        /// <summary>UCSのルートフォルダパス</summary>
        const string c_UCSRootFolderPath = "UCSRootFolderPath";
        /// <summary>UCSのルートフォルダパス</summary>
        static string s_UCSRootFolderPath;
        /// <summary>UCSのルートフォルダパスが更新されたかどうか</summary>
        static bool s_UpdatedUCSRootFolderPath;
        /// <summary>UCSのルートフォルダパス</summary>
        public static string UCSRootFolderPath
        {
            get { return s_UCSRootFolderPath; }
            // Unlike the other paths, this setter has no equality check and persists at once: Save
            // writes this value plus any other flagged key, then Reload rereads the file, so
            // folder paths without their own entry get defaults rebuilt from the new root. The
            // folder is created before saving, and assigning the same root again still rewrites
            // the file.
            set
            {
                s_UCSRootFolderPath = value;
                //値が変更されたら、フォルダーを作成
                FileControl.CreateFolder(s_UCSRootFolderPath);
                //フラグ更新
                s_UpdatedUCSRootFolderPath = true;
                //セーブする
                Save();
                //リロードする               
                Reload();
            }
        }

        /// <summary>
        /// UCSのルートフォルダパスが存在しているかを確認する
        /// </summary>
        public static bool CheckExistsUCSRootFolder()
        {
            // Only checks the stored path; nothing here creates the folder, so this can report
            // false until something creates it, as the root setter does.
            bool aResult = Directory.Exists(s_UCSRootFolderPath);
            return aResult;
        }

        /// <summary>INIファイルフォルダパスの存在確認をしたかどうか</summary>
        static bool s_CheckExistsINIFileFolder;
        /// <summary>INIファイルフォルダパス</summary>
        const string c_INIFileFolderPath = "INIFileFolderPath";
        /// <summary>INIファイルフォルダパス</summary>
        static string s_INIFileFolderPath;
        /// <summary>INIファイルフォルダパスが更新されたかどうか</summary>
        static bool s_UpdatedINIFileFolderPath;
        /// <summary>INIファイルフォルダパス</summary>
        public static string INIFileFolderPath
        {
            // The flag limits folder creation to the first read after a load or a path change
            // rather than every read; doLoad and the setter clear it so the next read creates the
            // newly chosen folder.
            get
            {
                if (s_CheckExistsINIFileFolder == false)
                {
                    FileControl.CreateFolder(s_INIFileFolderPath);
                    s_CheckExistsINIFileFolder = true;
                }
                return s_INIFileFolderPath;
            }
            set
            {
                // The test ignores case, so a value differing only in letter case counts as
                // unchanged and sets no flag. A real change stays in memory until Save is called,
                // and this class keeps reading its own INI file from the BRGEnvironments folder,
                // not from this setting.
                if (s_INIFileFolderPath.ToLower() != value.ToLower())
                {
                    s_INIFileFolderPath = value;
                    //フォルダー存在確認をさせる
                    s_CheckExistsINIFileFolder = false;
                    //フラグ更新
                    s_UpdatedINIFileFolderPath = true;
                }
            }
        }

        //--------------------------------------------------------------------

        /// <summary> Poolフォルダの存在確認をしたかどうか</summary>
        static bool s_CheckExistsPoolFolder;
        /// <summary>Poolフォルダパス</summary>
        const string c_PoolFolderPath = "PoolFolderPath";
        /// <summary>Poolフォルダパス</summary>
        static string s_PoolFolderPath;
        /// <summary>Poolフォルダパスが更新されたかどうか</summary>
        static bool s_UpdatedPoolFolderPath;
        /// <summary>Poolフォルダパス</summary>
        public static string PoolFolderPath
        {
            get
            {
                if (s_CheckExistsPoolFolder == false)
                {
                    FileControl.CreateFolder(s_PoolFolderPath);
                    s_CheckExistsPoolFolder = true;
                }
                return s_PoolFolderPath;
            }
            set
            {
                // Comparing through the getter means the current pool folder is created first if
                // it has not been checked since the last load. A case-only difference, such as
                // C:\Pool against c:\pool, leaves both the value and the flag untouched.
                if (PoolFolderPath.ToLower() != value.ToLower())
                {
                    s_PoolFolderPath = value;
                    //フォルダー存在確認をさせる
                    s_CheckExistsPoolFolder = false;
                    //フラグ更新
                    s_UpdatedPoolFolderPath = true;
                }
            }
        }

        /// <summary> Mailフォルダの存在確認をしたかどうか</summary>
        static bool s_CheckExistsMailFolder;
        /// <summary>Mailフォルダパス</summary>
        const string c_MailFolderPath = "MailFolderPath";
        /// <summary>Mailフォルダパス</summary>
        static string s_MailFolderPath;
        /// <summary>Mailフォルダパスが更新されたかどうか</summary>
        static bool s_UpdatedMailFolderPath;
        /// <summary>Mailフォルダパス</summary>
        public static string MailFolderPath
        {
            get
            {
                if (s_CheckExistsMailFolder == false)
                {
                    FileControl.CreateFolder(s_MailFolderPath);
                    s_CheckExistsMailFolder = true;
                }
                return s_MailFolderPath;
            }
            set
            {
                // Same case-insensitive test as the pool path; MailFile reads this property each
                // time it builds a new mail, so a change affects mails built afterwards even
                // before Save.
                if (MailFolderPath.ToLower() != value.ToLower())
                {
                    s_MailFolderPath = value;
                    //フォルダー存在確認をさせる
                    s_CheckExistsMailFolder = false;
                    //フラグ更新
                    s_UpdatedMailFolderPath = true;
                }
            }
        }

        /// <summary> WebHookフォルダの存在確認をしたかどうか</summary>
        static bool s_CheckExistsWebHookFolder;
        /// <summary>WebHookフォルダパス</summary>
        const string c_WebHookFolderPath = "WebHookFolderPath";
        /// <summary>WebHookフォルダパス</summary>
        static string s_WebHookFolderPath;
        /// <summary>WebHookフォルダパスが更新されたかどうか</summary>
        static bool s_UpdatedWebHookFolderPath;
        /// <summary>WebHookフォルダパス</summary>
        public static string WebHookFolderPath
        {
            get
            {
                if (s_CheckExistsWebHookFolder == false)
                {
                    FileControl.CreateFolder(s_WebHookFolderPath);
                    s_CheckExistsWebHookFolder = true;
                }
                return s_WebHookFolderPath;
            }
            set
            {
                // A change also resets the creation check, so the next read creates the new
                // webhook folder; the old folder is not touched.
                if (WebHookFolderPath.ToLower() != value.ToLower())
                {
                    s_WebHookFolderPath = value;
                    //フォルダー存在確認をさせる
                    s_CheckExistsWebHookFolder = false;
                    //フラグ更新
                    s_UpdatedWebHookFolderPath = true;
                }
            }
        }

        /// <summary> Statisticsフォルダの存在確認をしたかどうか</summary>
        static bool s_CheckExistsStatisticsFolder;
        /// <summary>Statisticsフォルダパス</summary>
        const string c_StatisticsFolderPath = "StatisticsFolderPath";
        /// <summary>Statisticsフォルダパス</summary>
        static string s_StatisticsFolderPath;
        /// <summary>Statisticsフォルダパスが更新されたかどうか</summary>
        static bool s_UpdatedStatisticsFolderPath;
        /// <summary>Statisticsフォルダパス</summary>
        public static string StatisticsFolderPath
        {
            get
            {
                if (s_CheckExistsStatisticsFolder == false)
                {
                    FileControl.CreateFolder(s_StatisticsFolderPath);
                    s_CheckExistsStatisticsFolder = true;
                }
                return s_StatisticsFolderPath;
            }
            set
            {
                // Like the other folder setters this only flags the change; without a later Save,
                // the next Reload or successful Refresh restores the file's value.
                if (StatisticsFolderPath.ToLower() != value.ToLower())
                {
                    s_StatisticsFolderPath = value;
                    //フォルダー存在確認をさせる
                    s_CheckExistsStatisticsFolder = false;
                    //フラグ更新
                    s_UpdatedStatisticsFolderPath = true;
                }
            }
        }

        /// <summary> Counterフォルダの存在確認をしたかどうか</summary>
        static bool s_CheckExistsCounterFolder;
        /// <summary>Counterフォルダパス</summary>
        const string c_CounterFolderPath = "CounterFolderPath";
        /// <summary>Counterフォルダパス</summary>
        static string s_CounterFolderPath;
        /// <summary>Counterフォルダパスが更新されたかどうか</summary>
        static bool s_UpdatedCounterFolderPath;
        /// <summary>Counterフォルダパス</summary>
        public static string CounterFolderPath
        {
            get
            {
                if (s_CheckExistsCounterFolder == false)
                {
                    FileControl.CreateFolder(s_CounterFolderPath);
                    s_CheckExistsCounterFolder = true;
                }
                return s_CounterFolderPath;
            }
            set
            {
                // As with the pool path, reading through the getter here may create the current
                // counter folder before the comparison.
                if (CounterFolderPath.ToLower() != value.ToLower())
                {
                    s_CounterFolderPath = value;
                    //フォルダー存在確認をさせる
                    s_CheckExistsCounterFolder = false;
                    //フラグ更新
                    s_UpdatedCounterFolderPath = true;
                }
            }
        }

        //--------------------------------------------------------------------

        /// <summary>ServiceRuntimeDLLのバージョン</summary>
        const string c_ServiceRuntimeDLLVersions = "ServiceRuntimeDLLVersions";
        /// <summary>ServiceRuntimeDLLのバージョン</summary>
        static string[] s_ServiceRuntimeDLLVersions;
        /// <summary>ServiceRuntimeDLLのバージョンが更新されたかどうか</summary>
        static bool s_UpdatedServiceRuntimeDLLVersions;
        /// <summary>ServiceRuntimeDLLのバージョン</summary>
        public static string[] ServiceRuntimeDLLVersions
        {
            get { return s_ServiceRuntimeDLLVersions; }
            set
            {
                // Only when CheckMethod.CompareStrings returns false is the array stored and
                // flagged; the field then refers to the caller's array itself, and the getter
                // hands that same array out.
                if (CheckMethod.CompareStrings(s_ServiceRuntimeDLLVersions, value) == false)
                {
                    s_ServiceRuntimeDLLVersions = value;
                    //フラグ更新
                    s_UpdatedServiceRuntimeDLLVersions = true;
                }
            }
        }

        #endregion

        #region 初期処理

        /// <summary>
        /// C# runs this once before the first use of any static member, so every property already
        /// holds loaded values when first read.
        /// </summary>
        static INISystem()
        {
            Reload();
        }

        public static void Reload()
        {
            // A new INIFile is built on every call, replacing the previous object; it always reads
            // from the BRGEnvironments INI folder, not from the INIFileFolderPath value this class
            // loads.
            s_INIFile = new INIFile(UCSEnvironments.BRGEnvironments.INIFileFolderPath, c_FileName, false, false);
            doLoad();
        }

        private static void doLoad()
        {
            // 事前に、環境変数を更新する。
            RegEnvironments.Refresh();
            // The root must load first: every default below builds its fallback from
            // s_UCSRootFolderPath when no registry value applies, so moving this line later would
            // base them on the previous root, or on an unset one at first load.
            s_UCSRootFolderPath = s_INIFile[c_UCSRootFolderPath].GetStringSingleValue(GetDefaultRootFolderPath());

            // Resolved after the root because its fallback checks whether an INIFile folder exists
            // under the root just loaded.
            s_INIFileFolderPath = s_INIFile[c_INIFileFolderPath].GetStringSingleValue(GetDefaultINIFileFolderPath());
            //フォルダー存在確認をさせるためのフラグ
            s_CheckExistsINIFileFolder = false;

            // Clearing each creation check after loading makes the next read create the folder for
            // the path just loaded, even if a previous path's folder had already been created.
            s_PoolFolderPath = s_INIFile[c_PoolFolderPath].GetStringSingleValue(GetDefaultPoolFolderPath());
            //フォルダー存在確認をさせるためのフラグ
            s_CheckExistsPoolFolder = false;

            s_MailFolderPath = s_INIFile[c_MailFolderPath].GetStringSingleValue(GetDefaultMailFolderPath());
            //フォルダー存在確認をさせるためのフラグ
            s_CheckExistsMailFolder = false;

            s_WebHookFolderPath = s_INIFile[c_WebHookFolderPath].GetStringSingleValue(GetDefaultWebHookFolderPath());
            //フォルダー存在確認をさせるためのフラグ
            s_CheckExistsWebHookFolder = false;

            s_StatisticsFolderPath = s_INIFile[c_StatisticsFolderPath].GetStringSingleValue(GetDefaultStatisticsFolderPath());
            //フォルダー存在確認をさせるためのフラグ
            s_CheckExistsStatisticsFolder = false;

            s_CounterFolderPath = s_INIFile[c_CounterFolderPath].GetStringSingleValue(GetDefaultCounterFolderPath());
            //フォルダー存在確認をさせるためのフラグ
            s_CheckExistsCounterFolder = false;

            //ユーザーによるINIファイルの編集に対応できるようにマージしておく
            s_ServiceRuntimeDLLVersions = doMergeServiceRuntimeDLLVersions(s_INIFile[c_ServiceRuntimeDLLVersions].Params);

            // Clearing last marks all just-loaded values as unchanged, so the next Save sets only
            // later edits; setter changes not saved before this load are overwritten.
            doClearUpdate();
        }

        /// <summary>ServiceRuntimeDLLのバージョンを，デフォルト値に補正する</summary>
        /// <param name="inServiceRuntimeDLLVersions">ServiceRuntimeDLLのバージョン</param>
        private static string[] doMergeServiceRuntimeDLLVersions(string[] inServiceRuntimeDLLVersions)
        {
            // These are appended after the file's own entries in the order listed here, not in
            // numeric order; the list holds 23 values.
            string[] aDefaultServiceRuntimeDLLVersions = new string[]{
                "2.3.0.0",
                "2.2.0.0",
                "2.1.0.0",
                "2.0.0.0",
                "1.8.0.0",
                "1.7.0.0",
                "1.0.0.0",

                "2.4.0.0",
                "2.5.0.0",
                "2.6.0.0",
                "2.7.0.0",
                "2.8.0.0",
                "2.9.0.0",
                "3.0.0.0",
                "3.1.0.0"
                , "3.2.0.0"
                , "3.3.0.0"
                , "3.4.0.0"
                , "3.5.0.0"
                , "3.6.0.0"
                , "3.7.0.0"
                , "3.8.0.0"
                , "3.9.0.0"
                ,            

            };

            List<string> aMergeServiceRuntimeDLLVersions = new List<string>(inServiceRuntimeDLLVersions);
            foreach (string aDefaultServiceRuntimeDLLVersion in aDefaultServiceRuntimeDLLVersions)
            {
                //足りない要素ならば
                bool aFind = doFindServiceRuntimeDLLVersions(inServiceRuntimeDLLVersions, aDefaultServiceRuntimeDLLVersion);
                if (aFind == false)
                {
                    //要素追加
                    aMergeServiceRuntimeDLLVersions.Add(aDefaultServiceRuntimeDLLVersion);
                }
            }
            return aMergeServiceRuntimeDLLVersions.ToArray();
        }

        /// <summary>ServiceRunntimeDLLのバージョン検索</summary>
        /// <param name="inServiceRuntimeDLLVersions">ServiceRuntimeDLLのバージョン</param>
        /// <param name="inDefaultServiceRuntimeDLLVersion">ServiceRuntimeDLLのデフォルトバージョン</param>
        /// <returns>検索結果。存在する場合はtrue</returns>
        private static bool doFindServiceRuntimeDLLVersions(string[] inServiceRuntimeDLLVersions, string inDefaultServiceRuntimeDLLVersion)
        {
            // Exact, case-sensitive comparison against the file's entries only, not against
            // defaults already appended; 3.0 does not match 3.0.0.0.
            foreach (string aServiceRuntimeDLLVersion in inServiceRuntimeDLLVersions)
            {
                if (aServiceRuntimeDLLVersion == inDefaultServiceRuntimeDLLVersion)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resets all eight update flags; runs at the end of every load and every Save.
        /// </summary>
        private static void doClearUpdate()
        {
            s_UpdatedUCSRootFolderPath = false;
            s_UpdatedINIFileFolderPath = false;
            s_UpdatedPoolFolderPath = false;
            s_UpdatedMailFolderPath = false;
            s_UpdatedWebHookFolderPath = false;
            s_UpdatedStatisticsFolderPath = false;
            s_UpdatedCounterFolderPath = false;
            s_UpdatedServiceRuntimeDLLVersions = false;
        }

        /// <summary>
        /// UCSのデフォルトルートフォルダパス取得
        /// </summary>
        /// <returns>UCSのデフォルトルートフォルダパス</returns>
        private static string GetDefaultRootFolderPath()
        {
            // A non-empty registry value wins; the fixed drive path is used only when it is empty.
            if (RegEnvironments.UCSRootFolderPath.Length != 0)
            {
                return RegEnvironments.UCSRootFolderPath;
            }

            string aUCSRootFolder = "C:\\AppBridgeMonitor";

            return aUCSRootFolder;
        }

        private static string GetDefaultINIFileFolderPath()
        {
            if (RegEnvironments.INIFileFolderPath.Length != 0)
            {
                return RegEnvironments.INIFileFolderPath;
            }

            // Second of three fallbacks after the registry: the INIFile subfolder of the root,
            // taken only if it already exists. Example: root C:\Data with C:\Data\INIFile on disk
            // gives that full path; without it the BRGEnvironments INI folder is used.
            DirectoryInfo aINIFileFolder = new DirectoryInfo(Path.Combine(s_UCSRootFolderPath, "INIFile"));
            if (aINIFileFolder.Exists == true)
            {
                return aINIFileFolder.FullName;
            }

            return UCSEnvironments.BRGEnvironments.INIFileFolderPath;
        }

        private static string GetDefaultPoolFolderPath()
        {
            if (RegEnvironments.PoolFolderPath.Length != 0)
            {
                return RegEnvironments.PoolFolderPath;
            }

            // Pool, mail and statistics defaults honour a registry override before falling back to
            // a named subfolder of the root.
            string aPoolFolder = Path.Combine(s_UCSRootFolderPath, UCSEnvironments.PoolFolderName);
            return aPoolFolder;
        }

        private static string GetDefaultMailFolderPath()
        {
            if (RegEnvironments.MailFolderPath.Length != 0)
            {
                return RegEnvironments.MailFolderPath;
            }

            string aMailFolder = Path.Combine(s_UCSRootFolderPath, UCSEnvironments.MailFolderName);
            return aMailFolder;
        }

        private static string GetDefaultWebHookFolderPath()
        {
            // No registry lookup here, unlike pool, mail and statistics; the default is always the
            // root joined with the webhook folder name.
            string aWebHookFolder = Path.Combine(s_UCSRootFolderPath, UCSEnvironments.WebHookFolderName);
            return aWebHookFolder;
        }

        private static string GetDefaultStatisticsFolderPath()
        {
            if (RegEnvironments.StatisticsFolderPath.Length != 0)
            {
                return RegEnvironments.StatisticsFolderPath;
            }

            string aStatisticsFolder = Path.Combine(s_UCSRootFolderPath, UCSEnvironments.StatisticsFolderName);
            return aStatisticsFolder;
        }

        private static string GetDefaultCounterFolderPath()
        {
            // Counter likewise skips the registry and always joins the root with the counter
            // folder name.
            string aCounterFolder = Path.Combine(s_UCSRootFolderPath, UCSEnvironments.CounterFolderName);
            return aCounterFolder;
        }

        #endregion

        #region リフレッシュ

        /// <summary>
        /// リフレッシュ
        /// </summary>
        public static void Refresh()
        {
            // When INIFile.Refresh returns false every value, including unsaved setter edits,
            // stays as it is; when it returns true doLoad overwrites them and clears the flags,
            // dropping unsaved edits.
            if (s_INIFile.Refresh() == false)
            {
                return;
            }
            doLoad();
        }

        #endregion

        #region セーブ

        /// <summary>
        /// Save
        /// </summary>
        public static void Save()
        {
            // Only flagged keys are set on the INIFile object; unflagged keys stay as that object
            // already holds them.
            if (s_UpdatedUCSRootFolderPath == true)
            {
                s_INIFile[c_UCSRootFolderPath].SingleValue = s_UCSRootFolderPath;
            }

            if (s_UpdatedINIFileFolderPath == true)
            {
                s_INIFile[c_INIFileFolderPath].SingleValue = s_INIFileFolderPath;
            }

            if (s_UpdatedPoolFolderPath == true)
            {
                s_INIFile[c_PoolFolderPath].SingleValue = s_PoolFolderPath;
            }

            if (s_UpdatedMailFolderPath == true)
            {
                s_INIFile[c_MailFolderPath].SingleValue = s_MailFolderPath;
            }

            if (s_UpdatedWebHookFolderPath == true)
            {
                s_INIFile[c_WebHookFolderPath].SingleValue = s_WebHookFolderPath;
            }

            if (s_UpdatedStatisticsFolderPath == true)
            {
                s_INIFile[c_StatisticsFolderPath].SingleValue = s_StatisticsFolderPath;
            }

            if (s_UpdatedCounterFolderPath == true)
            {
                s_INIFile[c_CounterFolderPath].SingleValue = s_CounterFolderPath;
            }

            if (s_UpdatedServiceRuntimeDLLVersions == true)
            {
                // Params is replaced by the whole stored array, which after a load already
                // contains the merged defaults.
                s_INIFile[c_ServiceRuntimeDLLVersions].Params = s_ServiceRuntimeDLLVersions;
            }

            // The file is saved even when no flag was set; clearing afterwards means a repeated
            // Save with no new edits sets no keys.
            s_INIFile.Save(UCSEnvironments.SystemCD);
            doClearUpdate();
        }

        #endregion
    }
}
