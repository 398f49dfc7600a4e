/*
 * Manages the removal-file entries of UCSConditionRemoveFile.ini, where a keyword ending in
 * _RemoveFiles holds one CSV line per INIRemoveFile. The static constructor calls Reload, which
 * builds the INIFile and refreshes it from disk, and GetINIRemoveFiles turns a keyword's lines
 * into INIRemoveFile objects. SaveINIRemoveFiles and RemoveINIRemoveFiles each refresh, change one
 * keyword and save inside a WaitMutex on one shared lock string, so the file contents are reread
 * before writing.
 */
using System.Collections.Generic;
using System.Linq;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    /*************************************************************/
    /// <summary>
    /// ＵＣＳの条件・削除ファイルのＩＮＩファイル処理クラス
    /// </summary>
    /*************************************************************/
    public class INIConditionRemoveFile
    {
        #region フィールド

        /****************************************************************/
        /// <summary>
        /// ファイル名
        /// </summary>
        /****************************************************************/
        public const string c_FileName = "UCSConditionRemoveFile.ini";

        /****************************************************************/
        /// <summary>
        /// INIファイル情報
        /// </summary>
        /****************************************************************/
        private static INIFile s_INIFile = null;
        #endregion

        #region プロパティ

        #region INIファイル情報
        /*********************************************************/
        /// <summary>
        /// INIファイル情報プロパティ
        /// </summary>
        /// <value>INIファイル情報</value>
        /// <returns>得られたINIファイル情報</returns>
        /// <remarks></remarks>
        /*********************************************************/
        public static INIFile INIFile
        {
            get { return s_INIFile; }
        }
        #endregion
        #endregion

        /****************************************************************/
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /****************************************************************/
        public INIConditionRemoveFile()
        {
        }

        /****************************************************************/
        /// <summary>
        /// 静的初期化
        /// </summary>
        /****************************************************************/
        static INIConditionRemoveFile()
        {
            // Runs once before any static member is used, so s_INIFile is set before the other
            // methods dereference it.
            Reload();
        }

        /****************************************************************/
        /// <summary>
        /// 再読み込み
        /// </summary>
        /****************************************************************/
        public static void Reload()
        {
            // INIファイル情報を再構築
            s_INIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName, false);

            // ファイルから再取得
            s_INIFile.Refresh();
        }

        /****************************************************************/
        /// <summary>
        /// 内容を再読み込み
        /// </summary>
        /****************************************************************/
        public static void Refresh()
        {
            // Rereads the file into the existing INIFile without creating a new object.
            s_INIFile.Refresh();
        }

        /****************************************************************/
        /// <summary>
        /// 条件削除ファイル情報配列の取得
        /// </summary>
        /// <param name="inKeyword"></param>
        /// <returns></returns>
        /****************************************************************/
        public static INIRemoveFile[] GetINIRemoveFiles(string inKeyword)
        {
            // Builds one INIRemoveFile per stored line, in file order, from the cached contents; a
            // keyword with no lines gives an empty array, and each line is parsed by the
            // INIRemoveFile constructor.
            List<INIRemoveFile> tmpINIRemoveFileList = new List<INIRemoveFile>();

            foreach (string tmpParam in s_INIFile[inKeyword].Params)
            {
                tmpINIRemoveFileList.Add(new INIRemoveFile(tmpParam));
            }

            return tmpINIRemoveFileList.ToArray();
        }

        /****************************************************************/
        /// <summary>
        /// キーの取得
        /// </summary>
        /// <param name="inSystemCD"></param>
        /// <returns></returns>
        /****************************************************************/
        public static string GetRemoveFilesKeyword(string inSystemCD)
        {
            // Upper-cases the system code and appends the suffix, so "abc" becomes
            // "ABC_RemoveFiles"; a null code throws.
            return inSystemCD.ToUpper() + "_RemoveFiles";
        }

        /****************************************************************/
        /// <summary>
        /// キーの存在確認
        /// </summary>
        /// <param name="inKeyword"></param>
        /// <returns></returns>
        /****************************************************************/
        public static bool CheckRemoveFilesKeyword(string inKeyword)
        {
            // Checks only the suffix, and the suffix's casing must match; the part before it is
            // not examined.
            return inKeyword.EndsWith("_RemoveFiles");
        }

        /****************************************************************/
        /// <summary>
        /// 条件削除ファイル情報の設定
        /// </summary>
        /// <param name="inKeyword"></param>
        /// <param name="inINIRemoveFiles"></param>
        /****************************************************************/
        public static void SaveINIRemoveFiles(string inKeyword, INIRemoveFile[] inINIRemoveFiles)
        {
            // Holding the lock across refresh, change and save keeps another save or remove on the
            // same lock string from interleaving with this one.
            using (new WaitMutex(GetLockString()))
            {
                // Refreshing inside the lock picks up other keywords written since the last read,
                // so saving does not put back their older contents.
                s_INIFile.Refresh();

                List<string> tmpParams = new List<string>();

                foreach (INIRemoveFile tmpINIRemoveFile in inINIRemoveFiles)
                {
                    tmpParams.Add(tmpINIRemoveFile.CSVString);
                }

                // Replaces the keyword's whole line list; an empty array leaves the keyword with
                // no lines rather than removing it.
                s_INIFile[inKeyword].ParamList = tmpParams;

                s_INIFile.Save(UCSEnvironments.SystemCD);
            }
        }

        /****************************************************************/
        /// <summary>
        /// ロック文字列の取得
        /// </summary>
        /// <returns></returns>
        /****************************************************************/
        private static string GetLockString()
        {
            // SaveINIRemoveFiles and RemoveINIRemoveFiles both lock on this one fixed string, so
            // they exclude each other.
            return "lorrevia.com.UCS.Common.INIConditionRemoveFiles";
        }

        /****************************************************************/
        /// <summary>
        /// 条件削除ファイル情報の削除
        /// </summary>
        /// <param name="inKeyword"></param>
        /****************************************************************/
        public static void RemoveINIRemoveFiles(string inKeyword)
        {
            using (new WaitMutex(GetLockString()))
            {
                // Follows the same refresh, change and save order as SaveINIRemoveFiles, but drops
                // the keyword itself instead of replacing its lines.
                s_INIFile.Refresh();
                s_INIFile.RemoveKeyword(inKeyword);
                s_INIFile.Save(UCSEnvironments.SystemCD);
            }
        }
    }/*************************************************************/
}
