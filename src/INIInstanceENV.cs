/*
 * Keeps eleven per-instance values, eight strings and three Boolean flags, in static fields backed
 * by an INI file, without holding an INIFile between calls. The static constructor calls Reload,
 * and Reload, Save and Delete each build their own INIFile for the same folder and name. doLoad
 * fills the fields from the file only when INIAgentENV.IsMultiInstanceNode is true, and otherwise
 * blanks them all. Save writes all eleven values every time. UpdatedAttribute reports whether any
 * of the four Azure or Amazon values changed through its setter since the last load or save.
 */
using System;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    /// <summary>
    /// INI方法が記録する、インスタンス毎の環境情報を、一括して扱う為のクラス。
    /// </summary>
    /// <remarks>
    /// ファイルが存在しない場合、未設定状態で読み込む。<br/>
    /// 取得値は、ファイル未設定や読み取り失敗時、空文字列を返す。<br/>
    /// 設定値は、ファイル更新は行わず、メモリ上のみ扱う。<br/>
    /// </remarks>
    public class INIInstanceENV
    {
        /// <summary>
        /// Every INIFile in this class is built from this name and INISystem.INIFileFolderPath.
        /// </summary>
        public const String c_FileName = "UCSInstanceENV.ini";

        //--------------------

        private const String c_NodeID = "NodeID";
        private static String s_NodeID;
        public static String NodeID
        {
            get
            {
                return s_NodeID;
            }
            // A plain setter with no change tracking; only the four Azure and Amazon setters below
            // touch UpdatedAttribute.
            set
            {
                s_NodeID = value;
            }
        }

        private const String c_WindowsSID = "WindowsSID";
        private static String s_WindowsSID;
        public static String WindowsSID
        {
            get
            {
                return s_WindowsSID;
            }
            set
            {
                s_WindowsSID = value;
            }
        }

        private const String c_WindowsSID_Error = "WindowsSID_Error";
        /// <summary>
        /// Read and written as a Boolean key, with false when the key is absent.
        /// </summary>
        private static Boolean s_WindowsSID_Error;
        public static Boolean WindowsSID_Error
        {
            get
            {
                return s_WindowsSID_Error;
            }
            set
            {
                s_WindowsSID_Error = value;
            }
        }

        private const String c_Attribute_Error = "Attribute_Error";
        private static Boolean s_Attribute_Error;
        //接続先クラウド（Azure,Amazonなど）またはノード自身に接続してインスタンス名取得試行で失敗した場合にtrueを設定。
        public static Boolean Attribute_Error
        {
            get
            {
                return s_Attribute_Error;
            }
            set
            {
                s_Attribute_Error = value;
            }
        }

        private const String c_RefreshInstanceID = "RefreshInstanceID";
        /// <summary>
        /// A plain flag; like the other values, it reaches disk only through Save.
        /// </summary>
        private static Boolean s_RefreshInstanceID;
        public static Boolean RefreshInstanceID
        {
            get
            {
                return s_RefreshInstanceID;
            }
            set
            {
                s_RefreshInstanceID = value;
            }
        }

        private const String c_NodeInstanceID = "NodeInstanceID";
        private static String s_NodeInstanceID;
        public static String NodeInstanceID
        {
            get
            {
                return s_NodeInstanceID;
            }
            set
            {
                s_NodeInstanceID = value;
            }
        }

        private const String c_NodeInstanceName = "NodeInstanceName";
        private static String s_NodeInstanceName;
        public static String NodeInstanceName
        {
            get
            {
                return s_NodeInstanceName;
            }
            set
            {
                s_NodeInstanceName = value;
            }
        }

        /// <summary>
        /// The four Azure and Amazon setters share this flag: any one of them changing its value
        /// sets it, and doLoad and Save clear it. For example, loading AzureRoleName "A" and then
        /// assigning "A" again leaves it false, while assigning "B" sets it true.
        /// </summary>
        private static Boolean s_UpdatedAttribute;
        public static Boolean UpdatedAttribute
        {
            get
            {
                return s_UpdatedAttribute;
            }
        }

        private const String c_AzureDeploymentID = "AzureDeploymentID";
        private static String s_AzureDeploymentID;
        public static String AzureDeploymentID
        {
            get
            {
                return s_AzureDeploymentID;
            }
            set
            {
                // Strings compare by value; only a differing one sets the shared flag, and no
                // setter clears it.
                if (s_AzureDeploymentID != value)
                {
                    s_UpdatedAttribute = true;
                    s_AzureDeploymentID = value;
                }
            }
        }

        private const String c_AzureInstanceName = "AzureInstanceName";
        private static String s_AzureInstanceName;
        public static String AzureInstanceName
        {
            get
            {
                return s_AzureInstanceName;
            }
            set
            {
                if (s_AzureInstanceName != value)
                {
                    s_UpdatedAttribute = true;
                    s_AzureInstanceName = value;
                }
            }
        }

        private const String c_AzureRoleName = "AzureRoleName";
        private static String s_AzureRoleName;
        public static String AzureRoleName
        {
            get
            {
                return s_AzureRoleName;
            }
            set
            {
                if (s_AzureRoleName != value)
                {
                    s_UpdatedAttribute = true;
                    s_AzureRoleName = value;
                }
            }
        }

        private const String c_AmazonInstanceID = "AmazonInstanceID";
        private static String s_AmazonInstanceID;
        public static String AmazonInstanceID
        {
            get
            {
                return s_AmazonInstanceID;
            }
            set
            {
                if (s_AmazonInstanceID != value)
                {
                    s_UpdatedAttribute = true;
                    s_AmazonInstanceID = value;
                }
            }
        }

        //--------------------

        static INIInstanceENV()
        {
            // An exception from Reload escapes the type initializer and surfaces as a
            // TypeInitializationException on first use of the class.
            Reload();
        }

        public static void Reload()
        {
            // The INIFile is only handed to doLoad and not kept, so Save and Delete each build a
            // new one.
            doLoad(new INIFile(INISystem.INIFileFolderPath, c_FileName, false, false));
        }

        private static void doLoad(INIFile inINIFile)
        {
            // Cleared first, so a load in either branch starts with no recorded Azure or Amazon
            // change.
            s_UpdatedAttribute = false;

            //メンテナンスノードの場合。
            if (INIAgentENV.IsMultiInstanceNode == false)
            {
                // A node that is not multi-instance ignores the file entirely: strings become
                // empty and flags false, even when the file holds values.
                s_NodeID = String.Empty;
                s_WindowsSID = String.Empty;
                s_WindowsSID_Error = false;
                s_Attribute_Error = false;
                s_RefreshInstanceID = false;
                s_NodeInstanceID = String.Empty;
                s_NodeInstanceName = String.Empty;
                s_AzureDeploymentID = String.Empty;
                s_AzureInstanceName = String.Empty;
                s_AzureRoleName = String.Empty;
                s_AmazonInstanceID = String.Empty;
                return;
            }

            // Reached only when IsMultiInstanceNode is true; the check repeats on every Reload,
            // including the one in Delete, so the branch follows that property's value at the time
            // of the call.
            s_NodeID = inINIFile[c_NodeID].GetStringSingleValue(String.Empty);
            s_WindowsSID = inINIFile[c_WindowsSID].GetStringSingleValue(String.Empty);
            s_WindowsSID_Error = inINIFile[c_WindowsSID_Error].GetBoolSingleValue(false);
            s_Attribute_Error = inINIFile[c_Attribute_Error].GetBoolSingleValue(false);
            s_RefreshInstanceID = inINIFile[c_RefreshInstanceID].GetBoolSingleValue(false);
            s_NodeInstanceID = inINIFile[c_NodeInstanceID].GetStringSingleValue(String.Empty);
            s_NodeInstanceName = inINIFile[c_NodeInstanceName].GetStringSingleValue(String.Empty);
            s_AzureDeploymentID = inINIFile[c_AzureDeploymentID].GetStringSingleValue(String.Empty);
            s_AzureInstanceName = inINIFile[c_AzureInstanceName].GetStringSingleValue(String.Empty);
            s_AzureRoleName = inINIFile[c_AzureRoleName].GetStringSingleValue(String.Empty);
            s_AmazonInstanceID = inINIFile[c_AmazonInstanceID].GetStringSingleValue(String.Empty);
        }

        public static void Save()
        {
            // Cleared before anything is written, so the flag is already false if writing the file
            // then throws.
            s_UpdatedAttribute = false;

            // Uses a new INIFile rather than the one from the last load, and sets all eleven keys
            // regardless of which values changed or of IsMultiInstanceNode; on a node that is not
            // multi-instance, this writes the blanked values unless setters assigned others.
            INIFile aINIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName, false, false);
            aINIFile[c_NodeID].SetStringSingleValue(s_NodeID);
            aINIFile[c_WindowsSID].SetStringSingleValue(s_WindowsSID);
            aINIFile[c_WindowsSID_Error].SetBoolSingleValue(s_WindowsSID_Error);
            aINIFile[c_Attribute_Error].SetBoolSingleValue(s_Attribute_Error);
            aINIFile[c_RefreshInstanceID].SetBoolSingleValue(s_RefreshInstanceID);
            aINIFile[c_NodeInstanceID].SetStringSingleValue(s_NodeInstanceID);
            aINIFile[c_NodeInstanceName].SetStringSingleValue(s_NodeInstanceName);
            aINIFile[c_AzureDeploymentID].SetStringSingleValue(s_AzureDeploymentID);
            aINIFile[c_AzureInstanceName].SetStringSingleValue(s_AzureInstanceName);
            aINIFile[c_AzureRoleName].SetStringSingleValue(s_AzureRoleName);
            aINIFile[c_AmazonInstanceID].SetStringSingleValue(s_AmazonInstanceID);
            aINIFile.Save(UCSEnvironments.SystemCD);
        }

        public static void Delete()
        {
            // Reload runs only when INIFile.Delete returns true; when it returns false, the values
            // in memory are left as they were.
            if (new INIFile(INISystem.INIFileFolderPath, c_FileName, false, false).Delete() == false)
            {
                return;
            }
            // Rereads after the deletion so the fields match the missing file, or are blanked
            // again on a node that is not multi-instance.
            Reload();
        }

    }
}
