/*
 * Writes a daily text log and wraps simple file, folder and zip work. Callers write paths with
 * '\\', and MapPath turns each one into the system's separator before it is used. The remote
 * variants run the same local methods inside an Impersonator using block, so the path, usually a
 * share on the other machine, is reached with the given user's credentials, and the old identity
 * comes back when the block ends. CopyBackupFolderRemoteMachine uses these methods for an update:
 * it first backs up the application folder with CopyFolder, then copies each update file with
 * CopyFiles, which logs any failure through LevelWriteLog and reports it instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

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
                // The time is read once so the month folder, the day file and the line's timestamp
                // all agree, even when the call runs across midnight.
                DateTime dtNow = DateTime.Now;
                // MMM uses the current culture's month abbreviation, so the folder name follows
                // the machine's language; Path.Combine puts each part under LOGPATH with the
                // system separator.
                string strDirectoryPath = Path.Combine(LOGPATH, "Log(s)", string.Format("{0:MMM-yyyy}", dtNow));
                string strType;
                // Warning maps to [W]; Error, Errors, Exception and Fatal map to [E]; every other
                // level (Info, Information, Debug, L1) falls to [I].
                switch (level)
                {
                    case Level.Warning:
                        strType = "[W]";
                        break;
                    case Level.Error:
                    case Level.Errors:
                    case Level.Exception:
                    case Level.Fatal:
                        strType = "[E]";
                        break;
                    default:
                        strType = "[I]";
                        break;
                }

                // The folder is created on the first write of each month; CreateDirectory also
                // creates the Log(s) folder above it when that is missing.
                if (!Directory.Exists(strDirectoryPath))
                {
                    Directory.CreateDirectory(strDirectoryPath);
                }
                // AppendAllText creates the day's file on its first line; Convert.ToString of the
                // time uses the current culture, so a line reads "<time>--[E]<message>".
                File.AppendAllText(Path.Combine(strDirectoryPath, LOGFilePrefix + "_" + string.Format("{0:MM-dd-yyyy}", dtNow) + ".txt"), Convert.ToString(dtNow) + "--" + strType + strMessage + Environment.NewLine);
            }
            catch
            {
            }
        }
        #endregion

        #region "Write Log"
        public static void WriteLog(string strMessage)
        {
            // Lines from WriteLog always carry [I].
            LevelWriteLog(Level.Info, strMessage);
        }
        #endregion

        #region "Files and folders"
        /// <summary>
        /// The callers build paths with "\\"; on a system whose separator is "/" they are mapped to it.
        /// </summary>
        private static string MapPath(string strPath)
        {
            // On Windows the separator is already '\\', so Replace changes nothing there.
            return strPath.Replace('\\', Path.DirectorySeparatorChar);
        }

        public static void CreateDirectory(string strDirectoryPath)
        {
            // Directory.CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(MapPath(strDirectoryPath)))
            {
                Directory.CreateDirectory(MapPath(strDirectoryPath));
            }
        }

        /// <summary>
        /// The whole file as text; "" when it cannot be read.
        /// </summary>
        public static string ReadFile(string strFilePath)
        {
            try
            {
                return File.ReadAllText(MapPath(strFilePath));
            }
            catch (Exception)
            {
                // Any read failure, such as a missing file or a denied path, gives "", the same
                // result as an empty file.
                return "";
            }
        }

        public static void WriteFile(string strFilePath, string strContent, bool bIsSingleLine, bool bIsAppend)
        {
            // With bIsAppend false, an existing file is overwritten and a missing one is created;
            // unlike ReadFile, errors reach the caller.
            using (StreamWriter objFileWriter = new StreamWriter(MapPath(strFilePath), bIsAppend))
            {
                // WriteLine adds a line break after the content; Write adds nothing.
                if (bIsSingleLine)
                {
                    objFileWriter.WriteLine(strContent);
                }
                else
                {
                    objFileWriter.Write(strContent);
                }
            }
        }

        /// <summary>
        /// Extracts a zip, with its password when one is given; false when it fails (logged).
        /// </summary>
        public static bool UnZipFile(string strZipFilePath, string strDestinationPath, string strPassword = null)
        {
            try
            {
                FastZip fastZip = new FastZip();
                // A null password opens a zip that has none.
                fastZip.Password = strPassword;
                // The null file filter extracts every entry.
                fastZip.ExtractZip(MapPath(strZipFilePath), MapPath(strDestinationPath), null);
                return true;
            }
            catch (Exception ex)
            {
                LevelWriteLog(Level.Error, "Error while extracting " + strZipFilePath + ": " + ex.Message);
                return false;
            }
        }

        public static bool CopyFiles(string strSourceFile, string strDestinationFile, bool bIsOverwrite)
        {
            try
            {
                // With bIsOverwrite false, an existing destination makes File.Copy throw, and the
                // method logs the error and returns false.
                File.Copy(MapPath(strSourceFile), MapPath(strDestinationFile), bIsOverwrite);
                return true;
            }
            catch (Exception ex)
            {
                LevelWriteLog(Level.Error, "Error while copying " + strSourceFile + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies a folder with all its files and sub folders; existing files are overwritten.
        /// </summary>
        public static void CopyFolder(string strSourceFolder, string strDestinationFolder)
        {
            // The destination is created before the files are copied so that File.Copy has a
            // folder to write into.
            CreateDirectory(strDestinationFolder);
            foreach (string strFile in Directory.GetFiles(MapPath(strSourceFolder)))
            {
                File.Copy(strFile, Path.Combine(MapPath(strDestinationFolder), Path.GetFileName(strFile)), true);
            }
            foreach (string strFolder in Directory.GetDirectories(MapPath(strSourceFolder)))
            {
                // Each sub folder is copied by recursion into a folder of the same name; an
                // exception anywhere stops the whole copy partway and reaches the caller.
                CopyFolder(strFolder, Path.Combine(MapPath(strDestinationFolder), Path.GetFileName(strFolder)));
            }
        }

        public static void RemoveDirectory(string strDirectoryPath)
        {
            if (Directory.Exists(MapPath(strDirectoryPath)))
            {
                Directory.Delete(MapPath(strDirectoryPath), true);
            }
        }

        /// <summary>
        /// Empties a xampp folder before the new build is copied in. With bIsKeepData the
        /// databases (mysql\data) and the web root (htdocs) stay.
        /// </summary>
        public static void DeleteXamppDirectory(string strXamppPath, bool bIsKeepData)
        {
            // Files directly in the xampp folder are always deleted, whatever bIsKeepData is; the
            // xampp folder itself stays.
            foreach (string strFile in Directory.GetFiles(MapPath(strXamppPath)))
            {
                File.Delete(strFile);
            }
            foreach (string strFolder in Directory.GetDirectories(MapPath(strXamppPath)))
            {
                // Names are lower-cased, so "HtDocs" and "MySQL" are matched as well.
                string strName = Path.GetFileName(strFolder).ToLower();
                if (bIsKeepData && strName == "htdocs")
                {
                    continue;
                }
                if (bIsKeepData && strName == "mysql")
                {
                    // Only sub folders of mysql other than data are removed; files lying directly
                    // in mysql stay.
                    foreach (string strMySqlFolder in Directory.GetDirectories(strFolder))
                    {
                        if (Path.GetFileName(strMySqlFolder).ToLower() != "data")
                        {
                            Directory.Delete(strMySqlFolder, true);
                        }
                    }
                    continue;
                }
                // Without bIsKeepData, every sub folder is removed, htdocs and mysql included.
                Directory.Delete(strFolder, true);
            }
        }
        #endregion

        #region "Files and folders of another machine"
        // The paths name the other machine's shares (\\machine\share\...); each operation runs as the
        // machine's user.

        public static void CopyFolderOnRemoteMachine(string strSourceFolder, string strDestinationFolder, string strUserName, string strPassword, string strMachineName, string strDomainName)
        {
            // If the logon fails, the Impersonator constructor throws before any file is touched;
            // the using block undoes the impersonation even when the work throws.
            using (new Impersonator(strUserName, strDomainName, strPassword))
            {
                CopyFolder(strSourceFolder, strDestinationFolder);
            }
        }

        public static void DeleteXamppDirectoryOnRemoteMachine(string strXamppPath, bool bIsKeepData, string strUserName, string strPassword, string strMachineName, string strDomainName)
        {
            using (new Impersonator(strUserName, strDomainName, strPassword))
            {
                DeleteXamppDirectory(strXamppPath, bIsKeepData);
            }
        }

        public static bool UnZipFileOnRemoteMachine(string strZipFilePath, string strDestinationPath, string strUserName, string strPassword, string strMachineName, string strDomainName)
        {
            using (new Impersonator(strUserName, strDomainName, strPassword))
            {
                // No zip password is passed here, so only zips without one can be extracted.
                return UnZipFile(strZipFilePath, strDestinationPath);
            }
        }

        public static void RemoveDirectoryFromRemoteMachine(string strDirectoryPath, string strUserName, string strPassword, string strMachineName, string strDomainName)
        {
            using (new Impersonator(strUserName, strDomainName, strPassword))
            {
                RemoveDirectory(strDirectoryPath);
            }
        }

        public static bool CheckDirectoryExistsOnRemote(string strDirectoryPath, string strUserName, string strPassword, string strMachineName, string strDomainName)
        {
            using (new Impersonator(strUserName, strDomainName, strPassword))
            {
                // Directory.Exists and File.Exists give false rather than throwing when the share
                // cannot be reached under this identity.
                return Directory.Exists(MapPath(strDirectoryPath));
            }
        }

        public static bool CheckFileExistsOnRemote(string strFilePath, string strUserName, string strPassword, string strMachineName, string strDomainName)
        {
            using (new Impersonator(strUserName, strDomainName, strPassword))
            {
                return File.Exists(MapPath(strFilePath));
            }
        }

        /// <summary>
        /// Backs up the application on the other machine into a new folder under strBackupPath
        /// (its path goes back in strCurrentBackupPath), then copies every file of the extracted
        /// update over it. Each file goes into sbReplacedFiles or sbNotReplacedFiles;
        /// bIsAllReplaced tells whether all were replaced. For a file application the update goes
        /// into the folder of the file.
        /// </summary>
        public static void CopyBackupFolderRemoteMachine(string strSourceFolder, string strApplicationPath, string strUserName, string strPassword, string strMachineName, string strDomainName, ref bool bIsAllReplaced, ref StringBuilder sbReplacedFiles, ref StringBuilder sbNotReplacedFiles, ref string strCurrentBackupPath, string strBackupPath, bool bIsFolder)
        {
            using (new Impersonator(strUserName, strDomainName, strPassword))
            {
                // For a file application the update goes into the file's folder, for example
                // "\\pc\app\Med.exe" gives "\\pc\app".
                string strApplicationFolder = bIsFolder ? strApplicationPath : Path.GetDirectoryName(MapPath(strApplicationPath));
                // The backup folder is named after the application folder's last part plus month,
                // day, year, hour and minute, so "Med" becomes "Med_" followed by MMddyyyyhhmm; hh
                // is the 12-hour clock.
                strCurrentBackupPath = Path.Combine(MapPath(strBackupPath), Path.GetFileName(MapPath(strApplicationFolder).TrimEnd(Path.DirectorySeparatorChar)) + "_" + string.Format("{0:MMddyyyyhhmm}", DateTime.Now));
                // The backup comes before any replacement; if CopyFolder throws, no file of the
                // application has been replaced yet.
                CopyFolder(strApplicationFolder, strCurrentBackupPath);

                // The flag starts true and turns false at the first file that cannot be copied.
                bIsAllReplaced = true;
                foreach (string strFile in Directory.GetFiles(MapPath(strSourceFolder), "*", SearchOption.AllDirectories))
                {
                    string strTarget = Path.Combine(MapPath(strApplicationFolder), strFile.Substring(MapPath(strSourceFolder).TrimEnd(Path.DirectorySeparatorChar).Length + 1));
                    // Files from new sub folders of the update need their target folder created
                    // first.
                    CreateDirectory(Path.GetDirectoryName(strTarget));
                    // CopyFiles logs a failure and returns false instead of throwing, so the loop
                    // goes on to the remaining files.
                    if (CopyFiles(strFile, strTarget, true))
                    {
                        // Only the file name is recorded, each with a trailing comma
                        // ("a.dll,b.dll,"), so files with the same name in different folders are
                        // listed once each.
                        sbReplacedFiles.Append(Path.GetFileName(strFile) + ",");
                    }
                    else
                    {
                        bIsAllReplaced = false;
                        sbNotReplacedFiles.Append(Path.GetFileName(strFile) + ",");
                    }
                }
            }
        }
        #endregion
    }
}
