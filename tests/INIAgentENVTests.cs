/*
 * Tests the static agent environment settings in INIAgentENV through the file they are saved in,
 * plus the separate web service settings in INIAgentENV_WebService. INIAgentENV's values are
 * static, so one test's values carry into the next: tests start by deleting the file and calling
 * Reload, or by calling doSaveAgent, which does the same. doSaveAgent saves one known identity
 * that several tests then read back, change or rewrite line by line. The tests cover saving as
 * version 010800 and reading that back, reading and upgrading a 010001 file, refusing an unknown
 * version, options saved under another password, a missing password, and the effect of
 * UseIntelligence on the WebGate entry.
 */
using System;
using System.IO;
using System.Linq;
using lorrevia.com.Bridge.Common;
using Xunit;

namespace lorrevia.com.UCS.Common.Tests
{
    public class INIAgentENVTests
    {
        /// <summary>
        /// Gives the path of the agent file from Setup.INIPath. Every test that deletes, reads or
        /// rewrites the file uses this path.
        /// </summary>
        private static string doAgentFilePath()
        {
            return Setup.INIPath(INIAgentENV.c_FileName);
        }

        /// <summary>A new agent environment with its identity set, saved once.</summary>
        internal static void doSaveAgent(string inPassword)
        {
            // Reload runs with no file present, so the values set next do not mix with what an
            // earlier test saved.
            File.Delete(doAgentFilePath());
            INIAgentENV.Reload();
            INIAgentENV.OwnerID = "OWNER-ID-1";
            INIAgentENV.OwnerCD = "OWNER-CD";
            INIAgentENV.NodeID = "NODE-0001";
            INIAgentENV.WebServicePassword = inPassword;
            INIAgentENV.UseIntelligence = false;
            INIAgentENV.UsePing = true;
            INIAgentENV.AgentNodeType = AgentNodeTypeCode.Linux;
            INIAgentENV.WebGate = new INIAgentENV_WebGate("gw.example", 8443);
            INIAgentENV.Save();
        }

        [Fact]
        public void SavedAs010800WithNodeInfoEncryptedAndReadBack()
        {
            doSaveAgent("secret-pw");
            // These checks read the raw file text. NodeID and the password must not appear in
            // plain text, because they are kept in the encrypted NodeInfo entry.
            string aText = File.ReadAllText(doAgentFilePath());
            Assert.Contains("FileVersion=010800", aText);
            Assert.DoesNotContain("NODE-0001", aText);
            Assert.DoesNotContain("secret-pw", aText);

            INIAgentENV.Reload();
            Assert.Equal("010800", INIAgentENV.FileVersion);
            Assert.Equal("OWNER-ID-1", INIAgentENV.OwnerID);
            Assert.Equal("OWNER-CD", INIAgentENV.OwnerCD);
            Assert.Equal("NODE-0001", INIAgentENV.NodeID);
            Assert.Equal("secret-pw", INIAgentENV.WebServicePassword);
            Assert.True(INIAgentENV.UsePing);
            Assert.Equal(AgentNodeTypeCode.Linux, INIAgentENV.AgentNodeType);
            // doSaveAgent never sets CloudCD or CloudID, so these two expected values come from
            // INIAgentENV itself.
            Assert.Equal("mercury", INIAgentENV.CloudCD);
            Assert.Equal("ABE10F7E5AFBBB3A79CE619739541149", INIAgentENV.CloudID);
            Assert.Equal("gw.example:8443", INIAgentENV.WebGate.EditedFQDNandPort);

            // Refresh rereads the file only once it has changed.
            INIAgentENV.NodeID = "UNSAVED";
            // The file has not changed since the Save, so Refresh rereads nothing and the unsaved
            // value stays. Appending a line changes the file text, so the next Refresh loads the
            // file again and NodeID goes back to the saved value.
            INIAgentENV.Refresh();
            Assert.Equal("UNSAVED", INIAgentENV.NodeID);
            File.AppendAllText(doAgentFilePath(), "Comment=changed\n");
            INIAgentENV.Refresh();
            Assert.Equal("NODE-0001", INIAgentENV.NodeID);
        }

        [Fact]
        public void Version010001IsReadPlainAndSavedAs010800()
        {
            // With no FileVersion line, the file is read as version 010001 with plain values. The
            // WebGates item holds comma-separated parts, and gw.old and 8080 come back as the FQDN
            // and the port.
            Setup.WriteINI(INIAgentENV.c_FileName, "OwnerID=OLD-OWNER", "OwnerCD=UCS", "NodeID=OLD-NODE",
                "WebServicePassword=old-pw", "WebGates=0,gw.old,8080");
            INIAgentENV.Reload();
            Assert.Equal("010001", INIAgentENV.FileVersion);
            Assert.Equal("OLD-NODE", INIAgentENV.NodeID);
            Assert.Equal("old-pw", INIAgentENV.WebServicePassword);
            Assert.Equal("gw.old", INIAgentENV.WebGate.FQDN);
            Assert.Equal(8080, INIAgentENV.WebGate.Port);
            // The owner "UCS" is universal by default.
            Assert.True(INIAgentENV.IsUniversalOwner);

            INIAgentENV.UseHttp = true;
            INIAgentENV.Save();
            // Saving an old-version file rewrites it as 010800. The reload shows that the old
            // values and the new UseHttp value all survive the upgrade.
            Assert.Contains("FileVersion=010800", File.ReadAllLines(doAgentFilePath()));
            INIAgentENV.Reload();
            Assert.Equal("010800", INIAgentENV.FileVersion);
            Assert.Equal("OLD-NODE", INIAgentENV.NodeID);
            Assert.True(INIAgentENV.UseHttp);
            Assert.Equal("gw.old:8080", INIAgentENV.WebGate.EditedFQDNandPort);
        }

