/*
 * Declares the numeric code sets shared by UCS components: agent node and server kinds,
 * bad-request error codes, endpoint kinds, a system message version marker and watch locations.
 * Every member has an explicit value, so a cast maps by number and not by declaration order;
 * reordering members is harmless, but renumbering one changes which name a given integer maps to.
 * AgentSalesNodeTypeCode encodes two things in its digits: the hundreds digit gives the platform
 * (1 Windows, 2 Linux, 3 SQL Azure) and the tens digit the host (10 Azure role, 20 Azure VM, 30
 * Amazon), so LinuxOnAmazon is 200 + 30 = 230.
 */
namespace lorrevia.com.UCS.Common
{
    /// <summary>
    /// 境界ノード種別コード
    /// </summary>
    public enum AgentNodeTypeCode
    {
        /// <summary>
        /// Windows OS
        /// </summary>
        Windows = 100,

        /// <summary>
        /// Azure
        /// </summary>
        Azure = 101,

        /// <summary>
        /// Azure SQLDB
        /// </summary>
        SQLAzure = 102,

        /// <summary>
        /// Windows Servers in Amazon EC2
        /// </summary>
        WindowsAmazon = 103,

        /// <summary>
        /// Linux OS
        /// </summary>
        Linux = 110,

        /// <summary>
        /// Linux OS
        /// </summary>
        LinuxAmazon = 111,
    }

    /// <summary>
    /// 境界サーバ種別コード
    /// </summary>
    public enum AgentSalesNodeTypeCode
    {
        /// <summary>
        /// Windows OS
        /// </summary>
        Windows = 100,

        /// <summary>
        /// Azure
        /// </summary>
        WindowsOnAzureRole = 110,

        /// <summary>
        /// Azure
        /// </summary>
        WindowsOnAzureVM = 120,

        /// <summary>
        /// Amazon
        /// </summary>
        WindowsOnAmazon = 130,

        /// <summary>
        /// Linux OS
        /// </summary>
        Linux = 200,

        /// <summary>
        /// Linux OnAzureVM
        /// </summary>
        LinuxOnAzureVM = 220,

        /// <summary>
        /// Linux OS
        /// </summary>
        LinuxOnAmazon = 230,

        /// <summary>
        /// Azure SQLDB
        /// </summary>
        SQLAzure = 300,

    }

