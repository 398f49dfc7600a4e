/*
 * Holds six settings read from an INI file in static fields: three console keyword strings, an
 * instance-name pattern, a retry count and a retry interval. The static constructor calls Reload,
 * which opens the file and runs doLoad. doLoad fills each field with a fixed fallback when its key
 * is absent, then calls doClearUpdate, so a fresh load never counts as a pending change. Setters
 * raise a per-key flag only when the value differs; Save writes just the flagged keys, saves the
 * file and calls doClearUpdate again. Refresh reloads only when the INIFile refresh returns true,
 * and any reload discards unsaved setter changes.
 */
using System;
using System.IO;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    /// <summary>
    /// INI方法が用いるインスタンスシェル環境(Azure)情報を、一括して扱う為のクラス。
    /// </summary>
    public class INIInstanceConditionENV_Azure
    {
        //INI File。

        private const String c_FileName = "UCSInstanceConditionENV_Azure.ini";
        /// <summary>
        /// Each Reload replaces this; the other static methods always use the latest one.
        /// </summary>
        private static INIFile s_INIFile;
        public static INIFile INIFile
        {
            get
            {
                return s_INIFile;
            }
        }

        //--------------------
        /// UCSGetAzureENVの環境参照方法設定。

        private const String c_ConsoleKeyword_DeploymentID = "ConsoleKeyword_DeploymentID";
        /// <summary>
        /// Fallback "UCSGetAzureENV/DeploymentID:"; all three keyword fallbacks share the
        /// "UCSGetAzureENV/" prefix and end in a colon.
        /// </summary>
        private static String s_ConsoleKeyword_DeploymentID;
        public static String ConsoleKeyword_DeploymentID
        {
            get
            {
                return s_ConsoleKeyword_DeploymentID;
            }
            set
            {
                // Strings compare by value, so reassigning the same text leaves the flag false and
                // Save skips this key.
                if (s_ConsoleKeyword_DeploymentID != value)
                {
                    s_UpdatedConsoleKeyword_DeploymentID = true;
                    s_ConsoleKeyword_DeploymentID = value;
                }
            }
        }
        private static Boolean s_UpdatedConsoleKeyword_DeploymentID;

        private const String c_ConsoleKeyword_InstanceName = "ConsoleKeyword_InstanceName";
        private static String s_ConsoleKeyword_InstanceName;
        public static String ConsoleKeyword_InstanceName
        {
            get
            {
                return s_ConsoleKeyword_InstanceName;
            }
            set
            {
                // Follows the same rule: only a differing value sets the flag.
                if (s_ConsoleKeyword_InstanceName != value)
                {
                    s_UpdatedConsoleKeyword_InstanceName = true;
                    s_ConsoleKeyword_InstanceName = value;
                }
            }
        }
        private static Boolean s_UpdatedConsoleKeyword_InstanceName;

        private const String c_ConsoleKeyword_RoleName = "ConsoleKeyword_RoleName";
        private static String s_ConsoleKeyword_RoleName;
        public static String ConsoleKeyword_RoleName
        {
            get
            {
                return s_ConsoleKeyword_RoleName;
            }
            set
            {
                // Fallback "UCSGetAzureENV/RoleName:"; flagged and saved like the other keywords.
                if (s_ConsoleKeyword_RoleName != value)
                {
                    s_UpdatedConsoleKeyword_RoleName = true;
                    s_ConsoleKeyword_RoleName = value;
                }
            }
        }
        private static Boolean s_UpdatedConsoleKeyword_RoleName;

        //--------------------
        /// クラウド標準の識別子使用時の、インスタンス名パターン設定。

        private const String c_NodeInstanceNamePattern = "NodeInstanceNamePattern";
        /// <summary>
        /// Fallback "%AzureInstanceName%:%AzureDeploymentID%", two percent-delimited tokens joined
        /// by a colon, where the Amazon settings fall back to a single token.
        /// </summary>
        private static String s_NodeInstanceNamePattern;
        public static String NodeInstanceNamePattern
        {
            get
            {
                return s_NodeInstanceNamePattern;
            }
            set
            {
                if (s_NodeInstanceNamePattern != value)
                {
                    s_UpdatedNodeInstanceNamePattern = true;
                    s_NodeInstanceNamePattern = value;
                }
            }
        }
        private static Boolean s_UpdatedNodeInstanceNamePattern;

        //--------------------
        /// URL2InstanceID時のhttp通信設定。

        private const String c_MaximumRetryCount = "MaximumRetryCount";
        /// <summary>
        /// Fallback 60, against 2 in the Amazon settings; no range is enforced here.
        /// </summary>
        private static Int32 s_MaximumRetryCount;
        public static Int32 MaximumRetryCount
        {
            get
            {
                return s_MaximumRetryCount;
            }
            set
            {
                if (s_MaximumRetryCount != value)
                {
                    s_UpdatedMaximumRetryCount = true;
                    s_MaximumRetryCount = value;
                }
            }
        }
        private static Boolean s_UpdatedMaximumRetryCount;

        private const String c_RetryIntervalMilliseconds = "RetryIntervalMilliseconds";
        /// <summary>
        /// Fallback 5000, ten times the Amazon fallback of 500.
        /// </summary>
        private static Int32 s_RetryIntervalMilliseconds;
        public static Int32 RetryIntervalMilliseconds
        {
            get
            {
                return s_RetryIntervalMilliseconds;
            }
            set
            {
                if (s_RetryIntervalMilliseconds != value)
                {
                    s_UpdatedRetryIntervalMilliseconds = true;
                    s_RetryIntervalMilliseconds = value;
                }
            }
        }
        private static Boolean s_UpdatedRetryIntervalMilliseconds;

        //--------------------

        static INIInstanceConditionENV_Azure()
        {
            // An exception from Reload escapes the type initializer, so it shows up as a
            // TypeInitializationException on first use of the class.
            Reload();
        }

        public static void Reload()
        {
            // Builds a new INIFile for the same folder and name rather than reusing the old one,
            // then reads every key.
            s_INIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName, false, false);
            doLoad();
        }

        //INIファイルから設定を読み込む。
        private static void doLoad()
        {
            //ConsoleKeyword_DeploymentID
            s_ConsoleKeyword_DeploymentID = s_INIFile[c_ConsoleKeyword_DeploymentID].GetStringSingleValue("UCSGetAzureENV/DeploymentID:");
            //ConsoleKeyword_InstanceName
            s_ConsoleKeyword_InstanceName = s_INIFile[c_ConsoleKeyword_InstanceName].GetStringSingleValue("UCSGetAzureENV/InstanceName:");
            //ConsoleKeyword_RoleName
            s_ConsoleKeyword_RoleName = s_INIFile[c_ConsoleKeyword_RoleName].GetStringSingleValue("UCSGetAzureENV/RoleName:");
            //NodeInstanceNamePattern
            s_NodeInstanceNamePattern = s_INIFile[c_NodeInstanceNamePattern].GetStringSingleValue("%AzureInstanceName%:%AzureDeploymentID%");
            //MaximumRetryCount
            s_MaximumRetryCount = s_INIFile[c_MaximumRetryCount].GetIntSingleValue(60);
            //RetryIntervalMilliseconds
            s_RetryIntervalMilliseconds = s_INIFile[c_RetryIntervalMilliseconds].GetIntSingleValue(5000);
            //ClearUpdate
            doClearUpdate();
        }

        /// <summary>
        /// Shared by doLoad and Save so that both leave all six flags false; a new setting needs
        /// its flag reset here as well as its write in Save.
        /// </summary>
        private static void doClearUpdate()
        {
            //ConsoleKeyword_DeploymentID
            s_UpdatedConsoleKeyword_DeploymentID = false;
            //ConsoleKeyword_InstanceName
            s_UpdatedConsoleKeyword_InstanceName = false;
            //ConsoleKeyword_RoleName
            s_UpdatedConsoleKeyword_RoleName = false;
            //NodeInstanceNamePattern
            s_UpdatedNodeInstanceNamePattern = false;
            //MaximumRetryCount
            s_UpdatedMaximumRetryCount = false;
            //RetryIntervalMilliseconds
            s_UpdatedRetryIntervalMilliseconds = false;
        }

        //ファイルの更新日時を確認して、変更があればファイルを再読み込みする。
        public static void Refresh()
        {
            // Does nothing when the INIFile refresh returns false; otherwise doLoad replaces every
            // value and clears the flags, so setter changes not yet saved are lost.
            if (s_INIFile.Refresh() == false)
            {
                return;
            }
            doLoad();
        }

        //変更があれば、ファイルを上書き更新する。
        public static void Save()
        {
            //ConsoleKeyword_DeploymentID
            if (s_UpdatedConsoleKeyword_DeploymentID)
            {
                // Each key is written only if its flag is set; unflagged keys keep whatever the
                // INIFile holds.
                s_INIFile[c_ConsoleKeyword_DeploymentID].SetStringSingleValue(s_ConsoleKeyword_DeploymentID);
            }
            //ConsoleKeyword_InstanceName
            if (s_UpdatedConsoleKeyword_InstanceName)
            {
                s_INIFile[c_ConsoleKeyword_InstanceName].SetStringSingleValue(s_ConsoleKeyword_InstanceName);
            }
            //ConsoleKeyword_RoleName
            if (s_UpdatedConsoleKeyword_RoleName)
            {
                s_INIFile[c_ConsoleKeyword_RoleName].SetStringSingleValue(s_ConsoleKeyword_RoleName);
            }
            //NodeInstanceNamePattern
            if (s_UpdatedNodeInstanceNamePattern)
            {
                s_INIFile[c_NodeInstanceNamePattern].SetStringSingleValue(s_NodeInstanceNamePattern);
            }
            //MaximumRetryCount
            if (s_UpdatedMaximumRetryCount)
            {
                s_INIFile[c_MaximumRetryCount].SetIntSingleValue(s_MaximumRetryCount);
            }
            //RetryIntervalMilliseconds
            if (s_UpdatedRetryIntervalMilliseconds)
            {
                // Last of the six flagged writes; the file is saved after it whether or not any
                // flag was set.
                s_INIFile[c_RetryIntervalMilliseconds].SetIntSingleValue(s_RetryIntervalMilliseconds);
            }
            //ファイルを保存する。
            s_INIFile.Save(UCSEnvironments.SystemCD);
            //更新不要で初期化する。
            doClearUpdate();
        }

    }
}
