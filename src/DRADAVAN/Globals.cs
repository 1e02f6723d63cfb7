/*
 * Holds process-wide settings as static state: the parent-directory level, the working directory,
 * the ini config file, the help file and a journal. Constructing an instance fills that state by
 * clamping the level, then stripping that many trailing components from the current directory to
 * get the working directory, then opening the config and help files there. The create methods
 * derive the same root, write a default file there if it is absent, and store the root as
 * ConfigFileDirectory. FindFile searches outward from a starting directory, first into
 * subdirectories and then up through parents.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DRADAVAN
{
    public class Globals
    {
        #region Data
        public static int m_ParentDirectoryLevel = 0;
        private static Journal m_Journal = new Journal();
        public const string c_HRD5_QSO_TABLE = "TABLE_HRD_CONTACTS_V01";
        public static DateTime m_StartTime;
        public static DateTime m_StopTime;
        #endregion

        #region Class Construction
        public Globals(int theParentDirectoryLevel = -1)
        {
            SetWorkingDirectoryLevel(theParentDirectoryLevel);
            // The trailing separator lets file names be concatenated directly onto
            // m_WorkingDirectory.
            m_WorkingDirectory = GetParentDirectory(Directory.GetCurrentDirectory(), m_ParentDirectoryLevel) + Path.DirectorySeparatorChar;
            m_ConfigFile = new IniConfigFile(m_WorkingDirectory + Application.ProductName + ".ini");
			
            string htmHelpFullPath, mhtHelpFullPath, HelpPath;

            mhtHelpFullPath = m_WorkingDirectory + Application.ProductName + ".mht";
            htmHelpFullPath = m_WorkingDirectory + Application.ProductName + ".htm";
			
            // The .mht file is preferred, and the .htm path is used even when that file does not
            // exist either.
            if (System.IO.File.Exists(mhtHelpFullPath))
                 HelpPath = mhtHelpFullPath;
            else HelpPath = htmHelpFullPath;

            m_HelpFile = new HTML_HelpFile( HelpPath );
        }
        #endregion

        #region Property Interface
        public static int ParentDirectoryLevel { get { return m_ParentDirectoryLevel; } set { m_ParentDirectoryLevel = value; } }
        public static IniConfigFile ConfigFile { get { return m_ConfigFile; } set { m_ConfigFile = value; } }
        public static HTML_HelpFile HelpFile { get { return m_HelpFile; } set { m_HelpFile = value; } }
        public static Journal Journal { get { return m_Journal; } set { m_Journal = value; } }
        static private string m_WorkingDirectory;
        public static string ConfigFileDirectory { get => m_WorkingDirectory; set => m_WorkingDirectory = value; }

        private static IniConfigFile m_ConfigFile;
        private static HTML_HelpFile m_HelpFile;
        #endregion

        #region Methods
        public static void SetWorkingDirectoryLevel(int theParentDirectoryLevel = -1)
        {
            // Negative values, including the default -1, become 0, which keeps the current
            // directory unchanged.
            if (0 <= theParentDirectoryLevel)
                 m_ParentDirectoryLevel = theParentDirectoryLevel;
            else m_ParentDirectoryLevel = 0;
        }

        public static string GetParentDirectory(string theStartingDirectory, int theLevel = 1)
        {
            // Each pass cuts at the last separator, so "C:\a\b\c" with level 2 gives "C:\a". Once
            // no separator is left the result becomes "" and stays empty. Level 0 returns the
            // input unchanged.
            if (0 > theLevel) return theStartingDirectory;
            string result = theStartingDirectory;
            int separatorIndex;
            for (int i = 0; i < theLevel; i++)
            {
                separatorIndex = result.LastIndexOf(Path.DirectorySeparatorChar);
                if (0 > separatorIndex)
                    result = "";
                else result = result.Substring(0, separatorIndex);
            }
            return result;
        }

        public static void CreateHelpFile()
        {
            string theFullFileName;
            string theFileCreationHeader = HTML_HelpFile.c_EmptyHead + HTML_HelpFile.c_EmptyTail;
            string theRootDirectory = GetParentDirectory(Directory.GetCurrentDirectory(), m_ParentDirectoryLevel) + Path.DirectorySeparatorChar;
            theFullFileName = theRootDirectory + HTML_HelpFile.c_DefaultFilename;
            if (!File.Exists(theFullFileName))
            {
                // AppendAllText creates the missing file with an empty head and tail. Writing only
                // when the file is absent keeps any existing content.
                File.AppendAllText(theFullFileName, theFileCreationHeader);
            }
            // The root is stored even when the file already existed, and it replaces the working
            // directory set by the constructor.
            ConfigFileDirectory = theRootDirectory;
        }

        public static void CreateConfigFile()
        {
            string theFullFileName;
            string theFileCreationHeader = "[Config]\r\n";
            string theRootDirectory = GetParentDirectory(Directory.GetCurrentDirectory(), m_ParentDirectoryLevel) + Path.DirectorySeparatorChar;
            theFullFileName = theRootDirectory + IniConfigFile.c_DefaultFilename;
            if (!File.Exists(theFullFileName))
            {
                File.AppendAllText(theFullFileName, theFileCreationHeader);
            }
            ConfigFileDirectory = theRootDirectory;
        }

        /// <summary>
        /// Returns the full path of the first match, or "" when none is found. Each recursive call
        /// passes theStopLimit minus one, so the limit bounds the depth of one search chain, not
        /// the total number of directories visited.
        /// </summary>
        public static string FindFile(String theFilename, string theDirectory = "", string theDownDirectoryLimit = "", string theUpDirectoryLimit = "", int theStopLimit = 11)
        {
            string result = "";
            string startDirectory = "";
            string[] possibleDirectoryList;
            string parentDirectory;

            if (0 >= theStopLimit) return ""; // Too many search attempts...

            if (theDirectory.Length <= 0)
            {
                // With no directory given, the search restarts from the current directory, using
                // it as both limits.
                startDirectory = Directory.GetCurrentDirectory();
                result = FindFile(theFilename, startDirectory, startDirectory, startDirectory, theStopLimit - 1);
            }
            else
            {
                result = theDirectory + Path.DirectorySeparatorChar + theFilename;
                if (!File.Exists(result)) result = "";
                if (result.Length <= 0)
                {
                    try
                    {
                        // A directory whose children cannot be listed is treated as having no
                        // subdirectories.
                        possibleDirectoryList = Directory.GetDirectories(theDirectory);
                    }
                    catch
                    {
                        possibleDirectoryList = new string[0];
                    }
                    foreach (string possibleDirectory in possibleDirectoryList)
                    {
                        // The down limit is the child this search climbed out of, so it is skipped
                        // rather than searched again. Each child receives this directory as its up
                        // limit, so it never climbs back here.
                        if (possibleDirectory != theDownDirectoryLimit)
                        { result = FindFile(theFilename, possibleDirectory, theDownDirectoryLimit, theDirectory, theStopLimit - 1); }
                        if (result.Length > 0)
                            break;
                    }
                }
                if (result.Length <= 0)
                {
                    try
                    {
                        // The current directory becomes the parent's down limit. At a drive root
                        // GetParent returns null, and the resulting exception ends the search with
                        // "".
                        parentDirectory = Directory.GetParent(theDirectory).FullName;
                        if (parentDirectory != theUpDirectoryLimit)
                        { result = FindFile(theFilename, parentDirectory, theDirectory, theUpDirectoryLimit, theStopLimit - 1); }
                        else result = "";
                    }
                    catch
                    {
                        result = "";
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
