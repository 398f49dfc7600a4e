/*
 * Holds two web gate settings loaded from an INI file in the BRGEnvironments INI folder,
 * defaulting to 10 minutes and true when the file lacks them. Each setter persists at once: it
 * flags its value, calls Save, which writes flagged keys and clears the flags, and then Reload,
 * which builds a new INIFile from disk and reloads both values. Refresh reloads only when the
 * INIFile reports a change.
 */
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    public class INIWebGate
    {
        #region ＩＮＩファイル

        /// <summary>INIファイル名</summary>
        const string c_FileName = "UCSWebGate.ini";

        /// <summary>INIファイル</summary>
        static INIFile s_INIFile;
        /// <summary>INIファイル</summary>
        public static INIFile INIFile { get { return s_INIFile; } }

        #endregion

        #region 初期処理

        static INIWebGate()
        {
            Reload();
        }

        /// <summary>
        /// Discards the current INIFile object and reads the file afresh; both values return to the
        /// file's contents or the defaults.
        /// </summary>
        public static void Reload()
        {
            s_INIFile = new INIFile(UCSEnvironments.BRGEnvironments.INIFileFolderPath, c_FileName, false, false);
            doLoad();
        }

        private static void doLoad()
        {
            s_PrimaryIntervalMinutes = s_INIFile[c_PrimaryIntervalMinutes].GetIntSingleValue(10); //デフォルトを10に
            s_UseDirectAnotherAccess = s_INIFile[c_UseDirectAnotherAccess].GetBoolSingleValue(true);

            // Clearing after the load marks what was just read as unchanged, so the next Save sets
            // only keys a setter changed.
            doClear();
        }
        #endregion

        #region Save

        private static void doClear()
        {
            //フラグ更新
            s_UpdatedPrimaryIntervalMinutes = false;
            s_UpdatedUseDirectAnotherAccess = false;
        }

        #endregion

        #region リフレッシュ

        /// <summary>
        /// リフレッシュ
        /// </summary>
        public static void Refresh()
        {
            // When INIFile.Refresh returns false the loaded values stay; otherwise doLoad rereads
            // both.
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
            if (s_UpdatedPrimaryIntervalMinutes == true)
            {
                s_INIFile[c_PrimaryIntervalMinutes].SetIntSingleValue(s_PrimaryIntervalMinutes);
            }

            if (s_UpdatedUseDirectAnotherAccess == true)
            {
                s_INIFile[c_UseDirectAnotherAccess].SetBoolSingleValue(s_UseDirectAnotherAccess);
            }

            s_INIFile.Save(UCSEnvironments.SystemCD);
            doClear();
        }
        #endregion

        #region プロパティ

        /// <summary> Webゲートの一時処理を起動する間隔（分）</summary>
        const string c_PrimaryIntervalMinutes = "PrimaryIntervalMinutes";
        /// <summary>Webゲートの一時処理を起動する間隔（分）</summary>
        static int s_PrimaryIntervalMinutes;
        /// <summary>Webゲートの一時処理を起動する間隔が更新されたかどうか</summary>
        static bool s_UpdatedPrimaryIntervalMinutes;
        /// <summary>Webゲートの一時処理を起動する間隔（分）</summary>
        public static int PrimaryIntervalMinutes
        {
            get { return s_PrimaryIntervalMinutes; }
            // No equality check: assigning the current value still rewrites the file and rebuilds
            // the INIFile. Reloading after Save makes the property return what the file now holds.
            set
            {
                s_PrimaryIntervalMinutes = value;
                s_UpdatedPrimaryIntervalMinutes = true;
                Save();
                Reload();
            }
        }

        //--------------------------------------------------------------------

        /// <summary>ドメインをまたがった接続を行うかどうか</summary>
        const string c_UseDirectAnotherAccess = "UseDirectAnotherAccess";
        /// <summary>ドメインをまたがった接続を行うかどうか</summary>
        static bool s_UseDirectAnotherAccess;
        /// <summary>ドメインをまたがった接続を行うかどうかが更新されたかどうか</summary>
        static bool s_UpdatedUseDirectAnotherAccess;
        /// <summary>ドメインをまたがった接続を行うかどうか</summary>
        public static bool UseDirectAnotherAccess
        {
            get
            {
                return s_UseDirectAnotherAccess;
            }
            set
            {
                // Same save-then-reload cycle as PrimaryIntervalMinutes; Save also writes any
                // other flagged key.
                s_UseDirectAnotherAccess = value;
                s_UpdatedUseDirectAnotherAccess = true;
                Save();
                Reload();
            }
        }

        #endregion
    }
}
