/*
 * Checks several settings classes against their files. Each test deletes the file to see the
 * defaults, changes values, then saves and reloads to confirm the round trip. INIConditionSRV is a
 * shared instance reached through INIInstance rather than a static class. Its test shows that
 * passwords never appear as plain text in the saved file and still read back intact after a
 * reload.
 */
using System.IO;
using Xunit;

namespace lorrevia.com.UCS.Common.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void AzureWatchSettingsHaveTheDefaultMessagesAndAreSavedAndReloaded()
        {
            // The message lists default to built-in entries. The fourth RoleName entry is built
            // from c_ChangeString_RoleName.
            File.Delete(Setup.INIPath("UCSAzureWatchSRV.ini"));
            INIAzureWatchSRV.Reload();
            Assert.Equal(new[] { "Certificate Not Found" }, INIAzureWatchSRV.Messages_010);
            Assert.Equal("RoleName:" + INIAzureWatchSRV.c_ChangeString_RoleName, INIAzureWatchSRV.Messages_040[3]);
            Assert.Equal(300, INIAzureWatchSRV.AzureWatchIntervalSeconds);

            // Only the list and thread count set here change; Messages_030 keeps its default
            // through the save and reload.
            INIAzureWatchSRV.Messages_020 = new[] { "Slot missing", "Slot:%DeploymentSlot%" };
            INIAzureWatchSRV.WorkerThreadCount = 3;
            INIAzureWatchSRV.Save();
            INIAzureWatchSRV.Reload();
            Assert.Equal(new[] { "Slot missing", "Slot:%DeploymentSlot%" }, INIAzureWatchSRV.Messages_020);
            Assert.Equal(3, INIAzureWatchSRV.WorkerThreadCount);
            Assert.Equal("Role Not Found", INIAzureWatchSRV.Messages_030[0].Substring(0, 14));
        }

        [Fact]
        public void ConditionServiceIsSharedAndStoresItsPasswordsEncrypted()
        {
            // INIInstance returns the same object on each access, so Reload and Save act on that
            // one shared instance.
            INIConditionSRV aCondition = INIConditionSRV.INIInstance;
            Assert.Same(aCondition, INIConditionSRV.INIInstance);
            string aPath = Setup.INIPath(INIConditionSRV.c_FileName);
            File.Delete(aPath);
            aCondition.Reload();
            Assert.Equal(25, aCondition.SMTPPort);

            aCondition.SMTPFQDN = "smtp.example";
            aCondition.SMTPUserName = "smtp-user";
            // The saved file holds the FQDN in plain text but neither password, and Reload decodes
            // both.
            aCondition.SMTPUserPassword = "smtp-secret";
            aCondition.TroubleMailUserName = "trouble-user";
            aCondition.TroubleMailUserPassword = "trouble-secret";
            aCondition.Save();
            string aText = File.ReadAllText(aPath);
            Assert.Contains("SMTPFQDN=smtp.example", aText);
            Assert.DoesNotContain("smtp-secret", aText);
            Assert.DoesNotContain("trouble-secret", aText);
            aCondition.Reload();
            Assert.Equal("smtp-secret", aCondition.SMTPUserPassword);
            Assert.Equal("trouble-secret", aCondition.TroubleMailUserPassword);

            // The password is encoded with the user name, so a new name encodes it again.
            aCondition.SMTPUserName = "new-user";
            aCondition.TroubleMailUserName = "new-trouble-user";
            aCondition.Save();
            aCondition.Reload();
            Assert.Equal("smtp-secret", aCondition.SMTPUserPassword);
            Assert.Equal("trouble-secret", aCondition.TroubleMailUserPassword);
        }

        [Fact]
        public void MailAttachmentLimitsAreSavedAndReloaded()
        {
            File.Delete(Setup.INIPath("UCSMail.ini"));
            INIUCSMail.Reload();
            Assert.Equal(10240, INIUCSMail.AttachFileMaximumSizeKB);
            // Sizes are set in KB and also exposed in bytes at 1024 bytes per KB: the default of
            // 256 KB gives 262144, and 20 KB gives 20480.
            Assert.Equal(256 * 1024, INIUCSMail.AttachFileSeparateSizeBytes);

            INIUCSMail.AttachFileMaximumSizeKB = 20;
            INIUCSMail.Save();
            INIUCSMail.Reload();
            Assert.Equal(20 * 1024, INIUCSMail.AttachFileMaximumSizeBytes);
            // Deleting the file and reloading restores the defaults for later tests.
            File.Delete(Setup.INIPath("UCSMail.ini"));
            INIUCSMail.Reload();
        }

        [Fact]
        public void SettingAWebGateValueSavesIt()
        {
            string aPath = Path.Combine(UCSEnvironments.BRGEnvironments.INIFileFolderPath, "UCSWebGate.ini");
            File.Delete(aPath);
            INIWebGate.Reload();
            Assert.Equal(10, INIWebGate.PrimaryIntervalMinutes);
            Assert.True(INIWebGate.UseDirectAnotherAccess);

            // Assigning the property writes the file at once, without a Save call.
            INIWebGate.PrimaryIntervalMinutes = 25;
            Assert.Contains("PrimaryIntervalMinutes=25", File.ReadAllLines(aPath));
            Assert.Equal(25, INIWebGate.PrimaryIntervalMinutes);
        }
    }
}