    /// <summary>
    /// Each member's name is a letter followed by its own value padded to four digits, so the name
    /// gives the number: E0101 is 101, and ToString() on that value returns "E0101", not "101".
    /// </summary>
    public enum BadRequest_ErrorCD
    {
        /// <summary>
        /// Z9999 is declared first but holds the largest value, so the blocks below are not in
        /// numeric order; any range test on these codes has to use the numbers, not declaration
        /// positions.
        /// </summary>
        Z9999 = 9999,
        //UCSCommon.Boundaryのみ
        E0101 = 101,
        /// <summary>
        /// Casting an integer not listed here, such as 113, still yields a BadRequest_ErrorCD
        /// value, but Enum.IsDefined returns false for it and ToString() gives the plain digits.
        /// </summary>
        E0111 = 111,
        E0112 = 112,
        E0121 = 121,
        E0231 = 231,
        /// <summary>
        /// The 15xx block is the longest E run: eleven consecutive values 1502 to 1512, then 1514
        /// to 1516.
        /// </summary>
        E1502 = 1502,
        E1503 = 1503,
        E1504 = 1504,
        E1505 = 1505,
        E1506 = 1506,
        E1507 = 1507,
        E1508 = 1508,
        E1509 = 1509,
        E1510 = 1510,
        E1511 = 1511,
        E1512 = 1512,
        E1514 = 1514,
        E1515 = 1515,
        E1516 = 1516,
        E1605 = 1605,
        E1606 = 1606,
        E1607 = 1607,
        E1608 = 1608,
        E1609 = 1609,
        E1701 = 1701,
        E1702 = 1702,
        E2212 = 2212,
        E2213 = 2213,
        E2214 = 2214,
        E2215 = 2215,
        E2216 = 2216,
        E2217 = 2217,
        E2218 = 2218,
        E2219 = 2219,
        E3801 = 3801,
        E3802 = 3802,
        E3803 = 3803,
        E3804 = 3804,
        E3805 = 3805,
        E3806 = 3806,
        E3807 = 3807,
        E3808 = 3808,
        E3809 = 3809,
        E3810 = 3810,
        E3811 = 3811,
        E3812 = 3812,
        E3813 = 3813,
        E4203 = 4203,
        E4301 = 4301,
        E4311 = 4311,
        E4312 = 4312,
        E4401 = 4401,
        E4402 = 4402,
        E4501 = 4501,
        E4502 = 4502,
        //UCSLeading,UCSWatch,UCSCondiションのみ
        E6001 = 6001,
        E6002 = 6002,
        E6003 = 6003,
        E6004 = 6004,
        E6005 = 6005,
        E6006 = 6006,
        E6007 = 6007,
        E6008 = 6008,
        E6009 = 6009,
        E6101 = 6101,
        E6102 = 6102,
        E6103 = 6103,
        E6104 = 6104,
        E6106 = 6106,
        E6107 = 6107,
        E6108 = 6108,
        E6109 = 6109,
        E6110 = 6110,
        E6111 = 6111,
        E7001 = 7001,
        E7002 = 7002,
        E7003 = 7003,
        E7004 = 7004,
        E7005 = 7005,
        E7101 = 7101,
        E7102 = 7102,
        E7103 = 7103,
        E7104 = 7104,
        E7105 = 7105,
        E7111 = 7111,
        E7201 = 7201,
        E7204 = 7204,
        //UCSLeading,UCSWatch,UCSCondiション,AgentのDBリクエストに関するもの
        E9201 = 9201,
        E9202 = 9202,
        E9203 = 9203,
        E9211 = 9211,
        E9212 = 9212,
        E9213 = 9213,
        E9221 = 9221,
        E9222 = 9222,
        E9223 = 9223,
        E9231 = 9231,
        E9232 = 9232,
        E9233 = 9233,
        E9241 = 9241,
        E9242 = 9242,
        E9251 = 9251,
        E9252 = 9252,
        E9253 = 9253,
        //UCSLeading,UCSWatch,UCSCondiションのうち、WebAPIサービスプロジェクト
        E7301 = 7301,
        E7302 = 7302,
        E7303 = 7303,
        E7304 = 7304,
        E7305 = 7305,
        E7308 = 7308,
        E7309 = 7309,
        E7310 = 7310,
        E7311 = 7311,
        E7312 = 7312,
        E7313 = 7313,
        E7314 = 7314,
        E7315 = 7315,
        E7316 = 7316,
        E7317 = 7317,
        E7318 = 7318,
        E7401 = 7401,
        E7402 = 7402,
        E7403 = 7403,
        E7404 = 7404,
        E7406 = 7406,
        E7407 = 7407,
        E7408 = 7408,
        E7501 = 7501,
        E7502 = 7502,
        //IISHost=YESの時のLeadingServerのUIのみのもの、対象はLeading,Watch
        E9501 = 9501,//UISController（LeadingServer関連）
        E9502 = 9502,//UISController（WatchServer関連）
        //IISHost=NOの時のLeading(Watch)ServerのUI,API
        E9591 = 9591,//UISController（LeadingServer関連）
        E9592 = 9592,//UISController（LeadingServer関連）
        E9593 = 9593,//UISController（LeadingServer関連）
        E9594 = 9594,//UISController（LeadingServer関連）
        E9595 = 9595,//UISController（LeadingServer関連）
        E9596 = 9596,//UISController（LeadingServer関連）
        E9601 = 9601,//UISController（WatchServer関連）
        E9602 = 9602,//UISController（WatchServer関連）
        E9603 = 9603,//UISController（WatchServer関連）
        E9605 = 9605,//UISController（WatchServer関連）
        //UCSLeadingServerのUIISHost=YES時、対象はLeading
        E9611 = 9611,//エージェント（Leading-HOST関連）
        E9612 = 9612,//エージェント（Leading-HOST関連）
        E9613 = 9613,//エージェント（Leading-HOST関連）
        E9614 = 9614,//エージェント（Leading-HOST関連）
        E9615 = 9615,//エージェント（Leading-HOST関連）
        E9616 = 9616,//エージェント（Leading-HOST関連）
        E9617 = 9617,//エージェント（Leading-HOST関連）
        E9618 = 9618,//エージェント（Leading-HOST関連）
        E9621 = 9621,//アラート（Leading-HOST関連）
        E9622 = 9622,//アラート（Leading-HOST関連）
        E9623 = 9623,//アラート（Leading-HOST関連）
        E9624 = 9624,//アラート（Leading-HOST関連）
        E9625 = 9625,//アラート（Leading-HOST関連）
        E9631 = 9631,
        E9632 = 9632,
        E9633 = 9633,
        E9634 = 9634,
        E9635 = 9635,
        E9636 = 9636,
        E9637 = 9637,
        E9641 = 9641,
        E9642 = 9642,
        E9643 = 9643,
        E9644 = 9644,
        E9645 = 9645,
        E9646 = 9646,
        E9651 = 9651,//ファイル（Leading-HOST関連）
        E9652 = 9652,//ファイル（Leading-HOST関連）
        E9653 = 9653,//ファイル（Leading-HOST関連）
        E9654 = 9654,//ファイル（Leading-HOST関連）
        E9655 = 9655,//ファイル（Leading-HOST関連）
        E9661 = 9661,//暗号化（Leading-HOST関連）
        E9662 = 9662,//暗号化（Leading-HOST関連）
        E9663 = 9663,//暗号化（Leading-HOST関連）
        E9664 = 9664,//暗号化（Leading-HOST関連）
        E9665 = 9665,//暗号化（Leading-HOST関連）
        E9666 = 9666,//暗号化（Leading-HOST関連）
        E9671 = 9671,//セキュリティ認証（Leading-HOST関連）
        E9672 = 9672,//セキュリティ認証（Leading-HOST関連）
        E9673 = 9673,//セキュリティ認証（Leading-HOST関連）
        E9674 = 9674,//セキュリティ認証（Leading-HOST関連）
        E9675 = 9675,//セキュリティ認証（Leading-HOST関連）
        E9676 = 9676,//セキュリティ認証（Leading-HOST関連）
        E9677 = 9677,//セキュリティ認証（Leading-HOST関連）
        E9678 = 9678,//セキュリティ認証（Leading-HOST関連）
        E9679 = 9679,//セキュリティ認証（Leading-HOST関連）
        E9680 = 9680,//セキュリティ認証（Leading-HOST関連）
        /// <summary>
        /// These sixteen values, 9681 to 9696, follow straight on from 9671 to 9680, making 9671
        /// through 9696 one unbroken run of twenty-six security-authentication codes under two
        /// labels.
        /// </summary>
        E9681 = 9681,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9682 = 9682,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9683 = 9683,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9684 = 9684,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9685 = 9685,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9686 = 9686,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9687 = 9687,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9688 = 9688,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9689 = 9689,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9690 = 9690,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9691 = 9691,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9692 = 9692,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9693 = 9693,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9694 = 9694,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9695 = 9695,//セキュリティ認証（CA証明書有効期限チェック以外）
        E9696 = 9696,//セキュリティ認証（CA証明書有効期限チェック以外）
        /// <summary>
        /// E9701 and E9702 are the highest E values; only Z9999 is larger.
        /// </summary>
        E9701 = 9701,//その他（Leading-HOST関連）
        E9702 = 9702,//その他（Leading-HOST関連）
        /// <summary>
        /// The W members are declared last, but their values 1513 and 1517 to 1520 fill the gaps in
        /// the E15xx block, so E and W together cover 1502 to 1520 with no overlap.
        /// </summary>
        W1513 = 1513,
        W1517 = 1517,
        W1518 = 1518,
        W1519 = 1519,
        W1520 = 1520,
    }

