/*
 * Keeps the agent's web service timeout and retry settings in static fields loaded from
 * UCSAgentENV_WebService.ini in the INISystem folder, so every caller in the process sees the same
 * values. The static constructor calls Reload, which builds the INIFile object and runs doLoad.
 * doLoad reads seven integer keys, each with a fallback number, and then clears the seven change
 * flags. Each property setter raises its change flag only when the new value differs, and Save
 * writes back just the flagged keys before saving the file and clearing the flags. Refresh rereads
 * the file and reloads the values only when the INIFile reports that it refreshed.
 */
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    /****************************************************************/
    /// <summary>
    /// Agent環境設定ファイルのウェブサービス設定
    /// <para></para>
    /// </summary>
    /****************************************************************/
    public class INIAgentENV_WebService
    {
        #region フィールド

        /****************************************************************/
        /// <summary>
        /// Agent環境設定ファイル情報
        /// </summary>
        /****************************************************************/
        private static INIFile s_INIFile = null;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのタイムアウト値
        /// </summary>
        /****************************************************************/
        private const string c_WebServiceTimeoutMilliseconds = "WebServiceTimeoutMilliseconds";

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのタイムアウト値
        /// </summary>
        /// <value>ウェブサービスのタイムアウト値</value>
        /// <returns>得られたウェブサービスのタイムアウト値</returns>
        /// <remarks></remarks>
        /****************************************************************/
        private static int s_WebServiceTimeoutMilliseconds;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのタイムアウト値（変更）
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedWebServiceTimeoutMilliseconds;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ回数
        /// </summary>
        /****************************************************************/
        private const string c_WebServiceRetryCount = "WebServiceRetryCount";

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ回数
        /// </summary>
        /****************************************************************/
        private static int s_WebServiceRetryCount;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ回数（変更）
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedWebServiceRetryCount;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ基準ミリ秒
        /// </summary>
        /****************************************************************/
        private const string c_WebServiceRetryBaseMilliSeconds = "WebServiceRetryBaseMilliSeconds";

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ基準ミリ秒
        /// </summary>
        /****************************************************************/
        private static int s_WebServiceRetryBaseMilliSeconds;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ基準ミリ秒（変更）
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedWebServiceRetryBaseMilliSeconds;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ待ち時間乱数最小値
        /// </summary>
        /****************************************************************/
        private const string c_WebServiceRetryRandomMinimumValue = "WebServiceRetryRandomMinimumValue";

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ待ち時間乱数最小値
        /// </summary>
        /****************************************************************/
        private static int s_WebServiceRetryRandomMinimumValue;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ待ち時間乱数最小値（変更）
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedWebServiceRetryRandomMinimumValue;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ待ち時間乱数最大値
        /// </summary>
        /****************************************************************/
        private const string c_WebServiceRetryRandomMaximumValue = "WebServiceRetryRandomMaximumValue";

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ待ち時間乱数最大値
        /// </summary>
        /****************************************************************/
        private static int s_WebServiceRetryRandomMaximumValue;

        /****************************************************************/
        /// <summary>
        /// ウェブサービスのリトライ待ち時間乱数最大値（変更）
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedWebServiceRetryRandomMaximumValue;

        /****************************************************************/
        /// <summary>
        /// 監視情報直接取得のリトライ最大回数
        /// </summary>
        /****************************************************************/
        private const string c_MonitorDirectRetryMaximumCount = "MonitorDirectRetryMaximumCount";

        /****************************************************************/
        /// <summary>
        /// 監視情報直接取得のリトライ最大回数
        /// </summary>
        /****************************************************************/
        private static int s_MonitorDirectRetryMaximumCount;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：監視情報直接取得のリトライ最大回数
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedMonitorDirectRetryMaximumCount;

        /****************************************************************/
        /// <summary>
        /// 監視情報直接取得のリトライ待ち時間(ミリ秒単位)
        /// </summary>
        /****************************************************************/
        private const string c_MonitorDirectRetryWaitMilliSeconds = "MonitorDirectRetryWaitMilliSeconds";

        /****************************************************************/
        /// <summary>
        /// 監視情報直接取得のリトライ待ち時間(ミリ秒単位)
        /// </summary>
        /****************************************************************/
        private static int s_MonitorDirectRetryWaitMilliSeconds;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：監視情報直接取得のリトライ待ち時間(ミリ秒単位)
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedMonitorDirectRetryWaitMilliSeconds;

        #endregion

        #region プロパティ

        #region INI情報
        /****************************************************************/
        /// <summary>
        /// INI情報
        /// </summary>
        /// <value>INI情報</value>
        /// <returns>得られたINI情報</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static INIFile INIFile
        {
            // Gives callers the same INIFile instance that doLoad and Save use; Reload replaces
            // it, so a reference taken before a Reload still points at the older object.
            get { return s_INIFile; }
        }
        #endregion

        #region ウェブサービスのタイムアウト値
		/****************************************************************/
		/// <summary>
        /// プロパティ（ウェブサービスのタイムアウト値）
        /// </summary>
		/// <value>ウェブサービスのタイムアウト値</value>
		/// <returns>得られたウェブサービスのタイムアウト値</returns>
		/// <remarks></remarks>
		/****************************************************************/
        public static int WebServiceTimeoutMilliseconds
        {
            get
            {
                return s_WebServiceTimeoutMilliseconds;
            }
            set
            {
                // Comparing first keeps the change flag false when a caller assigns the value
                // already held, so writing 60000 over a loaded 60000 leaves the timeout key out of
                // the next Save.
                if (s_WebServiceTimeoutMilliseconds != value)
                {
                    s_WebServiceTimeoutMilliseconds = value;
                    // The flag stays true until Save or a load clears it, even if a later
                    // assignment restores the loaded value, so that key is still written out.
                    s_UpdatedWebServiceTimeoutMilliseconds = true;
                }
            }
        }
        #endregion

        #region ウェブサービスのリトライ回数
        /****************************************************************/
        /// <summary>
        /// プロパティ（ウェブサービスのリトライ回数）
        /// </summary>
        /// <value>ウェブサービスのリトライ回数</value>
        /// <returns>得られたウェブサービスのリトライ回数</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int WebServiceRetryCount
        {
            get
            {
                return s_WebServiceRetryCount;
            }
            set
            {
                // Follows the same change-tracking rule as the timeout: the retry count is flagged
                // for Save only when the assigned number differs.
                if (s_WebServiceRetryCount != value)
                {
                    s_WebServiceRetryCount = value;
                    s_UpdatedWebServiceRetryCount = true;
                }
            }
        }
        #endregion

        #region ウェブサービスのリトライ基準ミリ秒
        /****************************************************************/
        /// <summary>
        /// プロパティ（ウェブサービスのリトライ基準ミリ秒）
        /// </summary>
        /// <value>ウェブサービスのリトライ基準ミリ秒</value>
        /// <returns>得られたウェブサービスのリトライ基準ミリ秒</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int WebServiceRetryBaseMilliSeconds
        {
            get
            {
                return s_WebServiceRetryBaseMilliSeconds;
            }
            set
            {
                // The base milliseconds are flagged independently of the retry count, so Save can
                // write either one alone.
                if (s_WebServiceRetryBaseMilliSeconds != value)
                {
                    s_WebServiceRetryBaseMilliSeconds = value;
                    s_UpdatedWebServiceRetryBaseMilliSeconds = true;
                }
            }
        }
        #endregion

        #region ウェブサービスのリトライ待ち時間乱数最小値
        /****************************************************************/
        /// <summary>
        /// プロパティ（ウェブサービスのリトライ待ち時間乱数最小値）
        /// </summary>
        /// <value>ウェブサービスのリトライ待ち時間乱数最小値</value>
        /// <returns>得られたウェブサービスのリトライ待ち時間乱数最小値</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int WebServiceRetryRandomMinimumValue
        {
            get
            {
                return s_WebServiceRetryRandomMinimumValue;
            }
            set
            {
                // The minimum and maximum random values are tracked and saved separately, and
                // nothing here compares one against the other.
                if (s_WebServiceRetryRandomMinimumValue != value)
                {
                    s_WebServiceRetryRandomMinimumValue = value;
                    s_UpdatedWebServiceRetryRandomMinimumValue = true;
                }
            }
        }
        #endregion

        #region ウェブサービスのリトライ待ち時間乱数最大値
        /****************************************************************/
        /// <summary>
        /// プロパティ（ウェブサービスのリトライ待ち時間乱数最大値）
        /// </summary>
        /// <value>ウェブサービスのリトライ待ち時間乱数最大値</value>
        /// <returns>得られたウェブサービスのリトライ待ち時間乱数最大値</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int WebServiceRetryRandomMaximumValue
        {
            get
            {
                return s_WebServiceRetryRandomMaximumValue;
            }
            set
            {
                // An assignment that changes only the maximum writes only the maximum key at Save.
                if (s_WebServiceRetryRandomMaximumValue != value)
                {
                    s_WebServiceRetryRandomMaximumValue = value;
                    s_UpdatedWebServiceRetryRandomMaximumValue = true;
                }
            }
        }
        #endregion

        #region 監視情報直接取得のリトライ最大回数
        /****************************************************************/
        /// <summary>
        /// プロパティ（監視情報直接取得のリトライ最大回数）
        /// </summary>
        /// <value>監視情報直接取得のリトライ最大回数</value>
        /// <returns>得られた監視情報直接取得のリトライ最大回数</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int MonitorDirectRetryMaximumCount
        {
            get
            {
                return s_MonitorDirectRetryMaximumCount;
            }
            set
            {
                // The direct-retry settings use the same compare-then-flag rule, but Save writes
                // them through SetIntSingleValue rather than SingleValue.
                if (s_MonitorDirectRetryMaximumCount != value)
                {
                    s_MonitorDirectRetryMaximumCount = value;
                    s_UpdatedMonitorDirectRetryMaximumCount = true;
                }
            }
        }
        #endregion

        #region 監視情報直接取得のリトライ待ち時間(ミリ秒単位)
        /****************************************************************/
        /// <summary>
        /// プロパティ（監視情報直接取得のリトライ待ち時間(ミリ秒単位)）
        /// </summary>
        /// <value>監視情報直接取得のリトライ待ち時間(ミリ秒単位)</value>
        /// <returns>得られた監視情報直接取得のリトライ待ち時間(ミリ秒単位)</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int MonitorDirectRetryWaitMilliSeconds
        {
            get
            {
                return s_MonitorDirectRetryWaitMilliSeconds;
            }
            set
            {
                // Flags the wait time only when the number actually changes; the fallback passed
                // at load is 500 ms.
                if (s_MonitorDirectRetryWaitMilliSeconds != value)
                {
                    s_MonitorDirectRetryWaitMilliSeconds = value;
                    s_UpdatedMonitorDirectRetryWaitMilliSeconds = true;
                }
            }
        }
        #endregion

        #endregion

        #region コンストラクタ

        /****************************************************************/
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /****************************************************************/
        public INIAgentENV_WebService()
        {
        }
        #endregion

        /****************************************************************/
        /// <summary>
        /// 静的初期化
        /// </summary>
        /****************************************************************/
        static INIAgentENV_WebService()
        {
            // Runs once, before the first use of any static member, so the settings are read from
            // the file before a property is first touched; an exception here surfaces as a type
            // initialization failure.
            Reload();
        }

        /****************************************************************/
        /// <summary>
        /// 再読み込み
        /// </summary>
        /****************************************************************/
        public static void Reload()
        {
            //INI情報
            s_INIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName, false, false);

            // Reload always starts from a fresh INIFile object and then loads, so any unsaved
            // property changes are overwritten and their flags dropped.
            doLoad();
        }

        /****************************************************************/
        /// <summary>
        /// 読み込み処理の実行
        /// </summary>
        /****************************************************************/
        private static void doLoad()
        {
            //ウェブサービスのタイムアウト値
            s_WebServiceTimeoutMilliseconds = s_INIFile[c_WebServiceTimeoutMilliseconds].GetIntSingleValue(60000);

            //ウェブサービスのリトライ回数
            s_WebServiceRetryCount = s_INIFile[c_WebServiceRetryCount].GetIntSingleValue(1);

            //ウェブサービスのリトライ基準ミリ秒
            s_WebServiceRetryBaseMilliSeconds = s_INIFile[c_WebServiceRetryBaseMilliSeconds].GetIntSingleValue(500);

            //ウェブサービスのリトライ待ち時間乱数最小値
            s_WebServiceRetryRandomMinimumValue = s_INIFile[c_WebServiceRetryRandomMinimumValue].GetIntSingleValue(2);

            //ウェブサービスのリトライ待ち時間乱数最大値
            s_WebServiceRetryRandomMaximumValue = s_INIFile[c_WebServiceRetryRandomMaximumValue].GetIntSingleValue(10);

            //監視情報直接取得のリトライ最大回数
            s_MonitorDirectRetryMaximumCount = s_INIFile[c_MonitorDirectRetryMaximumCount].GetIntSingleValue(3);

            //監視情報直接取得のリトライ待ち時間(ミリ秒単位)
            s_MonitorDirectRetryWaitMilliSeconds = s_INIFile[c_MonitorDirectRetryWaitMilliSeconds].GetIntSingleValue(500);

            // Clearing the flags after the reads marks the freshly loaded values as matching the
            // file, so a Save straight after a load writes no keys. The fallback numbers passed
            // above are 60000 for the timeout, 1 retry, 500 base milliseconds, 2 and 10 for the
            // random range, 3 direct retries and 500 ms of direct wait.
            doClearUpdate();
        }

        /****************************************************************/
        /// <summary>
        /// 更新フラグのクリア
        /// </summary>
        /****************************************************************/
        private static void doClearUpdate()
        {
            // Resets all seven flags in one place; a setting added to the class needs its flag
            // reset here too, or it would stay marked after every Save and load.
            s_UpdatedWebServiceTimeoutMilliseconds = false;
            s_UpdatedWebServiceRetryCount = false;
            s_UpdatedWebServiceRetryBaseMilliSeconds = false;
            s_UpdatedWebServiceRetryRandomMinimumValue = false;
            s_UpdatedWebServiceRetryRandomMaximumValue = false;
            s_UpdatedMonitorDirectRetryMaximumCount = false;
            s_UpdatedMonitorDirectRetryWaitMilliSeconds = false;
        }
        /****************************************************************/
        /// <summary>
        /// 内容を再読み込み
        /// </summary>
        /****************************************************************/
        public static void Refresh()
        {
            // Agent環境設定ファイルの再読み込み
            if (s_INIFile.Refresh() == false)
            {
                // When the INIFile's Refresh returns false, the cached values and any pending
                // change flags are left untouched, so unsaved assignments survive this call.
                return;
            }

            // A true result reloads every key through doLoad, which also clears the change flags
            // and so discards property changes not yet saved.
            doLoad();
        }

        /****************************************************************/
        /// <summary>
        /// Agent環境設定ファイルを保存する
        /// </summary>
        /****************************************************************/
        public static void Save()
        {
            //ウェブサービスのタイムアウト値（変更）
            if (s_UpdatedWebServiceTimeoutMilliseconds == true)
            {
                // Written as the decimal text of the int; the first five keys are stored through
                // SingleValue, while the two direct-retry keys below use SetIntSingleValue.
                s_INIFile[c_WebServiceTimeoutMilliseconds].SingleValue = s_WebServiceTimeoutMilliseconds.ToString();
            }

            //ウェブサービスのリトライ回数（変更）
            if (s_UpdatedWebServiceRetryCount == true)
            {
                s_INIFile[c_WebServiceRetryCount].SingleValue = s_WebServiceRetryCount.ToString();
            }

            //ウェブサービスのリトライ基準ミリ秒（変更）
            if (s_UpdatedWebServiceRetryBaseMilliSeconds == true)
            {
                s_INIFile[c_WebServiceRetryBaseMilliSeconds].SingleValue = s_WebServiceRetryBaseMilliSeconds.ToString();
            }

            //ウェブサービスのリトライ待ち時間乱数最小値（変更）
            if (s_UpdatedWebServiceRetryRandomMinimumValue == true)
            {
                s_INIFile[c_WebServiceRetryRandomMinimumValue].SingleValue = s_WebServiceRetryRandomMinimumValue.ToString();
            }
            //ウェブサービスのリトライ待ち時間乱数最大値（変更）
            if (s_UpdatedWebServiceRetryRandomMaximumValue == true)
            {
                s_INIFile[c_WebServiceRetryRandomMaximumValue].SingleValue = s_WebServiceRetryRandomMaximumValue.ToString();
            }

            //監視情報直接取得のリトライ最大回数（変更）
            if (s_UpdatedMonitorDirectRetryMaximumCount == true)
            {
                // Only flagged keys are assigned, so keys a caller never changed keep whatever
                // text the INIFile object currently holds.
                s_INIFile[c_MonitorDirectRetryMaximumCount].SetIntSingleValue(s_MonitorDirectRetryMaximumCount);
            }

            //監視情報直接取得のリトライ待ち時間(ミリ秒単位)（変更）
            if (s_UpdatedMonitorDirectRetryWaitMilliSeconds == true)
            {
                s_INIFile[c_MonitorDirectRetryWaitMilliSeconds].SetIntSingleValue(s_MonitorDirectRetryWaitMilliSeconds);
            }

            // The file is saved with UCSEnvironments.SystemCD even when no flag was set, so every
            // Save goes through the INIFile save path.
            s_INIFile.Save(UCSEnvironments.SystemCD);

            // Clearing after the save treats the written values as the new baseline; if the
            // INIFile save throws, this line is skipped and the flags stay set.
            doClearUpdate();
        }
        #region フィールド定数

        /****************************************************************/
        /// <summary>
        /// ファイル名
        /// </summary>
        /****************************************************************/
        private const string c_FileName = "UCSAgentENV_WebService.ini";
	    #endregion
    
     }/****************************************************************/
}
