/*
 * Keeps the settings of UCSConditionSRV.ini in one shared object that is created the first time
 * INIInstance is read. The constructor and Reload both run doLoad, which opens the file through
 * INIFile, reads each key into a typed field with a fallback value, decodes the two stored
 * passwords with CryptoP2 and then clears the update flags. Each value setter stores a new value
 * and raises its own update flag only when the value differs; the three recipient-array setters
 * raise their flag on every assignment. Save writes back only the flagged keys into the INIFile
 * held since the last load, encoding passwords again, then calls INIFile.Save with
 * UCSEnvironments.SystemCD and clears the flags. Calling Reload between edits and Save drops the
 * unsaved edits, because doLoad overwrites the fields and lowers the flags.
 */
namespace lorrevia.com.UCS.Common {
    using lorrevia.com.Bridge.Common;
    using lorrevia.com.Bridge.Mail;

    /// <summary>
    /// 環境設定ファイル 条件設定サーバーの操作を定義するクラスです。
    /// </summary>
    public class INIConditionSRV {

        /// <summary>
        /// 自分自身のインスタンスです。
        /// </summary>
        private static INIConditionSRV s_INIConditionSRV;



        /// <summary>
        /// ファイル名です。
        /// </summary>
        public const string c_FileName = "UCSConditionSRV.ini";

        /// <summary>
        /// ファイルの内容です。
        /// </summary>
        private INIFile m_INIFile;

        /// <summary>
        /// サービス開始時のブート時の待機時間(秒)の項目名です。
        /// </summary>
        private const string c_ServiceStartWaitSeconds_Boot = "ServiceStartWaitSeconds_Boot";

        /// <summary>
        /// サービス開始のブート時の際の待機時間(秒)です。
        /// </summary>
        private int m_ServiceStartWaitSeconds_Boot;

        /// <summary>
        /// サービス開始のブート時の待機時間(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedServiceStartWaitSeconds_Boot;



        /// <summary>
        /// サービス開始時のクイック時の待機時間(秒)の項目名です。
        /// </summary>
        private const string c_ServiceStartWaitSeconds_Quick = "ServiceStartWaitSeconds_Quick";

        /// <summary>
        /// サービス開始のクイック時の際の待機時間(秒)です。
        /// </summary>
        private int m_ServiceStartWaitSeconds_Quick;

        /// <summary>
        /// サービス開始のクイック時の待機時間(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedServiceStartWaitSeconds_Quick;



        /// <summary>
        /// オーナー情報取得の間隔(秒)の項目名です。
        /// </summary>
        private const string c_OwnerRefreshIntervalSeconds = "OwnerRefreshIntervalSeconds";

        /// <summary>
        /// オーナー情報取得の間隔(秒)です。
        /// </summary>
        private int m_OwnerRefreshIntervalSeconds;

        /// <summary>
        /// オーナー情報取得の間隔(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedOwnerRefreshIntervalSeconds;



        /// <summary>
        /// 削除スレッドのポーリング(秒)の項目名です。
        /// </summary>
        private const string c_RemoveThreadIntervalSeconds = "RemoveThreadIntervalSeconds";

        /// <summary>
        /// 削除スレッドのポーリング(秒)です。
        /// </summary>
        private int m_RemoveThreadIntervalSeconds;

        /// <summary>
        /// 削除スレッドのポーリング(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedRemoveThreadIntervalSeconds;



        /// <summary>
        /// ブリッジサーバー内のファイル削除の実行間隔(時間)の項目名です。
        /// </summary>
        private const string c_BridgeFileIntervalHours = "BridgeFileIntervalHours";

        /// <summary>
        /// ブリッジサーバー内のファイル削除の実行間隔(時間)です。
        /// </summary>
        private int m_BridgeFileIntervalHours;

        /// <summary>
        /// ブリッジサーバー内のファイル削除の実行間隔(時間)の更新有無です。
        /// </summary>
        private bool m_UpdatedBridgeFileIntervalHours;



        /// <summary>
        /// ブリッジサーバー内のログファイルの保存期限(日数)の項目名です。
        /// </summary>
        private const string c_BridgeLogFileKeepLimitDays = "BridgeLogFileKeepLimitDays";

        /// <summary>
        /// ブリッジサーバー内のログファイルの保存期限(日数)です。
        /// </summary>
        private int m_BridgeLogFileKeepLimitDays;

        /// <summary>
        /// ブリッジサーバー内のログファイルの保存期限(日数)の更新有無です。
        /// </summary>
        private bool m_UpdatedBridgeLogFileKeepLimitDays;



        /// <summary>
        /// ブリッジサーバー内の一時データファイルの保存期限(日数)の項目名です。
        /// </summary>
        private const string c_BridgeTempFileKeepLimitDays = "BridgeTempFileKeepLimitDays";

        /// <summary>
        /// ブリッジサーバー内の一時データファイルの保存期限(日数)です。
        /// </summary>
        private int m_BridgeTempFileKeepLimitDays;

        /// <summary>
        /// ブリッジサーバー内の一時データファイルの保存期限(日数)の更新有無です。
        /// </summary>
        private bool m_UpdatedBridgeTempFileKeepLimitDays;



        /// <summary>
        /// ブリッジサーバー内のアクセスログファイルの保存期限(日数)の項目名です。
        /// </summary>
        private const string c_BridgeAccessLogFileKeepLimitDays = "BridgeAccessLogFileKeepLimitDays";

        /// <summary>
        /// ブリッジサーバー内のアクセスログファイルの保存期限(日数)です。
        /// </summary>
        private int m_BridgeAccessLogFileKeepLimitDays;

        /// <summary>
        /// ブリッジサーバー内のアクセスログファイルの保存期限(日数)の更新有無です。
        /// </summary>
        private bool m_UpdatedBridgeAccessLogFileKeepLimitDays;



        /// <summary>
        /// モニターサーバー内のファイル削除の実行間隔(分)の項目名です。
        /// </summary>
        private const string c_MonitorFileIntervalMinutes = "MonitorFileIntervalMinutes";

        /// <summary>
        /// モニターサーバー内のファイル削除の実行間隔(分)です。
        /// </summary>
        private int m_MonitorFileIntervalMinutes;

        /// <summary>
        /// モニターサーバー内のファイル削除の実行間隔(分)の更新有無です。
        /// </summary>
        private bool m_UpdatedMonitorFileIntervalMinutes;



        /// <summary>
        /// モニターサーバー内のログファイルの保存期限(時間)の項目名です。
        /// </summary>
        private const string c_MonitorFileKeepLimitHours = "MonitorFileKeepLimitHours";

        /// <summary>
        /// モニターサーバー内のログファイルの保存期限(時間)です。
        /// </summary>
        private int m_MonitorFileKeepLimitHours;

        /// <summary>
        /// モニターサーバー内のログファイルの保存期限(時間)の更新有無です。
        /// </summary>
        private bool m_UpdatedMonitorFileKeepLimitHours;



        /// <summary>
        /// モニターサーバー内の例外ログファイルの保存期限(時間)の項目名です。
        /// </summary>
        private const string c_ExceptionMonitorFileKeepLimitHours = "ExceptionMonitorFileKeepLimitHours";

        /// <summary>
        /// モニターサーバー内の例外ログファイルの保存期限(時間)です。
        /// </summary>
        private int m_ExceptionMonitorFileKeepLimitHours;

        /// <summary>
        /// モニターサーバー内の例外ログファイルの保存期限(時間)の更新有無です。
        /// </summary>
        private bool m_UpdatedExceptionMonitorFileKeepLimitHours;



        /// <summary>
        /// 切り離しモニタログファイル削除の実行間隔(分)の項目名です。
        /// </summary>
        private const string c_StatisticsRemoveMonitorFileIntervalMinutes = "StatisticsRemoveMonitorFileIntervalMinutes";

        /// <summary>
        /// 切り離しモニタログファイル削除の実行間隔(分)です。
        /// </summary>
        private int m_StatisticsRemoveMonitorFileIntervalMinutes;

        /// <summary>
        /// 切り離しモニタログファイル削除の実行間隔(分)の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsRemoveMonitorFileIntervalMinutes;



        /// <summary>
        /// 切り離しファイルの保存期限(時間)の項目名です。
        /// </summary>
        private const string c_StatisticsRemoveFileKeepLimitHours = "StatisticsRemoveFileKeepLimitHours";

        /// <summary>
        /// 切り離しファイルの保存期限(時間)です。
        /// </summary>
        private int m_StatisticsRemoveFileKeepLimitHours;

        /// <summary>
        /// 切り離しファイルの保存期限(時間)の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsRemoveFileKeepLimitHours;



        /// <summary>
        /// 常駐サーバー内のファイル保存期限(時間)の項目名です。
        /// </summary>
        private const string c_MaximumKeepLimitHours = "MaximumKeepLimitHours";

        /// <summary>
        /// 常駐サーバー内のファイル保存期限(時間)です。
        /// </summary>
        private int m_MaximumKeepLimitHours;

        /// <summary>
        /// 常駐サーバー内のファイル保存期限(時間)の更新有無です。
        /// </summary>
        private bool m_UpdatedMaximumKeepLimitHours;



        /// <summary>
        /// SMTPを使うかどうかの項目名です。
        /// </summary>
        private const string c_UseSMTP = "UseSMTP";

        /// <summary>
        /// SMTPを使うかどうかです。
        /// </summary>
        private bool m_UseSMTP;

        /// <summary>
        /// SMTPを使うかどうかの更新有無です。
        /// </summary>
        private bool m_UpdatedUseSMTP;



        /// <summary>
        /// SMTPサーバーの完全修飾ドメイン名の項目名です。
        /// </summary>
        private const string c_SMTPFQDN = "SMTPFQDN";

        /// <summary>
        /// SMTPサーバーの完全修飾ドメイン名です。
        /// </summary>
        private string m_SMTPFQDN;

        /// <summary>
        /// SMTPサーバーの完全修飾ドメイン名の更新有無です。
        /// </summary>
        private bool m_UpdatedSMTPFQDN;



        /// <summary>
        /// SMTPサーバーのポート番号の項目名です。
        /// </summary>
        private const string c_SMTPPort = "SMTPPort";

        /// <summary>
        /// SMTPサーバーのポート番号です。
        /// </summary>
        private int m_SMTPPort;

        /// <summary>
        /// SMTPサーバーのポート番号の更新有無です。
        /// </summary>
        private bool m_UpdatedSMTPPort;



        /// <summary>
        /// SMTPサーバーからのメール送信方式の項目名です。
        /// </summary>
        private const string c_SMTPTypeNumber = "SMTPTypeNumber";

        /// <summary>
        /// SMTPサーバーからのメール送信方式です。
        /// </summary>
        private int m_SMTPTypeNumber;

        /// <summary>
        /// SMTPサーバーからのメール送信方式の更新有無です。
        /// </summary>
        private bool m_UpdatedSMTPTypeNumber;



        /// <summary>
        /// SMTPサーバーへのユーザ名の項目名です。
        /// </summary>
        private const string c_SMTPUserName = "SMTPUserName";

        /// <summary>
        /// SMTPサーバーへのユーザ名です。
        /// </summary>
        private string m_SMTPUserName;

        /// <summary>
        /// SMTPサーバーへのユーザ名の更新有無です。
        /// </summary>
        private bool m_UpdatedSMTPUserName;



        /// <summary>
        /// SMTPサーバーへのユーザパスワードの項目名です。
        /// </summary>
        private const string c_SMTPUserPassword = "SMTPUserPassword";

        /// <summary>
        /// SMTPサーバーへのユーザパスワードです。
        /// </summary>
        private string m_SMTPUserPassword;

        /// <summary>
        /// SMTPサーバーへのユーザパスワードの更新有無です。
        /// </summary>
        private bool m_UpdatedSMTPUserPassword;



        /// <summary>
        /// SMTPサーバーの接続時のタイムアウト(ミリ秒)の項目名です。
        /// </summary>
        private const string c_SMTPTimeoutMilliseconds = "SMTPTimeoutMilliseconds";

        /// <summary>
        /// SMTPサーバーの接続時のタイムアウト(ミリ秒)です。
        /// </summary>
        private int m_SMTPTimeoutMilliseconds;

        /// <summary>
        /// SMTPサーバーの接続時のタイムアウト(ミリ秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedSMTPTimeoutMilliseconds;



        /// <summary>
        /// メール送信キューのポーリングのミリ秒の項目名です。
        /// </summary>
        private const string c_MailPollingIntervalMilliSeconds = "MailPollingIntervalMilliSeconds";

        /// <summary>
        /// メール送信キューのポーリングのミリ秒です。
        /// </summary>
        private int m_MailPollingIntervalMilliSeconds;

        /// <summary>
        /// メール送信キューのポーリングのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedMailPollingIntervalMilliSeconds;



        /// <summary>
        /// メッセージ送信キューのポーリングの秒のエラー時間の項目名です。
        /// </summary>
        private const string c_MailPollingIntervalSeconds_Error = "MailPollingIntervalSeconds_Error";

        /// <summary>
        /// メール送信キューのポーリングの秒のエラー時間です。
        /// </summary>
        private int m_MailPollingIntervalSeconds_Error;

        /// <summary>
        /// メール送信キューのポーリングの秒のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedMailPollingIntervalSeconds_Error;



        /// <summary>
        /// メール送信キューのポーリングの秒の再試行時間の項目名です。
        /// </summary>
        private const string c_MailPollingIntervalSeconds_Retry = "MailPollingIntervalSeconds_Retry";

        /// <summary>
        /// メール送信キューのポーリングの秒の再試行時間です。
        /// </summary>
        private int m_MailPollingIntervalSeconds_Retry;

        /// <summary>
        /// メール送信キューのポーリングの秒の再試行時間の更新有無です。
        /// </summary>
        private bool m_UpdatedMailPollingIntervalSeconds_Retry;



        /// <summary>
        /// メール遅延キューのポーリングのミリ秒の項目名です。
        /// </summary>
        private const string c_MailDelayCheckIntervalSeconds = "MailDelayCheckIntervalSeconds";

        /// <summary>
        /// メール遅延キューのポーリングのミリ秒です。
        /// </summary>
        private int m_MailDelayCheckIntervalSeconds;

        /// <summary>
        /// メール遅延キューのポーリングのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedMailDelayCheckIntervalSeconds;



        /// <summary>
        /// メール遅延キューのポーリングの秒のエラー時間の項目名です。
        /// </summary>
        private const string c_MailDelayCheckIntervalMinutes_Error = "MailDelayCheckIntervalMinutes_Error";

        /// <summary>
        /// メール遅延キューのポーリングの分のエラー時間です。
        /// </summary>
        private int m_MailDelayCheckIntervalMinutes_Error;

        /// <summary>
        /// メール遅延キューのポーリングの分のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedMailDelayCheckIntervalMinutes_Error;



        /// <summary>
        /// メール送信キューの遅延時間(秒)の項目名です。
        /// </summary>
        private const string c_MailDelayTimeSeconds = "MailDelayTimeSeconds";

        /// <summary>
        /// メール送信キューの遅延時間(秒)です。
        /// </summary>
        private int m_MailDelayTimeSeconds;

        /// <summary>
        /// メール送信キューの遅延時間(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedMailDelayTimeSeconds;



        /// <summary>
        /// メール開始結果ログを記録するかどうかの項目名です。
        /// </summary>
        private const string c_UseMailLog = "UseMailLog";

        /// <summary>
        /// メール開始結果ログを記録するかどうかです。
        /// </summary>
        private bool m_UseMailLog;

        /// <summary>
        /// メール開始結果ログを記録するかどうかの更新有無です。
        /// </summary>
        private bool m_UpdatedUseMailLog;



        /// <summary>
        /// メール送信のスレッド開始数の項目名です。
        /// </summary>
        private const string c_MailStartThreadCount = "MailStartThreadCount";

        /// <summary>
        /// メール送信のスレッド開始数です。
        /// </summary>
        private int m_MailStartThreadCount;

        /// <summary>
        /// メール送信のスレッド開始数の更新有無です。
        /// </summary>
        private bool m_UpdatedMailStartThreadCount;



        /// <summary>
        /// メール送信のスレッド増幅数の項目名です。
        /// </summary>
        private const string c_MailIncrementThreadCount = "MailIncrementThreadCount";

        /// <summary>
        /// メール送信のスレッド増幅数です。
        /// </summary>
        private int m_MailIncrementThreadCount;

        /// <summary>
        /// メール送信のスレッド増幅数の更新有無です。
        /// </summary>
        private bool m_UpdatedMailIncrementThreadCount;



        /// <summary>
        /// メール送信のスレッド最大数の項目名です。
        /// </summary>
        private const string c_MailMaximumThreadCount = "MailMaximumThreadCount";

        /// <summary>
        /// メール送信のスレッド最大数です。
        /// </summary>
        private int m_MailMaximumThreadCount;

        /// <summary>
        /// メール送信のスレッド最大数の更新有無です。
        /// </summary>
        private bool m_UpdatedMailMaximumThreadCount;



        /// <summary>
        /// メール送信のキュー閾値(個数)の項目名です。
        /// </summary>
        private const string c_MailQueueMeter = "MailQueueMeter";

        /// <summary>
        /// メール送信のキュー閾値(個数)です。
        /// </summary>
        private int m_MailQueueMeter;

        /// <summary>
        /// メール送信のキュー閾値(個数)の更新有無です。
        /// </summary>
        private bool m_UpdatedMailQueueMeter;



        /// <summary>
        /// メール送信のスレッドインターバルのミリ秒の項目名です。
        /// </summary>
        private const string c_MailThreadIntervalMilliseconds = "MailThreadIntervalMilliseconds";

        /// <summary>
        /// メール送信のスレッドインターバルのミリ秒です。
        /// </summary>
        private int m_MailThreadIntervalMilliseconds;

        /// <summary>
        /// メール送信のスレッドインターバルのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedMailThreadIntervalMilliseconds;



        /// <summary>
        /// 切り離しファイルの標準出力を記録するかどうかの項目名です。
        /// </summary>
        private const string c_UseStatistics = "UseStatistics";

        /// <summary>
        /// 切り離しファイルの標準出力を記録するかどうかです。
        /// </summary>
        private bool m_UseStatistics;

        /// <summary>
        /// 切り離しファイルの標準出力を記録するかどうかの更新有無です。
        /// </summary>
        private bool m_UpdatedUseStatistics;



        /// <summary>
        /// 切り離し送信キューのポーリングのミリ秒の項目名です。
        /// </summary>
        private const string c_StatisticsPollingIntervalMilliSeconds = "StatisticsPollingIntervalMilliSeconds";

        /// <summary>
        /// 切り離し送信キューのポーリングのミリ秒です。
        /// </summary>
        private int m_StatisticsPollingIntervalMilliSeconds;

        /// <summary>
        /// 切り離し送信キューのポーリングのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsPollingIntervalMilliSeconds;



        /// <summary>
        /// 切り離しキューのポーリングの秒のエラー時間の項目名です。
        /// </summary>
        private const string c_StatisticsPollingIntervalSeconds_Error = "StatisticsPollingIntervalSeconds_Error";

        /// <summary>
        /// 切り離しのポーリングの秒のエラー時間です。
        /// </summary>
        private int m_StatisticsPollingIntervalSeconds_Error;

        /// <summary>
        /// 切り離しキューのポーリングの秒のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsPollingIntervalSeconds_Error;



        /// <summary>
        /// 切り離しキューのポーリングの秒の再試行時間の項目名です。
        /// </summary>
        private const string c_StatisticsPollingIntervalSeconds_Retry = "StatisticsPollingIntervalSeconds_Retry";

        /// <summary>
        /// 切り離しのポーリングの秒の再試行時間です。
        /// </summary>
        private int m_StatisticsPollingIntervalSeconds_Retry;

        /// <summary>
        /// 切り離しキューのポーリングの秒の再試行時間の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsPollingIntervalSeconds_Retry;



        /// <summary>
        /// 切り離し遅延キューのポーリングのミリ秒の項目名です。
        /// </summary>
        private const string c_StatisticsDelayCheckIntervalSeconds = "StatisticsDelayCheckIntervalSeconds";

        /// <summary>
        /// 切り離し遅延キューのポーリングのミリ秒です。
        /// </summary>
        private int m_StatisticsDelayCheckIntervalSeconds;

        /// <summary>
        /// 切り離し遅延キューのポーリングのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsDelayCheckIntervalSeconds;



        /// <summary>
        /// 切り離し遅延キューのポーリングの秒のエラー時間の項目名です。
        /// </summary>
        private const string c_StatisticsDelayCheckIntervalMinutes_Error = "StatisticsDelayCheckIntervalMinutes_Error";

        /// <summary>
        /// 切り離し遅延キューのポーリングの分のエラー時間です。
        /// </summary>
        private int m_StatisticsDelayCheckIntervalMinutes_Error;

