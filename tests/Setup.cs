using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using lorrevia.com.UCS.Common;
using Xunit;

// The library's classes are static and share their files, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace lorrevia.com.UCS.Common.Tests
{
    /// <summary>Points Bridge's and UCS's folders at a fresh temporary folder before any class loads.</summary>
    internal static class Setup
    {
        internal static string RootFolderPath;

        [ModuleInitializer]
        internal static void Initialize()
        {
            RootFolderPath = Path.Combine(Path.GetTempPath(), "ucs-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("Bridge_INIFileFolderPath", Path.Combine(RootFolderPath, "INIFile"));
            Environment.SetEnvironmentVariable("Bridge_TempFolderPath", Path.Combine(RootFolderPath, "Temp"));
            Environment.SetEnvironmentVariable("UCS_UCSRootFolderPath", RootFolderPath);
            Directory.CreateDirectory(Path.Combine(RootFolderPath, "INIFile"));
        }

        /// <summary>Writes a settings file in the UCS INI folder and returns its path.</summary>
        internal static string WriteINI(string inFileName, params string[] inLines)
        {
            string aPath = INIPath(inFileName);
            File.WriteAllLines(aPath, inLines);
            return aPath;
        }

        internal static string INIPath(string inFileName)
        {
            return Path.Combine(INISystem.INIFileFolderPath, inFileName);
        }

        /// <summary>The class from a fresh copy of the library, as on a service's first use of it.</summary>
        internal static Type FreshType(Type inType)
        {
            AssemblyLoadContext aContext = new AssemblyLoadContext(null, true);
            return aContext.LoadFromAssemblyPath(inType.Assembly.Location).GetType(inType.FullName);
        }
    }
}
