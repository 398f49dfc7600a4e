/*
 * Holds five settings read from an INI file in static fields: an instance-name pattern, three
 * integers for timeout, retry count and retry interval, and a URL string. The static constructor
 * calls Reload, which builds the INIFile and fills every field through doLoad, using a fixed
 * fallback when a key is absent. Refresh reruns doLoad only when the INIFile refresh returns true.
 * Each setter raises its own flag only when the new value differs, and Save writes the flagged
 * keys, saves the file and clears all five flags.
 */
using System;
using System.IO;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    /// <summary>
    /// INI方法が用いるインスタンスシェル環境(Amazon)情報を、一括して扱う為のクラス。
    /// </summary>
    public class INIInstanceConditionENV_Amazon
    {
        //INI File。

        private const String c_FileName = "UCSInstanceConditionENV_Amazon.ini";
        /// <summary>
        /// Each Reload replaces this; Refresh and Save act on the current instance.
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
        /// クラウド標準の識別子使用時の、インスタンス名パターン設定。

        private const String c_NodeInstanceNamePattern = "NodeInstanceNamePattern";
        private static String s_NodeInstanceNamePattern;
        public static String NodeInstanceNamePattern
        {
            get
            {
                return s_NodeInstanceNamePattern;
            }
            set
            {
                // String comparison is by value, so assigning equal text leaves the flag unset and
                // Save skips the key.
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

        private const String c_HttpTimeoutMilliseconds = "HttpTimeoutMilliseconds";
        /// <summary>
        /// The value is in milliseconds, per the 2min note beside its 120000 fallback.
        /// </summary>
        private static Int32 s_HttpTimeoutMilliseconds;
        public static Int32 HttpTimeoutMilliseconds
        {
            get
            {
                return s_HttpTimeoutMilliseconds;
            }
            set
            {
                if (s_HttpTimeoutMilliseconds != value)
                {
                    s_UpdatedHttpTimeoutMilliseconds = true;
                    s_HttpTimeoutMilliseconds = value;
                }
            }
        }
        private static Boolean s_UpdatedHttpTimeoutMilliseconds;

        private const String c_MaximumRetryCount = "MaximumRetryCount";
        /// <summary>
        /// Fallback 2; no range is enforced, so any integer from the file or a setter is kept and
        /// saved as given.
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
        /// Fallback 500; like the other integers, Save writes it only after a setter has changed
        /// it.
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

        private const String c_URL2InstanceID = "URL2InstanceID";
        /// <summary>
        /// Kept as a plain string; this class only stores and saves it.
        /// </summary>
        private static String s_URL2InstanceID;
        public static String URL2InstanceID
        {
            get
            {
                return s_URL2InstanceID;
            }
            set
            {
                if (s_URL2InstanceID != value)
                {
                    s_UpdatedURL2InstanceID = true;
                    s_URL2InstanceID = value;
                }
            }
        }
        private static Boolean s_UpdatedURL2InstanceID;

        //--------------------

        static INIInstanceConditionENV_Amazon()
        {
            // Reload is not wrapped in a try as in INIInstanceConditionENV, so a failure here
            // surfaces as a TypeInitializationException on first use of the class.
            Reload();
        }

        public static void Reload()
        {
            // Builds a fresh INIFile for the same folder and name; doLoad then overwrites every
            // field, including values assigned through setters but not yet saved.
            s_INIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName, false, false);
            doLoad();
        }

        //INIファイルから設定を読み込む。
        private static void doLoad()
        {
            //NodeInstanceNamePattern
            s_NodeInstanceNamePattern = s_INIFile[c_NodeInstanceNamePattern].GetStringSingleValue("%AmazonInstanceID%");
            //HttpTimeoutMilliseconds
            s_HttpTimeoutMilliseconds = s_INIFile[c_HttpTimeoutMilliseconds].GetIntSingleValue(120000);//2min
            //MaximumRetryCount
            s_MaximumRetryCount = s_INIFile[c_MaximumRetryCount].GetIntSingleValue(2);
            //RetryIntervalMilliseconds
            s_RetryIntervalMilliseconds = s_INIFile[c_RetryIntervalMilliseconds].GetIntSingleValue(500);
            //URL2InstanceID
            s_URL2InstanceID = s_INIFile[c_URL2InstanceID].GetStringSingleValue("http://169.254.169.254/latest/meta-data/instance-id/");
        }

        //ファイルの更新日時を確認して、変更があればファイルを再読み込みする。
        public static void Refresh()
        {
            // Returns without change when the INIFile refresh returns false.
            if (s_INIFile.Refresh() == false)
            {
                return;
            }
            doLoad();
        }

        //変更があれば、ファイルを上書き更新する。
        public static void Save()
        {
            //NodeInstanceNamePattern
            if (s_UpdatedNodeInstanceNamePattern)
            {
                // Each key is written only if its flag is set; unflagged keys keep what the
                // INIFile already holds.
                s_INIFile[c_NodeInstanceNamePattern].SetStringSingleValue(s_NodeInstanceNamePattern);
            }
            //HttpTimeoutMilliseconds
            if (s_UpdatedHttpTimeoutMilliseconds)
            {
                s_INIFile[c_HttpTimeoutMilliseconds].SetIntSingleValue(s_HttpTimeoutMilliseconds);
            }
            //MaximumRetryCount
            if (s_UpdatedMaximumRetryCount)
            {
                s_INIFile[c_MaximumRetryCount].SetIntSingleValue(s_MaximumRetryCount);
            }
            //RetryIntervalMilliseconds
            if (s_UpdatedRetryIntervalMilliseconds)
            {
                s_INIFile[c_RetryIntervalMilliseconds].SetIntSingleValue(s_RetryIntervalMilliseconds);
            }
            //URL2InstanceID
            if (s_UpdatedURL2InstanceID)
            {
                s_INIFile[c_URL2InstanceID].SetStringSingleValue(s_URL2InstanceID);
            }
            //ファイルを保存する。
            s_INIFile.Save(UCSEnvironments.SystemCD);
            //更新不要で初期化する。
            s_UpdatedNodeInstanceNamePattern = false;
            // The five flags are reset only after the file save, so a throw while saving leaves
            // them set for the next Save.
            s_UpdatedHttpTimeoutMilliseconds = false;
            s_UpdatedMaximumRetryCount = false;
            s_UpdatedRetryIntervalMilliseconds = false;
            s_UpdatedURL2InstanceID = false;
        }

    }
}