        /// <summary>
        /// 切り離し遅延キューのポーリングの分のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsDelayCheckIntervalMinutes_Error;



        /// <summary>
        /// 切り離し送信キューの遅延時間(秒)の項目名です。
        /// </summary>
        private const string c_StatisticsDelayTimeSeconds = "StatisticsDelayTimeSeconds";

        /// <summary>
        /// 切り離し送信キューの遅延時間(秒)です。
        /// </summary>
        private int m_StatisticsDelayTimeSeconds;

        /// <summary>
        /// 切り離し送信キューの遅延時間(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsDelayTimeSeconds;



        /// <summary>
        /// 切り離し出力のスレッド開始数の項目名です。
        /// </summary>
        private const string c_StatisticsStartThreadCount = "StatisticsStartThreadCount";

        /// <summary>
        /// 切り離し出力のスレッド開始数です。
        /// </summary>
        private int m_StatisticsStartThreadCount;

        /// <summary>
        /// 切り離し出力のスレッド開始数の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsStartThreadCount;



        /// <summary>
        /// 切り離し出力のスレッド増幅数の項目名です。
        /// </summary>
        private const string c_StatisticsIncrementThreadCount = "StatisticsIncrementThreadCount";

        /// <summary>
        /// 切り離し出力のスレッド増幅数です。
        /// </summary>
        private int m_StatisticsIncrementThreadCount;

        /// <summary>
        /// 切り離し出力のスレッド増幅数の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsIncrementThreadCount;



        /// <summary>
        /// 切り離し出力のスレッド最大数の項目名です。
        /// </summary>
        private const string c_StatisticsMaximumThreadCount = "StatisticsMaximumThreadCount";

        /// <summary>
        /// 切り離し出力のスレッド最大数です。
        /// </summary>
        private int m_StatisticsMaximumThreadCount;

        /// <summary>
        /// 切り離し出力のスレッド最大数の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsMaximumThreadCount;



        /// <summary>
        /// 切り離し出力のキュー閾値(個数)の項目名です。
        /// </summary>
        private const string c_StatisticsQueueMeter = "StatisticsQueueMeter";

        /// <summary>
        /// 切り離し出力のキュー閾値(個数)です。
        /// </summary>
        private int m_StatisticsQueueMeter;

        /// <summary>
        /// 切り離し出力のキュー閾値(個数)の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsQueueMeter;



        /// <summary>
        /// 切り離し出力のスレッドインターバルのミリ秒の項目名です。
        /// </summary>
        private const string c_StatisticsThreadIntervalMilliseconds = "StatisticsThreadIntervalMilliseconds";

        /// <summary>
        /// 切り離し出力のスレッドインターバルのミリ秒です。
        /// </summary>
        private int m_StatisticsThreadIntervalMilliseconds;

        /// <summary>
        /// 切り離し出力のスレッドインターバルのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedStatisticsThreadIntervalMilliseconds;



        /// <summary>
        /// 監視DBに記録するかどうかの項目名です。
        /// </summary>
        private const string c_UseDBMonitor = "UseDBMonitor";

        /// <summary>
        /// 監視DBに記録するかどうかです。
        /// </summary>
        private bool m_UseDBMonitor;

        /// <summary>
        /// 監視DBに記録するかどうかの更新有無です。
        /// </summary>
        private bool m_UpdatedUseDBMonitor;



        /// <summary>
        /// DB監視のハートビートを記録する間隔(分)の項目名です。
        /// </summary>
        private const string c_DBMonitorHeartBeatIntervalMinutes = "DBMonitorHeartBeatIntervalMinutes";

        /// <summary>
        /// DB監視のハートビートを記録する間隔(分)です。
        /// </summary>
        private int m_DBMonitorHeartBeatIntervalMinutes;

        /// <summary>
        /// DB監視のハートビートを記録する間隔(分)の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorHeartBeatIntervalMinutes;



        /// <summary>
        /// DB監視のハートビートを記録する間隔(分)のエラー時間の項目名です。
        /// </summary>
        private const string c_DBMonitorHeartBeatIntervalMinutes_Error = "DBMonitorHeartBeatIntervalMinutes_Error";

        /// <summary>
        /// DB監視のハートビートを記録する間隔(分)のエラー時間です。
        /// </summary>
        private int m_DBMonitorHeartBeatIntervalMinutes_Error;

        /// <summary>
        /// DB監視のハートビートを記録する間隔(分)のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorHeartBeatIntervalMinutes_Error;



        /// <summary>
        /// DB監視のスレッド開始数の項目名です。
        /// </summary>
        private const string c_DBMonitorHeartBeatStartThreadCount = "DBMonitorHeartBeatStartThreadCount";

        /// <summary>
        /// DB監視のスレッド開始数です。
        /// </summary>
        private int m_DBMonitorHeartBeatStartThreadCount;

        /// <summary>
        /// DB監視のスレッド開始数の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorHeartBeatStartThreadCount;



        /// <summary>
        /// DB監視のスレッド増幅数の項目名です。
        /// </summary>
        private const string c_DBMonitorHeartBeatIncrementThreadCount = "DBMonitorHeartBeatIncrementThreadCount";

        /// <summary>
        /// DB監視のスレッド増幅数です。
        /// </summary>
        private int m_DBMonitorHeartBeatIncrementThreadCount;

        /// <summary>
        /// DB監視のスレッド増幅数の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorHeartBeatIncrementThreadCount;



        /// <summary>
        /// DB監視のスレッド最大数の項目名です。
        /// </summary>
        private const string c_DBMonitorHeartBeatMaximumThreadCount = "DBMonitorHeartBeatMaximumThreadCount";

        /// <summary>
        /// DB監視のスレッド最大数です。
        /// </summary>
        private int m_DBMonitorHeartBeatMaximumThreadCount;

        /// <summary>
        /// DB監視のスレッド最大数の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorHeartBeatMaximumThreadCount;



        /// <summary>
        /// DB監視のキュー閾値(個数)の項目名です。
        /// </summary>
        private const string c_DBMonitorHeartBeatQueueMeter = "DBMonitorHeartBeatQueueMeter";

        /// <summary>
        /// DB監視のキュー閾値(個数)です。
        /// </summary>
        private int m_DBMonitorHeartBeatQueueMeter;

        /// <summary>
        /// DB監視のキュー閾値(個数)の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorHeartBeatQueueMeter;



        /// <summary>
        /// DB監視のスレッドインターバルのミリ秒の項目名です。
        /// </summary>
        private const string c_DBMonitorHeartBeatThreadIntervalSeconds = "DBMonitorHeartBeatThreadIntervalSeconds";

        /// <summary>
        /// DB監視のスレッドインターバルのミリ秒です。
        /// </summary>
        private int m_DBMonitorHeartBeatThreadIntervalSeconds;

        /// <summary>
        /// DB監視のスレッドインターバルのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorHeartBeatThreadIntervalSeconds;



        /// <summary>
        /// DB監視のクリーニングを実行する間隔(分)の項目名です。
        /// </summary>
        private const string c_DBMonitorDBCleanIntervalMinutes = "DBMonitorDBCleanIntervalMinutes";

        /// <summary>
        /// DB監視のクリーニングを実行する間隔(分)です。
        /// </summary>
        private int m_DBMonitorDBCleanIntervalMinutes;

        /// <summary>
        /// DB監視のクリーニングを実行する間隔(分)の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorDBCleanIntervalMinutes;



        /// <summary>
        /// DB監視のクリーニングを実行する間隔(分)のエラー時間の項目名です。
        /// </summary>
        private const string c_DBMonitorDBCleanIntervalMinutes_Error = "DBMonitorDBCleanIntervalMinutes_Error";

        /// <summary>
        /// DB監視のクリーニングを実行する間隔(分)のエラー時間です。
        /// </summary>
        private int m_DBMonitorDBCleanIntervalMinutes_Error;

        /// <summary>
        /// DB監視のクリーニングを実行する間隔(分)のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorDBCleanIntervalMinutes_Error;



        /// <summary>
        /// DB監視のクリーニングのコマンドタイムアウト(秒)の項目名です。
        /// </summary>
        private const string c_DBMonitorDBCleanCommandTimeoutSeconds = "DBMonitorDBCleanCommandTimeoutSeconds";

        /// <summary>
        /// DB監視のクリーニングのコマンドタイムアウト(秒)です。
        /// </summary>
        private int m_DBMonitorDBCleanCommandTimeoutSeconds;

        /// <summary>
        /// DB監視のクリーニングのコマンドタイムアウト(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedDBMonitorDBCleanCommandTimeoutSeconds;



        /// <summary>
        /// 架電API機能を使うかどうかの項目名です。
        /// </summary>
        private const string c_UsePhoneCall = "UsePhoneCall";

        /// <summary>
        /// 架電API機能を使うかどうかです。
        /// </summary>
        private bool m_UsePhoneCall;

        /// <summary>
        /// 架電API機能を使うかどうかの更新有無です。
        /// </summary>
        private bool m_UpdatedUsePhoneCall;



        /// <summary>
        /// マスターデータ更新間隔(秒)ステーションあり監視スレッドがポーリングする間隔(秒)の項目名です。
        /// </summary>
        private const string c_PhoneMasterRefreshIntervalSeconds = "PhoneMasterRefreshIntervalSeconds";

        /// <summary>
        /// マスターデータ更新間隔(秒)ステーションあり監視スレッドがポーリングする間隔(秒)です。
        /// </summary>
        private int m_PhoneMasterRefreshIntervalSeconds;

        /// <summary>
        /// マスターデータ更新間隔(秒)ステーションあり監視スレッドがポーリングする間隔(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedPhoneMasterRefreshIntervalSeconds;



        /// <summary>
        /// ステーションあり監視スレッドがポーリングする間隔(秒)の項目名です。
        /// </summary>
        private const string c_PhoneMonitorIntervalSeconds = "PhoneMonitorIntervalSeconds";

        /// <summary>
        /// ステーションあり監視スレッドがポーリングする間隔(秒)です。
        /// </summary>
        private int m_PhoneMonitorIntervalSeconds;

        /// <summary>
        /// ステーションあり監視スレッドがポーリングする間隔(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedPhoneMonitorIntervalSeconds;



        /// <summary>
        /// インスタンスの状況チェックの間隔(秒)の項目名です。
        /// </summary>
        private const string c_PhoneStatusCheckIntervalSeconds = "PhoneStatusCheckIntervalSeconds";

        /// <summary>
        /// インスタンスの状況チェックの間隔(秒)です。
        /// </summary>
        private int m_PhoneStatusCheckIntervalSeconds;

        /// <summary>
        /// インスタンスの状況チェックの間隔(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedPhoneStatusCheckIntervalSeconds;



        /// <summary>
        /// 主の折り返しを待機する間隔(秒)の項目名です。
        /// </summary>
        private const string c_PhoneDelayIntervalSeconds = "PhoneDelayIntervalSeconds";

        /// <summary>
        /// 主の折り返しを待機する間隔(秒)です。
        /// </summary>
        private int m_PhoneDelayIntervalSeconds;

        /// <summary>
        /// 主の折り返しを待機する間隔(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedPhoneDelayIntervalSeconds;



        /// <summary>
        /// 主の折り返しを待機する時間(秒)の項目名です。
        /// </summary>
        private const string c_PhoneDelayTimeSeconds = "PhoneDelayTimeSeconds";

        /// <summary>
        /// 主の折り返しを待機する時間(秒)です。
        /// </summary>
        private int m_PhoneDelayTimeSeconds;

        /// <summary>
        /// 主の折り返しを待機する時間(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedPhoneDelayTimeSeconds;



        /// <summary>
        /// インスタンスを待機する時間(秒)の項目名です。
        /// </summary>
        private const string c_PhoneDelayTimeSeconds_Instance = "PhoneDelayTimeSeconds_Instance";

        /// <summary>
        /// インスタンスを待機する時間(秒)です。
        /// </summary>
        private int m_PhoneDelayTimeSeconds_Instance;

        /// <summary>
        /// インスタンスを待機する時間(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedPhoneDelayTimeSeconds_Instance;



        /// <summary>
        /// ワーカースレッドの起動時の開始数の項目名です。
        /// </summary>
        private const string c_PhoneWorkerThreadCount = "PhoneWorkerThreadCount";

        /// <summary>
        /// ワーカースレッドの起動時の開始数です。
        /// </summary>
        private int m_PhoneWorkerThreadCount;

        /// <summary>
        /// ワーカースレッドの起動時の開始数の更新有無です。
        /// </summary>
        private bool m_UpdatedPhoneWorkerThreadCount;



        /// <summary>
        /// ワーカースレッドの最大数の項目名です。
        /// </summary>
        private const string c_PhoneWorkerThreadMaximumCount = "PhoneWorkerThreadMaximumCount";

        /// <summary>
        /// ワーカースレッドの最大数です。
        /// </summary>
        private int m_PhoneWorkerThreadMaximumCount;

        /// <summary>
        /// ワーカースレッドの最大数の更新有無です。
        /// </summary>
        private bool m_UpdatedPhoneWorkerThreadMaximumCount;



        /// <summary>
        /// ワーカースレッドの休憩時間の項目名です。
        /// </summary>
        private const string c_PhoneWorkerThreadIntervalMilliseconds = "PhoneWorkerThreadIntervalMilliseconds";

        /// <summary>
        /// ワーカースレッドの休憩時間です。
        /// </summary>
        private int m_PhoneWorkerThreadIntervalMilliseconds;

        /// <summary>
        /// ワーカースレッドの休憩時間の更新有無です。
        /// </summary>
        private bool m_UpdatedPhoneWorkerThreadIntervalMilliseconds;



        /// <summary>
        /// 旧転送の監視機能を使うかどうかの項目名です。
        /// </summary>
        private const string c_UseTransportMonitor = "UseTransportMonitor";

        /// <summary>
        /// 旧転送の監視機能を使うかどうかです。
        /// </summary>
        private bool m_UseTransportMonitor;

        /// <summary>
        /// 旧転送の監視機能を使うかどうかの更新有無です。
        /// </summary>
        private bool m_UpdatedUseTransportMonitor;



        /// <summary>
        /// 旧転送の監視を実行する間隔(分)の項目名です。
        /// </summary>
        private const string c_TransportMonitorIntervalMinutes = "TransportMonitorIntervalMinutes";

        /// <summary>
        /// 旧転送の監視を実行する間隔(分)です。
        /// </summary>
        private int m_TransportMonitorIntervalMinutes;

        /// <summary>
        /// 旧転送の監視を実行する間隔(分)の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportMonitorIntervalMinutes;



        /// <summary>
        /// 旧転送の監視を実行する間隔(分)のエラー時間の項目名です。
        /// </summary>
        private const string c_TransportMonitorIntervalMinutes_Error = "TransportMonitorIntervalMinutes_Error";

        /// <summary>
        /// 旧転送の監視を実行する間隔(分)のエラー時間です。
        /// </summary>
        private int m_TransportMonitorIntervalMinutes_Error;

        /// <summary>
        /// 旧転送の監視を実行する間隔(分)のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportMonitorIntervalMinutes_Error;



        /// <summary>
        /// 旧転送のスレッド開始数の項目名です。
        /// </summary>
        private const string c_TransportMonitorStartThreadCount = "TransportMonitorStartThreadCount";

        /// <summary>
        /// 旧転送のスレッド開始数です。
        /// </summary>
        private int m_TransportMonitorStartThreadCount;

        /// <summary>
        /// 旧転送のスレッド開始数の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportMonitorStartThreadCount;



        /// <summary>
        /// 旧転送のスレッド増幅数の項目名です。
        /// </summary>
        private const string c_TransportMonitorIncrementThreadCount = "TransportMonitorIncrementThreadCount";

        /// <summary>
        /// 旧転送のスレッド増幅数です。
        /// </summary>
        private int m_TransportMonitorIncrementThreadCount;

        /// <summary>
        /// 旧転送のスレッド増幅数の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportMonitorIncrementThreadCount;



        /// <summary>
        /// 旧転送のスレッド最大数の項目名です。
        /// </summary>
        private const string c_TransportMonitorMaximumThreadCount = "TransportMonitorMaximumThreadCount";

        /// <summary>
        /// 旧転送のスレッド最大数です。
        /// </summary>
        private int m_TransportMonitorMaximumThreadCount;

        /// <summary>
        /// 旧転送のスレッド最大数の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportMonitorMaximumThreadCount;



        /// <summary>
        /// 旧転送のキュー閾値(個数)の項目名です。
        /// </summary>
        private const string c_TransportMonitorQueueMeter = "TransportMonitorQueueMeter";

        /// <summary>
        /// 旧転送のキュー閾値(個数)です。
        /// </summary>
        private int m_TransportMonitorQueueMeter;

        /// <summary>
        /// 旧転送のキュー閾値(個数)の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportMonitorQueueMeter;



        /// <summary>
        /// 旧転送のスレッドインターバルのミリ秒の項目名です。
        /// </summary>
        private const string c_TransportMonitorThreadIntervalSeconds = "TransportMonitorThreadIntervalSeconds";

        /// <summary>
        /// 旧転送のスレッドインターバルのミリ秒です。
        /// </summary>
        private int m_TransportMonitorThreadIntervalSeconds;

        /// <summary>
        /// 旧転送のスレッドインターバルのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportMonitorThreadIntervalSeconds;



        /// <summary>
        /// 旧データ退避の削除機能を使うかどうかの項目名です。
        /// </summary>
        private const string c_UseTransportRemove = "UseTransportRemove";

        /// <summary>
        /// 旧データ退避の削除機能を使うかどうかです。
        /// </summary>
        private bool m_UseTransportRemove;

        /// <summary>
        /// 旧データ退避の削除機能を使うかどうかの更新有無です。
        /// </summary>
        private bool m_UpdatedUseTransportRemove;



        /// <summary>
        /// 旧データ退避の削除を実行する間隔(分)の項目名です。
        /// </summary>
        private const string c_TransportRemoveIntervalMinutes = "TransportRemoveIntervalMinutes";

        /// <summary>
        /// 旧データ退避の削除を実行する間隔(分)です。
        /// </summary>
        private int m_TransportRemoveIntervalMinutes;

        /// <summary>
        /// 旧データ退避の削除を実行する間隔(分)の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportRemoveIntervalMinutes;



        /// <summary>
        /// 旧データ退避の削除を実行する間隔(分)のエラー時間の項目名です。
        /// </summary>
        private const string c_TransportRemoveIntervalMinutes_Error = "TransportRemoveIntervalMinutes_Error";

        /// <summary>
        /// 旧データ退避の削除を実行する間隔(分)のエラー時間です。
        /// </summary>
        private int m_TransportRemoveIntervalMinutes_Error;

        /// <summary>
        /// 旧データ退避の削除を実行する間隔(分)のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportRemoveIntervalMinutes_Error;



        /// <summary>
        /// オーナーを使用する旧データ退避の削除を実行する間隔(分)のエラー時間の項目名です。
        /// </summary>
        private const string c_TransportRemoveIntervalMinutes_Error_Owner = "TransportRemoveIntervalMinutes_Error_Owner";

        /// <summary>
        /// オーナーを使用する旧データ退避の削除を実行する間隔(分)のエラー時間です。
        /// </summary>
        private int m_TransportRemoveIntervalMinutes_Error_Owner;

        /// <summary>
        /// オーナーを使用する旧データ退避の削除を実行する間隔(分)のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportRemoveIntervalMinutes_Error_Owner;



        /// <summary>
        /// 旧データ退避削除のスレッド開始数の項目名です。
        /// </summary>
        private const string c_TransportRemoveStartThreadCount = "TransportRemoveStartThreadCount";

        /// <summary>
        /// 旧データ退避削除のスレッド開始数です。
        /// </summary>
        private int m_TransportRemoveStartThreadCount;

        /// <summary>
        /// 旧データ退避削除のスレッド開始数の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportRemoveStartThreadCount;



        /// <summary>
        /// 旧データ退避削除のスレッド増幅数の項目名です。
        /// </summary>
        private const string c_TransportRemoveIncrementThreadCount = "TransportRemoveIncrementThreadCount";

        /// <summary>
        /// 旧データ退避削除のスレッド増幅数です。
        /// </summary>
        private int m_TransportRemoveIncrementThreadCount;

        /// <summary>
        /// 旧データ退避削除のスレッド増幅数の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportRemoveIncrementThreadCount;



        /// <summary>
        /// 旧データ退避削除のスレッド最大数の項目名です。
        /// </summary>
        private const string c_TransportRemoveMaximumThreadCount = "TransportRemoveMaximumThreadCount";

        /// <summary>
        /// 旧データ退避削除のスレッド最大数です。
        /// </summary>
        private int m_TransportRemoveMaximumThreadCount;

        /// <summary>
        /// 旧データ退避削除のスレッド最大数の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportRemoveMaximumThreadCount;



