// Stand-in for the missing Bridge library (lorrevia.com.Bridge.Common): the small helper classes
// that src/ calls, each doing its work with .NET's own classes.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>An error reported to the user</summary>
    public class UserException : Exception
    {
        public UserException(string inMessage) : base(inMessage)
        {
        }
    }

    /// <summary>Unique ids</summary>
    public static class GUID
    {
        /// <summary>A new unique id as 32 upper-case hex digits</summary>
        public static string GetGUID()
        {
            return Guid.NewGuid().ToString("N").ToUpper();
        }
    }

    /// <summary>Cloud codes</summary>
    public static class Code_CloudCD
    {
        /// <summary>The id of a cloud code: the upper-case hex MD5 of its UTF-8 bytes</summary>
        public static string GetID(string inCloudCD)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(inCloudCD)));
        }
    }

    /// <summary>Conversions</summary>
    public static class ConvertMethod
    {
        public static string Byte2Base64(byte[] inBytes)
        {
            return Convert.ToBase64String(inBytes);
        }

        public static byte[] Base642Byte(string inBase64)
        {
            return Convert.FromBase64String(inBase64);
        }
    }

    /// <summary>Checks</summary>
    public static class CheckMethod
    {
        /// <summary>True when both hold the same items in the same order (or both are null)</summary>
        public static bool CompareStrings(string[] inStrings1, string[] inStrings2)
        {
            if (inStrings1 == null || inStrings2 == null)
            {
                return inStrings1 == inStrings2;
            }
            return inStrings1.SequenceEqual(inStrings2);
        }

        /// <summary>True when the text matches the pattern</summary>
        public static bool RegularExpression(string inText, string inPattern)
        {
            return Regex.IsMatch(inText, inPattern);
        }

        /// <summary>True for the UCS system's own owner code</summary>
        public static bool IsUCSOwner(string inOwnerCD)
        {
            return inOwnerCD == "UCS";
        }
    }

    /// <summary>Files and folders</summary>
    public static class FileControl
    {
        /// <summary>Creates the folder when it is missing</summary>
        public static void CreateFolder(string inFolderPath)
        {
            Directory.CreateDirectory(inFolderPath);
        }
    }
}
