// Stand-in for the missing Bridge library (lorrevia.com.Bridge.Common): this machine has no
// Windows registry, so a registry value is read from the environment variable
// <keyName>_<valueName> (for example Bridge_INIFileFolderPath), or is the default when it is unset.
using System;
using System.IO;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>Registry access</summary>
    public class RegBase
    {
        public enum RegTypeCode
        {
            CurrentUser
        }
    }

    /// <summary>Reads the values of one registry key</summary>
    public class RegReader : RegBase, IDisposable
    {
        private string m_KeyName;

        public RegReader(RegTypeCode inRegType, string inKeyName)
        {
            m_KeyName = inKeyName;
        }

        public string GetString(string inValueName, string inDefault)
        {
            return Environment.GetEnvironmentVariable(m_KeyName + "_" + inValueName) ?? inDefault;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Bridge's folders, by default INIFile and Temp beside the program</summary>
    public class BRGEnvironments
    {
        private const string c_KeyName = "Bridge";

        private string m_INIFileFolderPath;
        public string INIFileFolderPath { get { return m_INIFileFolderPath; } }

        private string m_TempFolderPath;
        public string TempFolderPath { get { return m_TempFolderPath; } }

        public BRGEnvironments(string inSystemCD)
        {
            using (RegReader aReader = new RegReader(RegBase.RegTypeCode.CurrentUser, c_KeyName))
            {
                m_INIFileFolderPath = aReader.GetString("INIFileFolderPath", Path.Combine(AppContext.BaseDirectory, "INIFile"));
                m_TempFolderPath = aReader.GetString("TempFolderPath", Path.Combine(AppContext.BaseDirectory, "Temp"));
            }
        }
    }

    /// <summary>Service names</summary>
    public static class BRGEnvironments_Service
    {
        public static string UCSLeadingSRV { get { return "UCSLeadingSRV"; } }
        public static string UCSWatchSRV { get { return "UCSWatchSRV"; } }
        public static string UCSAgentSRV { get { return "UCSAgentSRV"; } }
        public static string UCSConditionSRV { get { return "UCSConditionSRV"; } }
    }
}
