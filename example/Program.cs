using System;
using System.IO;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;
using lorrevia.com.UCS.Common;

namespace lorrevia.com.UCS.Example
{
    /// <summary>
    /// The library in use, on the folders that the Bridge_* and UCS_* settings point at.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // 1. System folders
            Console.WriteLine("Mail folder: " + INISystem.MailFolderPath);

            // 2. One condition service setting, saved and read back
            INIConditionSRV.INIInstance.SMTPFQDN = "smtp.example.com";
            INIConditionSRV.INIInstance.Save();
            INIConditionSRV.INIInstance.Reload();
            Console.WriteLine("SMTPFQDN: " + INIConditionSRV.INIInstance.SMTPFQDN);

            // 3. A download record written, read back and saved as the agent environment
            INIDownload aDownload = new INIDownload();
            aDownload.OwnerID = "0001";
            aDownload.OwnerCD = "EXAMPLE";
            aDownload.NodeID = "NODE-0001";
            aDownload.WebServicePassword = "example-password";
            aDownload.CloudCD = "mercury";
            aDownload.CloudID = Code_CloudCD.GetID(aDownload.CloudCD);
            string aDownloadPath = Path.Combine(INISystem.UCSRootFolderPath, INIDownload.c_DefaultFileName);
            File.WriteAllLines(aDownloadPath, new[] { aDownload.EncodeString, new INIDownload_WebGate("gate.example.com", 443).BSTRXString });
            new INIDownload(aDownloadPath).SaveINIAgentENV();
            INIAgentENV.Reload();
            Console.WriteLine("Agent: OwnerCD " + INIAgentENV.OwnerCD + ", NodeID " + INIAgentENV.NodeID);

            // 4. A mail with one attachment, queued and read back
            string aAttachPath = Path.Combine(INISystem.UCSRootFolderPath, "report.txt");
            File.WriteAllText(aAttachPath, "Example attachment");
            MailFile aMail = new MailFile("EXAMPLE", "ucs@example.com", new[] { "admin@example.com" }, new string[0], new string[0],
                "Example subject", "Example body", new[] { aAttachPath });
            aMail.Save();
            MailFile aRead = new MailFile(aMail.MailFilePath);
            Console.WriteLine("Mail: " + aRead.Subject + ", attachment " + aRead.AttachFilePaths[0]);
        }
    }
}
