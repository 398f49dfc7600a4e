/*
 * Checks the static INISystem settings kept in a file in the Bridge INI folder. Folder paths
 * default under the UCS root. They can be overridden by an environment variable or by saving a new
 * value. The runtime version list merges the file's entries with built-in defaults. The tests
 * delete the file and reload at the end, because the class is static and later tests expect its
 * defaults.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace lorrevia.com.UCS.Common.Tests
{
    public class INISystemTests
    {
        private static string doSystemFilePath()
        {
            return Path.Combine(UCSEnvironments.BRGEnvironments.INIFileFolderPath, INISystem.c_FileName);
        }

        [Fact]
        public void FoldersDefaultUnderTheRootAndAChangedPathIsSavedAndReadBack()
        {
            // Deleting the file before Reload sends every path back to its default: the root comes
            // from UCS_UCSRootFolderPath, which Setup sets, and each folder is named under that
            // root.
            File.Delete(doSystemFilePath());
            INISystem.Reload();
            Assert.Equal(Setup.RootFolderPath, INISystem.UCSRootFolderPath);
            string aMailFolderPath = Path.Combine(Setup.RootFolderPath, "Mail");
            Assert.Equal(Path.Combine(Setup.RootFolderPath, "WebHook"), INISystem.WebHookFolderPath);

            // The folder is created on its first read after a load.
            if (Directory.Exists(aMailFolderPath))
            {
                Directory.Delete(aMailFolderPath, true);
            }
            INISystem.Reload();
            Assert.Equal(aMailFolderPath, INISystem.MailFolderPath);
            Assert.True(Directory.Exists(aMailFolderPath));

            string aPoolFolderPath = Path.Combine(Setup.RootFolderPath, "OtherPool");
            // Save writes the new path as a PoolFolderPath= line, and the following Reload reads
            // it back.
            INISystem.PoolFolderPath = aPoolFolderPath;
            INISystem.Save();
            Assert.Contains("PoolFolderPath=" + aPoolFolderPath, File.ReadAllLines(doSystemFilePath()));
            INISystem.Reload();
            Assert.Equal(aPoolFolderPath, INISystem.PoolFolderPath);
            File.Delete(doSystemFilePath());
            INISystem.Reload();
        }

        [Fact]
        public void TheInstallersValueIsTheDefault()
        {
            File.Delete(doSystemFilePath());
            string aStatisticsFolderPath = Path.Combine(Setup.RootFolderPath, "InstalledStatistics");
            // UCS_StatisticsFolderPath supplies the default when the file has no entry. Clearing
            // the variable in finally and reloading returns the path to the Statistics folder
            // under the root, so the variable cannot reach later tests.
            Environment.SetEnvironmentVariable("UCS_StatisticsFolderPath", aStatisticsFolderPath);
            try
            {
                INISystem.Reload();
                Assert.Equal(aStatisticsFolderPath, INISystem.StatisticsFolderPath);
            }
            finally
            {
                Environment.SetEnvironmentVariable("UCS_StatisticsFolderPath", null);
                INISystem.Reload();
            }
            Assert.Equal(Path.Combine(Setup.RootFolderPath, "Statistics"), INISystem.StatisticsFolderPath);
        }

        [Fact]
        public void ServiceRuntimeDLLVersionsKeepTheFilesOrderAndAddTheMissingDefaultsOnce()
        {
            File.WriteAllLines(doSystemFilePath(), new[] { "ServiceRuntimeDLLVersions=9.9.0.0", "ServiceRuntimeDLLVersions=2.3.0.0" });
            INISystem.Reload();
            string[] aVersions = INISystem.ServiceRuntimeDLLVersions;
            Assert.Equal(new[] { "9.9.0.0", "2.3.0.0", "2.2.0.0" }, aVersions.Take(3));
            Assert.Equal("3.9.0.0", aVersions.Last());
            Assert.Equal(24, aVersions.Length);
            Assert.Equal(aVersions.Length, aVersions.Distinct().Count());
            File.Delete(doSystemFilePath());
            INISystem.Reload();
        }
    }
}
