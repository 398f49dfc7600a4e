/*
 * Exercises the static instance settings. INIInstanceENV holds its values only while INIAgentENV
 * marks the node as multi-instance. INIInstanceConditionENV and its cloud variants hold the node
 * information code, name patterns and retry settings. Each test writes or deletes the files,
 * reloads, and checks what is read back. Shared state is reset at the end, because the classes are
 * static and the tests run one after another.
 */
using System.IO;
using lorrevia.com.Bridge.Common;
using Xunit;

namespace lorrevia.com.UCS.Common.Tests
{
    public class InstanceTests
    {
        [Fact]
        public void InstanceEnvironmentIsReadOnlyOnAMultiInstanceNode()
        {
            // The flag must be set before Reload, since the read depends on it. The assignments
            // raise UpdatedAttribute, and Save clears it.
            INIAgentENV.IsMultiInstanceNode = true;
            INIInstanceENV.Reload();
            INIInstanceENV.NodeID = "NODE-0001";
            INIInstanceENV.NodeInstanceName = "web-01";
            INIInstanceENV.WindowsSID_Error = true;
            INIInstanceENV.AmazonInstanceID = "i-0123";
            Assert.True(INIInstanceENV.UpdatedAttribute);
            INIInstanceENV.Save();
            Assert.False(INIInstanceENV.UpdatedAttribute);

            INIInstanceENV.Reload();
            Assert.Equal("web-01", INIInstanceENV.NodeInstanceName);
            Assert.Equal("i-0123", INIInstanceENV.AmazonInstanceID);
            Assert.True(INIInstanceENV.WindowsSID_Error);

            // With the flag off, Reload gives empty values even though the file is still on disk.
            INIAgentENV.IsMultiInstanceNode = false;
            INIInstanceENV.Reload();
            Assert.Equal(string.Empty, INIInstanceENV.NodeInstanceName);
            Assert.True(File.Exists(Setup.INIPath(INIInstanceENV.c_FileName)));

            INIAgentENV.IsMultiInstanceNode = true;
            // With the flag on, Delete removes the file and clears the values. INIAgentENV.Reload
            // then re-reads the agent settings, so later tests do not keep the flag set here.
            INIInstanceENV.Delete();
            Assert.False(File.Exists(Setup.INIPath(INIInstanceENV.c_FileName)));
            Assert.Equal(string.Empty, INIInstanceENV.NodeInstanceName);
            INIAgentENV.Reload();
        }

        [Fact]
        public void NodeInformationCodeFlagsFollowTheirPositions()
        {
            // The eight-character code is a row of flags by position. In 01100000 the second and
            // third flags (IP address, MAC address) are on and the first (computer name) is off.
            // The name pattern keeps its default because the file gives none.
            Setup.WriteINI("UCSInstanceConditionENV.ini", "NodeInformationCode=01100000");
            INIInstanceConditionENV.Reload();
            Assert.False(INIInstanceConditionENV.NodeInfomationCode_ComputerName);
            Assert.True(INIInstanceConditionENV.NodeInfomationCode_IPAddress);
            Assert.True(INIInstanceConditionENV.NodeInfomationCode_MACAddress);
            Assert.False(INIInstanceConditionENV.NodeInfomationCode_NICName);
            Assert.Equal("%ComputerName%[%UCSBootTime_UTC%]", INIInstanceConditionENV.NodeInstanceNamePattern);

            // In 10000000 only the first flag is set, and it reads as
            // NodeInfomationCode_ComputerName_Only after the save and reload.
            INIInstanceConditionENV.NodeInformationCode = "10000000";
            INIInstanceConditionENV.NodeInstanceNamePattern = "%ComputerName%";
            INIInstanceConditionENV.Save();
            INIInstanceConditionENV.Reload();
            Assert.True(INIInstanceConditionENV.NodeInfomationCode_ComputerName_Only);
            Assert.Equal("%ComputerName%", INIInstanceConditionENV.NodeInstanceNamePattern);
        }

        [Fact]
        public void AnInvalidNodeInformationCodeIsRefusedAndTheDefaultKept()
        {
            // A valid non-default code, 00010000, is loaded first. After the refused reload the
            // code reads 10000000 rather than 00010000, so a bad file resets the code to its
            // default instead of keeping the previous value.
            Setup.WriteINI("UCSInstanceConditionENV.ini", "NodeInformationCode=00010000");
            INIInstanceConditionENV.Reload();
            Setup.WriteINI("UCSInstanceConditionENV.ini", "NodeInformationCode=1012");
            Assert.Throws<UserException>(() => INIInstanceConditionENV.Reload());
            Assert.Equal("10000000", INIInstanceConditionENV.NodeInformationCode);
            // On the class's first use the default is kept too, and the class stays usable.
            Assert.Equal("10000000", Setup.FreshType(typeof(INIInstanceConditionENV)).GetProperty("NodeInformationCode").GetValue(null));
            File.Delete(Setup.INIPath("UCSInstanceConditionENV.ini"));
        }

        [Fact]
        public void CloudInstanceSettingsHaveDefaultsAndAreSavedAndReloaded()
        {
            // With both files gone, each cloud class falls back to its own defaults, and these
            // differ, for example retry counts of 2 and 60.
            File.Delete(Setup.INIPath("UCSInstanceConditionENV_Amazon.ini"));
            File.Delete(Setup.INIPath("UCSInstanceConditionENV_Azure.ini"));
            INIInstanceConditionENV_Amazon.Reload();
            INIInstanceConditionENV_Azure.Reload();
            Assert.Equal(2, INIInstanceConditionENV_Amazon.MaximumRetryCount);
            Assert.Equal("%AmazonInstanceID%", INIInstanceConditionENV_Amazon.NodeInstanceNamePattern);
            Assert.Equal(60, INIInstanceConditionENV_Azure.MaximumRetryCount);
            Assert.Equal("UCSGetAzureENV/RoleName:", INIInstanceConditionENV_Azure.ConsoleKeyword_RoleName);

            // Each class saves to its own file. After both reload, the Amazon interval is 700
            // while the Azure interval keeps its default of 5000.
            INIInstanceConditionENV_Amazon.RetryIntervalMilliseconds = 700;
            INIInstanceConditionENV_Amazon.Save();
            INIInstanceConditionENV_Azure.NodeInstanceNamePattern = "%AzureRoleName%";
            INIInstanceConditionENV_Azure.Save();
            INIInstanceConditionENV_Amazon.Reload();
            INIInstanceConditionENV_Azure.Reload();
            Assert.Equal(700, INIInstanceConditionENV_Amazon.RetryIntervalMilliseconds);
            Assert.Equal("%AzureRoleName%", INIInstanceConditionENV_Azure.NodeInstanceNamePattern);
            Assert.Equal(5000, INIInstanceConditionENV_Azure.RetryIntervalMilliseconds);
        }
    }
}
