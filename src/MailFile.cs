/*
 * Represents one outgoing mail and its on-disk form: a UTF-8 text file named by a fresh GUID plus
 * .ucsmail, in the mail folder or an owner subfolder of it. The building constructor keeps the
 * message in memory; Save encodes it, with attachments inlined as Base64 pieces, into a temporary
 * file and moves that into place. The path constructor parses such a file back, writing each
 * attachment out under its own temp folder. Both take a named mutex derived from the file name,
 * and Rename2FailFile moves the file to the failure extension.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using lorrevia.com.Bridge.Common;
using TextReader = lorrevia.com.Bridge.Common.TextReader;
using TextWriter = lorrevia.com.Bridge.Common.TextWriter;
using BinaryReader = lorrevia.com.Bridge.Common.BinaryReader;
using BinaryWriter = lorrevia.com.Bridge.Common.BinaryWriter;

namespace lorrevia.com.UCS.Common
{
    public class MailFile
    {
        #region 単品のメールファイルのオブジェクト生成

        /// <summary> ファイル拡張子 </summary>
        public const string c_FileExtension = ".ucsmail";
        public const string c_FailExtension = ".ucsmail_error";
        /// <summary> ファイル拡張子生成 </summary>
        public static string GetMailFileName(string inMailID)
        {
            return (inMailID + c_FileExtension);
        }

        /// <summary> メールファイルのフォルダパス </summary>
        string m_MailFolderPath;
        /// <summary> メールファイルのフォルダパス </summary>
        public string MailFolderPath
        {
            get { return m_MailFolderPath; }
        }

        /// <summary> メールファイルのファイル名 </summary>
        string m_MailFileName;
        /// <summary> メールファイルのファイル名 </summary>
        public string MailFileName
        {
            get { return m_MailFileName; }
        }

        /// <summary> メールファイルのファイルパス </summary>
        public string MailFilePath
        {
            get { return Path.Combine(m_MailFolderPath, m_MailFileName); }
        }

        bool m_TroubleMail;
        /// <summary>送付失敗メールかどうか</summary>
        public bool TroubleMail
        {
            get { return m_TroubleMail; }
        }
        
        string m_MailID;
        /// <summary>メールID</summary>
        public string MailID
        {
            get { return m_MailID; }
        }

        string m_From;
        /// <summary>From名（通常は.INIファイルで設定された値になります）</summary>
        public string From
        {
            get { return m_From; }
            set { m_From = value; }
        }

        /// <summary>メールの返信アドレスにUCSFrontの設定を入れるかどうか</summary>
        public bool UseReplyTos { get; set; }

        string[] m_Tos;
        /// <summary>To名（配列型）</summary>
        public string[] Tos
        {
            get
            {
                return m_Tos;
            }
        }

        string[] m_CCs;
        /// <summary>CC名（配列型）</summary>
        public string[] CCs
        {
            get
            {
                return m_CCs;
            }
        }

        string[] m_BCCs;
        /// <summary>BCC名（配列型）</summary>
        public string[] BCCs
        {
            get
            {
                return m_BCCs;
            }
        }

        string m_Subject;
        /// <summary>メールの件名</summary>
        public string Subject
        {
            get { return m_Subject; }
        }

        string m_Body;
        /// <summary>メールの本文</summary>
        public string Body
        {
            get { return m_Body; }
        }

        string[] m_AttachFilePaths;
        /// <summary>添付ファイル群</summary>
        public string[] AttachFilePaths
        {
            get
            {
                return m_AttachFilePaths;
            }
            set
            {
                m_AttachFilePaths = value;
            }
        }

        public MailFile(string inOwnerCD, string inFrom, string[] inTos, string[] inCCs, string[] inBCCs, string inSubject, string inBody) : this(inOwnerCD, false, inFrom, inTos, inCCs, inBCCs, inSubject, inBody, new string[] { })
        {
        }

        public MailFile(string inOwnerCD, string inFrom, string[] inTos, string[] inCCs, string[] inBCCs, string inSubject, string inBody, string[] inAttachFilePaths) : this(inOwnerCD, false, inFrom, inTos, inCCs, inBCCs, inSubject, inBody, inAttachFilePaths)
        {
        }

        public MailFile(string inOwnerCD, bool inTroubleMail, string inFrom, string[] inTos, string[] inCCs, string[] inBCCs, string inSubject, string inBody) : this(inOwnerCD, inTroubleMail, inFrom, inTos, inCCs, inBCCs, inSubject, inBody, new string[] { })
        {
        }

        /// <summary>メール送信用</summary>
        /// <param name="inOwnerCD">オーナーコード</param>
        /// <param name="inTroubleMail">送付失敗メールかどうか</param>
        /// <param name="inFrom">送り主</param>
        /// <param name="inTos">宛先</param>
        /// <param name="inCCs">宛先</param>
        /// <param name="inBCCs">宛先</param>
        /// <param name="inSubject">件名</param>
        /// <param name="inBody">本文</param>
        /// <param name="inAttachFilePaths">添付ファイル群</param>
        public MailFile(string inOwnerCD, bool inTroubleMail, string inFrom, string[] inTos, string[] inCCs, string[] inBCCs, string inSubject, string inBody, string[] inAttachFilePaths)
        {
            m_TroubleMail = inTroubleMail;

            // このファイルに固有となるメールIDを生成
            m_MailID = GUID.GetGUID();

            // このファイルの名前を作る
            m_MailFileName = GetMailFileName(m_MailID);

            // このファイルの所属フォルダを作る
            if (inOwnerCD.Length == 0)
            {
                // An empty owner code puts the file directly in the configured mail folder, whose
                // getter creates it on first read.
                m_MailFolderPath = INISystem.MailFolderPath;
            }
            else
            {
                // Example: owner code A01 gives the mail folder joined with A01, created here if
                // missing.
                m_MailFolderPath = Path.Combine(INISystem.MailFolderPath, inOwnerCD);
                if (Directory.Exists(m_MailFolderPath) == false)
                {
                    // 万が一、所定フォルダが無かったら作る
                    Directory.CreateDirectory(m_MailFolderPath);
                }
            }

            m_From = inFrom;

            // New mails start with the reply-to option off; only a parsed file or a caller
            // assignment turns it on.
            UseReplyTos = false;

            // Empty strings are dropped from each address list; entries holding several addresses
            // stay whole until Save splits them.
            m_Tos = SetMailAddr(inTos);

            m_CCs = SetMailAddr(inCCs);

            m_BCCs = SetMailAddr(inBCCs);

            m_Subject = inSubject;
            m_Body = inBody;
            // Attachment paths are kept as given; the files are read and size-checked only when
            // Save runs.
            m_AttachFilePaths = inAttachFilePaths;
        }

        /// <summary>
        /// Used both for constructor input and for parsed lines; the remaining entries keep their
        /// order.
        /// </summary>
        private string[] SetMailAddr(string[] inAddrs)
        {
            List<string> aResults = new List<string>();

            foreach (string aAddr in inAddrs)
            {
                if (0 < aAddr.Length)
                {
                    aResults.Add(aAddr);
                }
            }

            return aResults.ToArray();
        }
        #endregion

        #region Reading&Writing

        /// <summary> 既存のファイルから読み出す </summary>
        public MailFile(string inFilePath)
        {
            // インデックス
            const int c_MailID = 0;
            const int c_From = 1;
            const int c_Subject = 2;
            const int c_Body = 3;

            // ファイル名
            m_MailFileName = Path.GetFileName(inFilePath);
            // The folder is everything before the file name, so it keeps its trailing separator:
            // D:\q\x.ucsmail gives D:\q\ and x.ucsmail.
            m_MailFolderPath = inFilePath.Substring(0, inFilePath.Length - m_MailFileName.Length);

            // Shares its mutex name with Save for the same file name, so reading and saving one
            // mail cannot overlap.
            using (WaitMutex aMutex = new WaitMutex(GetMutexName()))
            {
                using (TextReader aTextReader = new TextReader(inFilePath, FileShare.Read, System.Text.Encoding.UTF8))
                {
                    // The first text line holds id, from, subject and body in fields 0 to 3, then
                    // an optional trouble flag in field 4 and an optional reply-to flag in field
                    // 5.
                    if (aTextReader.Read() == false)
                    {
                        throw new UserException("MailFile Format Error");
                    }

                    BSTRX aBstrx = new BSTRX(aTextReader.Line, BSTRX.StringStyle.Base64Extension);
                    m_MailID = aBstrx[c_MailID];
                    m_From = aBstrx[c_From];
                    m_Subject = aBstrx[c_Subject];
                    m_Body = aBstrx[c_Body];
                    // Files with only four or five fields load with the missing flags set to
                    // false; a field that is present must parse as a bool or bool.Parse throws.
                    if (aBstrx.Items.Length < 5)
                    {
                        m_TroubleMail = false;
                    }
                    else
                    {
                        m_TroubleMail = bool.Parse(aBstrx[4]);
                    }

                    if (aBstrx.Items.Length < 6)
                    {
                        UseReplyTos = false;
                    }
                    else
                    {
                        UseReplyTos = bool.Parse(aBstrx[5]);
                    }

                    // The next three text lines must exist even when a list is empty; each is one
                    // encoded list, parsed and stripped of empty entries.
                    if (aTextReader.Read() == false)
                    {
                        throw new UserException("MailFile Format Error in Tos");
                    }
                    m_Tos = SetMultiLine(aTextReader.Line);

                    if (aTextReader.Read() == false)
                    {
                        throw new UserException("MailFile Format Error in CCs");
                    }
                    m_CCs = SetMultiLine(aTextReader.Line);

                    if (aTextReader.Read() == false)
                    {
                        throw new UserException("MailFile Format Error in BCCs");
                    }
                    m_BCCs = SetMultiLine(aTextReader.Line);

                    List<string> aAttach = new List<string>();
                    // Every remaining line is one attachment; a file with none simply ends after
                    // the BCC line.
                    while (aTextReader.Read() == true)
                    {
                        aAttach.Add(SetAttachFile(aTextReader.Line));
                    }
                    m_AttachFilePaths = aAttach.ToArray();
                }
            }
        }

        private string GetMutexName()
        {
            // Type name plus the lower-cased file name, so differently cased spellings of one file
            // name map to the same mutex.
            return GetType().ToString() + "." + m_MailFileName.ToLower();
        }

        /// <summary> ファイルに保存 </summary>
        public void Save()
        {
            using (WaitMutex aMutex = new WaitMutex(GetMutexName()))
            {
                // Writing to the id plus .tmp first and moving it afterwards means no file with
                // the .ucsmail extension exists until its content is complete; File.Move throws if
                // the target already exists.
                string aTempFilePath = System.IO.Path.Combine(MailFolderPath, MailID + ".tmp");
                using (TextWriter aTextWriter = new TextWriter(aTempFilePath, FileShare.None, FileMode.Create, System.Text.Encoding.UTF8))
                {
                    // メールIDなどを行出力
                    BSTRX aBstrx = new BSTRX(6);
                    // Six fields in the order the reading constructor expects; the flags are
                    // written as Boolean.ToString text, which bool.Parse reads back.
                    aBstrx[0] = m_MailID;
                    aBstrx[1] = m_From;
                    aBstrx[2] = m_Subject;
                    aBstrx[3] = m_Body;
                    aBstrx[4] = m_TroubleMail.ToString();
                    aBstrx[5] = UseReplyTos.ToString();
                    aTextWriter.Write(aBstrx.Base64Extension);

                    // メールアドレス群行を出力
                    aTextWriter.Write(doGetMailAddrString(m_Tos));
                    aTextWriter.Write(doGetMailAddrString(m_CCs));
                    aTextWriter.Write(doGetMailAddrString(m_BCCs));

                    // 添付書類群行を出力
                    foreach (string aAttachFilePath in m_AttachFilePaths)
                    {
                        // Each attachment is read, size-checked and encoded here, so a missing or
                        // oversized file throws inside the using block and the move below never
                        // runs.
                        aTextWriter.Write(GetAttachFile(aAttachFilePath));
                    }
                }
                File.Move(aTempFilePath, MailFilePath);
            }
        }

        private string[] SetMultiLine(string inString)
        {
            BSTRX aBstrx = new BSTRX(inString, BSTRX.StringStyle.Base64Extension);
            return SetMailAddr(aBstrx.Items);
        }

        private string doGetMailAddrString(string[] inMailAddrs)
        {
            List<string> aMailAddrs = new List<string>();
            foreach (string aItems in inMailAddrs)
            {
                // Each entry may hold several addresses separated by semicolons; they are split,
                // trimmed and empty ones dropped. Example: {"one; two ;", ""} becomes one and two.
                foreach (string aMailAddrTemp in aItems.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string aMailAddr = aMailAddrTemp.Trim();
                    if (0 < aMailAddr.Length)
                    {
                        aMailAddrs.Add(aMailAddr);
                    }
                }
            }
            return new BSTRX(aMailAddrs).Base64Extension;
        }

        private string SetAttachFile(string inString)
        {
            BSTRX aBstrX = new BSTRX(inString, BSTRX.StringStyle.Base64Extension);
            // An attachment line must hold at least the file name; a name with no pieces yields an
            // empty file.
            if (aBstrX.Items.Length == 0)
            {
                throw new UserException("MailFile Format Error in AttachFile");
            }

            // A new GUID subfolder per attachment keeps same-named attachments, from different
            // mails or within one mail, from overwriting each other.
            string aDir = Path.Combine(UCSEnvironments.BRGEnvironments.TempFolderPath, GUID.GetGUID());

            // FILENAMEのアクセス許可フォルダ作成
            Directory.CreateDirectory(aDir);

            string aFilePath = Path.Combine(aDir, aBstrX[0]);

            using (BinaryWriter aWriter = new BinaryWriter(aFilePath, FileShare.None, FileMode.Create))
            {
                for (int i = 1; i < aBstrX.Items.Length; i++)
                {
                    // Pieces are decoded and appended in order, rebuilding the original bytes.
                    aWriter.Write(ConvertMethod.Base642Byte(aBstrX[i]));
                }
            }
            return aFilePath;
        }

        private string GetAttachFile(string inFilePath)
        {
            BSTRX aBstrX = new BSTRX();
            aBstrX.ItemList.Add(Path.GetFileName(inFilePath));

            using (BinaryReader aReader = new BinaryReader(inFilePath, FileShare.Read))
            {
                // Strict comparison: a file exactly AttachFileMaximumSizeBytes long, 10,485,760
                // bytes with defaults, is accepted; one byte more throws.
                if (INIUCSMail.AttachFileMaximumSizeBytes < aReader.FileLength)
                {
                    throw new UserException("MailFile Error --- Attachment File Maximum Size Error");
                }
                // Requests pieces of AttachFileSeparateSizeBytes until Read returns false; each
                // piece becomes its own item after the file name.
                while (aReader.Read(INIUCSMail.AttachFileSeparateSizeBytes))
                {
                    aBstrX.ItemList.Add(ConvertMethod.Byte2Base64(aReader.Binary));
                }
            }

            return aBstrX.Base64Extension;
        }

        public void Rename2FailFile()
        {
            FileInfo aFileInfo = new FileInfo(MailFilePath);
            // The FileInfo above captured the old path before the name changes, so MoveTo goes
            // from the current name to the id plus .ucsmail_error in the same folder; afterwards
            // MailFilePath points to the new name.
            m_MailFileName = m_MailID + MailFile.c_FailExtension;
            aFileInfo.MoveTo(MailFilePath);
        }

        #endregion
    }
}
