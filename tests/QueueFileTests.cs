/*
 * Exercises the queued mail and webhook files. Each is built in memory, saved in a per-owner
 * folder under the configured mail or webhook folder, and read back by path. It is then renamed to
 * an _error extension or deleted. Attachment size limits come from the static INIUCSMail settings,
 * which the mail tests lower and then reload to restore. Empty files and attachments over the
 * limit are expected to throw UserException.
 */
using System;
using System.IO;
using lorrevia.com.Bridge.Common;
using Xunit;

namespace lorrevia.com.UCS.Common.Tests
{
    public class QueueFileTests
    {
        /// <summary>
        /// Writes the bytes to a file under the temporary root and returns its path, for use as an
        /// attachment.
        /// </summary>
        private static string doWriteFile(string inFileName, byte[] inBytes)
        {
            string aPath = Path.Combine(Setup.RootFolderPath, inFileName);
            File.WriteAllBytes(aPath, inBytes);
            return aPath;
        }

        [Fact]
        public void MailIsQueuedAndReadBackWithItsAttachments()
        {
            // With the separate size at 1 KB, the 2500-byte attachment exceeds it and the 3-byte
            // one does not. Both read back byte for byte. The larger one comes back as a copy in
            // the Bridge temp folder that keeps its original file name.
            INIUCSMail.AttachFileSeparateSizeKB = 1;
            byte[] aLarge = new byte[2500];
            new Random(7).NextBytes(aLarge);
            string aSmallPath = doWriteFile("small.txt", new byte[] { 1, 2, 3 });
            string aLargePath = doWriteFile("large.bin", aLarge);

            // The first To entry holds two addresses joined by a semicolon, followed by an empty
            // entry. The read yields just the two addresses. The comma in the subject and the
            // newline in the body survive the round trip.
            MailFile aMail = new MailFile("OWNER-CD", "from@example", new[] { "a@example; b@example", "" }, new string[0],
                new[] { "c@example" }, "Subject, with comma", "Body\nsecond line", new[] { aSmallPath, aLargePath });
            aMail.Save();
            // The mail is saved as MailID plus .ucsmail in the owner's folder. The single-match
            // check shows that no other file starting with the MailID is left beside it.
            Assert.Equal(Path.Combine(INISystem.MailFolderPath, "OWNER-CD", aMail.MailID + ".ucsmail"), aMail.MailFilePath);
            Assert.Single(Directory.GetFiles(Path.Combine(INISystem.MailFolderPath, "OWNER-CD"), aMail.MailID + "*"));

            MailFile aRead = new MailFile(aMail.MailFilePath);
            Assert.Equal(aMail.MailID, aRead.MailID);
            Assert.Equal(new[] { "a@example", "b@example" }, aRead.Tos);
            Assert.Empty(aRead.CCs);
            Assert.Equal(new[] { "c@example" }, aRead.BCCs);
            Assert.Equal("Subject, with comma", aRead.Subject);
            Assert.Equal("Body\nsecond line", aRead.Body);
            Assert.False(aRead.TroubleMail);
            Assert.Equal(2, aRead.AttachFilePaths.Length);
            Assert.StartsWith(UCSEnvironments.BRGEnvironments.TempFolderPath, aRead.AttachFilePaths[1]);
            Assert.Equal("large.bin", Path.GetFileName(aRead.AttachFilePaths[1]));
            Assert.Equal(aLarge, File.ReadAllBytes(aRead.AttachFilePaths[1]));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(aRead.AttachFilePaths[0]));

            // Rename2FailFile moves the file to the .ucsmail_error extension in the same folder.
            aRead.Rename2FailFile();
            Assert.False(File.Exists(aMail.MailFilePath));
            Assert.True(File.Exists(Path.Combine(INISystem.MailFolderPath, "OWNER-CD", aMail.MailID + ".ucsmail_error")));
            INIUCSMail.Reload();
        }