        /// <summary>
        /// 旧データ退避削除のキュー閾値(個数)の項目名です。
        /// </summary>
        private const string c_TransportRemoveQueueMeter = "TransportRemoveQueueMeter";

        /// <summary>
        /// 旧データ退避削除のキュー閾値(個数)です。
        /// </summary>
        private int m_TransportRemoveQueueMeter;

        /// <summary>
        /// 旧データ退避削除のキュー閾値(個数)の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportRemoveQueueMeter;



        /// <summary>
        /// 旧データ退避削除のスレッドインターバルのミリ秒の項目名です。
        /// </summary>
        private const string c_TransportRemoveThreadIntervalSeconds = "TransportRemoveThreadIntervalSeconds";

        /// <summary>
        /// 旧データ退避削除のスレッドインターバルのミリ秒です。
        /// </summary>
        private int m_TransportRemoveThreadIntervalSeconds;

        /// <summary>
        /// 旧データ退避削除のスレッドインターバルのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportRemoveThreadIntervalSeconds;



        /// <summary>
        /// S3接続時のタイムアウト(ミリ秒)の項目名です。
        /// </summary>
        private const string c_TransportRemoveS3HttpTimeoutMilliseconds = "TransportRemoveS3HttpTimeoutMilliseconds";

        /// <summary>
        /// S3接続時のタイムアウト(ミリ秒)です。
        /// </summary>
        private int m_TransportRemoveS3HttpTimeoutMilliseconds;

        /// <summary>
        /// S3接続時のタイムアウト(ミリ秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedTransportRemoveS3HttpTimeoutMilliseconds;



        /// <summary>
        /// トラブル発生時にコマンドが動作するかどうかの項目名です。
        /// </summary>
        private const string c_UseTroubleCommand = "UseTroubleCommand";

        /// <summary>
        /// トラブル発生時にコマンドが動作するかどうかです。
        /// </summary>
        private bool m_UseTroubleCommand;

        /// <summary>
        /// トラブル発生時にコマンドが動作するかどうかの更新有無です。
        /// </summary>
        private bool m_UpdatedUseTroubleCommand;



        /// <summary>
        /// トラブル発生時に動作するコマンドのフルパスの項目名です。
        /// </summary>
        private const string c_TroubleCommandPath = "TroubleCommandPath";

        /// <summary>
        /// トラブル発生時に動作するコマンドのフルパスです。
        /// </summary>
        private string m_TroubleCommandPath;

        /// <summary>
        /// トラブル発生時に動作するコマンドのフルパスの更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleCommandPath;



        /// <summary>
        /// トラブル発生時にメール動作するかどうかの項目名です。
        /// </summary>
        private const string c_UseTroubleMail = "UseTroubleMail";

        /// <summary>
        /// トラブル発生時にメール動作するかどうかです。
        /// </summary>
        private bool m_UseTroubleMail;

        /// <summary>
        /// トラブル発生時にメール動作するかどうかの更新有無です。
        /// </summary>
        private bool m_UpdatedUseTroubleMail;



        /// <summary>
        /// SMTPサーバーの完全修飾ドメイン名の項目名です。
        /// </summary>
        private const string c_TroubleMailFQDN = "TroubleMailFQDN";

        /// <summary>
        /// SMTPサーバーの完全修飾ドメイン名です。
        /// </summary>
        private string m_TroubleMailFQDN;

        /// <summary>
        /// SMTPサーバーの完全修飾ドメイン名の更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailFQDN;



        /// <summary>
        /// SMTPサーバーのポート番号の項目名です。
        /// </summary>
        private const string c_TroubleMailPort = "TroubleMailPort";

        /// <summary>
        /// SMTPサーバーのポート番号です。
        /// </summary>
        private int m_TroubleMailPort;

        /// <summary>
        /// SMTPサーバーのポート番号の更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailPort;



        /// <summary>
        /// SMTPサーバーからのメール送信方式の項目名です。
        /// </summary>
        private const string c_TroubleMailTypeNumber = "TroubleMailTypeNumber";

        /// <summary>
        /// SMTPサーバーからのメール送信方式です。
        /// </summary>
        private int m_TroubleMailTypeNumber;

        /// <summary>
        /// SMTPサーバーからのメール送信方式の更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailTypeNumber;



        /// <summary>
        /// SMTPサーバーへのユーザ名の項目名です。
        /// </summary>
        private const string c_TroubleMailUserName = "TroubleMailUserName";

        /// <summary>
        /// SMTPサーバーへのユーザ名です。
        /// </summary>
        private string m_TroubleMailUserName;

        /// <summary>
        /// SMTPサーバーへのユーザ名の更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailUserName;



        /// <summary>
        /// SMTPサーバーへのユーザパスワードの項目名です。
        /// </summary>
        private const string c_TroubleMailUserPassword = "TroubleMailUserPassword";

        /// <summary>
        /// SMTPサーバーへのユーザパスワードです。
        /// </summary>
        private string m_TroubleMailUserPassword;

        /// <summary>
        /// SMTPサーバーへのユーザパスワードの更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailUserPassword;



        /// <summary>
        /// SMTPサーバーの接続時のタイムアウト(ミリ秒)の項目名です。
        /// </summary>
        private const string c_TroubleMailTimeoutMilliseconds = "TroubleMailTimeoutMilliseconds";

        /// <summary>
        /// SMTPサーバーの接続時のタイムアウト(ミリ秒)です。
        /// </summary>
        private int m_TroubleMailTimeoutMilliseconds;

        /// <summary>
        /// SMTPサーバーの接続時のタイムアウト(ミリ秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailTimeoutMilliseconds;



        /// <summary>
        /// メール送信を行う送信者(From)のメールアドレスの項目名です。
        /// </summary>
        private const string c_TroubleMailFrom = "TroubleMailFrom";

        /// <summary>
        /// メール送信を行う送信者(From)のメールアドレスです。
        /// </summary>
        private string m_TroubleMailFrom;

        /// <summary>
        /// メール送信を行う送信者(From)のメールアドレスの更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailFrom;



        /// <summary>
        /// メール送信を行う受信者(To)のメールアドレスの項目名です。
        /// </summary>
        private const string c_TroubleMailTos = "TroubleMailTos";

        /// <summary>
        /// メール送信を行う受信者(To)のメールアドレスです。
        /// </summary>
        private string[] m_TroubleMailTos;

        /// <summary>
        /// メール送信を行う受信者(To)のメールアドレスの更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailTos;



        /// <summary>
        /// メール送信を行う受信者(CC)のメールアドレスの項目名です。
        /// </summary>
        private const string c_TroubleMailCCs = "TroubleMailCCs";

        /// <summary>
        /// メール送信を行う受信者(CC)のメールアドレスです。
        /// </summary>
        private string[] m_TroubleMailCCs;

        /// <summary>
        /// メール送信を行う受信者(CC)のメールアドレスの更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailCCs;



        /// <summary>
        /// メール送信を行う受信者(BCC)のメールアドレスの項目名です。
        /// </summary>
        private const string c_TroubleMailBCCs = "TroubleMailBCCs";

        /// <summary>
        /// メール送信を行う受信者(BCC)のメールアドレスです。
        /// </summary>
        private string[] m_TroubleMailBCCs;

        /// <summary>
        /// メール送信を行う受信者(BCC)のメールアドレスの更新有無です。
        /// </summary>
        private bool m_UpdatedTroubleMailBCCs;



        /// <summary>
        /// Web API送信キューのポーリングのミリ秒の項目名です。
        /// </summary>
        private const string c_WebHookPollingIntervalMilliSeconds = "WebHookPollingIntervalMilliSeconds";

        /// <summary>
        /// Web API送信キューのポーリングのミリ秒です。
        /// </summary>
        private int m_WebHookPollingIntervalMilliSeconds;

        /// <summary>
        /// Web API送信キューのポーリングのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookPollingIntervalMilliSeconds;



        /// <summary>
        /// Web API送信キューのポーリングの秒のエラー時間の項目名です。
        /// </summary>
        private const string c_WebHookPollingIntervalSeconds_Error = "WebHookPollingIntervalSeconds_Error";

        /// <summary>
        /// Web API送信キューのポーリングの秒のエラー時間です。
        /// </summary>
        private int m_WebHookPollingIntervalSeconds_Error;

        /// <summary>
        /// Web API送信キューのポーリングの秒のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookPollingIntervalSeconds_Error;



        /// <summary>
        /// Web API送信キューのポーリングの秒の再試行時間の項目名です。
        /// </summary>
        private const string c_WebHookPollingIntervalSeconds_Retry = "WebHookPollingIntervalSeconds_Retry";

        /// <summary>
        /// Web API送信キューのポーリングの秒の再試行時間です。
        /// </summary>
        private int m_WebHookPollingIntervalSeconds_Retry;

        /// <summary>
        /// Web API送信キューのポーリングの秒の再試行時間の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookPollingIntervalSeconds_Retry;



        /// <summary>
        /// Web API遅延キューのポーリングのミリ秒の項目名です。
        /// </summary>
        private const string c_WebHookDelayCheckIntervalSeconds = "WebHookDelayCheckIntervalSeconds";

        /// <summary>
        /// Web API遅延キューのポーリングのミリ秒です。
        /// </summary>
        private int m_WebHookDelayCheckIntervalSeconds;

        /// <summary>
        /// Web API遅延キューのポーリングのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookDelayCheckIntervalSeconds;



        /// <summary>
        /// Web API遅延キューのポーリングの秒のエラー時間の項目名です。
        /// </summary>
        private const string c_WebHookDelayCheckIntervalMinutes_Error = "WebHookDelayCheckIntervalMinutes_Error";

        /// <summary>
        /// Web API遅延キューのポーリングの分のエラー時間です。
        /// </summary>
        private int m_WebHookDelayCheckIntervalMinutes_Error;

        /// <summary>
        /// Web API遅延キューのポーリングの分のエラー時間の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookDelayCheckIntervalMinutes_Error;



        /// <summary>
        /// Web API遅延キューの遅延時間(秒)の項目名です。
        /// </summary>
        private const string c_WebHookDelayTimeSeconds = "WebHookDelayTimeSeconds";

        /// <summary>
        /// Web API遅延キューの遅延時間(秒)です。
        /// </summary>
        private int m_WebHookDelayTimeSeconds;

        /// <summary>
        /// Web API遅延キューの遅延時間(秒)の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookDelayTimeSeconds;



        /// <summary>
        /// Web API送信のスレッド開始数の項目名です。
        /// </summary>
        private const string c_WebHookStartThreadCount = "WebHookStartThreadCount";

        /// <summary>
        /// Web API送信のスレッド開始数です。
        /// </summary>
        private int m_WebHookStartThreadCount;

        /// <summary>
        /// Web API送信のスレッド開始数の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookStartThreadCount;



        /// <summary>
        /// Web API送信のスレッド増幅数の項目名です。
        /// </summary>
        private const string c_WebHookIncrementThreadCount = "WebHookIncrementThreadCount";

        /// <summary>
        /// Web API送信のスレッド増幅数です。
        /// </summary>
        private int m_WebHookIncrementThreadCount;

        /// <summary>
        /// Web API送信のスレッド増幅数の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookIncrementThreadCount;



        /// <summary>
        /// Web API送信のスレッド最大数の項目名です。
        /// </summary>
        private const string c_WebHookMaximumThreadCount = "WebHookMaximumThreadCount";

        /// <summary>
        /// Web API送信のスレッド最大数です。
        /// </summary>
        private int m_WebHookMaximumThreadCount;

        /// <summary>
        /// Web API送信のスレッド最大数の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookMaximumThreadCount;



        /// <summary>
        /// Web API送信のキュー閾値(個数)の項目名です。
        /// </summary>
        private const string c_WebHookQueueMeter = "WebHookQueueMeter";

        /// <summary>
        /// Web API送信のキュー閾値(個数)です。
        /// </summary>
        private int m_WebHookQueueMeter;

        /// <summary>
        /// Web API送信のキュー閾値(個数)の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookQueueMeter;



        /// <summary>
        /// Web API送信のスレッドインターバルのミリ秒の項目名です。
        /// </summary>
        private const string c_WebHookThreadIntervalMilliseconds = "WebHookThreadIntervalMilliseconds";

        /// <summary>
        /// Web API送信のスレッドインターバルのミリ秒です。
        /// </summary>
        private int m_WebHookThreadIntervalMilliseconds;

        /// <summary>
        /// Web API送信のスレッドインターバルのミリ秒の更新有無です。
        /// </summary>
        private bool m_UpdatedWebHookThreadIntervalMilliseconds;



        /// <summary>
        /// Slack接続時のタイムアウトの項目名です。
        /// </summary>
        private const string c_SlackTimeoutMilliseconds = "SlackTimeoutMilliseconds";

        /// <summary>
        /// Slack接続時のタイムアウトです。
        /// </summary>
        private int m_SlackTimeoutMilliseconds;

        /// <summary>
        /// Slack接続時のタイムアウトの更新有無です。
        /// </summary>
        private bool m_UpdatedSlackTimeoutMilliseconds;



        /// <summary>
        /// 自分自身のインスタンスを返します。
        /// </summary>
        public static INIConditionSRV INIInstance {
            // The outer null test lets each call after the first return without entering the
            // WaitMutex block. The inner test, made inside that block, checks again because
            // another caller may have created the instance between the first test and entering the
            // block. Running the constructor twice would read the file twice and would leave
            // earlier callers holding a different object from later ones.
            get {
                if(s_INIConditionSRV == null) {
                    // The mutex is named after the class's full name, with MutexRangeCode.Local as
                    // its range. The using statement disposes the WaitMutex when the block ends,
                    // and this includes the case where the constructor throws.
                    using(new WaitMutex("lorrevia.com.UCS.Common.INIConditionSRV", WaitMutex.MutexRangeCode.Local)) {
                        if(s_INIConditionSRV == null) {
                            // The constructor runs doLoad right away. If that throws, this
                            // assignment never happens, the field stays null, and the next read of
                            // INIInstance tries to create the instance again.
                            s_INIConditionSRV = new INIConditionSRV();
                        }
                    }
                }
                // Every caller gets the same object. A value changed through a setter by one part
                // of the program is therefore seen by every other user of INIInstance, and Reload
                // or Save on it acts for all of them.
                return s_INIConditionSRV;
            }
        }

        /// <summary>
        /// INIファイルの内容を返します。
        /// </summary>
        public INIFile INIFile {
            get {
                // Returns the INIFile object built by the most recent doLoad. Reload replaces this
                // object with a new one, so a reference taken before a Reload is no longer the
                // object that Save writes into.
                return m_INIFile;
            }
        }

        /// <summary>
        /// サービス開始時のブート時の待機時間(秒)です。
        /// </summary>
        public int ServiceStartWaitSeconds_Boot {
            // Returns the field as last set by doLoad or by the setter below; the file is not read
            // again until Reload runs.
            get {
                return m_ServiceStartWaitSeconds_Boot;
            }
            // doLoad fills this from the key ServiceStartWaitSeconds_Boot with fallback 10.
            // Assigning 10 right after a load that produced 10 leaves the flag down, so Save does
            // not touch the key. Assigning 15 raises the flag, and Save then writes 15.
            set {
                if(m_ServiceStartWaitSeconds_Boot != value) {
                    m_ServiceStartWaitSeconds_Boot = value;
                    // This flag is raised only here, lowered only by doClearUpdate and read only
                    // by Save, so it means "changed through the setter since the last load or
                    // save".
                    m_UpdatedServiceStartWaitSeconds_Boot = true;
                }
            }
        }

        /// <summary>
        /// サービス開始時のクイック時の待機時間(秒)です。
        /// </summary>
        public int ServiceStartWaitSeconds_Quick {
            get {
                return m_ServiceStartWaitSeconds_Quick;
            }
            // The fallback is 0 here, while the boot wait above falls back to 10. Assigning 0 to a
            // freshly loaded default changes nothing and leaves the key out of the next Save.
            set {
                if(m_ServiceStartWaitSeconds_Quick != value) {
                    m_ServiceStartWaitSeconds_Quick = value;
                    m_UpdatedServiceStartWaitSeconds_Quick = true;
                }
            }
        }

