/*
 * Keeps the Azure watch service's settings as static state read from UCSAzureWatchSRV.ini. These
 * cover the start-up delays for boot and quick start, the watch and error-message intervals, the
 * worker thread count and interval, the time allowed in a creating status, and four multi-line
 * error messages. The static constructor first builds the default message arrays, whose lines
 * carry the placeholder tokens named by the public c_ChangeString constants, and then calls
 * Reload, which creates the INIFile and runs Load. Load reads each integer with a fallback and
 * each message through SetMessage, then clears the change flags. Setters flag only real changes,
 * and Save writes just the flagged keys, saves the file and clears the flags.
 */
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    /****************************************************************/
    /// <summary>
    /// Azure Watch Serviceの設定ファイルクラス
    /// <para></para>
    /// </summary>
    /****************************************************************/
    public class INIAzureWatchSRV
    {
        //フィールド
        #region フィールド

        /****************************************************************/
        /// <summary>
        /// env情報
        /// </summary>
        /****************************************************************/
        private static INIFile s_INIFile = null;

        /****************************************************************/
        /// <summary>
        /// キーワード
        /// <para>サービス起動から監視開始までの遅延（ブート時）</para>
        /// </summary>
        /****************************************************************/
        private const string c_ServiceStartWaitSeconds_Boot = "ServiceStartWaitSeconds_Boot";

        /****************************************************************/
        /// <summary>
        /// サービス起動から監視開始までの遅延（ブート時）
        /// </summary>
        /****************************************************************/
        private static int s_ServiceStartWaitSeconds_Boot = 0;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：サービス起動から監視開始までの遅延（ブート時）
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedServiceStartWaitSeconds_Boot = false;

        /****************************************************************/
        /// <summary>
        /// キーワード
        /// <para>サービス起動から監視開始までの遅延（高速起動時）</para>
        /// </summary>
        /****************************************************************/
        private const string c_ServiceStartWaitSeconds_Quick = "ServiceStartWaitSeconds_Quick";

        /****************************************************************/
        /// <summary>
        /// サービス起動から監視開始までの遅延（高速起動時）
        /// </summary>
        /****************************************************************/
        private static int s_ServiceStartWaitSeconds_Quick = 0;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：サービス起動から監視開始までの遅延（高速起動時）
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedServiceStartWaitSeconds_Quick = false;

        /****************************************************************/
        /// <summary>
        /// キーワード
        /// <para>Azure監視インターバル</para>
        /// </summary>
        /****************************************************************/
        private const string c_AzureWatchIntervalSeconds = "AzureWatchIntervalSeconds";

        /****************************************************************/
        /// <summary>
        /// Azure監視インターバル
        /// </summary>
        /****************************************************************/
        private static int s_AzureWatchIntervalSeconds = 0;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：Azure監視インターバル
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedAzureWatchIntervalSeconds = false;

        /****************************************************************/
        /// <summary>
        /// キーワード
        /// <para>Azureエラーメッセージ送信インターバル</para>
        /// </summary>
        /****************************************************************/
        private const string c_AzureErrorMessageSendIntervalSeconds = "AzureErrorMessageSendIntervalSeconds";

        /****************************************************************/
        /// <summary>
        /// Azureエラーメッセージ送信インターバル
        /// </summary>
        /****************************************************************/
        private static int s_AzureErrorMessageSendIntervalSeconds = 0;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：Azureエラーメッセージ送信インターバル
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedAzureErrorMessageSendIntervalSeconds = false;

        /****************************************************************/
        /// <summary>
        /// 置換文字列（サービス名）
        /// </summary>
        /****************************************************************/
        public const string c_ChangeString_HostedServiceName = "%HostedServiceName%";

        /****************************************************************/
        /// <summary>
        /// 置換文字列（デプロイ対象）
        /// </summary>
        /****************************************************************/
        public const string c_ChangeString_DeploymentSlot = "%DeploymentSlot%";

        /****************************************************************/
        /// <summary>
        /// 置換文字列（ロール対象）
        /// </summary>
        /****************************************************************/
        public const string c_ChangeString_RoleName = "%RoleName%";

        /****************************************************************/
        /// <summary>
        /// キーワード　-　メッセージ010
        /// <para>証明書が存在しない</para>
        /// </summary>
        /****************************************************************/
        private const string c_Messages_010 = "Messages_010";

        /****************************************************************/
        /// <summary>
        /// メッセージ010（標準）
        /// <para>証明書が存在しない</para>
        /// </summary>
        /****************************************************************/
        private static string[] s_DefaultMessages_010;

        /****************************************************************/
        /// <summary>
        /// メッセージ010
        /// <para>証明書が存在しない</para>
        /// </summary>
        /****************************************************************/
        private static string[] s_Messages_010 = null;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：　メッセージ010
        /// <para>証明書が存在しない</para>
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedMessages_010 = false;

        /****************************************************************/
        /// <summary>
        /// キーワード　-　メッセージ020
        /// <para>デプロイ対象が存在しない</para>
        /// </summary>
        /****************************************************************/
        private const string c_Messages_020 = "Messages_020";

        /****************************************************************/
        /// <summary>
        /// メッセージ020（標準）
        /// <para>デプロイ対象が存在しない</para>
        /// </summary>
        /****************************************************************/
        private static string[] s_DefaultMessages_020;

        /****************************************************************/
        /// <summary>
        /// メッセージ020
        /// <para>デプロイ対象が存在しない</para>
        /// </summary>
        /****************************************************************/
        private static string[] s_Messages_020 = null;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：　メッセージ020
        /// <para>デプロイ対象が存在しない</para>
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedMessages_020 = false;

        /****************************************************************/
        /// <summary>
        /// キーワード　-　メッセージ030
        /// <para>Service Configurationにロールが存在しない</para>
        /// </summary>
        /****************************************************************/
        private const string c_Messages_030 = "Messages_030";

        /****************************************************************/
        /// <summary>
        /// メッセージ030（標準）
        /// <para>Service Configurationにロールが存在しない</para>
        /// </summary>
        /****************************************************************/
        private static string[] s_DefaultMessages_030;

        /****************************************************************/
        /// <summary>
        /// メッセージ030
        /// <para>Service Configurationにロールが存在しない</para>
        /// </summary>
        /****************************************************************/
        private static string[] s_Messages_030 = null;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：　メッセージ030
        /// <para>Service Configurationにロールが存在しない</para>
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedMessages_030 = false;

        /****************************************************************/
        /// <summary>
        /// キーワード　-　メッセージ040
        /// <para>ロールが存在しない</para>
        /// </summary>
        /****************************************************************/
        private const string c_Messages_040 = "Messages_040";

        /****************************************************************/
        /// <summary>
        /// メッセージ040（標準）
        /// <para>ロールが存在しない</para>
        /// </summary>
        /****************************************************************/
        private static string[] s_DefaultMessages_040;

        /****************************************************************/
        /// <summary>
        /// メッセージ040
        /// <para>ロールが存在しない</para>
        /// </summary>
        /****************************************************************/
        private static string[] s_Messages_040 = null;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：　メッセージ040
        /// <para>ロールが存在しない</para>
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedMessages_040 = false;

        /****************************************************************/
        /// <summary>
        /// キーワード
        /// <para>ワーカースレッド数</para>
        /// </summary>
        /****************************************************************/
        private const string c_WorkerThreadCount = "WorkerThreadCount";

        /****************************************************************/
        /// <summary>
        /// ワーカースレッド数
        /// </summary>
        /****************************************************************/
        private static int s_WorkerThreadCount = 0;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：ワーカースレッド数
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedWorkerThreadCount = false;

        /****************************************************************/
        /// <summary>
        /// キーワード
        /// <para>ワーカースレッドのインターバル（ミリ秒）</para>
        /// </summary>
        /****************************************************************/
        private const string c_WorkerThreadIntervalMilliseconds = "WorkerThreadIntervalMilliseconds";

        /****************************************************************/
        /// <summary>
        /// ワーカースレッドのインターバル（ミリ秒）
        /// </summary>
        /****************************************************************/
        private static int s_WorkerThreadIntervalMilliseconds = 0;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：ワーカースレッドのインターバル（ミリ秒）
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedWorkerThreadIntervalMilliseconds = false;

        /****************************************************************/
        /// <summary>
        /// キーワード
        /// <para>「処理中」エラーを通知する時間（秒）</para>
        /// </summary>
        /****************************************************************/
        private const string c_CreatingStatusAllowedSeconds = "CreatingStatusAllowedSeconds";

        /****************************************************************/
        /// <summary>
        /// 「処理中」エラーを通知する時間（秒）
        /// </summary>
        /****************************************************************/
        private static int s_CreatingStatusAllowedSeconds = 0;

        /****************************************************************/
        /// <summary>
        /// 更新の有無：「処理中」エラーを通知する時間（秒）
        /// </summary>
        /****************************************************************/
        private static bool s_UpdatedCreatingStatusAllowedSeconds = false;

        #endregion

        #region プロパティ

        #region INI情報
        /****************************************************************/
        /// <summary>
        /// プロパティ（INI情報）
        /// </summary>
        /// <value>INI情報</value>
        /// <returns>得られたINI情報</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static INIFile INIFile
        {
            // Gives callers the same INIFile that Load and Save use; Reload replaces the instance,
            // so a reference held from before a Reload points at the older object.
            get { return s_INIFile; }
        }
        #endregion

        #region サービス起動から監視開始までの遅延（ブート時）
        /****************************************************************/
        /// <summary>
        /// プロパティ（サービス起動から監視開始までの遅延（ブート時））
        /// </summary>
        /// <value>サービス起動から監視開始までの遅延（ブート時）</value>
        /// <returns>得られたサービス起動から監視開始までの遅延（ブート時）</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int ServiceStartWaitSeconds_Boot
        {
            get
            {
                return s_ServiceStartWaitSeconds_Boot;
            }
            set
            {
                // Flags the boot delay for Save only when the assigned number differs from the one
                // held; the fallback passed at load is 60 seconds.
                if (s_ServiceStartWaitSeconds_Boot != value)
                {
                    s_ServiceStartWaitSeconds_Boot = value;
                    // Once set, the flag survives later assignments until Save or Reload clears
                    // it.
                    s_UpdatedServiceStartWaitSeconds_Boot = true;
                }
            }
        }
        #endregion

        #region サービス起動から監視開始までの遅延（高速起動時）
        /****************************************************************/
        /// <summary>
        /// プロパティ（サービス起動から監視開始までの遅延（高速起動時））
        /// </summary>
        /// <value>サービス起動から監視開始までの遅延（高速起動時）</value>
        /// <returns>得られたサービス起動から監視開始までの遅延（高速起動時）</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int ServiceStartWaitSeconds_Quick
        {
            get
            {
                return s_ServiceStartWaitSeconds_Quick;
            }
            set
            {
                // Same rule for the quick-start delay, whose fallback at load is 10 seconds.
                if (s_ServiceStartWaitSeconds_Quick != value)
                {
                    s_ServiceStartWaitSeconds_Quick = value;
                    s_UpdatedServiceStartWaitSeconds_Quick = true;
                }
            }
        }
        #endregion

        #region Azure監視インターバル
        /****************************************************************/
        /// <summary>
        /// プロパティ（Azure監視インターバル）
        /// </summary>
        /// <value>Azure監視インターバル</value>
        /// <returns>得られたAzure監視インターバル</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int AzureWatchIntervalSeconds
        {
            get
            {
                return s_AzureWatchIntervalSeconds;
            }
            set
            {
                // The watch interval is counted in seconds, and its fallback at load is 300, that
                // is five minutes.
                if (s_AzureWatchIntervalSeconds != value)
                {
                    s_AzureWatchIntervalSeconds = value;
                    s_UpdatedAzureWatchIntervalSeconds = true;
                }
            }
        }
        #endregion

        #region メッセージ送信インターバル
        /****************************************************************/
        /// <summary>
        /// プロパティ（メッセージ送信インターバル）
        /// </summary>
        /// <value>メッセージ送信インターバル</value>
        /// <returns>得られたメッセージ送信インターバル</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int AzureErrorMessageSendIntervalSeconds
        {
            get
            {
                return s_AzureErrorMessageSendIntervalSeconds;
            }
            set
            {
                // The error-message interval is also in seconds, with a load fallback of 1800,
                // that is thirty minutes.
                if (s_AzureErrorMessageSendIntervalSeconds != value)
                {
                    s_AzureErrorMessageSendIntervalSeconds = value;
                    s_UpdatedAzureErrorMessageSendIntervalSeconds = true;
                }
            }
        }
        #endregion

        #region 証明書が存在しない
        /****************************************************************/
        /// <summary>
        /// プロパティ（　メッセージ010）
        /// <para>証明書が存在しない</para>
        /// </summary>
        /// <value>メッセージ010</value>
        /// <returns>得られたメッセージ010</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static string[] Messages_010
        {
            get
            {
                // Returns the stored array itself, not a copy. When the key had no lines, this is
                // the same array object as the built-in default, so changing its elements in place
                // alters the default as well and sets no change flag.
                return s_Messages_010;
            }

            set
            {
                // Message arrays are compared through CheckMethod.CompareStrings rather than by
                // reference, so whether the flag is set depends on that helper's result and not on
                // whether a new array object was passed.
                if (CheckMethod.CompareStrings(s_Messages_010, value) == false)
                {
                    // The caller's array is stored by reference, so later edits the caller makes
                    // to it also change what Save writes.
                    s_Messages_010 = value;
                    s_UpdatedMessages_010 = true;
                }
            }
        }
        #endregion

        #region デプロイ対象が存在しない。
        /****************************************************************/
        /// <summary>
        /// プロパティ　メッセージ020
        /// <para>デプロイ対象が存在しない</para>
        /// </summary>
        /// <value>メッセージ020</value>
        /// <returns>得られたメッセージ020</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static string[] Messages_020
        {
            get
            {
                // When the key holds no lines, this is the three-line default naming the hosted
                // service and deployment slot.
                return s_Messages_020;
            }

            set
            {
                // Uses the same comparison-based change tracking as Messages_010, so only a
                // differing array marks the key for Save.
                if (CheckMethod.CompareStrings(s_Messages_020, value) == false)
                {
                    s_Messages_020 = value;
                    s_UpdatedMessages_020 = true;
                }
            }
        }
        #endregion

        #region Service Configurationにロールが存在しない
        /****************************************************************/
        /// <summary>
        /// プロパティ　メッセージ030
        /// <para>Service Configurationにロールが存在しない</para>
        /// </summary>
        /// <value>メッセージ030</value>
        /// <returns>得られたメッセージ030</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static string[] Messages_030
        {
            get
            {
                return s_Messages_030;
            }

            set
            {
                // Its default is four lines, adding the role name to the service and slot lines.
                if (CheckMethod.CompareStrings(s_Messages_030, value) == false)
                {
                    s_Messages_030 = value;
                    s_UpdatedMessages_030 = true;
                }
            }
        }
        #endregion

        #region ロールが存在しない
        /****************************************************************/
        /// <summary>
        /// プロパティ　メッセージ040
        /// <para>ロールが存在しない</para>
        /// </summary>
        /// <value>メッセージ040</value>
        /// <returns>得られたメッセージ040</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static string[] Messages_040
        {
            get
            {
                return s_Messages_040;
            }

            set
            {
                // Save writes this array as the whole line list of the Messages_040 key when the
                // flag is set.
                if (CheckMethod.CompareStrings(s_Messages_040, value) == false)
                {
                    s_Messages_040 = value;
                    s_UpdatedMessages_040 = true;
                }
            }
        }
        #endregion
        #region ワーカースレッド数
        /****************************************************************/
        /// <summary>
        /// ワーカースレッド数
        /// </summary>
        /// <value>ワーカースレッド数</value>
        /// <returns>得られたワーカースレッド数</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int WorkerThreadCount
        {
            get
            {
                return s_WorkerThreadCount;
            }
            set
            {
                // Flags the worker thread count for Save on a differing value; the fallback at
                // load is 10.
                if (s_WorkerThreadCount != value)
                {
                    s_WorkerThreadCount = value;
                    s_UpdatedWorkerThreadCount = true;
                }
            }
        }
        #endregion
        #region ワーカースレッドのインターバル（ミリ秒）
        /****************************************************************/
        /// <summary>
        /// ワーカースレッドのインターバル（ミリ秒）
        /// </summary>
        /// <value>ワーカースレッドのインターバル（ミリ秒）</value>
        /// <returns>得られたワーカースレッドのインターバル（ミリ秒）</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int WorkerThreadIntervalMilliseconds
        {
            get
            {
                return s_WorkerThreadIntervalMilliseconds;
            }
            set
            {
                // The interval is in milliseconds, with a load fallback of 1000, that is one
                // second.
                if (s_WorkerThreadIntervalMilliseconds != value)
                {
                    s_WorkerThreadIntervalMilliseconds = value;
                    s_UpdatedWorkerThreadIntervalMilliseconds = true;
                }
            }
        }
        #endregion
        #region 「処理中」エラーを通知する時間（秒）
        /****************************************************************/
        /// <summary>
        /// 「処理中」エラーを通知する時間（秒）
        /// </summary>
        /// <value>「処理中」エラーを通知する時間（秒）</value>
        /// <returns>得られた「処理中」エラーを通知する時間（秒）</returns>
        /// <remarks></remarks>
        /****************************************************************/
        public static int CreatingStatusAllowedSeconds
        {
            get
            {
                return s_CreatingStatusAllowedSeconds;
            }
            set
            {
                // Counted in seconds, with a load fallback of 600, that is ten minutes.
                if (s_CreatingStatusAllowedSeconds != value)
                {
                    s_CreatingStatusAllowedSeconds = value;
                    s_UpdatedCreatingStatusAllowedSeconds = true;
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
        public INIAzureWatchSRV()
        {
        }
        #endregion

        /****************************************************************/
        /// <summary>
        /// 静的初期化
        /// </summary>
        /****************************************************************/
        static INIAzureWatchSRV()
        {
            // These resets repeat the field initializers, which C# runs before this body, so the
            // flags are already false here, and Load's doClearUpdate clears them again.
            s_UpdatedServiceStartWaitSeconds_Boot = false;
            s_UpdatedServiceStartWaitSeconds_Quick = false;
            s_UpdatedAzureWatchIntervalSeconds = false;
            s_UpdatedAzureErrorMessageSendIntervalSeconds = false;

            // The default arrays must exist before the Reload at the end of this constructor,
            // because Load hands them to SetMessage as the fallback for empty keys; if they were
            // built after Reload, those messages would be loaded as null.
            s_DefaultMessages_010 = new string[] { "Certificate Not Found" };
            s_UpdatedMessages_010 = false;

            // The placeholder tokens in lines two and three are the same strings as
            // c_ChangeString_HostedServiceName and c_ChangeString_DeploymentSlot and are kept here
            // as literal text.
            s_DefaultMessages_020 = new string[] { "DeploymentSlot Not Found", 
                                         "HostedServiceName:%HostedServiceName%", 
                                         "DeploymentSlot:%DeploymentSlot%"};
            s_UpdatedMessages_020 = false;

            // The in-configuration role message adds a fourth line whose token is the same text as
            // c_ChangeString_RoleName.
            s_DefaultMessages_030 = new string[] { "Role Not Found(in Service Configuration)", 
                                         "HostedServiceName:%HostedServiceName%", 
                                         "DeploymentSlot:%DeploymentSlot%",
                                         "RoleName:%RoleName%"};
            s_UpdatedMessages_030 = false;

            // Carries the same placeholder lines as message 030 and differs only in its first
            // line.
            s_DefaultMessages_040 = new string[] { "Role Not Found", 
                                         "HostedServiceName:%HostedServiceName%", 
                                         "DeploymentSlot:%DeploymentSlot%",
                                         "RoleName:%RoleName%"};
            s_UpdatedMessages_040 = false;

            s_UpdatedWorkerThreadCount = false;
            s_UpdatedWorkerThreadIntervalMilliseconds = false;
            s_UpdatedCreatingStatusAllowedSeconds = false;
            // Loading last means every default is in place before the file is read; this runs
            // once, on the first use of any static member.
            Reload();
        }

        /****************************************************************/
        /// <summary>
        /// 再読み込み
        /// </summary>
        /****************************************************************/
        public static void Reload()
        {
            //env情報
            s_INIFile = new INIFile(INISystem.INIFileFolderPath, "UCSAzureWatchSRV.ini", false);

            // Reload always reads through a new INIFile, so property changes not yet saved are
            // replaced by file values or fallbacks and their flags are cleared.
            Load();
        }

        /****************************************************************/
        /// <summary>
        /// env情報の読み込み
        /// </summary>
        /****************************************************************/
        private static void Load()
        {
            //サービス起動から監視開始までの遅延（ブート時）
            s_ServiceStartWaitSeconds_Boot = s_INIFile[c_ServiceStartWaitSeconds_Boot].GetIntSingleValue(60);

            //サービス起動から監視開始までの遅延（高速起動時）
            s_ServiceStartWaitSeconds_Quick = s_INIFile[c_ServiceStartWaitSeconds_Quick].GetIntSingleValue(10);

            //Azure監視インターバル
            s_AzureWatchIntervalSeconds = s_INIFile[c_AzureWatchIntervalSeconds].GetIntSingleValue(300);

            //Azureエラーメッセージ送信インターバル
            s_AzureErrorMessageSendIntervalSeconds = s_INIFile[c_AzureErrorMessageSendIntervalSeconds].GetIntSingleValue(1800);

            // メッセージ010
            s_Messages_010 = SetMessage(c_Messages_010, s_DefaultMessages_010);

            // メッセージ020
            s_Messages_020 = SetMessage(c_Messages_020, s_DefaultMessages_020);

            // メッセージ030
            s_Messages_030 = SetMessage(c_Messages_030, s_DefaultMessages_030);

            // メッセージ040
            s_Messages_040 = SetMessage(c_Messages_040, s_DefaultMessages_040);

            //ワーカースレッド数
            s_WorkerThreadCount = s_INIFile[c_WorkerThreadCount].GetIntSingleValue(10);

            //ワーカースレッドのインターバル（ミリ秒）
            s_WorkerThreadIntervalMilliseconds = s_INIFile[c_WorkerThreadIntervalMilliseconds].GetIntSingleValue(1000);

            //「処理中」エラーを通知する時間（秒）
            s_CreatingStatusAllowedSeconds = s_INIFile[c_CreatingStatusAllowedSeconds].GetIntSingleValue(600);

            // The fallbacks used above are 60 and 10 seconds of start-up delay, a 300-second watch
            // interval, an 1800-second error-message interval, 10 workers, 1000 ms between worker
            // passes and 600 seconds allowed in a creating status. Clearing the flags afterwards
            // marks every loaded value as matching the file.
            doClearUpdate();
        }
        /// <summary>
        /// Returns the lines stored under a message key, or the given default array when that key
        /// yields zero lines; for example, a Messages_020 key with no lines gives the three default
        /// lines.
        /// </summary>
        private static string[] SetMessage(string inKeyword, string[] inDefaultMessages)
        {
            // Params is read twice, once to count the lines and once to return them; the value
            // returned is whatever the second read gives.
            if (s_INIFile[inKeyword].Params.Length == 0)
            {
                return inDefaultMessages;
            }
           return s_INIFile[inKeyword].Params;
        }

        /****************************************************************/
        /// <summary>
        /// 更新フラグをクリアする
        /// </summary>
        /****************************************************************/
        private static void doClearUpdate()
        {
            // Clears all eleven flags; a new setting needs its flag added here, or it would stay
            // set after Save and after loads.
            s_UpdatedServiceStartWaitSeconds_Boot = false;
            s_UpdatedServiceStartWaitSeconds_Quick = false;
            s_UpdatedAzureWatchIntervalSeconds = false;
            s_UpdatedAzureErrorMessageSendIntervalSeconds = false;
            s_UpdatedMessages_010 = false;
            s_UpdatedMessages_020 = false;
            s_UpdatedMessages_030 = false;
            s_UpdatedMessages_040 = false;
            s_UpdatedWorkerThreadCount = false;
            s_UpdatedWorkerThreadIntervalMilliseconds = false;
            s_UpdatedCreatingStatusAllowedSeconds = false;
        }

        /****************************************************************/
        /// <summary>
        /// 保存する
        /// </summary>
        /****************************************************************/
        public static void Save()
        {
            //サービス起動から監視開始までの遅延（ブート時）（変更）
            if (s_UpdatedServiceStartWaitSeconds_Boot == true)
            {
                // Integer settings are written through SetIntSingleValue, and only when their flag
                // is set.
                s_INIFile[c_ServiceStartWaitSeconds_Boot].SetIntSingleValue(s_ServiceStartWaitSeconds_Boot);
            }

            //サービス起動から監視開始までの遅延（高速起動時）（変更）
            if (s_UpdatedServiceStartWaitSeconds_Quick == true)
            {
                s_INIFile[c_ServiceStartWaitSeconds_Quick].SetIntSingleValue(s_ServiceStartWaitSeconds_Quick);
            }

            //Azure監視インターバル（変更）
            if (s_UpdatedAzureWatchIntervalSeconds == true)
            {
                s_INIFile[c_AzureWatchIntervalSeconds].SetIntSingleValue(s_AzureWatchIntervalSeconds);
            }

            //Azureエラーメッセージ送信インターバル（変更）
            if (s_UpdatedAzureErrorMessageSendIntervalSeconds == true)
            {
                s_INIFile[c_AzureErrorMessageSendIntervalSeconds].SetIntSingleValue(s_AzureErrorMessageSendIntervalSeconds);
            }

            // メッセージ010
            if (s_UpdatedMessages_010 == true)
            {
                // Messages are written as the whole Params array, replacing the key's lines with
                // the stored array; when the stored array is a default, the default lines go into
                // the file.
                s_INIFile[c_Messages_010].Params = s_Messages_010;
            }

            // メッセージ020
            if (s_UpdatedMessages_020 == true)
            {
                s_INIFile[c_Messages_020].Params = s_Messages_020;
            }

            // メッセージ030
            if (s_UpdatedMessages_030 == true)
            {
                s_INIFile[c_Messages_030].Params = s_Messages_030;
            }

            // メッセージ040
            if (s_UpdatedMessages_040 == true)
            {
                s_INIFile[c_Messages_040].Params = s_Messages_040;
            }

            //ワーカースレッド数（変更）
            if (s_UpdatedWorkerThreadCount == true)
            {
                s_INIFile[c_WorkerThreadCount].SetIntSingleValue(s_WorkerThreadCount);
            }

            //ワーカースレッドのインターバル（ミリ秒）（変更）
            if (s_UpdatedWorkerThreadIntervalMilliseconds == true)
            {
                s_INIFile[c_WorkerThreadIntervalMilliseconds].SetIntSingleValue(s_WorkerThreadIntervalMilliseconds);
            }

            //「処理中」エラーを通知する時間（秒）（変更）
            if (s_UpdatedCreatingStatusAllowedSeconds == true)
            {
                s_INIFile[c_CreatingStatusAllowedSeconds].SetIntSingleValue(s_CreatingStatusAllowedSeconds);
            }

            // The file is saved with UCSEnvironments.SystemCD on every call, even when no flag is
            // set.
            s_INIFile.Save(UCSEnvironments.SystemCD);

            // Flags are cleared only after the save call returns, so a save that throws leaves
            // them set for a later attempt.
            doClearUpdate();
        }

    }/****************************************************************/
}
