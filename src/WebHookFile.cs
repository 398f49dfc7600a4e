/*
 * Stores one outgoing webhook message as a single-line file in a queue folder and loads it back.
 * The creation constructor names the file with a K_, S_ or T_ prefix (any type other than Kicker
 * or Slack gets T_), a new GUID and c_FileExtension, under INISystem.WebHookFolderPath; Save then
 * writes the twelve fields as one BSTRX line. The path constructor parses such a file, and
 * GetWebHookTypeFromFileName recovers the type from the prefix alone. Save and the path
 * constructor each hold a named WaitMutex derived from the file name, while Rename2FailFile and
 * DeleteFile move or remove the file at WebHookFilePath.
 */
using System;
using System.Text;
using System.IO;
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    public class WebHookFile
    {
        public enum WebHookTypeCode
        {
            Kicker = 100,
            Slack = 200,
            Teams = 300,
        }

        #region 定数

        public const string c_FileExtension = ".ucswebhook";
        public const string c_FailExtension = ".ucswebhook_error";
        public const string c_FileName_Prefix_Kicker = "K_";
        public const string c_FileName_Prefix_Slack = "S_";
        public const string c_FileName_Prefix_Teams = "T_";
        public const string c_Addr_Prefix_Kicker = "kicker.";
        public const string c_Addr_Prefix_Slack = "slack.";
        public const string c_Addr_Prefix_Teams = "teams.";

        #endregion

        /// <summary>
        /// ファイル名からWebHook種類を取得する
        /// </summary>
        /// <param name="inFileName">ファイル名</param>
        public static WebHookTypeCode GetWebHookTypeFromFileName(string inFileName)
        {
            // Only the start of the upper-cased name is tested, so case is ignored:
            // "s_abc.ucswebhook" becomes "S_ABC.UCSWEBHOOK" and returns Slack. Any name starting
            // with neither K_ nor S_, including T_ names and names with no prefix, falls through
            // to Teams; a null name throws at ToUpper.
            string upperFileName = inFileName.ToUpper();
            if (upperFileName.StartsWith(c_FileName_Prefix_Kicker))
            {
                return WebHookTypeCode.Kicker;
            }
            if (upperFileName.StartsWith(c_FileName_Prefix_Slack))
            {
                return WebHookTypeCode.Slack;
            }
            return WebHookTypeCode.Teams;
        }

        #region プロパティ

        public string WebHookFolderPath
        {
            get;
            private set;
        }

        public string WebHookFileName
        {
            get;
            private set;
        }

        public string WebHookFilePath
        {
            // Combined on every read, so once Rename2FailFile changes WebHookFileName this path
            // names the renamed file; with the path constructor's folder, which keeps its trailing
            // separator, Path.Combine adds no second separator.
            get { return System.IO.Path.Combine(WebHookFolderPath, WebHookFileName); }
        }

        public string WebHookID
        {
            get;
            private set;
        }

        public string OwnerID
        {
            get;
            private set;
        }

        public string OwnerCD
        {
            get;
            private set;
        }

        public string OwnerName
        {
            get;
            private set;
        }

        public string MailNotificationID
        {
            get;
            private set;
        }

        public string MailNotificationCD
        {
            get;
            private set;
        }

        public string MailNotificationOnDemandID
        {
            get;
            private set;
        }

        /// <summary>
        /// Unlike the other properties its setter is public, so the address can be changed before
        /// Save writes it to slot 7.
        /// </summary>
        public string ToAddr
        {
            get;
            set;
        }

        public string MessageCD
        {
            get;
            private set;
        }

        public string Subject
        {
            get;
            private set;
        }

        public string Body
        {
            get;
            private set;
        }

        public string ConsoleID
        {
            get;
            private set;
        }

        #endregion

        #region コンストラクター

        /// <summary>
        /// 作成用コンストラクター
        /// </summary>
        /// <param name="inSubject">メール件名</param>
        /// <param name="inBody">メール本文</param>
        public WebHookFile(string inOwnerID, string inOwnerCD, string inOwnerName, string inMailNotificationID, string inMailNotificationCD, string inMailNotificationOnDemandID, WebHookTypeCode inWebHookType, string inToAddr, string inMessageCD, string inSubject, string inBody, string inConsoleID)
        {
            //ID設定
            WebHookID = lorrevia.com.Bridge.Common.GUID.GetGUID();

            //WebHook種類の取得
            if (inWebHookType == WebHookTypeCode.Kicker)
            {
                //KickerのWebHook
                WebHookFileName = c_FileName_Prefix_Kicker + WebHookID + c_FileExtension;
            }
            else if (inWebHookType == WebHookTypeCode.Slack)
            {
                //SlackのWebHook
                WebHookFileName = c_FileName_Prefix_Slack + WebHookID + c_FileExtension;
            }
            else
            {
                //MicrosoftのWebHook
                WebHookFileName = c_FileName_Prefix_Teams + WebHookID + c_FileExtension;
            }
            
            //対象システムコードの設定
            if (inOwnerCD.Length == 0)
            {
                // An empty owner code keeps the file in the root webhook folder; any other code
                // gets its own subfolder, created here if absent, so constructing the object
                // already touches the disk even if Save is never called. A null owner code throws
                // on Length.
                WebHookFolderPath = INISystem.WebHookFolderPath;
            }
            else
            {
                WebHookFolderPath = System.IO.Path.Combine(INISystem.WebHookFolderPath, inOwnerCD);
                if (!System.IO.Directory.Exists(WebHookFolderPath))
                {
                    System.IO.Directory.CreateDirectory(WebHookFolderPath);
                }
            }

            //項目の設定
            OwnerID = inOwnerID;
            OwnerCD = inOwnerCD;
            OwnerName = inOwnerName;
            MailNotificationID = inMailNotificationID;
            MailNotificationCD = inMailNotificationCD;
            MailNotificationOnDemandID = inMailNotificationOnDemandID;
            ToAddr = inToAddr;
            MessageCD = inMessageCD;
            Subject = inSubject;
            Body = inBody;
            ConsoleID = inConsoleID;
        }

        /// <summary>
        /// ポスト用コンストラクター
        /// </summary>
        /// <param name="inFilePath"></param>
        public WebHookFile(string inFilePath)
        {
            //項目の初期化
            WebHookFileName = Path.GetFileName(inFilePath);
            // The folder is the input path minus its file name, so it keeps the trailing
            // separator: "Q/K_1.ucswebhook" gives "Q/".
            WebHookFolderPath = inFilePath.Substring(0, inFilePath.Length - WebHookFileName.Length);

            // WebHookFileName has to be set before this line because the mutex name is built from
            // it; Save builds the same name for the same file, so a read and a write of one file
            // wait for each other.
            using (WaitMutex mutex = new WaitMutex(doGetMutexName()))
            {
                // ファイルを開いて
                using (Bridge.Common.TextReader newTextReader = new Bridge.Common.TextReader(inFilePath, FileShare.Read, Encoding.UTF8))
                {
                    // A file with no readable line is rejected with UserException.
                    if (!newTextReader.Read())
                    {
                        throw new UserException("WebHookFile Format Error");
                    }

                    // 読み込んだ行を
                    BSTRX newBSTRX = new BSTRX(newTextReader.Line, BSTRX.StringStyle.Base64Extension);

                    this.WebHookID = newBSTRX[0];
                    this.OwnerID = newBSTRX[1];
                    this.OwnerCD = newBSTRX[2];
                    this.OwnerName = newBSTRX[3];
                    this.MailNotificationID = newBSTRX[4];
                    this.MailNotificationCD = newBSTRX[5];
                    this.MailNotificationOnDemandID = newBSTRX[6];
                    this.ToAddr = newBSTRX[7];
                    this.Subject = newBSTRX[8];
                    this.Body = newBSTRX[9];
                    
                    // Slots 10 and 11 are optional so shorter lines still load: 10 items leave
                    // MessageCD and ConsoleID empty, 11 fill MessageCD only, and 12 fill both.
                    if(newBSTRX.Items.Length < 11)
                    {
                        //未取得
                        this.MessageCD = String.Empty;
                    }
                    else
                    { 
                        this.MessageCD = newBSTRX[10];
                    }
                    
                    if (newBSTRX.Items.Length < 12)
                    {
                        //未取得
                        this.ConsoleID = "";
                    }
                    else
                    { 
                        this.ConsoleID = newBSTRX[11];
                    }
                }
            }
        }

        #endregion

        //では、この排他ファイルの名前を作成する
        private string doGetMutexName()
        {
            // Full type name, a dot and the lower-cased file name, e.g.
            // "lorrevia.com.UCS.Common.WebHookFile.k_<id>.ucswebhook"; lower-casing lets names
            // that differ only in case share one mutex.
            return GetType().ToString() + "." + WebHookFileName.ToLower();
        }

        #region パブリック メソッド

        /// <summary>
        /// 保存する
        /// </summary>
        public void Save()
        {
            using (WaitMutex mutex = new WaitMutex(doGetMutexName()))
            {
                // テンポラリーパス作成
                string tempPath = System.IO.Path.Combine(WebHookFolderPath, WebHookID + ".tmp");
                // ファイルを作る
                using (Bridge.Common.TextWriter newTextWriter = new Bridge.Common.TextWriter(tempPath, FileShare.None, FileMode.Create, Encoding.UTF8))
                {
                    // Twelve slots in the fixed order that the path constructor indexes back;
                    // moving a field here without changing the reader would swap fields on load.
                    BSTRX newBSTRX = new BSTRX(12);

                    newBSTRX[0] = WebHookID;
                    newBSTRX[1] = OwnerID;
                    newBSTRX[2] = OwnerCD;
                    newBSTRX[3] = OwnerName;
                    newBSTRX[4] = MailNotificationID;
                    newBSTRX[5] = MailNotificationCD;
                    newBSTRX[6] = MailNotificationOnDemandID;
                    newBSTRX[7] = ToAddr;
                    newBSTRX[8] = Subject;
                    newBSTRX[9] = Body;
                    newBSTRX[10] = MessageCD;
                    newBSTRX[11] = ConsoleID;

                    // それを書き出して
                    newTextWriter.Write(newBSTRX.Base64Extension);
                }

                // テンポラリーファイルをリネームする
                File.Move(tempPath, WebHookFilePath);
            }
        }

        public void Rename2FailFile()
        {
            // The FileInfo is taken while WebHookFileName still holds the old name; the name then
            // swaps its extension, so K_1.ucswebhook becomes K_1.ucswebhook_error, and MoveTo
            // sends the file to the new path. Reversing the first two steps would point FileInfo
            // at a file that does not exist.
            FileInfo oFileInfo = new FileInfo(WebHookFilePath);
            WebHookFileName = Path.GetFileNameWithoutExtension(WebHookFileName) + c_FailExtension;
            oFileInfo.MoveTo(WebHookFilePath);
        }

        public void DeleteFile()
        {
            // Deletes whatever WebHookFilePath currently names, which is the _error file after
            // Rename2FailFile; File.Delete raises no error when the file is already gone.
            File.Delete(WebHookFilePath);
        }


        #endregion
    }
}