        /// <summary>
        /// オーナー情報取得の間隔(秒)です。
        /// </summary>
        public int OwnerRefreshIntervalSeconds {
            get {
                return m_OwnerRefreshIntervalSeconds;
            }
            // doLoad gives 300 when it falls back, which is 300 / 60 = 5 minutes. Any int is
            // accepted, including zero and negative numbers, because the setter checks only for a
            // change.
            set {
                if(m_OwnerRefreshIntervalSeconds != value) {
                    m_OwnerRefreshIntervalSeconds = value;
                    m_UpdatedOwnerRefreshIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// 削除スレッドのポーリング(秒)です。
        /// </summary>
        public int RemoveThreadIntervalSeconds {
            get {
                return m_RemoveThreadIntervalSeconds;
            }
            // Falls back to 60 in doLoad. Setting the current value again is a no-op for Save;
            // only a different number raises the flag.
            set {
                if(m_RemoveThreadIntervalSeconds != value) {
                    m_RemoveThreadIntervalSeconds = value;
                    m_UpdatedRemoveThreadIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// ブリッジサーバー内のファイル削除の実行間隔(時間)です。
        /// </summary>
        public int BridgeFileIntervalHours {
            get {
                return m_BridgeFileIntervalHours;
            }
            // The fallback of 24 hours equals one day. The setter does no range check, so a value
            // such as 0 is stored and, after Save, written to the file as given.
            set {
                if(m_BridgeFileIntervalHours != value) {
                    m_BridgeFileIntervalHours = value;
                    m_UpdatedBridgeFileIntervalHours = true;
                }
            }
        }

        /// <summary>
        /// ブリッジサーバー内のログファイルの保存期限(日数)です。
        /// </summary>
        public int BridgeLogFileKeepLimitDays {
            get {
                return m_BridgeLogFileKeepLimitDays;
            }
            // The fallback is 5 days, which is 5 × 24 = 120 hours. This value is counted in days
            // while the monitor limits further on are in hours, so the units differ when values
            // are compared.
            set {
                if(m_BridgeLogFileKeepLimitDays != value) {
                    m_BridgeLogFileKeepLimitDays = value;
                    m_UpdatedBridgeLogFileKeepLimitDays = true;
                }
            }
        }

        /// <summary>
        /// ブリッジサーバー内の一時データファイルの保存期限(日数)です。
        /// </summary>
        public int BridgeTempFileKeepLimitDays {
            get {
                return m_BridgeTempFileKeepLimitDays;
            }
            // The fallback is 2 days, the shortest of the three day-based Bridge keep limits (2, 5
            // and 90).
            set {
                if(m_BridgeTempFileKeepLimitDays != value) {
                    m_BridgeTempFileKeepLimitDays = value;
                    m_UpdatedBridgeTempFileKeepLimitDays = true;
                }
            }
        }

        /// <summary>
        /// ブリッジサーバー内のアクセスログファイルの保存期限(日数)です。
        /// </summary>
        public int BridgeAccessLogFileKeepLimitDays {
            get {
                return m_BridgeAccessLogFileKeepLimitDays;
            }
            // The fallback is 90 days, the longest Bridge keep limit. Changing it raises only its
            // own flag, and Save then writes only this one of the three Bridge day keys.
            set {
                if(m_BridgeAccessLogFileKeepLimitDays != value) {
                    m_BridgeAccessLogFileKeepLimitDays = value;
                    m_UpdatedBridgeAccessLogFileKeepLimitDays = true;
                }
            }
        }

        /// <summary>
        /// モニターサーバー内のファイル削除の実行間隔(分)です。
        /// </summary>
        public int MonitorFileIntervalMinutes {
            get {
                return m_MonitorFileIntervalMinutes;
            }
            // The fallback is 60 minutes. The monitor keep limit falls back to 6 hours, which is
            // 360 minutes, or six of these intervals.
            set {
                if(m_MonitorFileIntervalMinutes != value) {
                    m_MonitorFileIntervalMinutes = value;
                    m_UpdatedMonitorFileIntervalMinutes = true;
                }
            }
        }

        /// <summary>
        /// 切り離しモニタログファイル削除の実行間隔(分)です。
        /// </summary>
        public int StatisticsRemoveMonitorFileIntervalMinutes {
            get {
                return m_StatisticsRemoveMonitorFileIntervalMinutes;
            }
            // The fallback is 30 minutes, half of the monitor file interval default of 60. Save
            // writes this key right after the exception monitor keep limit, which is not the order
            // the properties are declared in, but each key is written on its own.
            set {
                if(m_StatisticsRemoveMonitorFileIntervalMinutes != value) {
                    m_StatisticsRemoveMonitorFileIntervalMinutes = value;
                    m_UpdatedStatisticsRemoveMonitorFileIntervalMinutes = true;
                }
            }
        }

        /// <summary>
        /// モニターサーバー内のログファイルの保存期限(時間)です。
        /// </summary>
        public int MonitorFileKeepLimitHours {
            get {
                return m_MonitorFileKeepLimitHours;
            }
            // The fallback is 6 hours. The exception monitor keep limit falls back to 240 hours,
            // forty times as long.
            set {
                if(m_MonitorFileKeepLimitHours != value) {
                    m_MonitorFileKeepLimitHours = value;
                    m_UpdatedMonitorFileKeepLimitHours = true;
                }
            }
        }

        /// <summary>
        /// モニターサーバー内の例外ログファイルの保存期限(時間)です。
        /// </summary>
        public int ExceptionMonitorFileKeepLimitHours {
            get {
                return m_ExceptionMonitorFileKeepLimitHours;
            }
            // The fallback is 240 hours, which is 240 / 24 = 10 days.
            set {
                if(m_ExceptionMonitorFileKeepLimitHours != value) {
                    m_ExceptionMonitorFileKeepLimitHours = value;
                    m_UpdatedExceptionMonitorFileKeepLimitHours = true;
                }
            }
        }

        /// <summary>
        /// 切り離しファイルの保存期限(時間)です。
        /// </summary>
        public int StatisticsRemoveFileKeepLimitHours {
            get {
                return m_StatisticsRemoveFileKeepLimitHours;
            }
            // The fallback is 48 hours, which is 2 days.
            set {
                if(m_StatisticsRemoveFileKeepLimitHours != value) {
                    m_StatisticsRemoveFileKeepLimitHours = value;
                    m_UpdatedStatisticsRemoveFileKeepLimitHours = true;
                }
            }
        }

        /// <summary>
        /// 常駐サーバー内のファイル保存期限(時間)です。
        /// </summary>
        public int MaximumKeepLimitHours {
            get {
                return m_MaximumKeepLimitHours;
            }
            // The fallback is 10000 hours, about 416 days (10000 / 24 ≈ 416.7). This is the
            // largest fallback among the hour-based limits.
            set {
                if(m_MaximumKeepLimitHours != value) {
                    m_MaximumKeepLimitHours = value;
                    m_UpdatedMaximumKeepLimitHours = true;
                }
            }
        }

        /// <summary>
        /// SMTPを使うかどうかです。
        /// </summary>
        public bool UseSMTP {
            get {
                return m_UseSMTP;
            }
            // Falls back to false. doLoad reads this switch after all the other SMTP keys, while
            // Save writes it first in the SMTP group; the order does not matter because each key
            // is read and written on its own.
            set {
                if(m_UseSMTP != value) {
                    m_UseSMTP = value;
                    m_UpdatedUseSMTP = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーの完全修飾ドメイン名です。
        /// </summary>
        public string SMTPFQDN {
            get {
                return m_SMTPFQDN;
            }
            // String != in C# compares contents, so a different string object with the same
            // characters leaves the flag down. Assigning null in place of string.Empty does count
            // as a change. The fallback in doLoad is string.Empty.
            set {
                if(m_SMTPFQDN != value) {
                    m_SMTPFQDN = value;
                    m_UpdatedSMTPFQDN = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーのポート番号です。
        /// </summary>
        public int SMTPPort {
            get {
                return m_SMTPPort;
            }
            // The fallback is 25. The setter does not check the number against the valid port
            // range of 0 to 65535.
            set {
                if(m_SMTPPort != value) {
                    m_SMTPPort = value;
                    m_UpdatedSMTPPort = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーからのメール送信方式です。
        /// </summary>
        public int SMTPTypeNumber {
            get {
                return m_SMTPTypeNumber;
            }
            // This raw number is what is read and written; SMTPSendType below is only a cast view
            // of it. The fallback is 100.
            set {
                if(m_SMTPTypeNumber != value) {
                    m_SMTPTypeNumber = value;
                    m_UpdatedSMTPTypeNumber = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーからのメール送信方式です。
        /// </summary>
        public SendMail.SendTypeCode SMTPSendType {
            get {
                // Casts the stored int straight to SendMail.SendTypeCode without checking it. A
                // number that matches no named member still produces an enum value, and it carries
                // that number.
                return (SendMail.SendTypeCode)this.SMTPTypeNumber;
            }
            // Goes through the SMTPTypeNumber setter, so the usual change check applies. Assigning
            // the member whose number equals the current value leaves the flag down.
            set {
                this.SMTPTypeNumber = (int)value;
            }
        }

        /// <summary>
        /// SMTPサーバーへのユーザ名です。
        /// </summary>
        public string SMTPUserName {
            get {
                return m_SMTPUserName;
            }
            // The user name is the argument given to CryptoP2 when the password is decoded in
            // doLoad and encoded in Save, so the password stored in the file is tied to this name.
            set {
                if(m_SMTPUserName != value) {
                    m_SMTPUserName = value;
                    m_UpdatedSMTPUserName = true;

                    // Raising the password flag together with the name makes Save encode the
                    // unchanged password again with the new name. Without this, the file would
                    // keep a password encoded with the old name, and the next doLoad would decode
                    // it with the new one.
                    m_UpdatedSMTPUserPassword = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーへのユーザパスワードです。
        /// </summary>
        public string SMTPUserPassword {
            // Returns the decoded text that doLoad produced, not the text stored in the file. An
            // empty file value stays empty, because doLoad skips decoding when the length is zero.
            get {
                return m_SMTPUserPassword;
            }
            // Holds the plain text in memory; Save encodes it when it writes. The flag is also
            // raised by the SMTPUserName setter even when this value is unchanged.
            set {
                if(m_SMTPUserPassword != value) {
                    m_SMTPUserPassword = value;
                    m_UpdatedSMTPUserPassword = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーの接続時のタイムアウト(ミリ秒)です。
        /// </summary>
        public int SMTPTimeoutMilliseconds {
            get {
                return m_SMTPTimeoutMilliseconds;
            }
            // The fallback is 240000 milliseconds, which is 240 seconds or 4 minutes. The
            // trouble-mail timeout uses the same fallback.
            set {
                if(m_SMTPTimeoutMilliseconds != value) {
                    m_SMTPTimeoutMilliseconds = value;
                    m_UpdatedSMTPTimeoutMilliseconds = true;
                }
            }
        }

        /// <summary>
        /// メール送信キューのポーリングのミリ秒です。
        /// </summary>
        public int MailPollingIntervalMilliSeconds {
            get {
                return m_MailPollingIntervalMilliSeconds;
            }
            // The fallback is 1000 milliseconds, one second. The matching Statistics and WebHook
            // polling keys fall back to the same 1000.
            set {
                if(m_MailPollingIntervalMilliSeconds != value) {
                    m_MailPollingIntervalMilliSeconds = value;
                    m_UpdatedMailPollingIntervalMilliSeconds = true;
                }
            }
        }

        /// <summary>
        /// メール送信キューのポーリングの秒のエラー時間です。
        /// </summary>
        public int MailPollingIntervalSeconds_Error {
            get {
                return m_MailPollingIntervalSeconds_Error;
            }
            // The fallback is 60 seconds. Here it equals the retry fallback below, while the
            // Statistics pair uses 300 and 30.
            set {
                if(m_MailPollingIntervalSeconds_Error != value) {
                    m_MailPollingIntervalSeconds_Error = value;
                    m_UpdatedMailPollingIntervalSeconds_Error = true;
                }
            }
        }

        /// <summary>
        /// メール送信キューのポーリングの秒の再試行時間です。
        /// </summary>
        public int MailPollingIntervalSeconds_Retry {
            get {
                return m_MailPollingIntervalSeconds_Retry;
            }
            // The fallback is 60 seconds, the same as the error value above. Each of the two keeps
            // its own flag, so changing one writes only that key.
            set {
                if(m_MailPollingIntervalSeconds_Retry != value) {
                    m_MailPollingIntervalSeconds_Retry = value;
                    m_UpdatedMailPollingIntervalSeconds_Retry = true;
                }
            }
        }

        /// <summary>
        /// メール遅延キューのポーリングのミリ秒です。
        /// </summary>
        public int MailDelayCheckIntervalSeconds {
            get {
                return m_MailDelayCheckIntervalSeconds;
            }
            // The fallback is 15. By the key name this is seconds, while the error value below is
            // counted in minutes.
            set {
                if(m_MailDelayCheckIntervalSeconds != value) {
                    m_MailDelayCheckIntervalSeconds = value;
                    m_UpdatedMailDelayCheckIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// メール遅延キューのポーリングの分のエラー時間です。
        /// </summary>
        public int MailDelayCheckIntervalMinutes_Error {
            get {
                return m_MailDelayCheckIntervalMinutes_Error;
            }
            // The fallback is 15 minutes, which is 900 seconds, or 60 times the normal delay check
            // of 15 seconds if both keys are read in the units their names give.
            set {
                if(m_MailDelayCheckIntervalMinutes_Error != value) {
                    m_MailDelayCheckIntervalMinutes_Error = value;
                    m_UpdatedMailDelayCheckIntervalMinutes_Error = true;
                }
            }
        }

        /// <summary>
        /// メール送信キューの遅延時間(秒)です。
        /// </summary>
        public int MailDelayTimeSeconds {
            get {
                return m_MailDelayTimeSeconds;
            }
            // The fallback is 300 seconds, which is 5 minutes. The Statistics delay time falls
            // back to 600, and the WebHook delay time to 300.
            set {
                if(m_MailDelayTimeSeconds != value) {
                    m_MailDelayTimeSeconds = value;
                    m_UpdatedMailDelayTimeSeconds = true;
                }
            }
        }

        /// <summary>
        /// メール開始結果ログを記録するかどうかです。
        /// </summary>
        public bool UseMailLog {
            get {
                return m_UseMailLog;
            }
            // This is the only switch in doLoad that falls back to true. Mail result logging is
            // therefore on unless the file says otherwise.
            set {
                if(m_UseMailLog != value) {
                    m_UseMailLog = value;
                    m_UpdatedUseMailLog = true;
                }
            }
        }

        /// <summary>
        /// メール送信のスレッド開始数です。
        /// </summary>
        public int MailStartThreadCount {
            get {
                return m_MailStartThreadCount;
            }
            // The fallback is 2. The setter does not compare this with the increment or the
            // maximum, so a start count above MailMaximumThreadCount is stored and saved as given.
            set {
                if(m_MailStartThreadCount != value) {
                    m_MailStartThreadCount = value;
                    m_UpdatedMailStartThreadCount = true;
                }
            }
        }

        /// <summary>
        /// メール送信のスレッド増幅数です。
        /// </summary>
        public int MailIncrementThreadCount {
            get {
                return m_MailIncrementThreadCount;
            }
            // The fallback is 1. Zero or negative numbers pass the setter unchanged.
            set {
                if(m_MailIncrementThreadCount != value) {
                    m_MailIncrementThreadCount = value;
                    m_UpdatedMailIncrementThreadCount = true;
                }
            }
        }

        /// <summary>
        /// メール送信のスレッド最大数です。
        /// </summary>
        public int MailMaximumThreadCount {
            get {
                return m_MailMaximumThreadCount;
            }
            // The fallback is 10, which with the defaults is five times the start count of 2.
            set {
                if(m_MailMaximumThreadCount != value) {
                    m_MailMaximumThreadCount = value;
                    m_UpdatedMailMaximumThreadCount = true;
                }
            }
        }

        /// <summary>
        /// メール送信のキュー閾値(個数)です。
        /// </summary>
        public int MailQueueMeter {
            get {
                return m_MailQueueMeter;
            }
            // The fallback is 0. This is also the fallback of every other QueueMeter key in this
            // class: Statistics, DBMonitorHeartBeat, TransportMonitor, TransportRemove and
            // WebHook.
            set {
                if(m_MailQueueMeter != value) {
                    m_MailQueueMeter = value;
                    m_UpdatedMailQueueMeter = true;
                }
            }
        }

        /// <summary>
        /// メール送信のスレッドインターバルのミリ秒です。
        /// </summary>
        public int MailThreadIntervalMilliseconds {
            get {
                return m_MailThreadIntervalMilliseconds;
            }
            // The fallback is 1000 milliseconds, one second.
            set {
                if(m_MailThreadIntervalMilliseconds != value) {
                    m_MailThreadIntervalMilliseconds = value;
                    m_UpdatedMailThreadIntervalMilliseconds = true;
                }
            }
        }

        /// <summary>
        /// 切り離しファイルの標準出力を記録するかどうかです。
        /// </summary>
        public bool UseStatistics {
            get {
                return m_UseStatistics;
            }
            // Falls back to false, so Statistics output is off unless the file turns it on.
            set {
                if(m_UseStatistics != value) {
                    m_UseStatistics = value;
                    m_UpdatedUseStatistics = true;
                }
            }
        }

        /// <summary>
        /// 切り離し送信キューのポーリングのミリ秒です。
        /// </summary>
        public int StatisticsPollingIntervalMilliSeconds {
            get {
                return m_StatisticsPollingIntervalMilliSeconds;
            }
            // The fallback is 1000 milliseconds, the same as the mail and WebHook polling.
            set {
                if(m_StatisticsPollingIntervalMilliSeconds != value) {
                    m_StatisticsPollingIntervalMilliSeconds = value;
                    m_UpdatedStatisticsPollingIntervalMilliSeconds = true;
                }
            }
        }

        /// <summary>
        /// 切り離しのポーリングの秒のエラー時間です。
        /// </summary>
        public int StatisticsPollingIntervalSeconds_Error {
            get {
                return m_StatisticsPollingIntervalSeconds_Error;
            }
            // The fallback is 300 seconds, five times the mail error fallback of 60.
            set {
                if(m_StatisticsPollingIntervalSeconds_Error != value) {
                    m_StatisticsPollingIntervalSeconds_Error = value;
                    m_UpdatedStatisticsPollingIntervalSeconds_Error = true;
                }
            }
        }

        /// <summary>
        /// 切り離しのポーリングの秒の再試行時間です。
        /// </summary>
        public int StatisticsPollingIntervalSeconds_Retry {
            get {
                return m_StatisticsPollingIntervalSeconds_Retry;
            }
            // The fallback is 30 seconds, a tenth of the Statistics error fallback of 300.
            set {
                if(m_StatisticsPollingIntervalSeconds_Retry != value) {
                    m_StatisticsPollingIntervalSeconds_Retry = value;
                    m_UpdatedStatisticsPollingIntervalSeconds_Retry = true;
                }
            }
        }

        /// <summary>
        /// 切り離し遅延キューのポーリングのミリ秒です。
        /// </summary>
        public int StatisticsDelayCheckIntervalSeconds {
            get {
                return m_StatisticsDelayCheckIntervalSeconds;
            }
            // The fallback is 15, the same as the mail and WebHook delay check keys.
            set {
                if(m_StatisticsDelayCheckIntervalSeconds != value) {
                    m_StatisticsDelayCheckIntervalSeconds = value;
                    m_UpdatedStatisticsDelayCheckIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// 切り離し遅延キューのポーリングの分のエラー時間です。
        /// </summary>
        public int StatisticsDelayCheckIntervalMinutes_Error {
            get {
                return m_StatisticsDelayCheckIntervalMinutes_Error;
            }
            // The fallback is 15 minutes, which is 900 seconds.
            set {
                if(m_StatisticsDelayCheckIntervalMinutes_Error != value) {
                    m_StatisticsDelayCheckIntervalMinutes_Error = value;
                    m_UpdatedStatisticsDelayCheckIntervalMinutes_Error = true;
                }
            }
        }

        /// <summary>
        /// 切り離し送信キューの遅延時間(秒)です。
        /// </summary>
        public int StatisticsDelayTimeSeconds {
            get {
                return m_StatisticsDelayTimeSeconds;
            }
            // The fallback is 600 seconds, which is 10 minutes and twice the mail delay time of
            // 300.
            set {
                if(m_StatisticsDelayTimeSeconds != value) {
                    m_StatisticsDelayTimeSeconds = value;
                    m_UpdatedStatisticsDelayTimeSeconds = true;
                }
            }
        }

        /// <summary>
        /// 切り離し出力のスレッド開始数です。
        /// </summary>
        public int StatisticsStartThreadCount {
            get {
                return m_StatisticsStartThreadCount;
            }
            // The fallback is 1, half the mail start count of 2. As elsewhere, the value is not
            // checked against the maximum.
            set {
                if(m_StatisticsStartThreadCount != value) {
                    m_StatisticsStartThreadCount = value;
                    m_UpdatedStatisticsStartThreadCount = true;
                }
            }
        }

        /// <summary>
        /// 切り離し出力のスレッド増幅数です。
        /// </summary>
        public int StatisticsIncrementThreadCount {
            get {
                return m_StatisticsIncrementThreadCount;
            }
            // The fallback is 1.
            set {
                if(m_StatisticsIncrementThreadCount != value) {
                    m_StatisticsIncrementThreadCount = value;
                    m_UpdatedStatisticsIncrementThreadCount = true;
                }
            }
        }

        /// <summary>
        /// 切り離し出力のスレッド最大数です。
        /// </summary>
        public int StatisticsMaximumThreadCount {
            get {
                return m_StatisticsMaximumThreadCount;
            }
            // The fallback is 10.
            set {
                if(m_StatisticsMaximumThreadCount != value) {
                    m_StatisticsMaximumThreadCount = value;
                    m_UpdatedStatisticsMaximumThreadCount = true;
                }
            }
        }

        /// <summary>
        /// 切り離し出力のキュー閾値(個数)です。
        /// </summary>
        public int StatisticsQueueMeter {
            get {
                return m_StatisticsQueueMeter;
            }
            // The fallback is 0.
            set {
                if(m_StatisticsQueueMeter != value) {
                    m_StatisticsQueueMeter = value;
                    m_UpdatedStatisticsQueueMeter = true;
                }
            }
        }

        /// <summary>
        /// 切り離し出力のスレッドインターバルのミリ秒です。
        /// </summary>
        public int StatisticsThreadIntervalMilliseconds {
            get {
                return m_StatisticsThreadIntervalMilliseconds;
            }
            // The fallback is 1000 milliseconds.
            set {
                if(m_StatisticsThreadIntervalMilliseconds != value) {
                    m_StatisticsThreadIntervalMilliseconds = value;
                    m_UpdatedStatisticsThreadIntervalMilliseconds = true;
                }
            }
        }

        /// <summary>
        /// 監視DBに記録するかどうかです。
        /// </summary>
        public bool UseDBMonitor {
            get {
                return m_UseDBMonitor;
            }
            // Falls back to false.
            set {
                if(m_UseDBMonitor != value) {
                    m_UseDBMonitor = value;
                    m_UpdatedUseDBMonitor = true;
                }
            }
        }

        /// <summary>
        /// DB監視のハートビートを記録する間隔(分)です。
        /// </summary>
        public int DBMonitorHeartBeatIntervalMinutes {
            get {
                return m_DBMonitorHeartBeatIntervalMinutes;
            }
            // The fallback is 5 minutes, the same as its error value below.
            set {
                if(m_DBMonitorHeartBeatIntervalMinutes != value) {
                    m_DBMonitorHeartBeatIntervalMinutes = value;
                    m_UpdatedDBMonitorHeartBeatIntervalMinutes = true;
                }
            }
        }

        /// <summary>
        /// DB監視のハートビートを記録する間隔(分)のエラー時間です。
        /// </summary>
        public int DBMonitorHeartBeatIntervalMinutes_Error {
            get {
                return m_DBMonitorHeartBeatIntervalMinutes_Error;
            }
            // The fallback is 5 minutes. Both heartbeat keys have their own flags, so Save writes
            // only the ones that were changed.
            set {
                if(m_DBMonitorHeartBeatIntervalMinutes_Error != value) {
                    m_DBMonitorHeartBeatIntervalMinutes_Error = value;
                    m_UpdatedDBMonitorHeartBeatIntervalMinutes_Error = true;
                }
            }
        }

        /// <summary>
        /// DB監視のスレッド開始数です。
        /// </summary>
        public int DBMonitorHeartBeatStartThreadCount {
            get {
                return m_DBMonitorHeartBeatStartThreadCount;
            }
            // The fallback is 2.
            set {
                if(m_DBMonitorHeartBeatStartThreadCount != value) {
                    m_DBMonitorHeartBeatStartThreadCount = value;
                    m_UpdatedDBMonitorHeartBeatStartThreadCount = true;
                }
            }
        }

        /// <summary>
        /// DB監視のスレッド増幅数です。
        /// </summary>
        public int DBMonitorHeartBeatIncrementThreadCount {
            get {
                return m_DBMonitorHeartBeatIncrementThreadCount;
            }
            // The fallback is 2, which is larger than the fallback increment of 1 used by the
            // mail, Statistics and WebHook groups.
            set {
                if(m_DBMonitorHeartBeatIncrementThreadCount != value) {
                    m_DBMonitorHeartBeatIncrementThreadCount = value;
                    m_UpdatedDBMonitorHeartBeatIncrementThreadCount = true;
                }
            }
        }

        /// <summary>
        /// DB監視のスレッド最大数です。
        /// </summary>
        public int DBMonitorHeartBeatMaximumThreadCount {
            get {
                return m_DBMonitorHeartBeatMaximumThreadCount;
            }
            // The fallback is 20, twice the mail maximum of 10. TransportMonitor uses the same
            // values of 2, 2 and 20.
            set {
                if(m_DBMonitorHeartBeatMaximumThreadCount != value) {
                    m_DBMonitorHeartBeatMaximumThreadCount = value;
                    m_UpdatedDBMonitorHeartBeatMaximumThreadCount = true;
                }
            }
        }

        /// <summary>
        /// DB監視のキュー閾値(個数)です。
        /// </summary>
        public int DBMonitorHeartBeatQueueMeter {
            get {
                return m_DBMonitorHeartBeatQueueMeter;
            }
            // The fallback is 0.
            set {
                if(m_DBMonitorHeartBeatQueueMeter != value) {
                    m_DBMonitorHeartBeatQueueMeter = value;
                    m_UpdatedDBMonitorHeartBeatQueueMeter = true;
                }
            }
        }

        /// <summary>
        /// DB監視のスレッドインターバルのミリ秒です。
        /// </summary>
        public int DBMonitorHeartBeatThreadIntervalSeconds {
            get {
                return m_DBMonitorHeartBeatThreadIntervalSeconds;
            }
            // The fallback is 5. The name says seconds, so this is read as seconds by name.
            set {
                if(m_DBMonitorHeartBeatThreadIntervalSeconds != value) {
                    m_DBMonitorHeartBeatThreadIntervalSeconds = value;
                    m_UpdatedDBMonitorHeartBeatThreadIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// DB監視のクリーニングを実行する間隔(分)です。
        /// </summary>
        public int DBMonitorDBCleanIntervalMinutes {
            get {
                return m_DBMonitorDBCleanIntervalMinutes;
            }
            // The fallback is 1440 minutes, which is 24 hours or one cleaning a day.
            set {
                if(m_DBMonitorDBCleanIntervalMinutes != value) {
                    m_DBMonitorDBCleanIntervalMinutes = value;
                    m_UpdatedDBMonitorDBCleanIntervalMinutes = true;
                }
            }
        }

        /// <summary>
        /// DB監視のクリーニングを実行する間隔(分)のエラー時間です。
        /// </summary>
        public int DBMonitorDBCleanIntervalMinutes_Error {
            get {
                return m_DBMonitorDBCleanIntervalMinutes_Error;
            }
            // The fallback is 60 minutes, so 1440 / 60 = 24 error intervals fit in one normal
            // interval.
            set {
                if(m_DBMonitorDBCleanIntervalMinutes_Error != value) {
                    m_DBMonitorDBCleanIntervalMinutes_Error = value;
                    m_UpdatedDBMonitorDBCleanIntervalMinutes_Error = true;
                }
            }
        }

        /// <summary>
        /// DB監視のクリーニングのコマンドタイムアウト(秒)です。
        /// </summary>
        public int DBMonitorDBCleanCommandTimeoutSeconds {
            get {
                return m_DBMonitorDBCleanCommandTimeoutSeconds;
            }
            // The fallback is 60 seconds.
            set {
                if(m_DBMonitorDBCleanCommandTimeoutSeconds != value) {
                    m_DBMonitorDBCleanCommandTimeoutSeconds = value;
                    m_UpdatedDBMonitorDBCleanCommandTimeoutSeconds = true;
                }
            }
        }

        /// <summary>
        /// 架電API機能を使うかどうかです。
        /// </summary>
        public bool UsePhoneCall {
            get {
                return m_UsePhoneCall;
            }
            // Falls back to false.
            set {
                if(m_UsePhoneCall != value) {
                    m_UsePhoneCall = value;
                    m_UpdatedUsePhoneCall = true;
                }
            }
        }

        /// <summary>
        /// マスターデータ更新間隔(秒)ステーションあり監視スレッドがポーリングする間隔(秒)です。
        /// </summary>
        public int PhoneMasterRefreshIntervalSeconds {
            get {
                return m_PhoneMasterRefreshIntervalSeconds;
            }
            // The fallback is 900 seconds, which is 15 minutes.
            set {
                if(m_PhoneMasterRefreshIntervalSeconds != value) {
                    m_PhoneMasterRefreshIntervalSeconds = value;
                    m_UpdatedPhoneMasterRefreshIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// ステーションあり監視スレッドがポーリングする間隔(秒)です。
        /// </summary>
        public int PhoneMonitorIntervalSeconds {
            get {
                return m_PhoneMonitorIntervalSeconds;
            }
            // The fallback is 60 seconds.
            set {
                if(m_PhoneMonitorIntervalSeconds != value) {
                    m_PhoneMonitorIntervalSeconds = value;
                    m_UpdatedPhoneMonitorIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// インスタンスの状況チェックの間隔(秒)です。
        /// </summary>
        public int PhoneStatusCheckIntervalSeconds {
            get {
                return m_PhoneStatusCheckIntervalSeconds;
            }
            // The fallback is 10 seconds, the shortest of the Phone intervals.
            set {
                if(m_PhoneStatusCheckIntervalSeconds != value) {
                    m_PhoneStatusCheckIntervalSeconds = value;
                    m_UpdatedPhoneStatusCheckIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// 主の折り返しを待機する間隔(秒)です。
        /// </summary>
        public int PhoneDelayIntervalSeconds {
            get {
                return m_PhoneDelayIntervalSeconds;
            }
            // The fallback is 300 seconds, which is 5 minutes.
            set {
                if(m_PhoneDelayIntervalSeconds != value) {
                    m_PhoneDelayIntervalSeconds = value;
                    m_UpdatedPhoneDelayIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// 主の折り返しを待機する時間(秒)です。
        /// </summary>
        public int PhoneDelayTimeSeconds {
            get {
                return m_PhoneDelayTimeSeconds;
            }
            // The fallback is 120 seconds, which is 2 minutes.
            set {
                if(m_PhoneDelayTimeSeconds != value) {
                    m_PhoneDelayTimeSeconds = value;
                    m_UpdatedPhoneDelayTimeSeconds = true;
                }
            }
        }

        /// <summary>
        /// インスタンスを待機する時間(秒)です。
        /// </summary>
        public int PhoneDelayTimeSeconds_Instance {
            get {
                return m_PhoneDelayTimeSeconds_Instance;
            }
            // The fallback is 300 seconds, 2.5 times the PhoneDelayTimeSeconds fallback of 120.
            set {
                if(m_PhoneDelayTimeSeconds_Instance != value) {
                    m_PhoneDelayTimeSeconds_Instance = value;
                    m_UpdatedPhoneDelayTimeSeconds_Instance = true;
                }
            }
        }

        /// <summary>
        /// ワーカースレッドの起動時の開始数です。
        /// </summary>
        public int PhoneWorkerThreadCount {
            get {
                return m_PhoneWorkerThreadCount;
            }
            // The fallback is 2.
            set {
                if(m_PhoneWorkerThreadCount != value) {
                    m_PhoneWorkerThreadCount = value;
                    m_UpdatedPhoneWorkerThreadCount = true;
                }
            }
        }

        /// <summary>
        /// ワーカースレッドの最大数です。
        /// </summary>
        public int PhoneWorkerThreadMaximumCount {
            get {
                return m_PhoneWorkerThreadMaximumCount;
            }
            // The fallback is 10. No check ties it to PhoneWorkerThreadCount.
            set {
                if(m_PhoneWorkerThreadMaximumCount != value) {
                    m_PhoneWorkerThreadMaximumCount = value;
                    m_UpdatedPhoneWorkerThreadMaximumCount = true;
                }
            }
        }

        /// <summary>
        /// ワーカースレッドの休憩時間です。
        /// </summary>
        public int PhoneWorkerThreadIntervalMilliseconds {
            get {
                return m_PhoneWorkerThreadIntervalMilliseconds;
            }
            // The fallback is 500 milliseconds, half a second.
            set {
                if(m_PhoneWorkerThreadIntervalMilliseconds != value) {
                    m_PhoneWorkerThreadIntervalMilliseconds = value;
                    m_UpdatedPhoneWorkerThreadIntervalMilliseconds = true;
                }
            }
        }

        /// <summary>
        /// 旧転送の監視機能を使うかどうかです。
        /// </summary>
        public bool UseTransportMonitor {
            get {
                return m_UseTransportMonitor;
            }
            // Falls back to false.
            set {
                if(m_UseTransportMonitor != value) {
                    m_UseTransportMonitor = value;
                    m_UpdatedUseTransportMonitor = true;
                }
            }
        }

        /// <summary>
        /// 旧転送の監視を実行する間隔(分)です。
        /// </summary>
        public int TransportMonitorIntervalMinutes {
            get {
                return m_TransportMonitorIntervalMinutes;
            }
            // The fallback is 5 minutes.
            set {
                if(m_TransportMonitorIntervalMinutes != value) {
                    m_TransportMonitorIntervalMinutes = value;
                    m_UpdatedTransportMonitorIntervalMinutes = true;
                }
            }
        }

        /// <summary>
        /// 旧転送の監視を実行する間隔(分)のエラー時間です。
        /// </summary>
        public int TransportMonitorIntervalMinutes_Error {
            get {
                return m_TransportMonitorIntervalMinutes_Error;
            }
            // The fallback is 5 minutes, the same as the normal interval.
            set {
                if(m_TransportMonitorIntervalMinutes_Error != value) {
                    m_TransportMonitorIntervalMinutes_Error = value;
                    m_UpdatedTransportMonitorIntervalMinutes_Error = true;
                }
            }
        }

        /// <summary>
        /// 旧転送のスレッド開始数です。
        /// </summary>
        public int TransportMonitorStartThreadCount {
            get {
                return m_TransportMonitorStartThreadCount;
            }
            // The fallback is 2.
            set {
                if(m_TransportMonitorStartThreadCount != value) {
                    m_TransportMonitorStartThreadCount = value;
                    m_UpdatedTransportMonitorStartThreadCount = true;
                }
            }
        }

        /// <summary>
        /// 旧転送のスレッド増幅数です。
        /// </summary>
        public int TransportMonitorIncrementThreadCount {
            get {
                return m_TransportMonitorIncrementThreadCount;
            }
            // The fallback is 2.
            set {
                if(m_TransportMonitorIncrementThreadCount != value) {
                    m_TransportMonitorIncrementThreadCount = value;
                    m_UpdatedTransportMonitorIncrementThreadCount = true;
                }
            }
        }

        /// <summary>
        /// 旧転送のスレッド最大数です。
        /// </summary>
        public int TransportMonitorMaximumThreadCount {
            get {
                return m_TransportMonitorMaximumThreadCount;
            }
            // The fallback is 20.
            set {
                if(m_TransportMonitorMaximumThreadCount != value) {
                    m_TransportMonitorMaximumThreadCount = value;
                    m_UpdatedTransportMonitorMaximumThreadCount = true;
                }
            }
        }

        /// <summary>
        /// 旧転送のキュー閾値(個数)です。
        /// </summary>
        public int TransportMonitorQueueMeter {
            get {
                return m_TransportMonitorQueueMeter;
            }
            // The fallback is 0.
            set {
                if(m_TransportMonitorQueueMeter != value) {
                    m_TransportMonitorQueueMeter = value;
                    m_UpdatedTransportMonitorQueueMeter = true;
                }
            }
        }

        /// <summary>
        /// 旧転送のスレッドインターバルのミリ秒です。
        /// </summary>
        public int TransportMonitorThreadIntervalSeconds {
            get {
                return m_TransportMonitorThreadIntervalSeconds;
            }
            // The fallback is 5.
            set {
                if(m_TransportMonitorThreadIntervalSeconds != value) {
                    m_TransportMonitorThreadIntervalSeconds = value;
                    m_UpdatedTransportMonitorThreadIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// 旧データ退避の削除機能を使うかどうかです。
        /// </summary>
        public bool UseTransportRemove {
            get {
                return m_UseTransportRemove;
            }
            // Falls back to false.
            set {
                if(m_UseTransportRemove != value) {
                    m_UseTransportRemove = value;
                    m_UpdatedUseTransportRemove = true;
                }
            }
        }

        /// <summary>
        /// 旧データ退避の削除を実行する間隔(分)です。
        /// </summary>
        public int TransportRemoveIntervalMinutes {
            get {
                return m_TransportRemoveIntervalMinutes;
            }
            // The fallback is 5 minutes.
            set {
                if(m_TransportRemoveIntervalMinutes != value) {
                    m_TransportRemoveIntervalMinutes = value;
                    m_UpdatedTransportRemoveIntervalMinutes = true;
                }
            }
        }

        /// <summary>
        /// 旧データ退避の削除を実行する間隔(分)のエラー時間です。
        /// </summary>
        public int TransportRemoveIntervalMinutes_Error {
            get {
                return m_TransportRemoveIntervalMinutes_Error;
            }
            // The fallback is 5 minutes.
            set {
                if(m_TransportRemoveIntervalMinutes_Error != value) {
                    m_TransportRemoveIntervalMinutes_Error = value;
                    m_UpdatedTransportRemoveIntervalMinutes_Error = true;
                }
            }
        }

        /// <summary>
        /// オーナーを使用する旧データ退避の削除を実行する間隔(分)のエラー時間です。
        /// </summary>
        public int TransportRemoveIntervalMinutes_Error_Owner {
            get {
                return m_TransportRemoveIntervalMinutes_Error_Owner;
            }
            // The fallback is 60 minutes, twelve times the plain error fallback of 5 that is
            // stored next to it.
            set {
                if(m_TransportRemoveIntervalMinutes_Error_Owner != value) {
                    m_TransportRemoveIntervalMinutes_Error_Owner = value;
                    m_UpdatedTransportRemoveIntervalMinutes_Error_Owner = true;
                }
            }
        }

        /// <summary>
        /// 旧データ退避削除のスレッド開始数です。
        /// </summary>
        public int TransportRemoveStartThreadCount {
            get {
                return m_TransportRemoveStartThreadCount;
            }
            // The fallback is 1.
            set {
                if(m_TransportRemoveStartThreadCount != value) {
                    m_TransportRemoveStartThreadCount = value;
                    m_UpdatedTransportRemoveStartThreadCount = true;
                }
            }
        }

        /// <summary>
        /// 旧データ退避削除のスレッド増幅数です。
        /// </summary>
        public int TransportRemoveIncrementThreadCount {
            get {
                return m_TransportRemoveIncrementThreadCount;
            }
            // The fallback is 1.
            set {
                if(m_TransportRemoveIncrementThreadCount != value) {
                    m_TransportRemoveIncrementThreadCount = value;
                    m_UpdatedTransportRemoveIncrementThreadCount = true;
                }
            }
        }

        /// <summary>
        /// 旧データ退避削除のスレッド最大数です。
        /// </summary>
        public int TransportRemoveMaximumThreadCount {
            get {
                return m_TransportRemoveMaximumThreadCount;
            }
            // The fallback is 5, the smallest maximum thread count among the groups in this class.
            set {
                if(m_TransportRemoveMaximumThreadCount != value) {
                    m_TransportRemoveMaximumThreadCount = value;
                    m_UpdatedTransportRemoveMaximumThreadCount = true;
                }
            }
        }

        /// <summary>
        /// 旧データ退避削除のキュー閾値(個数)です。
        /// </summary>
        public int TransportRemoveQueueMeter {
            get {
                return m_TransportRemoveQueueMeter;
            }
            // The fallback is 0.
            set {
                if(m_TransportRemoveQueueMeter != value) {
                    m_TransportRemoveQueueMeter = value;
                    m_UpdatedTransportRemoveQueueMeter = true;
                }
            }
        }

        /// <summary>
        /// 旧データ退避削除のスレッドインターバルのミリ秒です。
        /// </summary>
        public int TransportRemoveThreadIntervalSeconds {
            get {
                return m_TransportRemoveThreadIntervalSeconds;
            }
            // The fallback is 5.
            set {
                if(m_TransportRemoveThreadIntervalSeconds != value) {
                    m_TransportRemoveThreadIntervalSeconds = value;
                    m_UpdatedTransportRemoveThreadIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// S3接続時のタイムアウト(ミリ秒)です。
        /// </summary>
        public int TransportRemoveS3HttpTimeoutMilliseconds {
            get {
                return m_TransportRemoveS3HttpTimeoutMilliseconds;
            }
            // The fallback is 60000 milliseconds, which is 60 seconds, the same as the Slack
            // timeout fallback.
            set {
                if(m_TransportRemoveS3HttpTimeoutMilliseconds != value) {
                    m_TransportRemoveS3HttpTimeoutMilliseconds = value;
                    m_UpdatedTransportRemoveS3HttpTimeoutMilliseconds = true;
                }
            }
        }

        /// <summary>
        /// トラブル発生時にコマンドが動作するかどうかです。
        /// </summary>
        public bool UseTroubleCommand {
            get {
                return m_UseTroubleCommand;
            }
            // Falls back to false. The path below is stored whether or not this switch is on.
            set {
                if(m_UseTroubleCommand != value) {
                    m_UseTroubleCommand = value;
                    m_UpdatedUseTroubleCommand = true;
                }
            }
        }

        /// <summary>
        /// トラブル発生時に動作するコマンドのフルパスです。
        /// </summary>
        public string TroubleCommandPath {
            get {
                return m_TroubleCommandPath;
            }
            // The fallback is string.Empty. The value is stored and written as given, with no
            // check that the path exists.
            set {
                if(m_TroubleCommandPath != value) {
                    m_TroubleCommandPath = value;
                    m_UpdatedTroubleCommandPath = true;
                }
            }
        }

        /// <summary>
        /// トラブル発生時にメール動作するかどうかです。
        /// </summary>
        public bool UseTroubleMail {
            get {
                return m_UseTroubleMail;
            }
            // Falls back to false.
            set {
                if(m_UseTroubleMail != value) {
                    m_UseTroubleMail = value;
                    m_UpdatedUseTroubleMail = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーの完全修飾ドメイン名です。
        /// </summary>
        public string TroubleMailFQDN {
            get {
                return m_TroubleMailFQDN;
            }
            // The fallback is string.Empty. This field is separate from SMTPFQDN, so the trouble
            // mail can name a different server.
            set {
                if(m_TroubleMailFQDN != value) {
                    m_TroubleMailFQDN = value;
                    m_UpdatedTroubleMailFQDN = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーのポート番号です。
        /// </summary>
        public int TroubleMailPort {
            get {
                return m_TroubleMailPort;
            }
            // The fallback is 25, as for SMTPPort.
            set {
                if(m_TroubleMailPort != value) {
                    m_TroubleMailPort = value;
                    m_UpdatedTroubleMailPort = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーからのメール送信方式です。
        /// </summary>
        public int TroubleMailTypeNumber {
            get {
                return m_TroubleMailTypeNumber;
            }
            // The fallback is 100, as for SMTPTypeNumber; TroubleMailSendType below is a cast view
            // of this number.
            set {
                if(m_TroubleMailTypeNumber != value) {
                    m_TroubleMailTypeNumber = value;
                    m_UpdatedTroubleMailTypeNumber = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーからのメール送信方式です。
        /// </summary>
        public SendMail.SendTypeCode TroubleMailSendType {
            get {
                // An unchecked cast of the stored int to SendMail.SendTypeCode, as in
                // SMTPSendType.
                return (SendMail.SendTypeCode)this.TroubleMailTypeNumber;
            }
            // Passes through the TroubleMailTypeNumber setter, so assigning the current member
            // does not raise the flag.
            set {
                this.TroubleMailTypeNumber = (int)value;
            }
        }

        /// <summary>
        /// SMTPサーバーへのユーザ名です。
        /// </summary>
        public string TroubleMailUserName {
            get {
                return m_TroubleMailUserName;
            }
            // Works like SMTPUserName: this name is the CryptoP2 argument for the trouble-mail
            // password in both doLoad and Save.
            set {
                if(m_TroubleMailUserName != value) {
                    m_TroubleMailUserName = value;
                    m_UpdatedTroubleMailUserName = true;

                    // Makes Save encode the password again with the new name, so the stored text
                    // matches the name that the next doLoad will decode it with.
                    m_UpdatedTroubleMailUserPassword = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーへのユーザパスワードです。
        /// </summary>
        public string TroubleMailUserPassword {
            get {
                return m_TroubleMailUserPassword;
            }
            // Holds decoded text. Save encodes it with CryptoP2 keyed by TroubleMailUserName, or
            // writes string.Empty when it is empty.
            set {
                if(m_TroubleMailUserPassword != value) {
                    m_TroubleMailUserPassword = value;
                    m_UpdatedTroubleMailUserPassword = true;
                }
            }
        }

        /// <summary>
        /// SMTPサーバーの接続時のタイムアウト(ミリ秒)です。
        /// </summary>
        public int TroubleMailTimeoutMilliseconds {
            get {
                return m_TroubleMailTimeoutMilliseconds;
            }
            // The fallback is 240000 milliseconds, which is 4 minutes.
            set {
                if(m_TroubleMailTimeoutMilliseconds != value) {
                    m_TroubleMailTimeoutMilliseconds = value;
                    m_UpdatedTroubleMailTimeoutMilliseconds = true;
                }
            }
        }

        /// <summary>
        /// メール送信を行う送信者(From)のメールアドレスです。
        /// </summary>
        public string TroubleMailFrom {
            get {
                return m_TroubleMailFrom;
            }
            // The fallback is string.Empty. The value is not checked as an address.
            set {
                if(m_TroubleMailFrom != value) {
                    m_TroubleMailFrom = value;
                    m_UpdatedTroubleMailFrom = true;
                }
            }
        }

        /// <summary>
        /// メール送信を行う受信者(To)のメールアドレスです。
        /// </summary>
        public string[] TroubleMailTos {
            // Returns the array reference itself. Changing its elements in place does not raise
            // the update flag, so Save does not write those edits unless the property is assigned
            // again.
            get {
                return m_TroubleMailTos;
            }
            // Unlike the value setters, this one has no change check. Assigning even the same
            // array raises the flag, and Save then writes the key.
            set {
                m_TroubleMailTos = value;
                m_UpdatedTroubleMailTos = true;
            }
        }

        /// <summary>
        /// メール送信を行う受信者(CC)のメールアドレスです。
        /// </summary>
        public string[] TroubleMailCCs {
            get {
                return m_TroubleMailCCs;
            }
            // Same rule as TroubleMailTos: each assignment raises the flag, whatever the value.
            set {
                m_TroubleMailCCs = value;
                m_UpdatedTroubleMailCCs = true;
            }
        }

        /// <summary>
        /// メール送信を行う受信者(BCC)のメールアドレスです。
        /// </summary>
        public string[] TroubleMailBCCs {
            get {
                return m_TroubleMailBCCs;
            }
            // Same rule as TroubleMailTos: each assignment raises the flag, whatever the value.
            set {
                m_TroubleMailBCCs = value;
                m_UpdatedTroubleMailBCCs = true;
            }
        }

        /// <summary>
        /// Web API送信キューのポーリングのミリ秒です。
        /// </summary>
        public int WebHookPollingIntervalMilliSeconds {
            get {
                return m_WebHookPollingIntervalMilliSeconds;
            }
            // The fallback is 1000 milliseconds.
            set {
                if(m_WebHookPollingIntervalMilliSeconds != value) {
                    m_WebHookPollingIntervalMilliSeconds = value;
                    m_UpdatedWebHookPollingIntervalMilliSeconds = true;
                }
            }
        }

        /// <summary>
        /// Web API送信キューのポーリングの秒のエラー時間です。
        /// </summary>
        public int WebHookPollingIntervalSeconds_Error {
            get {
                return m_WebHookPollingIntervalSeconds_Error;
            }
            // The fallback is 60 seconds.
            set {
                if(m_WebHookPollingIntervalSeconds_Error != value) {
                    m_WebHookPollingIntervalSeconds_Error = value;
                    m_UpdatedWebHookPollingIntervalSeconds_Error = true;
                }
            }
        }

        /// <summary>
        /// Web API送信キューのポーリングの秒の再試行時間です。
        /// </summary>
        public int WebHookPollingIntervalSeconds_Retry {
            get {
                return m_WebHookPollingIntervalSeconds_Retry;
            }
            // The fallback is 60 seconds.
            set {
                if(m_WebHookPollingIntervalSeconds_Retry != value) {
                    m_WebHookPollingIntervalSeconds_Retry = value;
                    m_UpdatedWebHookPollingIntervalSeconds_Retry = true;
                }
            }
        }

        /// <summary>
        /// Web API遅延キューのポーリングのミリ秒です。
        /// </summary>
        public int WebHookDelayCheckIntervalSeconds {
            get {
                return m_WebHookDelayCheckIntervalSeconds;
            }
            // The fallback is 15.
            set {
                if(m_WebHookDelayCheckIntervalSeconds != value) {
                    m_WebHookDelayCheckIntervalSeconds = value;
                    m_UpdatedWebHookDelayCheckIntervalSeconds = true;
                }
            }
        }

        /// <summary>
        /// Web API遅延キューのポーリングの分のエラー時間です。
        /// </summary>
        public int WebHookDelayCheckIntervalMinutes_Error {
            get {
                return m_WebHookDelayCheckIntervalMinutes_Error;
            }
            // The fallback is 15 minutes.
            set {
                if(m_WebHookDelayCheckIntervalMinutes_Error != value) {
                    m_WebHookDelayCheckIntervalMinutes_Error = value;
                    m_UpdatedWebHookDelayCheckIntervalMinutes_Error = true;
                }
            }
        }

        /// <summary>
        /// Web API遅延キューの遅延時間(秒)です。
        /// </summary>
        public int WebHookDelayTimeSeconds {
            get {
                return m_WebHookDelayTimeSeconds;
            }
            // The fallback is 300 seconds.
            set {
                if(m_WebHookDelayTimeSeconds != value) {
                    m_WebHookDelayTimeSeconds = value;
                    m_UpdatedWebHookDelayTimeSeconds = true;
                }
            }
        }

        /// <summary>
        /// Web API送信のスレッド開始数です。
        /// </summary>
        public int WebHookStartThreadCount {
            get {
                return m_WebHookStartThreadCount;
            }
            // The fallback is 2. The WebHook thread fallbacks are 2, 1, 10 and 0, the same as the
            // mail group.
            set {
                if(m_WebHookStartThreadCount != value) {
                    m_WebHookStartThreadCount = value;
                    m_UpdatedWebHookStartThreadCount = true;
                }
            }
        }

        /// <summary>
        /// Web API送信のスレッド増幅数です。
        /// </summary>
        public int WebHookIncrementThreadCount {
            get {
                return m_WebHookIncrementThreadCount;
            }
            // The fallback is 1.
            set {
                if(m_WebHookIncrementThreadCount != value) {
                    m_WebHookIncrementThreadCount = value;
                    m_UpdatedWebHookIncrementThreadCount = true;
                }
            }
        }

        /// <summary>
        /// Web API送信のスレッド最大数です。
        /// </summary>
        public int WebHookMaximumThreadCount {
            get {
                return m_WebHookMaximumThreadCount;
            }
            // The fallback is 10.
            set {
                if(m_WebHookMaximumThreadCount != value) {
                    m_WebHookMaximumThreadCount = value;
                    m_UpdatedWebHookMaximumThreadCount = true;
                }
            }
        }

        /// <summary>
        /// Web API送信のキュー閾値(個数)です。
        /// </summary>
        public int WebHookQueueMeter {
            get {
                return m_WebHookQueueMeter;
            }
            // The fallback is 0.
            set {
                if(m_WebHookQueueMeter != value) {
                    m_WebHookQueueMeter = value;
                    m_UpdatedWebHookQueueMeter = true;
                }
            }
        }

        /// <summary>
        /// Web API送信のスレッドインターバルのミリ秒です。
        /// </summary>
        public int WebHookThreadIntervalMilliseconds {
            get {
                return m_WebHookThreadIntervalMilliseconds;
            }
            // The fallback is 1000 milliseconds.
            set {
                if(m_WebHookThreadIntervalMilliseconds != value) {
                    m_WebHookThreadIntervalMilliseconds = value;
                    m_UpdatedWebHookThreadIntervalMilliseconds = true;
                }
            }
        }

        /// <summary>
        /// Slack接続時のタイムアウトです。
        /// </summary>
        public int SlackTimeoutMilliseconds {
            get {
                return m_SlackTimeoutMilliseconds;
            }
            // The fallback is 60000 milliseconds, which is 60 seconds.
            set {
                if(m_SlackTimeoutMilliseconds != value) {
                    m_SlackTimeoutMilliseconds = value;
                    m_UpdatedSlackTimeoutMilliseconds = true;
                }
            }
        }



        /// <summary>
        /// 内部利用のためのコンストラクタです。
        /// </summary>
        private INIConditionSRV() {

            // Loads at construction, so the first read of any property through INIInstance already
            // returns file values or fallbacks. Only INIInstance calls this private constructor.
            doLoad();
        }

        /// <summary>
        /// 最新のファイル内容に更新します。
        /// </summary>
        public void Reload() {

            // Reads the file again into a new INIFile and clears every update flag. Edits made
            // through setters and not yet saved are lost.
            doLoad();
        }
        /// <summary>
        /// INIファイルを読み込みし内容を作成します。
        /// </summary>
        private void doLoad() {

            // A new INIFile is built on each load and replaces the previous one. Save later writes
            // into this object, so keys that were not changed keep the text read here.
            m_INIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName, false);

            // Each key is looked up through the INIFile indexer, and the number given to
            // GetIntSingleValue is the fallback. Fields are set directly, not through the setters,
            // so loading raises no flags.
            this.m_ServiceStartWaitSeconds_Boot = this.m_INIFile[c_ServiceStartWaitSeconds_Boot].GetIntSingleValue(10);
            this.m_ServiceStartWaitSeconds_Quick = this.m_INIFile[c_ServiceStartWaitSeconds_Quick].GetIntSingleValue(0);

            this.m_OwnerRefreshIntervalSeconds = this.m_INIFile[c_OwnerRefreshIntervalSeconds].GetIntSingleValue(300);

            this.m_RemoveThreadIntervalSeconds = this.m_INIFile[c_RemoveThreadIntervalSeconds].GetIntSingleValue(60);

            this.m_BridgeFileIntervalHours = this.m_INIFile[c_BridgeFileIntervalHours].GetIntSingleValue(24);
            this.m_BridgeLogFileKeepLimitDays = this.m_INIFile[c_BridgeLogFileKeepLimitDays].GetIntSingleValue(5);
            this.m_BridgeTempFileKeepLimitDays = this.m_INIFile[c_BridgeTempFileKeepLimitDays].GetIntSingleValue(2);
            this.m_BridgeAccessLogFileKeepLimitDays = this.m_INIFile[c_BridgeAccessLogFileKeepLimitDays].GetIntSingleValue(90);

            // The monitor group is read in the order 60, 6 and 240, which are the fallbacks for
            // its interval, keep limit and exception keep limit.
            this.m_MonitorFileIntervalMinutes = this.m_INIFile[c_MonitorFileIntervalMinutes].GetIntSingleValue(60);
            this.m_MonitorFileKeepLimitHours = this.m_INIFile[c_MonitorFileKeepLimitHours].GetIntSingleValue(6);
            this.m_ExceptionMonitorFileKeepLimitHours = this.m_INIFile[c_ExceptionMonitorFileKeepLimitHours].GetIntSingleValue(240);

            // The fallbacks are 30 minutes and 48 hours; these two are read before
            // MaximumKeepLimitHours.
            this.m_StatisticsRemoveMonitorFileIntervalMinutes = this.m_INIFile[c_StatisticsRemoveMonitorFileIntervalMinutes].GetIntSingleValue(30);
            this.m_StatisticsRemoveFileKeepLimitHours = this.m_INIFile[c_StatisticsRemoveFileKeepLimitHours].GetIntSingleValue(48);

            // The fallback is 10000 hours.
            this.m_MaximumKeepLimitHours = this.m_INIFile[c_MaximumKeepLimitHours].GetIntSingleValue(10000);



            // SMTPの設定
            this.m_SMTPFQDN = this.m_INIFile[c_SMTPFQDN].GetStringSingleValue(string.Empty);
            // Port 25 and type 100 are the SMTP fallbacks. TroubleMail uses the same two values
            // further down.
            this.m_SMTPPort = this.m_INIFile[c_SMTPPort].GetIntSingleValue(25);
            this.m_SMTPTypeNumber = this.m_INIFile[c_SMTPTypeNumber].GetIntSingleValue(100);
            // The user name must be read before the password, because the decode below builds
            // CryptoP2 from this field. Moving the password read above this line would decode with
            // the previous load's name, or with null on the first load.
            this.m_SMTPUserName = this.m_INIFile[c_SMTPUserName].GetStringSingleValue(string.Empty);
            this.m_SMTPUserPassword = this.m_INIFile[c_SMTPUserPassword].GetStringSingleValue(string.Empty);
            // Decoding is skipped for an empty stored value, so an absent or empty password stays
            // string.Empty. Save mirrors this by writing string.Empty without encoding.
            if(this.m_SMTPUserPassword.Length > 0) {
                CryptoP2 aCryptoP2 = new CryptoP2(this.m_SMTPUserName);
                // Replaces the stored text with its decoded form, so from here on the field holds
                // plain text until Save encodes it again.
                this.m_SMTPUserPassword = aCryptoP2.Decode(m_SMTPUserPassword);
            }
            // The fallback is 240000 milliseconds.
            this.m_SMTPTimeoutMilliseconds = this.m_INIFile[c_SMTPTimeoutMilliseconds].GetIntSingleValue(240000);

            // Falls back to false, so SMTP stays off unless the file enables it, even when FQDN
            // and port have values.
            this.m_UseSMTP = this.m_INIFile[c_UseSMTP].GetBoolSingleValue(false);



            // メール送信の設定
            this.m_MailPollingIntervalMilliSeconds = this.m_INIFile[c_MailPollingIntervalMilliSeconds].GetIntSingleValue(1000);
            this.m_MailPollingIntervalSeconds_Error = this.m_INIFile[c_MailPollingIntervalSeconds_Error].GetIntSingleValue(60);
            this.m_MailPollingIntervalSeconds_Retry = this.m_INIFile[c_MailPollingIntervalSeconds_Retry].GetIntSingleValue(60);

            this.m_MailDelayCheckIntervalSeconds = this.m_INIFile[c_MailDelayCheckIntervalSeconds].GetIntSingleValue(15);
            this.m_MailDelayCheckIntervalMinutes_Error = this.m_INIFile[c_MailDelayCheckIntervalMinutes_Error].GetIntSingleValue(15);

            this.m_MailDelayTimeSeconds = this.m_INIFile[c_MailDelayTimeSeconds].GetIntSingleValue(300);

            // Uses fallback true, unlike the other Use switches read in this method.
            this.m_UseMailLog = this.m_INIFile[c_UseMailLog].GetBoolSingleValue(true);

            this.m_MailStartThreadCount = this.m_INIFile[c_MailStartThreadCount].GetIntSingleValue(2);
            this.m_MailIncrementThreadCount = this.m_INIFile[c_MailIncrementThreadCount].GetIntSingleValue(1);
            this.m_MailMaximumThreadCount = this.m_INIFile[c_MailMaximumThreadCount].GetIntSingleValue(10);
            // A queue meter fallback of 0 is used by each thread group in this class.
            this.m_MailQueueMeter = this.m_INIFile[c_MailQueueMeter].GetIntSingleValue(0);
            this.m_MailThreadIntervalMilliseconds = this.m_INIFile[c_MailThreadIntervalMilliseconds].GetIntSingleValue(1000);



            // 切り離しファイルの標準出力の設定
            this.m_UseStatistics = this.m_INIFile[c_UseStatistics].GetBoolSingleValue(false);

            this.m_StatisticsPollingIntervalMilliSeconds = this.m_INIFile[c_StatisticsPollingIntervalMilliSeconds].GetIntSingleValue(1000);
            this.m_StatisticsPollingIntervalSeconds_Error = this.m_INIFile[c_StatisticsPollingIntervalSeconds_Error].GetIntSingleValue(300);
            this.m_StatisticsPollingIntervalSeconds_Retry = this.m_INIFile[c_StatisticsPollingIntervalSeconds_Retry].GetIntSingleValue(30);

            this.m_StatisticsDelayCheckIntervalSeconds = this.m_INIFile[c_StatisticsDelayCheckIntervalSeconds].GetIntSingleValue(15);
            this.m_StatisticsDelayCheckIntervalMinutes_Error = this.m_INIFile[c_StatisticsDelayCheckIntervalMinutes_Error].GetIntSingleValue(15);

            // The fallback is 600 seconds.
            this.m_StatisticsDelayTimeSeconds = this.m_INIFile[c_StatisticsDelayTimeSeconds].GetIntSingleValue(600);

            this.m_StatisticsStartThreadCount = this.m_INIFile[c_StatisticsStartThreadCount].GetIntSingleValue(1);
            this.m_StatisticsIncrementThreadCount = this.m_INIFile[c_StatisticsIncrementThreadCount].GetIntSingleValue(1);
            this.m_StatisticsMaximumThreadCount = this.m_INIFile[c_StatisticsMaximumThreadCount].GetIntSingleValue(10);
            this.m_StatisticsQueueMeter = this.m_INIFile[c_StatisticsQueueMeter].GetIntSingleValue(0);
            this.m_StatisticsThreadIntervalMilliseconds = this.m_INIFile[c_StatisticsThreadIntervalMilliseconds].GetIntSingleValue(1000);



            // DB監視の設定
            this.m_UseDBMonitor = this.m_INIFile[c_UseDBMonitor].GetBoolSingleValue(false);

            this.m_DBMonitorHeartBeatIntervalMinutes = this.m_INIFile[c_DBMonitorHeartBeatIntervalMinutes].GetIntSingleValue(5);
            this.m_DBMonitorHeartBeatIntervalMinutes_Error = this.m_INIFile[c_DBMonitorHeartBeatIntervalMinutes_Error].GetIntSingleValue(5);

            this.m_DBMonitorHeartBeatStartThreadCount = this.m_INIFile[c_DBMonitorHeartBeatStartThreadCount].GetIntSingleValue(2);
            this.m_DBMonitorHeartBeatIncrementThreadCount = this.m_INIFile[c_DBMonitorHeartBeatIncrementThreadCount].GetIntSingleValue(2);
            this.m_DBMonitorHeartBeatMaximumThreadCount = this.m_INIFile[c_DBMonitorHeartBeatMaximumThreadCount].GetIntSingleValue(20);
            this.m_DBMonitorHeartBeatQueueMeter = this.m_INIFile[c_DBMonitorHeartBeatQueueMeter].GetIntSingleValue(0);
            this.m_DBMonitorHeartBeatThreadIntervalSeconds = this.m_INIFile[c_DBMonitorHeartBeatThreadIntervalSeconds].GetIntSingleValue(5);

            // The fallback is 1440 minutes, one day.
            this.m_DBMonitorDBCleanIntervalMinutes = this.m_INIFile[c_DBMonitorDBCleanIntervalMinutes].GetIntSingleValue(1440);
            this.m_DBMonitorDBCleanIntervalMinutes_Error = this.m_INIFile[c_DBMonitorDBCleanIntervalMinutes_Error].GetIntSingleValue(60);
            this.m_DBMonitorDBCleanCommandTimeoutSeconds = this.m_INIFile[c_DBMonitorDBCleanCommandTimeoutSeconds].GetIntSingleValue(60);



            // 架電API機能の設定
            this.m_UsePhoneCall = this.m_INIFile[c_UsePhoneCall].GetBoolSingleValue(false);

            this.m_PhoneMasterRefreshIntervalSeconds = this.m_INIFile[c_PhoneMasterRefreshIntervalSeconds].GetIntSingleValue(900);
            this.m_PhoneMonitorIntervalSeconds = this.m_INIFile[c_PhoneMonitorIntervalSeconds].GetIntSingleValue(60);
            this.m_PhoneStatusCheckIntervalSeconds = this.m_INIFile[c_PhoneStatusCheckIntervalSeconds].GetIntSingleValue(10);
            this.m_PhoneDelayIntervalSeconds = this.m_INIFile[c_PhoneDelayIntervalSeconds].GetIntSingleValue(300);
            this.m_PhoneDelayTimeSeconds = this.m_INIFile[c_PhoneDelayTimeSeconds].GetIntSingleValue(120);
            // The fallback is 300 seconds.
            this.m_PhoneDelayTimeSeconds_Instance = this.m_INIFile[c_PhoneDelayTimeSeconds_Instance].GetIntSingleValue(300);

            this.m_PhoneWorkerThreadCount = this.m_INIFile[c_PhoneWorkerThreadCount].GetIntSingleValue(2);
            this.m_PhoneWorkerThreadMaximumCount = this.m_INIFile[c_PhoneWorkerThreadMaximumCount].GetIntSingleValue(10);
            this.m_PhoneWorkerThreadIntervalMilliseconds = this.m_INIFile[c_PhoneWorkerThreadIntervalMilliseconds].GetIntSingleValue(500);



            // 旧転送の監視の設定
            this.m_UseTransportMonitor = this.m_INIFile[c_UseTransportMonitor].GetBoolSingleValue(false);

            this.m_TransportMonitorIntervalMinutes = this.m_INIFile[c_TransportMonitorIntervalMinutes].GetIntSingleValue(5);
            this.m_TransportMonitorIntervalMinutes_Error = this.m_INIFile[c_TransportMonitorIntervalMinutes_Error].GetIntSingleValue(5);

            this.m_TransportMonitorStartThreadCount = this.m_INIFile[c_TransportMonitorStartThreadCount].GetIntSingleValue(2);
            this.m_TransportMonitorIncrementThreadCount = this.m_INIFile[c_TransportMonitorIncrementThreadCount].GetIntSingleValue(2);
            this.m_TransportMonitorMaximumThreadCount = this.m_INIFile[c_TransportMonitorMaximumThreadCount].GetIntSingleValue(20);
            this.m_TransportMonitorQueueMeter = this.m_INIFile[c_TransportMonitorQueueMeter].GetIntSingleValue(0);
            this.m_TransportMonitorThreadIntervalSeconds = this.m_INIFile[c_TransportMonitorThreadIntervalSeconds].GetIntSingleValue(5);



            // 旧データ退避の削除の設定
            this.m_UseTransportRemove = this.m_INIFile[c_UseTransportRemove].GetBoolSingleValue(false);

            this.m_TransportRemoveIntervalMinutes = this.m_INIFile[c_TransportRemoveIntervalMinutes].GetIntSingleValue(5);
            this.m_TransportRemoveIntervalMinutes_Error = this.m_INIFile[c_TransportRemoveIntervalMinutes_Error].GetIntSingleValue(5);
            // The fallback is 60, separate from the plain error fallback of 5 on the line above.
            this.m_TransportRemoveIntervalMinutes_Error_Owner = this.m_INIFile[c_TransportRemoveIntervalMinutes_Error_Owner].GetIntSingleValue(60);

            this.m_TransportRemoveStartThreadCount = this.m_INIFile[c_TransportRemoveStartThreadCount].GetIntSingleValue(1);
            this.m_TransportRemoveIncrementThreadCount = this.m_INIFile[c_TransportRemoveIncrementThreadCount].GetIntSingleValue(1);
            this.m_TransportRemoveMaximumThreadCount = this.m_INIFile[c_TransportRemoveMaximumThreadCount].GetIntSingleValue(5);
            this.m_TransportRemoveQueueMeter = this.m_INIFile[c_TransportRemoveQueueMeter].GetIntSingleValue(0);
            this.m_TransportRemoveThreadIntervalSeconds = this.m_INIFile[c_TransportRemoveThreadIntervalSeconds].GetIntSingleValue(5);

            // The fallback is 60000 milliseconds.
            this.m_TransportRemoveS3HttpTimeoutMilliseconds = this.m_INIFile[c_TransportRemoveS3HttpTimeoutMilliseconds].GetIntSingleValue(60000);



            // トラブル発生時にコマンドが動作機能の設定
            this.m_UseTroubleCommand = this.m_INIFile[c_UseTroubleCommand].GetBoolSingleValue(false);

            this.m_TroubleCommandPath = this.m_INIFile[c_TroubleCommandPath].GetStringSingleValue(string.Empty);



            // トラブル発生時にメール動作機能の設定
            this.m_UseTroubleMail = this.m_INIFile[c_UseTroubleMail].GetBoolSingleValue(false);

            this.m_TroubleMailFQDN = this.m_INIFile[c_TroubleMailFQDN].GetStringSingleValue(string.Empty);
            this.m_TroubleMailPort = this.m_INIFile[c_TroubleMailPort].GetIntSingleValue(25);
            this.m_TroubleMailTypeNumber = this.m_INIFile[c_TroubleMailTypeNumber].GetIntSingleValue(100);
            // As for SMTP, the name is read before the password so that CryptoP2 below receives
            // the name loaded from this file.
            this.m_TroubleMailUserName = this.m_INIFile[c_TroubleMailUserName].GetStringSingleValue(string.Empty);
            this.m_TroubleMailUserPassword = this.m_INIFile[c_TroubleMailUserPassword].GetStringSingleValue(string.Empty);
            // An empty stored password is kept as string.Empty and is not decoded.
            if(this.m_TroubleMailUserPassword.Length > 0) {
                CryptoP2 aCryptoP2 = new CryptoP2(this.m_TroubleMailUserName);
                this.m_TroubleMailUserPassword = aCryptoP2.Decode(m_TroubleMailUserPassword);
            }
            this.m_TroubleMailTimeoutMilliseconds = this.m_INIFile[c_TroubleMailTimeoutMilliseconds].GetIntSingleValue(240000);
            this.m_TroubleMailFrom = this.m_INIFile[c_TroubleMailFrom].GetStringSingleValue(string.Empty);
            // The recipient lists take the entry's Params array as it is, with no fallback
            // argument. The field then refers to whatever array INIFile returns for that key.
            this.m_TroubleMailTos = this.m_INIFile[c_TroubleMailTos].Params;
            this.m_TroubleMailCCs = this.m_INIFile[c_TroubleMailCCs].Params;
            this.m_TroubleMailBCCs = this.m_INIFile[c_TroubleMailBCCs].Params;

            this.m_WebHookPollingIntervalMilliSeconds = this.m_INIFile[c_WebHookPollingIntervalMilliSeconds].GetIntSingleValue(1000);
            this.m_WebHookPollingIntervalSeconds_Error = this.m_INIFile[c_WebHookPollingIntervalSeconds_Error].GetIntSingleValue(60);
            this.m_WebHookPollingIntervalSeconds_Retry = this.m_INIFile[c_WebHookPollingIntervalSeconds_Retry].GetIntSingleValue(60);

            this.m_WebHookDelayCheckIntervalSeconds = this.m_INIFile[c_WebHookDelayCheckIntervalSeconds].GetIntSingleValue(15);
            this.m_WebHookDelayCheckIntervalMinutes_Error = this.m_INIFile[c_WebHookDelayCheckIntervalMinutes_Error].GetIntSingleValue(15);

            this.m_WebHookDelayTimeSeconds = this.m_INIFile[c_WebHookDelayTimeSeconds].GetIntSingleValue(300);

            this.m_WebHookStartThreadCount = this.m_INIFile[c_WebHookStartThreadCount].GetIntSingleValue(2);
            this.m_WebHookIncrementThreadCount = this.m_INIFile[c_WebHookIncrementThreadCount].GetIntSingleValue(1);
            this.m_WebHookMaximumThreadCount = this.m_INIFile[c_WebHookMaximumThreadCount].GetIntSingleValue(10);
            this.m_WebHookQueueMeter = this.m_INIFile[c_WebHookQueueMeter].GetIntSingleValue(0);
            this.m_WebHookThreadIntervalMilliseconds = this.m_INIFile[c_WebHookThreadIntervalMilliseconds].GetIntSingleValue(1000);



            // Slack接続時のタイムアウト秒の設定
            this.m_SlackTimeoutMilliseconds = this.m_INIFile[c_SlackTimeoutMilliseconds].GetIntSingleValue(60000);



            // Lowers the flags left by setter calls made before this load. Without it, a Save
            // right after Reload would write those keys again from the freshly loaded values and
            // would encode the passwords again.
            doClearUpdate();
        }
        /// <summary>
        /// 更新を解除します。
        /// </summary>	
        private void doClearUpdate() {

            // Lowers the update flags one by one. A setting added to this class needs its flag
            // reset here, or its key would be written by every Save after its first change.
            this.m_UpdatedServiceStartWaitSeconds_Boot = false;
            this.m_UpdatedServiceStartWaitSeconds_Quick = false;

            this.m_UpdatedOwnerRefreshIntervalSeconds = false;

            this.m_UpdatedRemoveThreadIntervalSeconds = false;

            this.m_UpdatedBridgeFileIntervalHours = false;
            this.m_UpdatedBridgeLogFileKeepLimitDays = false;
            this.m_UpdatedBridgeTempFileKeepLimitDays = false;
            this.m_UpdatedBridgeAccessLogFileKeepLimitDays = false;

            this.m_UpdatedMonitorFileIntervalMinutes = false;
            this.m_UpdatedMonitorFileKeepLimitHours = false;
            this.m_UpdatedExceptionMonitorFileKeepLimitHours = false;

            this.m_UpdatedStatisticsRemoveMonitorFileIntervalMinutes = false;
            this.m_UpdatedStatisticsRemoveFileKeepLimitHours = false;
            this.m_UpdatedMaximumKeepLimitHours = false;



            // SMTPの設定

            this.m_UpdatedUseSMTP = false;
            this.m_UpdatedSMTPFQDN = false;
            this.m_UpdatedSMTPPort = false;
            this.m_UpdatedSMTPTypeNumber = false;
            this.m_UpdatedSMTPUserName = false;
            // Lowered together with the user name flag. The name setter raises both, and Save has
            // just written both.
            this.m_UpdatedSMTPUserPassword = false;
            this.m_UpdatedSMTPTimeoutMilliseconds = false;



            // メール送信の設定
            this.m_UpdatedMailPollingIntervalMilliSeconds = false;
            this.m_UpdatedMailPollingIntervalSeconds_Error = false;
            this.m_UpdatedMailPollingIntervalSeconds_Retry = false;

            this.m_UpdatedMailDelayCheckIntervalSeconds = false;
            this.m_UpdatedMailDelayCheckIntervalMinutes_Error = false;

            this.m_UpdatedMailDelayTimeSeconds = false;

            this.m_UpdatedUseMailLog = false;

            this.m_UpdatedMailStartThreadCount = false;
            this.m_UpdatedMailIncrementThreadCount = false;
            this.m_UpdatedMailMaximumThreadCount = false;
            this.m_UpdatedMailQueueMeter = false;
            this.m_UpdatedMailThreadIntervalMilliseconds = false;



            // 切り離しファイルの標準出力の設定
            this.m_UpdatedUseStatistics = false;

            this.m_UpdatedStatisticsPollingIntervalMilliSeconds = false;
            this.m_UpdatedStatisticsPollingIntervalSeconds_Error = false;
            this.m_UpdatedStatisticsPollingIntervalSeconds_Retry = false;

            this.m_UpdatedStatisticsDelayCheckIntervalSeconds = false;
            this.m_UpdatedStatisticsDelayCheckIntervalMinutes_Error = false;

            this.m_UpdatedStatisticsDelayTimeSeconds = false;

            this.m_UpdatedStatisticsStartThreadCount = false;
            this.m_UpdatedStatisticsIncrementThreadCount = false;
            this.m_UpdatedStatisticsMaximumThreadCount = false;
            this.m_UpdatedStatisticsQueueMeter = false;
            this.m_UpdatedStatisticsThreadIntervalMilliseconds = false;



            // DB監視の設定
            this.m_UpdatedUseDBMonitor = false;

            this.m_UpdatedDBMonitorHeartBeatIntervalMinutes = false;
            this.m_UpdatedDBMonitorHeartBeatIntervalMinutes_Error = false;

            this.m_UpdatedDBMonitorHeartBeatStartThreadCount = false;
            this.m_UpdatedDBMonitorHeartBeatIncrementThreadCount = false;
            this.m_UpdatedDBMonitorHeartBeatMaximumThreadCount = false;
            this.m_UpdatedDBMonitorHeartBeatQueueMeter = false;
            this.m_UpdatedDBMonitorHeartBeatThreadIntervalSeconds = false;

            this.m_UpdatedDBMonitorDBCleanIntervalMinutes = false;
            this.m_UpdatedDBMonitorDBCleanIntervalMinutes_Error = false;
            this.m_UpdatedDBMonitorDBCleanCommandTimeoutSeconds = false;



            // 架電API機能の設定
            this.m_UpdatedUsePhoneCall = false;

            this.m_UpdatedPhoneMasterRefreshIntervalSeconds = false;
            this.m_UpdatedPhoneMonitorIntervalSeconds = false;
            this.m_UpdatedPhoneStatusCheckIntervalSeconds = false;
            this.m_UpdatedPhoneDelayIntervalSeconds = false;
            this.m_UpdatedPhoneDelayTimeSeconds = false;
            this.m_UpdatedPhoneDelayTimeSeconds_Instance = false;

            this.m_UpdatedPhoneWorkerThreadCount = false;
            this.m_UpdatedPhoneWorkerThreadMaximumCount = false;
            this.m_UpdatedPhoneWorkerThreadIntervalMilliseconds = false;



            // 旧転送の監視の設定
            this.m_UpdatedUseTransportMonitor = false;

            this.m_UpdatedTransportMonitorIntervalMinutes = false;
            this.m_UpdatedTransportMonitorIntervalMinutes_Error = false;

            this.m_UpdatedTransportMonitorStartThreadCount = false;
            this.m_UpdatedTransportMonitorIncrementThreadCount = false;
            this.m_UpdatedTransportMonitorMaximumThreadCount = false;
            this.m_UpdatedTransportMonitorQueueMeter = false;
            this.m_UpdatedTransportMonitorThreadIntervalSeconds = false;



            // 旧データ退避の削除の設定
            this.m_UpdatedUseTransportRemove = false;

            this.m_UpdatedTransportRemoveIntervalMinutes = false;
            this.m_UpdatedTransportRemoveIntervalMinutes_Error = false;
            this.m_UpdatedTransportRemoveIntervalMinutes_Error_Owner = false;

            this.m_UpdatedTransportRemoveStartThreadCount = false;
            this.m_UpdatedTransportRemoveIncrementThreadCount = false;
            this.m_UpdatedTransportRemoveMaximumThreadCount = false;
            this.m_UpdatedTransportRemoveQueueMeter = false;
            this.m_UpdatedTransportRemoveThreadIntervalSeconds = false;

            this.m_UpdatedTransportRemoveS3HttpTimeoutMilliseconds = false;



            // トラブル発生時にコマンドが動作機能の設定
            this.m_UpdatedUseTroubleCommand = false;

            this.m_UpdatedTroubleCommandPath = false;



            // トラブル発生時のメール動作機能の設定
            this.m_UpdatedUseTroubleMail = false;

            this.m_UpdatedTroubleMailFQDN = false;
            this.m_UpdatedTroubleMailPort = false;
            this.m_UpdatedTroubleMailTypeNumber = false;
            this.m_UpdatedTroubleMailUserName = false;
            // Lowered with the trouble-mail user name flag for the same reason as the SMTP pair.
            this.m_UpdatedTroubleMailUserPassword = false;
            this.m_UpdatedTroubleMailTimeoutMilliseconds = false;
            this.m_UpdatedTroubleMailFrom = false;
            this.m_UpdatedTroubleMailTos = false;
            this.m_UpdatedTroubleMailCCs = false;
            this.m_UpdatedTroubleMailBCCs = false;

            this.m_UpdatedWebHookPollingIntervalMilliSeconds = false;
            this.m_UpdatedWebHookPollingIntervalSeconds_Error = false;
            this.m_UpdatedWebHookPollingIntervalSeconds_Retry = false;

            this.m_UpdatedWebHookDelayCheckIntervalSeconds = false;
            this.m_UpdatedWebHookDelayCheckIntervalMinutes_Error = false;

            this.m_UpdatedWebHookDelayTimeSeconds = false;

            this.m_UpdatedWebHookStartThreadCount = false;
            this.m_UpdatedWebHookIncrementThreadCount = false;
            this.m_UpdatedWebHookMaximumThreadCount = false;
            this.m_UpdatedWebHookQueueMeter = false;
            this.m_UpdatedWebHookThreadIntervalMilliseconds = false;



            // Slack接続時のタイムアウト秒の設定
            this.m_UpdatedSlackTimeoutMilliseconds = false;
        }
        /// <summary>
        /// 保存します。
        /// </summary>
        public void Save() {

            // Writes only the keys whose flags are up. Unflagged keys keep the text loaded into
            // m_INIFile, which may include keys this class does not read.
            if(this.m_UpdatedServiceStartWaitSeconds_Boot) {
                m_INIFile[c_ServiceStartWaitSeconds_Boot].SetIntSingleValue(this.m_ServiceStartWaitSeconds_Boot);
            }
            if(this.m_UpdatedServiceStartWaitSeconds_Quick) {
                m_INIFile[c_ServiceStartWaitSeconds_Quick].SetIntSingleValue(this.m_ServiceStartWaitSeconds_Quick);
            }
            if(this.m_UpdatedOwnerRefreshIntervalSeconds) {
                m_INIFile[c_OwnerRefreshIntervalSeconds].SetIntSingleValue(this.m_OwnerRefreshIntervalSeconds);
            }
            if(this.m_UpdatedRemoveThreadIntervalSeconds) {
                m_INIFile[c_RemoveThreadIntervalSeconds].SetIntSingleValue(this.m_RemoveThreadIntervalSeconds);
            }

            if(this.m_UpdatedBridgeFileIntervalHours) {
                m_INIFile[c_BridgeFileIntervalHours].SetIntSingleValue(this.m_BridgeFileIntervalHours);
            }
            if(this.m_UpdatedBridgeLogFileKeepLimitDays) {
                m_INIFile[c_BridgeLogFileKeepLimitDays].SetIntSingleValue(this.m_BridgeLogFileKeepLimitDays);
            }
            if(this.m_UpdatedBridgeTempFileKeepLimitDays) {
                m_INIFile[c_BridgeTempFileKeepLimitDays].SetIntSingleValue(this.m_BridgeTempFileKeepLimitDays);
            }
            if(this.m_UpdatedBridgeAccessLogFileKeepLimitDays) {
                m_INIFile[c_BridgeAccessLogFileKeepLimitDays].SetIntSingleValue(this.m_BridgeAccessLogFileKeepLimitDays);
            }

            if(this.m_UpdatedMonitorFileIntervalMinutes) {
                m_INIFile[c_MonitorFileIntervalMinutes].SetIntSingleValue(this.m_MonitorFileIntervalMinutes);
            }
            if(this.m_UpdatedMonitorFileKeepLimitHours) {
                m_INIFile[c_MonitorFileKeepLimitHours].SetIntSingleValue(this.m_MonitorFileKeepLimitHours);
            }
            if(this.m_UpdatedExceptionMonitorFileKeepLimitHours) {
                m_INIFile[c_ExceptionMonitorFileKeepLimitHours].SetIntSingleValue(this.m_ExceptionMonitorFileKeepLimitHours);
            }

            if(this.m_UpdatedStatisticsRemoveMonitorFileIntervalMinutes) {
                m_INIFile[c_StatisticsRemoveMonitorFileIntervalMinutes].SetIntSingleValue(this.m_StatisticsRemoveMonitorFileIntervalMinutes);
            }
            if(this.m_UpdatedStatisticsRemoveFileKeepLimitHours) {
                m_INIFile[c_StatisticsRemoveFileKeepLimitHours].SetIntSingleValue(this.m_StatisticsRemoveFileKeepLimitHours);
            }
            if(this.m_UpdatedMaximumKeepLimitHours) {
                m_INIFile[c_MaximumKeepLimitHours].SetIntSingleValue(this.m_MaximumKeepLimitHours);
            }



            // SMTPの設定
            if(this.m_UpdatedUseSMTP) {
                m_INIFile[c_UseSMTP].SetBoolSingleValue(this.m_UseSMTP);
            }
            if(this.m_UpdatedSMTPFQDN) {
                m_INIFile[c_SMTPFQDN].SetStringSingleValue(this.m_SMTPFQDN);
            }
            if(this.m_UpdatedSMTPPort) {
                m_INIFile[c_SMTPPort].SetIntSingleValue(this.m_SMTPPort);
            }
            if(this.m_UpdatedSMTPTypeNumber) {
                m_INIFile[c_SMTPTypeNumber].SetIntSingleValue(this.m_SMTPTypeNumber);
            }
            // Writes the name before the password branch. Both use the current m_SMTPUserName, so
            // the stored name and the encoding key match.
            if(this.m_UpdatedSMTPUserName) {
                m_INIFile[c_SMTPUserName].SetStringSingleValue(this.m_SMTPUserName);
            }
            // This runs after a password change and also after a user name change, because the
            // name setter raises this flag too. The password is then encoded with the current
            // name.
            if(this.m_UpdatedSMTPUserPassword) {

                // An empty password is written as string.Empty without encoding, matching doLoad,
                // which skips decoding when the length is zero.
                if(m_SMTPUserPassword.Length == 0) {
                    m_INIFile[c_SMTPUserPassword].SetStringSingleValue(string.Empty);
                }
                else {
                    CryptoP2 aCryptoP2 = new CryptoP2(this.m_SMTPUserName);
                    // Encodes with CryptoP2 built from the user name, the same argument doLoad
                    // uses to decode, so a later Reload gets back the same plain text.
                    m_INIFile[c_SMTPUserPassword].SetStringSingleValue(aCryptoP2.Encode(this.m_SMTPUserPassword));
                }
            }
            if(this.m_UpdatedSMTPTimeoutMilliseconds) {
                m_INIFile[c_SMTPTimeoutMilliseconds].SetIntSingleValue(this.m_SMTPTimeoutMilliseconds);
            }



            // メール送信の設定
            if(this.m_UpdatedMailPollingIntervalMilliSeconds) {
                m_INIFile[c_MailPollingIntervalMilliSeconds].SetIntSingleValue(this.m_MailPollingIntervalMilliSeconds);
            }
            if(this.m_UpdatedMailPollingIntervalSeconds_Error) {
                m_INIFile[c_MailPollingIntervalSeconds_Error].SetIntSingleValue(this.m_MailPollingIntervalSeconds_Error);
            }
            if(this.m_UpdatedMailPollingIntervalSeconds_Retry) {
                m_INIFile[c_MailPollingIntervalSeconds_Retry].SetIntSingleValue(this.m_MailPollingIntervalSeconds_Retry);
            }

            if(this.m_UpdatedMailDelayCheckIntervalSeconds) {
                m_INIFile[c_MailDelayCheckIntervalSeconds].SetIntSingleValue(this.m_MailDelayCheckIntervalSeconds);
            }
            if(this.m_UpdatedMailDelayCheckIntervalMinutes_Error) {
                m_INIFile[c_MailDelayCheckIntervalMinutes_Error].SetIntSingleValue(this.m_MailDelayCheckIntervalMinutes_Error);
            }

            if(this.m_UpdatedMailDelayTimeSeconds) {
                m_INIFile[c_MailDelayTimeSeconds].SetIntSingleValue(this.m_MailDelayTimeSeconds);
            }

            if(this.m_UpdatedUseMailLog) {
                m_INIFile[c_UseMailLog].SetBoolSingleValue(this.m_UseMailLog);
            }

            if(this.m_UpdatedMailStartThreadCount) {
                m_INIFile[c_MailStartThreadCount].SetIntSingleValue(this.m_MailStartThreadCount);
            }
            if(this.m_UpdatedMailIncrementThreadCount) {
                m_INIFile[c_MailIncrementThreadCount].SetIntSingleValue(this.m_MailIncrementThreadCount);
            }
            if(this.m_UpdatedMailMaximumThreadCount) {
                m_INIFile[c_MailMaximumThreadCount].SetIntSingleValue(this.m_MailMaximumThreadCount);
            }
            if(this.m_UpdatedMailQueueMeter) {
                m_INIFile[c_MailQueueMeter].SetIntSingleValue(this.m_MailQueueMeter);
            }
            if(this.m_UpdatedMailThreadIntervalMilliseconds) {
                m_INIFile[c_MailThreadIntervalMilliseconds].SetIntSingleValue(this.m_MailThreadIntervalMilliseconds);
            }



            // 切り離しファイルの標準出力の設定
            if(this.m_UpdatedUseStatistics) {
                m_INIFile[c_UseStatistics].SetBoolSingleValue(this.m_UseStatistics);
            }

            if(this.m_UpdatedStatisticsPollingIntervalMilliSeconds) {
                m_INIFile[c_StatisticsPollingIntervalMilliSeconds].SetIntSingleValue(this.m_StatisticsPollingIntervalMilliSeconds);
            }
            if(this.m_UpdatedStatisticsPollingIntervalSeconds_Error) {
                m_INIFile[c_StatisticsPollingIntervalSeconds_Error].SetIntSingleValue(this.m_StatisticsPollingIntervalSeconds_Error);
            }
            if(this.m_UpdatedStatisticsPollingIntervalSeconds_Retry) {
                m_INIFile[c_StatisticsPollingIntervalSeconds_Retry].SetIntSingleValue(this.m_StatisticsPollingIntervalSeconds_Retry);
            }

            if(this.m_UpdatedStatisticsDelayCheckIntervalSeconds) {
                m_INIFile[c_StatisticsDelayCheckIntervalSeconds].SetIntSingleValue(this.m_StatisticsDelayCheckIntervalSeconds);
            }
            if(this.m_UpdatedStatisticsDelayCheckIntervalMinutes_Error) {
                m_INIFile[c_StatisticsDelayCheckIntervalMinutes_Error].SetIntSingleValue(this.m_StatisticsDelayCheckIntervalMinutes_Error);
            }

            if(this.m_UpdatedStatisticsDelayTimeSeconds) {
                m_INIFile[c_StatisticsDelayTimeSeconds].SetIntSingleValue(this.m_StatisticsDelayTimeSeconds);
            }

            if(this.m_UpdatedStatisticsStartThreadCount) {
                m_INIFile[c_StatisticsStartThreadCount].SetIntSingleValue(this.m_StatisticsStartThreadCount);
            }
            if(this.m_UpdatedStatisticsIncrementThreadCount) {
                m_INIFile[c_StatisticsIncrementThreadCount].SetIntSingleValue(this.m_StatisticsIncrementThreadCount);
            }
            if(this.m_UpdatedStatisticsMaximumThreadCount) {
                m_INIFile[c_StatisticsMaximumThreadCount].SetIntSingleValue(this.m_StatisticsMaximumThreadCount);
            }
            if(this.m_UpdatedStatisticsQueueMeter) {
                m_INIFile[c_StatisticsQueueMeter].SetIntSingleValue(this.m_StatisticsQueueMeter);
            }
            if(this.m_UpdatedStatisticsThreadIntervalMilliseconds) {
                m_INIFile[c_StatisticsThreadIntervalMilliseconds].SetIntSingleValue(this.m_StatisticsThreadIntervalMilliseconds);
            }



            // DB監視の設定
            if(this.m_UpdatedUseDBMonitor) {
                m_INIFile[c_UseDBMonitor].SetBoolSingleValue(this.m_UseDBMonitor);
            }

            if(this.m_UpdatedDBMonitorHeartBeatIntervalMinutes) {
                m_INIFile[c_DBMonitorHeartBeatIntervalMinutes].SetIntSingleValue(this.m_DBMonitorHeartBeatIntervalMinutes);
            }
            if(this.m_UpdatedDBMonitorHeartBeatIntervalMinutes_Error) {
                m_INIFile[c_DBMonitorHeartBeatIntervalMinutes_Error].SetIntSingleValue(this.m_DBMonitorHeartBeatIntervalMinutes_Error);
            }

            if(this.m_UpdatedDBMonitorHeartBeatStartThreadCount) {
                m_INIFile[c_DBMonitorHeartBeatStartThreadCount].SetIntSingleValue(this.m_DBMonitorHeartBeatStartThreadCount);
            }
            if(this.m_UpdatedDBMonitorHeartBeatIncrementThreadCount) {
                m_INIFile[c_DBMonitorHeartBeatIncrementThreadCount].SetIntSingleValue(this.m_DBMonitorHeartBeatIncrementThreadCount);
            }
            if(this.m_UpdatedDBMonitorHeartBeatMaximumThreadCount) {
                m_INIFile[c_DBMonitorHeartBeatMaximumThreadCount].SetIntSingleValue(this.m_DBMonitorHeartBeatMaximumThreadCount);
            }
            if(this.m_UpdatedDBMonitorHeartBeatQueueMeter) {
                m_INIFile[c_DBMonitorHeartBeatQueueMeter].SetIntSingleValue(this.m_DBMonitorHeartBeatQueueMeter);
            }
            if(this.m_UpdatedDBMonitorHeartBeatThreadIntervalSeconds) {
                m_INIFile[c_DBMonitorHeartBeatThreadIntervalSeconds].SetIntSingleValue(this.m_DBMonitorHeartBeatThreadIntervalSeconds);
            }

            if(this.m_UpdatedDBMonitorDBCleanIntervalMinutes) {
                m_INIFile[c_DBMonitorDBCleanIntervalMinutes].SetIntSingleValue(this.m_DBMonitorDBCleanIntervalMinutes);
            }
            if(this.m_UpdatedDBMonitorDBCleanIntervalMinutes_Error) {
                m_INIFile[c_DBMonitorDBCleanIntervalMinutes_Error].SetIntSingleValue(this.m_DBMonitorDBCleanIntervalMinutes_Error);
            }
            if(this.m_UpdatedDBMonitorDBCleanCommandTimeoutSeconds) {
                m_INIFile[c_DBMonitorDBCleanCommandTimeoutSeconds].SetIntSingleValue(this.m_DBMonitorDBCleanCommandTimeoutSeconds);
            }



            // 架電API機能の設定
            if(this.m_UpdatedUsePhoneCall) {
                m_INIFile[c_UsePhoneCall].SetBoolSingleValue(this.m_UsePhoneCall);
            }

            if(this.m_UpdatedPhoneMasterRefreshIntervalSeconds) {
                m_INIFile[c_PhoneMasterRefreshIntervalSeconds].SetIntSingleValue(this.m_PhoneMasterRefreshIntervalSeconds);
            }
            if(this.m_UpdatedPhoneMonitorIntervalSeconds) {
                m_INIFile[c_PhoneMonitorIntervalSeconds].SetIntSingleValue(this.m_PhoneMonitorIntervalSeconds);
            }
            if(this.m_UpdatedPhoneStatusCheckIntervalSeconds) {
                m_INIFile[c_PhoneStatusCheckIntervalSeconds].SetIntSingleValue(this.m_PhoneStatusCheckIntervalSeconds);
            }
            if(this.m_UpdatedPhoneDelayIntervalSeconds) {
                m_INIFile[c_PhoneDelayIntervalSeconds].SetIntSingleValue(this.m_PhoneDelayIntervalSeconds);
            }
            if(this.m_UpdatedPhoneDelayTimeSeconds) {
                m_INIFile[c_PhoneDelayTimeSeconds].SetIntSingleValue(this.m_PhoneDelayTimeSeconds);
            }
            if(this.m_UpdatedPhoneDelayTimeSeconds_Instance) {
                m_INIFile[c_PhoneDelayTimeSeconds_Instance].SetIntSingleValue(this.m_PhoneDelayTimeSeconds_Instance);
            }

            if(this.m_UpdatedPhoneWorkerThreadCount) {
                m_INIFile[c_PhoneWorkerThreadCount].SetIntSingleValue(this.m_PhoneWorkerThreadCount);
            }
            if(this.m_UpdatedPhoneWorkerThreadMaximumCount) {
                m_INIFile[c_PhoneWorkerThreadMaximumCount].SetIntSingleValue(this.m_PhoneWorkerThreadMaximumCount);
            }
            if(this.m_UpdatedPhoneWorkerThreadIntervalMilliseconds) {
                m_INIFile[c_PhoneWorkerThreadIntervalMilliseconds].SetIntSingleValue(this.m_PhoneWorkerThreadIntervalMilliseconds);
            }



            // 旧転送の監視の設定
            if(this.m_UpdatedUseTransportMonitor) {
                m_INIFile[c_UseTransportMonitor].SetBoolSingleValue(this.m_UseTransportMonitor);
            }

            if(this.m_UpdatedTransportMonitorIntervalMinutes) {
                m_INIFile[c_TransportMonitorIntervalMinutes].SetIntSingleValue(this.m_TransportMonitorIntervalMinutes);
            }
            if(this.m_UpdatedTransportMonitorIntervalMinutes_Error) {
                m_INIFile[c_TransportMonitorIntervalMinutes_Error].SetIntSingleValue(this.m_TransportMonitorIntervalMinutes_Error);
            }

            if(this.m_UpdatedTransportMonitorStartThreadCount) {
                m_INIFile[c_TransportMonitorStartThreadCount].SetIntSingleValue(this.m_TransportMonitorStartThreadCount);
            }
            if(this.m_UpdatedTransportMonitorIncrementThreadCount) {
                m_INIFile[c_TransportMonitorIncrementThreadCount].SetIntSingleValue(this.m_TransportMonitorIncrementThreadCount);
            }
            if(this.m_UpdatedTransportMonitorMaximumThreadCount) {
                m_INIFile[c_TransportMonitorMaximumThreadCount].SetIntSingleValue(this.m_TransportMonitorMaximumThreadCount);
            }
            if(this.m_UpdatedTransportMonitorQueueMeter) {
                m_INIFile[c_TransportMonitorQueueMeter].SetIntSingleValue(this.m_TransportMonitorQueueMeter);
            }
            if(this.m_UpdatedTransportMonitorThreadIntervalSeconds) {
                m_INIFile[c_TransportMonitorThreadIntervalSeconds].SetIntSingleValue(this.m_TransportMonitorThreadIntervalSeconds);
            }



            // 旧データ退避の削除の設定
            if(this.m_UpdatedUseTransportRemove) {
                m_INIFile[c_UseTransportRemove].SetBoolSingleValue(this.m_UseTransportRemove);
            }

            if(this.m_UpdatedTransportRemoveIntervalMinutes) {
                m_INIFile[c_TransportRemoveIntervalMinutes].SetIntSingleValue(this.m_TransportRemoveIntervalMinutes);
            }
            if(this.m_UpdatedTransportRemoveIntervalMinutes_Error) {
                m_INIFile[c_TransportRemoveIntervalMinutes_Error].SetIntSingleValue(this.m_TransportRemoveIntervalMinutes_Error);
            }
            if(this.m_UpdatedTransportRemoveIntervalMinutes_Error_Owner) {
                m_INIFile[c_TransportRemoveIntervalMinutes_Error_Owner].SetIntSingleValue(this.m_TransportRemoveIntervalMinutes_Error_Owner);
            }

            if(this.m_UpdatedTransportRemoveStartThreadCount) {
                m_INIFile[c_TransportRemoveStartThreadCount].SetIntSingleValue(this.m_TransportRemoveStartThreadCount);
            }
            if(this.m_UpdatedTransportRemoveIncrementThreadCount) {
                m_INIFile[c_TransportRemoveIncrementThreadCount].SetIntSingleValue(this.m_TransportRemoveIncrementThreadCount);
            }
            if(this.m_UpdatedTransportRemoveMaximumThreadCount) {
                m_INIFile[c_TransportRemoveMaximumThreadCount].SetIntSingleValue(this.m_TransportRemoveMaximumThreadCount);
            }
            if(this.m_UpdatedTransportRemoveQueueMeter) {
                m_INIFile[c_TransportRemoveQueueMeter].SetIntSingleValue(this.m_TransportRemoveQueueMeter);
            }
            if(this.m_UpdatedTransportRemoveThreadIntervalSeconds) {
                m_INIFile[c_TransportRemoveThreadIntervalSeconds].SetIntSingleValue(this.m_TransportRemoveThreadIntervalSeconds);
            }

            if(this.m_UpdatedTransportRemoveS3HttpTimeoutMilliseconds) {
                m_INIFile[c_TransportRemoveS3HttpTimeoutMilliseconds].SetIntSingleValue(this.m_TransportRemoveS3HttpTimeoutMilliseconds);
            }



            // トラブル発生時にコマンドが動作機能の設定
            if(this.m_UpdatedUseTroubleCommand) {
                m_INIFile[c_UseTroubleCommand].SetBoolSingleValue(this.m_UseTroubleCommand);
            }

            if(this.m_UpdatedTroubleCommandPath) {
                m_INIFile[c_TroubleCommandPath].SetStringSingleValue(this.m_TroubleCommandPath);
            }



            // トラブル発生時にメール動作機能の設定
            if(this.m_UpdatedUseTroubleMail) {
                m_INIFile[c_UseTroubleMail].SetBoolSingleValue(this.m_UseTroubleMail);
            }

            if(this.m_UpdatedTroubleMailFQDN) {
                m_INIFile[c_TroubleMailFQDN].SetStringSingleValue(this.m_TroubleMailFQDN);
            }
            if(this.m_UpdatedTroubleMailPort) {
                m_INIFile[c_TroubleMailPort].SetIntSingleValue(this.m_TroubleMailPort);
            }
            if(this.m_UpdatedTroubleMailTypeNumber) {
                m_INIFile[c_TroubleMailTypeNumber].SetIntSingleValue(this.m_TroubleMailTypeNumber);
            }
            if(this.m_UpdatedTroubleMailUserName) {
                m_INIFile[c_TroubleMailUserName].SetStringSingleValue(this.m_TroubleMailUserName);
            }
            // Runs after a trouble-mail password change or a trouble-mail user name change, and
            // encodes with the current TroubleMailUserName.
            if(this.m_UpdatedTroubleMailUserPassword) {

                // string.Empty is written as it is, and doLoad reads it back as an empty password.
                if(m_TroubleMailUserPassword.Length == 0) {
                    m_INIFile[c_TroubleMailUserPassword].SetStringSingleValue(string.Empty);
                }
                else {
                    CryptoP2 aCryptoP2 = new CryptoP2(this.m_TroubleMailUserName);
                    m_INIFile[c_TroubleMailUserPassword].SetStringSingleValue(aCryptoP2.Encode(this.m_TroubleMailUserPassword));
                }
            }
            if(this.m_UpdatedTroubleMailTimeoutMilliseconds) {
                m_INIFile[c_TroubleMailTimeoutMilliseconds].SetIntSingleValue(this.m_TroubleMailTimeoutMilliseconds);
            }
            if(this.m_UpdatedTroubleMailFrom) {
                m_INIFile[c_TroubleMailFrom].SetStringSingleValue(this.m_TroubleMailFrom);
            }
            if(this.m_UpdatedTroubleMailTos) {
                // Assigns the held array to the entry's Params, the same member doLoad reads it
                // from. An assignment since the last load is enough to reach this line.
                m_INIFile[c_TroubleMailTos].Params = this.m_TroubleMailTos;
            }
            if(this.m_UpdatedTroubleMailCCs) {
                m_INIFile[c_TroubleMailCCs].Params = this.m_TroubleMailCCs;
            }
            if(this.m_UpdatedTroubleMailBCCs) {
                m_INIFile[c_TroubleMailBCCs].Params = this.m_TroubleMailBCCs;
            }

            if(this.m_UpdatedWebHookPollingIntervalMilliSeconds) {
                m_INIFile[c_WebHookPollingIntervalMilliSeconds].SetIntSingleValue(this.m_WebHookPollingIntervalMilliSeconds);
            }
            if(this.m_UpdatedWebHookPollingIntervalSeconds_Error) {
                m_INIFile[c_WebHookPollingIntervalSeconds_Error].SetIntSingleValue(this.m_WebHookPollingIntervalSeconds_Error);
            }
            if(this.m_UpdatedWebHookPollingIntervalSeconds_Retry) {
                m_INIFile[c_WebHookPollingIntervalSeconds_Retry].SetIntSingleValue(this.m_WebHookPollingIntervalSeconds_Retry);
            }

            if(this.m_UpdatedWebHookDelayCheckIntervalSeconds) {
                m_INIFile[c_WebHookDelayCheckIntervalSeconds].SetIntSingleValue(this.m_WebHookDelayCheckIntervalSeconds);
            }
            if(this.m_UpdatedWebHookDelayCheckIntervalMinutes_Error) {
                m_INIFile[c_WebHookDelayCheckIntervalMinutes_Error].SetIntSingleValue(this.m_WebHookDelayCheckIntervalMinutes_Error);
            }

            if(this.m_UpdatedWebHookDelayTimeSeconds) {
                m_INIFile[c_WebHookDelayTimeSeconds].SetIntSingleValue(this.m_WebHookDelayTimeSeconds);
            }

            if(this.m_UpdatedWebHookStartThreadCount) {
                m_INIFile[c_WebHookStartThreadCount].SetIntSingleValue(this.m_WebHookStartThreadCount);
            }
            if(this.m_UpdatedWebHookIncrementThreadCount) {
                m_INIFile[c_WebHookIncrementThreadCount].SetIntSingleValue(this.m_WebHookIncrementThreadCount);
            }
            if(this.m_UpdatedWebHookMaximumThreadCount) {
                m_INIFile[c_WebHookMaximumThreadCount].SetIntSingleValue(this.m_WebHookMaximumThreadCount);
            }
            if(this.m_UpdatedWebHookQueueMeter) {
                m_INIFile[c_WebHookQueueMeter].SetIntSingleValue(this.m_WebHookQueueMeter);
            }
            if(this.m_UpdatedWebHookThreadIntervalMilliseconds) {
                m_INIFile[c_WebHookThreadIntervalMilliseconds].SetIntSingleValue(this.m_WebHookThreadIntervalMilliseconds);
            }



            // Slack接続時のタイムアウト秒の設定
            if(this.m_UpdatedSlackTimeoutMilliseconds) {
                m_INIFile[c_SlackTimeoutMilliseconds].SetIntSingleValue(this.m_SlackTimeoutMilliseconds);
            }



            // Writes the INIFile out with UCSEnvironments.SystemCD as the argument. If this
            // throws, doClearUpdate below does not run, the flags stay up, and the next Save
            // writes the same keys again.
            m_INIFile.Save(UCSEnvironments.SystemCD);

            // Lowers the flags only after the file save returns, so a second Save with no edits in
            // between writes no keys before calling INIFile.Save.
            doClearUpdate();
        }
    }
}