    /// <summary>
    /// エンドポイント種別コード
    /// </summary>
    public enum EndpointTypeCode
    {
        /// <summary>
        /// Ping
        /// </summary>
        Ping = 100,

        /// <summary> 
        /// http/https
        /// </summary>
        Http = 200,

        /// <summary> 
        /// TCPポート
        /// </summary>
        TCPPort = 300,
    }

    /// <summary>
    /// UCSシステムメッセージバージョンコード
    /// </summary>
    public enum SystemMessageVersionCode
    {
        /// <summary>
        /// The lower number marks versions below 01.12.00 and the higher one that version, so
        /// numeric order follows version order: 100 &lt; 200.
        /// </summary>
        v011200_Less = 100,//v01.12.00未満
        v011200 = 200,    //v01.12.00
    }

    /// <summary>ウオッチロケーション種別コード
    /// </summary>
    public enum WatchLocationTypeCode
    {
        /// <summary>
        /// Internet is 100, while intranets are 1001 to 1005 with the last digit giving the
        /// intranet number (Intranet3 = 1003), so every intranet code is greater than the Internet
        /// code.
        /// </summary>
        Internet = 100,
        Intranet1 = 1001,
        Intranet2 = 1002,
        Intranet3 = 1003,
        Intranet4 = 1004,
        Intranet5 = 1005,
    }
}