        [Fact]
        public void AnUnknownVersionIsRefused()
        {
            File.Delete(doAgentFilePath());
            INIAgentENV.Reload();
            Setup.WriteINI(INIAgentENV.c_FileName, "FileVersion=019900");
            Assert.Throws<UserException>(() => INIAgentENV.Reload());
            // The refused file is deleted and reloaded away, so the next test does not also hit
            // the error.
            File.Delete(doAgentFilePath());
            INIAgentENV.Reload();
        }

        [Fact]
        public void OptionsSavedUnderAnotherPasswordFallBackToTheirDefaults()
        {
            doSaveAgent("first-pw");
            // This builds a file that takes its NodeInfo line from a save under "second-pw" and
            // every other line from a save under "first-pw". The password is read back as the
            // second one. UsePing and AgentNodeType are kept under the first password, so they
            // fail to read and come back as their defaults, false and Windows.
            string[] aFirstLines = File.ReadAllLines(doAgentFilePath());
            INIAgentENV.WebServicePassword = "second-pw";
            INIAgentENV.Save();
            string aNodeInfo = File.ReadAllLines(doAgentFilePath()).Single(l => l.StartsWith("NodeInfo="));
            File.WriteAllLines(doAgentFilePath(), aFirstLines.Select(l => l.StartsWith("NodeInfo=") ? aNodeInfo : l));

            INIAgentENV.Reload();
            Assert.Equal("second-pw", INIAgentENV.WebServicePassword);
            Assert.False(INIAgentENV.UsePing);
            Assert.Equal(AgentNodeTypeCode.Windows, INIAgentENV.AgentNodeType);
        }

        [Fact]
        public void SaveWithoutAPasswordThrows()
        {
            File.Delete(doAgentFilePath());
            INIAgentENV.Reload();
            INIAgentENV.WebServicePassword = string.Empty;
            // Save refuses an empty password with a UserException.
            Assert.Throws<UserException>(() => INIAgentENV.Save());
        }

        [Fact]
        public void WithUseIntelligenceTheWebGateIsNeitherWrittenNorRead()
        {
            doSaveAgent("pw");
            // Removing the WebGate entry from the loaded file means that only Save decides whether
            // a WebGate line gets written.
            INIAgentENV.INIFile.RemoveKeyword("WebGate");
            INIAgentENV.UseIntelligence = true;
            INIAgentENV.Save();
            Assert.DoesNotContain("WebGate=", File.ReadAllText(doAgentFilePath()));

            // A gate that does not parse is not read.
            File.AppendAllText(doAgentFilePath(), "WebGate=not-a-gate\n");
            INIAgentENV.Reload();
            // Reload did not fail on the unparseable gate line, because with UseIntelligence on
            // the gate is not read.
            Assert.True(INIAgentENV.UseIntelligence);
        }

        [Fact]
        public void TurningUseIntelligenceOffAfterLoadingItOnSavesAndKeepsTheWebGate()
        {
            doSaveAgent("pw");
            INIAgentENV.UseIntelligence = true;
            INIAgentENV.Save();
            // Reflection sets UseIntelligence to false on the type from Setup.FreshType and calls
            // that type's Save. The reload then expects the gate that doSaveAgent wrote to still
            // be in the file.
            Type aFresh = Setup.FreshType(typeof(INIAgentENV));
            aFresh.GetProperty("UseIntelligence").SetValue(null, false);
            aFresh.GetMethod("Save").Invoke(null, null);

            INIAgentENV.Reload();
            Assert.False(INIAgentENV.UseIntelligence);
            Assert.Equal("gw.example:8443", INIAgentENV.WebGate.EditedFQDNandPort);
        }

        [Fact]
        public void WebServiceSettingsHaveDefaultsAndAreSavedAndReloaded()
        {
            // With the file deleted, Reload gives the defaults, such as 60000 ms and 3 retries.
            File.Delete(Setup.INIPath("UCSAgentENV_WebService.ini"));
            INIAgentENV_WebService.Reload();
            Assert.Equal(60000, INIAgentENV_WebService.WebServiceTimeoutMilliseconds);
            Assert.Equal(3, INIAgentENV_WebService.MonitorDirectRetryMaximumCount);

            INIAgentENV_WebService.WebServiceRetryCount = 4;
            INIAgentENV_WebService.MonitorDirectRetryWaitMilliSeconds = 900;
            INIAgentENV_WebService.Save();
            Assert.Contains("WebServiceRetryCount=4", File.ReadAllLines(Setup.INIPath("UCSAgentENV_WebService.ini")));
            INIAgentENV_WebService.Reload();
            Assert.Equal(4, INIAgentENV_WebService.WebServiceRetryCount);
            Assert.Equal(900, INIAgentENV_WebService.MonitorDirectRetryWaitMilliSeconds);
            // WebServiceRetryBaseMilliSeconds was never set, so it keeps its default of 500 after
            // the save and reload.
            Assert.Equal(500, INIAgentENV_WebService.WebServiceRetryBaseMilliSeconds);
        }
    }
}
