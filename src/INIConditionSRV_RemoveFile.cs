/*
 * Keeps the two settings of one INI file in memory, an interval in hours and a list of
 * INIRemoveFile entries, behind a single shared instance reached through INIInstance. Loading runs
 * through doLoad, which parses each OtherFiles parameter into an INIRemoveFile and clears the
 * change flags. The setters raise a flag per key, and Save writes only the flagged keys, saves the
 * file and clears the flags again. Reload always rereads the file, and Refresh rereads it only
 * when the INIFile refresh returns true. On first access, a file not yet on disk is filled from
 * the INIConditionSRV settings and saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Common
{
    public class INIConditionSRV_RemoveFile
    {
        private static INIConditionSRV_RemoveFile s_INIConditionSRV_RemoveFile;
        /// <summary>
        /// Returns the shared instance and creates it on the first call; once it is set, the outer
        /// null check lets callers skip the mutex.
        /// </summary>
        public static INIConditionSRV_RemoveFile INIInstance
        {
            get
            {
                if (s_INIConditionSRV_RemoveFile == null)
                {
                    // The named mutex makes the second null check, the construction and the
                    // seeding atomic, so concurrent first callers end up sharing one seeded
                    // instance.
                    using (new WaitMutex("lorrevia.com.UCS.Common.INIConditionSRV_RemoveFile", WaitMutex.MutexRangeCode.Local200))
                    {
                        if (s_INIConditionSRV_RemoveFile == null)
                        {
                            // The constructor already runs doLoad, so when the file is missing the
                            // interval holds its fallback of 1 before the copy below.
                            INIConditionSRV_RemoveFile aINIConditionSRV_RemoveFile = new INIConditionSRV_RemoveFile();
                            // Runs on the first-access path only: when the file is not on disk
                            // yet, it is seeded from INIConditionSRV and written out, so later
                            // loads read this file instead. It is shared only once seeded.
                            if (aINIConditionSRV_RemoveFile.INIFile.INIAttribute.Exists == false)
                            {
                                // The copy goes through the setters, so Save knows what to write:
                                // OtherFiles is always flagged, but if INIConditionSRV also yields
                                // an interval of 1, equal to the fallback just loaded, that flag
                                // stays false and the interval key is not written.
                                aINIConditionSRV_RemoveFile.CopyFromINIConditionSRV(INIConditionSRV.INIInstance.INIFile);
                                aINIConditionSRV_RemoveFile.Save();
                            }
                            s_INIConditionSRV_RemoveFile = aINIConditionSRV_RemoveFile;
                        }
                    }
                }
                return s_INIConditionSRV_RemoveFile;
            }
        }

        /// <summary>
        /// Reads the same two keys as doLoad with the same parsing, but assigns through the setters
        /// instead of the fields, so the copied values become pending changes; nothing reaches disk
        /// until Save.
        /// </summary>
        public void CopyFromINIConditionSRV(INIFile inINIFile)
        {
            //OtherFileIntervalHours
            this.OtherFileIntervalHours = inINIFile[c_OtherFileIntervalHours].GetIntSingleValue(1);
            //OtherFiles
            List<INIRemoveFile> OtherFilesValues = new List<INIRemoveFile>();
            foreach (String FileInformation in inINIFile[c_OtherFiles].Params)
            {
                OtherFilesValues.Add(new INIRemoveFile(FileInformation));
            }
            this.OtherFiles = OtherFilesValues.ToArray();
        }

        //----------------------------------------------------------------------

        public const String c_FileName = "UCSConditionSRV_RemoveFile.ini";
        private INIFile m_INIFile;
        public INIFile INIFile
        {
            get
            {
                return m_INIFile;
            }
        }

        //--------------------

        private const String c_OtherFileIntervalHours = "OtherFileIntervalHours";
        private int m_OtherFileIntervalHours;
        public int OtherFileIntervalHours
        {
            get
            {
                return m_OtherFileIntervalHours;
            }
            set
            {
                if (m_OtherFileIntervalHours != value)
                {
                    m_OtherFileIntervalHours = value;
                    m_UpdatedOtherFileIntervalHours = true;
                }
            }
        }
        private bool m_UpdatedOtherFileIntervalHours = false;

        private const String c_OtherFiles = "OtherFiles";
        private INIRemoveFile[] m_OtherFiles;
        /// <summary>
        /// Unlike the interval setter, this one flags every assignment, even of the same array;
        /// changing elements inside the array in place raises no flag.
        /// </summary>
        public INIRemoveFile[] OtherFiles
        {
            get
            {
                return m_OtherFiles;
            }
            set
            {
                m_OtherFiles = value;
                m_UpdatedOtherFiles = true;
            }
        }
        private bool m_UpdatedOtherFiles = false;

        /// <summary>
        /// Private, so INIInstance is the only way to obtain an object; it loads at once so the
        /// properties hold file or fallback values from the start.
        /// </summary>
        private INIConditionSRV_RemoveFile()
        {
            m_INIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName, false, false);
            doLoad();
        }

        //----------------------------------------------------------------------

        public void Reload()
        {
            // Builds a new INIFile for the same folder and name; doLoad then clears the flags, so
            // setter changes not yet saved are dropped.
            m_INIFile = new INIFile(INISystem.INIFileFolderPath, c_FileName, false, false);
            doLoad();
        }

        public Boolean Refresh()
        {
            // Returns false and leaves values and flags untouched when the INIFile refresh returns
            // false; otherwise rereads, drops pending changes and returns true.
            if (m_INIFile.Refresh() == false)
            {
                return false;
            }
            doLoad();
            return true;
        }

        private void doLoad()
        {
            //OtherFileIntervalHours
            m_OtherFileIntervalHours = m_INIFile[c_OtherFileIntervalHours].GetIntSingleValue(1);
            //OtherFiles
            List<INIRemoveFile> OtherFilesValues = new List<INIRemoveFile>();
            foreach (String FileInformation in m_INIFile[c_OtherFiles].Params)
            {
                OtherFilesValues.Add(new INIRemoveFile(FileInformation));
            }
            m_OtherFiles = OtherFilesValues.ToArray();
            doClearUpdate();
        }

        private void doClearUpdate()
        {
            m_UpdatedOtherFileIntervalHours = false;
            m_UpdatedOtherFiles = false;
        }

        public void Save()
        {
            //OtherFileIntervalHours
            if (m_UpdatedOtherFileIntervalHours)
            {
                m_INIFile[c_OtherFileIntervalHours].SetIntSingleValue(m_OtherFileIntervalHours);
            }
            //OtherFiles
            if (m_UpdatedOtherFiles)
            {
                List<String> OtherFilesValues = new List<String>();
                // Replaces the whole list: each entry is written back as its CSVString, one
                // parameter per entry.
                foreach (INIRemoveFile OtherFile in m_OtherFiles)
                {
                    OtherFilesValues.Add(OtherFile.CSVString);
                }
                m_INIFile[c_OtherFiles].Params = OtherFilesValues.ToArray();
            }
            //Save
            m_INIFile.Save(UCSEnvironments.SystemCD);
            // The flags are cleared only after the file save, so if saving throws they stay set
            // and a later Save writes the same keys again.
            doClearUpdate();
        }

    }
}