        [Fact]
        public void MailErrorsAreRefused()
        {
            INIUCSMail.AttachFileMaximumSizeKB = 1;
            // A 1025-byte file is one byte over the 1 KB maximum, so Save throws and leaves no
            // mail file behind.
            string aLargePath = doWriteFile("toolarge.bin", new byte[1025]);
            MailFile aMail = new MailFile(string.Empty, true, "from@example", new[] { "a@example" }, new string[0], new string[0],
                "Subject", "Body", new[] { aLargePath });
            Assert.Throws<UserException>(() => aMail.Save());
            Assert.False(File.Exists(aMail.MailFilePath));

            // A zero-length mail file cannot be read and throws UserException.
            string aEmptyPath = Path.Combine(INISystem.MailFolderPath, "empty.ucsmail");
            File.WriteAllText(aEmptyPath, string.Empty);
            Assert.Throws<UserException>(() => new MailFile(aEmptyPath));
            INIUCSMail.Reload();
        }

        [Fact]
        public void WebHookIsQueuedReadBackRenamedAndDeleted()
        {
            // The comma in the owner name and the newline in the body are both kept on reading.
            WebHookFile aWebHook = new WebHookFile("OWNER-ID", "OWNER-CD", "Owner, Inc.", "MN-ID", "MN-CD", "OD-ID",
                WebHookFile.WebHookTypeCode.Slack, "slack.example", "M001", "Subject", "Body\nline", "CONSOLE-1");
            aWebHook.Save();
            // The file name is the type prefix (S for Slack), an underscore, the WebHookID and
            // .ucswebhook. The folder is the owner code under the webhook folder.
            Assert.Equal("S_" + aWebHook.WebHookID + ".ucswebhook", aWebHook.WebHookFileName);
            Assert.Equal(Path.Combine(INISystem.WebHookFolderPath, "OWNER-CD"), aWebHook.WebHookFolderPath);

            WebHookFile aRead = new WebHookFile(aWebHook.WebHookFilePath);
            Assert.Equal(aWebHook.WebHookID, aRead.WebHookID);
            Assert.Equal("Owner, Inc.", aRead.OwnerName);
            Assert.Equal("OD-ID", aRead.MailNotificationOnDemandID);
            Assert.Equal("slack.example", aRead.ToAddr);
            Assert.Equal("Body\nline", aRead.Body);
            Assert.Equal("M001", aRead.MessageCD);
            Assert.Equal("CONSOLE-1", aRead.ConsoleID);
            Assert.Equal(WebHookFile.WebHookTypeCode.Slack, WebHookFile.GetWebHookTypeFromFileName(aRead.WebHookFileName));

            // Rename2FailFile changes the instance's file name and path to the _error form, so the
            // DeleteFile call that follows removes the renamed file.
            aRead.Rename2FailFile();
            Assert.Equal("S_" + aWebHook.WebHookID + ".ucswebhook_error", aRead.WebHookFileName);
            Assert.True(File.Exists(aRead.WebHookFilePath));
            Assert.False(File.Exists(aWebHook.WebHookFilePath));
            aRead.DeleteFile();
            Assert.False(File.Exists(aRead.WebHookFilePath));
        }

        [Fact]
        public void WebHookTypeFollowsThePrefixAndOlderRecordsRead()
        {
            // The prefix is matched regardless of case, and an unknown prefix such as X falls back
            // to Teams.
            Assert.Equal(WebHookFile.WebHookTypeCode.Kicker, WebHookFile.GetWebHookTypeFromFileName("k_1.ucswebhook"));
            Assert.Equal(WebHookFile.WebHookTypeCode.Teams, WebHookFile.GetWebHookTypeFromFileName("T_1.ucswebhook"));
            Assert.Equal(WebHookFile.WebHookTypeCode.Teams, WebHookFile.GetWebHookTypeFromFileName("X_1.ucswebhook"));

            // A ten-field record stored in BSTRX's Base64 form still reads. The body comes from
            // index 9, and MessageCD and ConsoleID, which the record lacks, come back empty.
            BSTRX aRecord = new BSTRX(10);
            aRecord[0] = "OLD-ID";
            aRecord[9] = "Old body";
            string aPath = Path.Combine(INISystem.WebHookFolderPath, "K_OLD-ID.ucswebhook");
            File.WriteAllLines(aPath, new[] { aRecord.Base64Extension });
            WebHookFile aRead = new WebHookFile(aPath);
            Assert.Equal("Old body", aRead.Body);
            Assert.Equal(string.Empty, aRead.MessageCD);
            Assert.Equal(string.Empty, aRead.ConsoleID);

            // An empty file throws UserException instead of giving an empty webhook.
            File.WriteAllText(aPath, string.Empty);
            Assert.Throws<UserException>(() => new WebHookFile(aPath));
            File.Delete(aPath);
        }
    }
}
