/*
 * Covers the settings for removing old files. INIConditionSRV_RemoveFile seeds itself from
 * INIConditionSRV on first use and reads its own file after that. INIRemoveFile parses
 * comma-separated records and upgrades the older 011500 layout to 011600. INIConditionRemoveFile
 * keeps one list for each system keyword and saves, reads and removes each list on its own.
 */
using System;
using System.IO;
using Xunit;

namespace lorrevia.com.UCS.Common.Tests
{
    public class RemoveFileTests
    {
        [Fact]
        public void FirstUseSeedsTheCleanupSettingsFromTheConditionService()
        {
            // The service file is written and reloaded and the cleanup file deleted. The first
            // INIInstance access therefore finds no file of its own, copies the interval and list
            // from the service, and writes them to its file.
            Setup.WriteINI(INIConditionSRV.c_FileName, "OtherFileIntervalHours=7", "OtherFiles=/var/log/app,*.log,True,24,True,False,11600");
            INIConditionSRV.INIInstance.Reload();
            File.Delete(Setup.INIPath(INIConditionSRV_RemoveFile.c_FileName));

            INIConditionSRV_RemoveFile aRemoveFile = INIConditionSRV_RemoveFile.INIInstance;
            Assert.Equal(7, aRemoveFile.OtherFileIntervalHours);
            Assert.Equal("/var/log/app", Assert.Single(aRemoveFile.OtherFiles).FolderPath);
            Assert.Contains("OtherFileIntervalHours=7", File.ReadAllLines(Setup.INIPath(INIConditionSRV_RemoveFile.c_FileName)));

            // Later uses read their own file.
            Setup.WriteINI(INIConditionSRV_RemoveFile.c_FileName, "OtherFileIntervalHours=9");
            // Refresh returns true here and updates the instance already held. The interval
            // becomes 9, and the list empties because the new file has no OtherFiles entry.
            Assert.True(INIConditionSRV_RemoveFile.INIInstance.Refresh());
            Assert.Equal(9, aRemoveFile.OtherFileIntervalHours);
            Assert.Empty(aRemoveFile.OtherFiles);
        }

        [Fact]
        public void RecordsOfThe011500LayoutAreUpgraded()
        {
            // This six-field record has no trailing version, so it is upgraded to 011600. The
            // trailing .* is dropped from its mask, while a plain *.* mask stays as it is.
            // CSVString then writes the seven-field form.
            INIRemoveFile aOld = new INIRemoveFile("/logs,*.log.*,True,48,False,True");
            Assert.Equal(INIRemoveFile.FileVersionCode.v011600, aOld.FileVersion);
            Assert.Equal("*.log", aOld.FileMask);
            Assert.True(aOld.RemoveSubFolder);
            Assert.Equal("/logs,*.log,True,48,False,True,11600", aOld.CSVString);
            Assert.Equal("*.*", new INIRemoveFile("/logs,*.*,True,48,False,False").FileMask);
            // A current record keeps its mask.
            Assert.Equal("*.log.*", new INIRemoveFile("/logs,*.log.*,True,48,False,False,11600").FileMask);
            // A field that does not parse as a boolean, such as yes, throws FormatException.
            Assert.Throws<FormatException>(() => new INIRemoveFile("/logs,*.log,yes,48,False,False"));
        }

        [Fact]
        public void EachSystemKeepsItsOwnRemoveFileList()
        {
            // The keyword is the system name in upper case with _RemoveFiles appended.
            string aKeywordA = INIConditionRemoveFile.GetRemoveFilesKeyword("sysa");
            string aKeywordB = INIConditionRemoveFile.GetRemoveFilesKeyword("sysb");
            Assert.Equal("SYSA_RemoveFiles", aKeywordA);
            INIConditionRemoveFile.SaveINIRemoveFiles(aKeywordA, new[] { new INIRemoveFile("/a", "*.txt", true, 12, false, false) });
            // A comma inside a folder path survives the save. A default INIRemoveFile saves and
            // reads back with the mask *.*.
            INIConditionRemoveFile.SaveINIRemoveFiles(aKeywordB, new[] { new INIRemoveFile("/b,one", "*.tmp", false, 1, true, true), new INIRemoveFile() });

            INIConditionRemoveFile.Reload();
            Assert.Equal("/a", Assert.Single(INIConditionRemoveFile.GetINIRemoveFiles(aKeywordA)).FolderPath);
            INIRemoveFile[] aListB = INIConditionRemoveFile.GetINIRemoveFiles(aKeywordB);
            Assert.Equal(2, aListB.Length);
            Assert.Equal("/b,one", aListB[0].FolderPath);
            Assert.Equal("*.*", aListB[1].FileMask);

            // Removing one keyword's list leaves the other list intact.
            INIConditionRemoveFile.RemoveINIRemoveFiles(aKeywordA);
            INIConditionRemoveFile.Reload();
            Assert.Empty(INIConditionRemoveFile.GetINIRemoveFiles(aKeywordA));
            Assert.Equal(2, INIConditionRemoveFile.GetINIRemoveFiles(aKeywordB).Length);
        }
    }
}
