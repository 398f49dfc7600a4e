/*
 * Holds two settings read from an INI file in static fields: an eight-character code of 0 and 1
 * flags and an instance-name pattern. The static constructor loads them once; Reload always
 * rereads the file and Refresh rereads it only when the INIFile refresh returns true, and both go
 * through doLoad, which checks the code. The NodeInfomationCode_* properties each read character
 * positions of the code. Setters flag a key only when its value differs, and Save writes only
 * flagged keys, saves the file and clears the flags.
 */
using System;
using System.Net.NetworkInformation;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    /// <summary>
    /// INI方法が用いるインスタンスシェル環境情報を、一括して扱う為のクラス。
    /// </summary>
    public class INIInstanceConditionENV
    {
        //INI File。

        private const String c_FileName = "UCSInstanceConditionENV.ini";
        /// <summary>
        /// Reload assigns this before doLoad validates, so it is set even when the load throws over
        /// a bad code.
        /// </summary>
        private static INIFile s_INIFile;
        public static INIFile INIFile
        {
            get
            {
                return s_INIFile;
            }
        }

        //--------------------
        /// 識別装置の識別コード設定。

        private const String c_NodeInformationCode = "NodeInformationCode";
        private static String s_NodeInformationCode;
        public static String NodeInformationCode
        {
            get
            {
                return s_NodeInformationCode;
            }
            set
            {
                // Any string is accepted here; the 0/1 check runs only when loading, so the
                // position properties below expect a long enough code, at least four characters
                // for NodeInfomationCode_NICName.
                if (s_NodeInformationCode != value)
                {
                    s_UpdatedNodeInformationCode = true;
                    s_NodeInformationCode = value;
                }
            }
        }
        private static Boolean s_UpdatedNodeInformationCode;

        //コンピュータ名。

        public static Boolean NodeInfomationCode_ComputerName
        {
            get
            {
                // Reads position 0; with the fallback "10000000" this is true.
                if (NodeInformationCode.Substring(0, 1) == "1")
                {
                    return true;
                }
                return false;
            }
        }

        //コンピュータ名のみ。

        public static Boolean NodeInfomationCode_ComputerName_Only
        {
            get
            {
                //情報名。
                if (NodeInformationCode.Substring(0, 1) != "1")
                {
                    return false;
                }
                //IPアドレス以降。
                for (int i = 1; i < NodeInformationCode.Length; i++)
                {
                    // Every position after the first must be 0: "10000000" yields true, while
                    // "10010000" returns false at position 3.
                    if (NodeInformationCode.Substring(i, 1) != "0")
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        //IPアドレス。

        public static Boolean NodeInfomationCode_IPAddress
        {
            get
            {
                // Reads position 1; false for the fallback code.
                if (NodeInformationCode.Substring(1, 1) == "1")
                {
                    return true;
                }
                return false;
            }
        }

        //MACアドレス。

        public static Boolean NodeInfomationCode_MACAddress
        {
            get
            {
                if (NodeInformationCode.Substring(2, 1) == "1")
                {
                    return true;
                }
                return false;
            }
        }

        //NIC名。

        public static Boolean NodeInfomationCode_NICName
        {
            get
            {
                // Reads position 3; positions 4 to 7 are read only by the loop in
                // NodeInfomationCode_ComputerName_Only.
                if (NodeInformationCode.Substring(3, 1) == "1")
                {
                    return true;
                }
                return false;
            }
        }

        //--------------------
        /// インスタンス名のパターン設定。

        private const String c_NodeInstanceNamePattern = "NodeInstanceNamePattern";
        private static String s_NodeInstanceNamePattern;
        public static String NodeInstanceNamePattern
        {
            get
            {
                return s_NodeInstanceNamePattern;
            }
            set
            {
                if (s_NodeInstanceNamePattern != value)
                {
                    s_UpdatedNodeInstanceNamePattern = true;
                    s_NodeInstanceNamePattern = value;
                }
            }
        }
        private static Boolean s_UpdatedNodeInstanceNamePattern;

        //--------------------

        static INIInstanceConditionENV()
        {
            // An invalid code on first use leaves the default in place, as after a caught
            // exception; Reload and Refresh still refuse it.
            try
            {
                Reload();
            }
            catch (UserException)
            {
            }
        }

        public static void Reload()
        {
            s_INIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName, false, false);
            doLoad();
        }

        //INIファイルから設定を読み込む。
        private static void doLoad()
        {
            //NodeInformationCode
            s_NodeInformationCode = s_INIFile[c_NodeInformationCode].GetStringSingleValue("10000000");
            // Requires exactly eight characters, each 0 or 1: "1000000" (seven characters) and
            // "1000000x" both fail.
            if (CheckMethod.RegularExpression(s_NodeInformationCode, "^(0|1){8,8}$") == false)
            {
                // The fallback is restored before throwing, so the position properties still see a
                // valid code; the pattern below is then not read and keeps its earlier value.
                s_NodeInformationCode = "10000000";
                throw new UserException("UCSInstanceConditionENV.ini Invalid NodeInformation Code");
            }
            //NodeInstanceNamePattern
            s_NodeInstanceNamePattern = s_INIFile[c_NodeInstanceNamePattern].GetStringSingleValue("%ComputerName%[%UCSBootTime_UTC%]");
        }

        //ファイルの更新日時を確認して、変更があればファイルを再読み込みする。
        public static void Refresh()
        {
            // Returns quietly when the INIFile refresh returns false; a UserException from doLoad
            // reaches the caller here, unlike in the static constructor.
            if (s_INIFile.Refresh() == false)
            {
                return;
            }
            doLoad();
        }

        //変更があれば、ファイルを上書き更新する。
        public static void Save()
        {
            //NodeInformationCode
            if (s_UpdatedNodeInformationCode)
            {
                // Only keys changed through the setters are written; the file itself is saved even
                // when none were.
                s_INIFile[c_NodeInformationCode].SetStringSingleValue(s_NodeInformationCode);
            }
            //NodeInstanceNamePattern
            if (s_UpdatedNodeInstanceNamePattern)
            {
                s_INIFile[c_NodeInstanceNamePattern].SetStringSingleValue(s_NodeInstanceNamePattern);
            }
            //ファイルを保存する。
            s_INIFile.Save(UCSEnvironments.SystemCD);
            //更新不要で初期化する。
            s_UpdatedNodeInformationCode = false;
            s_UpdatedNodeInstanceNamePattern = false;
        }

    }
}
