using System;
using System.IO;

namespace MedCommonLib
{
    public static class FileOperations
    {
        #region "Log path Declarations"
        /// <summary>
        /// Folder under which the "Log(s)" folder is kept; the application folder unless the program sets it.
        /// </summary>
        public static string LOGPATH = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        /// <summary>
        /// Prefix of the daily log file names.
        /// </summary>
        public static string LOGFilePrefix = "Application";
        #endregion

        #region "Level Write Log"
        /// <summary>
        /// Appends "time--[I]message" to LOGPATH\Log(s)\MMM-yyyy\LOGFilePrefix_MM-dd-yyyy.txt.
        /// Every error is swallowed, so logging never throws into the caller.
        /// </summary>
        public static void LevelWriteLog(Level level, string strMessage)
        {
            try
            {
                DateTime dtNow = DateTime.Now;
                string strDirectoryPath = Path.Combine(LOGPATH, "Log(s)", string.Format("{0:MMM-yyyy}", dtNow));
                string strType;
                switch (level)
                {
                    default:
                        strType = "[I]";
                        break;
                }

                if (!Directory.Exists(strDirectoryPath))
                {
                    Directory.CreateDirectory(strDirectoryPath);
                }
                File.AppendAllText(Path.Combine(strDirectoryPath, LOGFilePrefix + "_" + string.Format("{0:MM-dd-yyyy}", dtNow) + ".txt"), Convert.ToString(dtNow) + "--" + strType + strMessage + Environment.NewLine);
            }
            catch
            {
            }
        }
        #endregion
    }
}
