/*
 * Keeps two attachment size limits for outgoing mail, in KB, loaded from an INI file in the folder
 * chosen by INISystem, so first use here also initialises INISystem and creates that folder.
 * Setters only record a change; nothing reaches disk until Save writes the changed keys and clears
 * their flags. The byte properties multiply the stored KB values by 1024 on each read.
 */
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    public class INIUCSMail
    {
        #region メール送付機能で使用する設定INIファイル処理

        private const string c_INIFileName = "UCSMail.ini";

        static INIFile s_INIFile;

        #region 初期処理

        static INIUCSMail()
        {
            Reload();
        }

        /// <summary>
        /// Reload
        /// </summary>
        public static void Reload()
        {
            // Reading INISystem.INIFileFolderPath here ties this file's location to that setting;
            // a new path takes effect here only when this Reload runs again.
            s_INIFile = new INIFile(INISystem.INIFileFolderPath, c_INIFileName, false, false);
            doLoad();
        }

        private static void doLoad()
        {
            // Defaults when the keys are absent: 10240 KB maximum (10,485,760 bytes) and 256 KB
            // per piece (262,144 bytes).
            s_AttachFileMaximumSizeKB = s_INIFile[c_AttachFileMaximumSizeKB].GetLongSingleValue(10240);
            s_AttachFileSeparateSizeKB = s_INIFile[c_AttachFileSeparateSizeKB].GetIntSingleValue(256);
        }

        #endregion

        #region Save

        /// <summary>
        /// Save
        /// </summary>
        public static void Save()
        {
            if (s_UpdateAttachFileMaximumSizeKB == true)
            {
                s_INIFile[c_AttachFileMaximumSizeKB].SetLongSingleValue(s_AttachFileMaximumSizeKB);
            }

            if (s_UpdateAttachFileSeparateSizeKB == true)
            {
                s_INIFile[c_AttachFileSeparateSizeKB].SetIntSingleValue(s_AttachFileSeparateSizeKB);
            }

            s_INIFile.Save(UCSEnvironments.SystemCD);
            s_UpdateAttachFileMaximumSizeKB = false;
            s_UpdateAttachFileSeparateSizeKB = false;
        }

        #endregion

        #region 添付ファイルの最大容量

        const string c_AttachFileMaximumSizeKB = "AttachFileMaximumSizeKB";

        static long s_AttachFileMaximumSizeKB;
        static bool s_UpdateAttachFileMaximumSizeKB;

        /// <summary>
        /// 添付ファイルの最大容量を取得_設定（KB単位）
        /// </summary>
        public static long AttachFileMaximumSizeKB
        {
            get
            {
                return s_AttachFileMaximumSizeKB;
            }
            set
            {
                // Assigning the current value sets no flag, so Save leaves the key untouched.
                if (s_AttachFileMaximumSizeKB != value)
                {
                    s_UpdateAttachFileMaximumSizeKB = true;
                    s_AttachFileMaximumSizeKB = value;
                }
            }
        }

        /// <summary> 添付ファイルの最大容量を取得（バイト単位）</summary>
        public static long AttachFileMaximumSizeBytes
        {
            get
            {
                // Example: the default 10240 gives 10,485,760; MailFile rejects any attachment
                // longer than this.
                return s_AttachFileMaximumSizeKB * 1024;
            }
        }

        #endregion

        #region 添付ファイルの分割容量

        const string c_AttachFileSeparateSizeKB = "AttachFileSeparateSizeKB";

        static int s_AttachFileSeparateSizeKB;
        static bool s_UpdateAttachFileSeparateSizeKB;


        /// <summary>
        /// 添付ファイルの分割容量を取得_設定（KB単位）
        /// </summary>
        public static int AttachFileSeparateSizeKB
        {
            get
            {
                return s_AttachFileSeparateSizeKB;
            }
            set
            {
                if (s_AttachFileSeparateSizeKB != value)
                {
                    s_UpdateAttachFileSeparateSizeKB = true;
                    s_AttachFileSeparateSizeKB = value;
                }
            }
        }

        /// <summary>添付ファイルの分割容量を取得（バイト単位）</summary>
        public static int AttachFileSeparateSizeBytes
        {
            get
            {
                // Int arithmetic: the default 256 gives 262,144, the piece size MailFile requests
                // when encoding an attachment.
                return s_AttachFileSeparateSizeKB * 1024;
            }
        }

        #endregion

        #endregion
    }
}
