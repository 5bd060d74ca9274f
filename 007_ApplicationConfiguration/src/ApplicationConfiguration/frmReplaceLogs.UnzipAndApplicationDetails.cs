/*
 * Extracts an update archive over an installed application, backing up each file it overwrites. It
 * records replaced files, skipped files and their errors as comma-separated lists in form-level
 * StringBuilders. It also picks out a database zip and an update zip from a download folder. It
 * then rebuilds the application list: each configured application is checked at its path, locally
 * or on a remote machine. For each application found, every associated database is visited through
 * CreateAutoUpdateTable and GetProducts, with strCurrentConnectionString set first each time.
 * Version, date and architecture values are then copied from dtWorkerDownload into the row.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using MedCommonLib;
using MTDSNCrypting;
using ICSharpCode.SharpZipLib.Zip;

namespace ApplicationConfiguration
{
    public partial class frmReplaceLogs : Form
    {
        #region UnZip
        /// <summary>
        /// Returns true once the archive has been read to its end, even if some entries failed;
        /// each failed entry is recorded in sbNotReplacedFiles and sbErrorinReplacement. Returns
        /// false only when an exception escapes the entry loop, for example when the zip cannot be
        /// opened, and then the zip's own name is recorded.
        /// </summary>
        private bool UnZipFileAndTakeBackup(string strZipFileName, string strDestinationPath, string strBackupPath)
        {
            FileOperations.LevelWriteLog(Level.Info, "Start replacing new file from " + strZipFileName + "to " + strDestinationPath);
            try
            {
                // The backup folder is stored in the form-level field first, so it is set even
                // when extraction later fails.
                strCurrentBackupPath = strBackupPath;
                int intFileCounter = 0;
                string strApplicationPath = String.Empty;
                string strNewFilePath = String.Empty;
                string strFileReferenceName = String.Empty;
                string strBackUpFilePath = String.Empty;
                string strBackupPathforDirectory = String.Empty;
                FileOperations.CreateDirectory(strDestinationPath);
                string strfilepath = string.Empty;
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(strZipFileName)))
                {
                    strApplicationPath = strDestinationPath;
                    strBackupPathforDirectory = strApplicationPath;
                    // The backup root is created before any entry is read, so each per-file backup
                    // folder below can be created inside it.
                    FileOperations.CreateDirectory(strBackupPath);
                    FileOperations.CreateDirectory(strApplicationPath);
                    string[] strRootApplicationPath = Directory.GetFiles(strApplicationPath);
                    ZipEntry theEntry;
                    // GetNextEntry positions the stream at that entry's data. The Read calls
                    // further down return only that entry's bytes until they return 0.
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        // Directory entries are skipped. Their folders are created on demand from
                        // the paths of the file entries inside them.
                        if (!theEntry.IsDirectory)
                        {
                            // Only the name part is kept for matching and reporting. For example,
                            // entry "bin/a.dll" gives "a.dll".
                            strFileReferenceName = Path.GetFileName(theEntry.Name);
                            // The entry's relative name is joined to the application folder. For
                            // example, "C:\App" and "bin/a.dll" give "C:\App\bin/a.dll". The Path
                            // methods accept the mixed separators.
                            strNewFilePath = strApplicationPath + "\\" + theEntry.Name;
                            // An entry whose resolved path leaves the application folder is never
                            // written. For example, "..\x.dll" resolves to the folder's parent.
                            // Such an entry is logged and recorded, and the loop moves to the next
                            // entry.
                            if (!IsPathInsideFolder(strNewFilePath, strApplicationPath + "\\"))
                            {
                                FileOperations.LevelWriteLog(Level.Errors, "Unable to replace the file " + theEntry.Name + " Error: entry path is outside " + strApplicationPath);
                                // These lists are joined with commas and no trailing comma. The
                                // error list is appended in step with the file list, so the nth
                                // error belongs to the nth file name.
                                if (sbNotReplacedFiles.Length > 0)
                                {
                                    sbNotReplacedFiles.Append("," + strFileReferenceName);
                                    sbErrorinReplacement.Append(",Entry path is outside the application folder");
                                }
                                else
                                {
                                    sbNotReplacedFiles.Append(strFileReferenceName);
                                    sbErrorinReplacement.Append("Entry path is outside the application folder");
                                }
                                continue;
                            }
                            // Creates the entry's subfolder inside the application folder when the
                            // archive holds files deeper than the root.
                            if (!Directory.Exists(Path.GetDirectoryName(strNewFilePath)))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(strNewFilePath));
                            }
                            intFileCounter++;
                            // Only the entry's own target folder is scanned, so a file with the
                            // same name in another subfolder is neither matched nor backed up.
                            string[] strFilesInDirectory = Directory.GetFiles(Path.GetDirectoryName(strNewFilePath));
                            foreach (string tempPath in strFilesInDirectory)
                            {
                                // An existing file counts as the installed copy of this entry if
                                // its name equals the entry's name, ignoring case. For example,
                                // entry "app.exe" matches "App.EXE" on disk. The match is
                                // backed up and its on-disk name is reused for the new file, which
                                // keeps the installed casing.
                                if (Path.GetFileName(tempPath).ToLower() == strFileReferenceName.ToLower())
                                {
                                    try
                                    {

                                        strBackUpFilePath = strBackupPath + "//" + tempPath;
                                        // The application path is stripped out, ignoring case, so
                                        // the file's subfolder is mirrored under the backup folder.
                                        // Example: backup "D:\Bk", application "C:\App", file
                                        // "C:\App\bin\a.dll". This gives
                                        // "D:\Bk//C:\App\bin\a.dll", then "D:\Bk//\bin\a.dll",
                                        // then the folder "D:\Bk//\bin".
                                        strBackUpFilePath = Path.GetDirectoryName(System.Text.RegularExpressions.Regex.Replace(strBackUpFilePath, System.Text.RegularExpressions.Regex.Escape(strApplicationPath), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase));
                                        // Creates the mirrored backup subfolder, such as
                                        // "D:\Bk//\bin" from the worked example below, before
                                        // copying into it.
                                        if (!Directory.Exists(strBackUpFilePath))
                                        {
                                            Directory.CreateDirectory(strBackUpFilePath);
                                        }
                                        FileOperations.LevelWriteLog(Level.Info, "Taking  backup of file " + tempPath + "at " + strBackUpFilePath);
                                        // Overwrite is enabled, so backing up a file of the same
                                        // name into the same backup folder again replaces the
                                        // earlier copy.
                                        File.Copy(tempPath, strBackUpFilePath + "\\" + Path.GetFileName(tempPath), true);
                                        // The on-disk name is kept so the new file is written
                                        // under it. The break stops the scan, so a later
                                        // non-matching file cannot reset strfilepath.
                                        strfilepath = Path.GetFileName(tempPath);
                                        break;
                                    }
                                    catch (Exception FileBackupException)
                                    {
                                        // A failed backup is only logged. The scan then continues,
                                        // and the entry is still written afterwards with no backup
                                        // copy.
                                        FileOperations.LevelWriteLog(Level.Errors, "Error in taking the backup of the file :" + tempPath + " Error: " + FileBackupException.Message);
                                    }
                                }
                                else
                                {
                                    // A non-matching file sets the target name back to the entry's
                                    // own name. Only a match followed by break keeps the on-disk
                                    // casing.
                                    strfilepath = strFileReferenceName;
                                }
                            }
                            // Covers an empty target folder, where the scan loop never runs and
                            // strfilepath is still empty.
                            if (strfilepath == "") strfilepath = strFileReferenceName;
                            // Path.GetFileName returns an empty string for a name that ends in a
                            // separator, and such an entry is not written.
                            if (strFileReferenceName != string.Empty)
                            {
                                // The target path is rebuilt from its folder and the chosen name.
                                // For example, entry "app.exe" beside an existing "App.EXE" is
                                // written as "App.EXE".
                                strNewFilePath = Path.GetDirectoryName(strNewFilePath) + "\\" + strfilepath;
                                try
                                {
                                    FileOperations.LevelWriteLog(Level.Info, "Replace new  file at " + strNewFilePath);
                                    // File.Create creates the file, or truncates an existing one,
                                    // before the entry's bytes are copied in.
                                    using (FileStream streamWriter = File.Create(strNewFilePath))
                                    {
                                        int size = 2048;
                                        byte[] data = new byte[2048];
                                        while (true)
                                        {
                                            // The entry's data is copied in blocks of up to 2048
                                            // bytes. A read of 0 marks the end of the current
                                            // entry, not of the whole archive.
                                            size = s.Read(data, 0, data.Length);
                                            if (size > 0)
                                            {
                                                streamWriter.Write(data, 0, size);
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }

                                    }
                                    // Only entries written with no exception reach this list.
                                    if (sbReplacedFiles.Length > 0)
                                        sbReplacedFiles.Append("," + strFileReferenceName);
                                    else
                                        sbReplacedFiles.Append(strFileReferenceName);

                                }
                                catch (Exception FileReplaceException)
                                {
                                    // A failure to create or write one file is recorded against
                                    // the entry's name. It does not stop the remaining entries.
                                    FileOperations.LevelWriteLog(Level.Errors, "Unable to replace the file " + strFileReferenceName + " Error:" + FileReplaceException.Message);
                                    if (sbNotReplacedFiles.Length > 0)
                                    {
                                        sbNotReplacedFiles.Append("," + strFileReferenceName);
                                        sbErrorinReplacement.Append("," + FileReplaceException.Message);
                                    }
                                    else
                                    {
                                        sbNotReplacedFiles.Append(strFileReferenceName);
                                        sbErrorinReplacement.Append(FileReplaceException.Message);
                                    }

                                }
                            }
                            // Reset per entry, so the fallback at the top of the next entry's
                            // handling starts from an empty name.
                            strfilepath = "";
                        }
                    }
                }
                return true;
            }
            catch (Exception ExtractionException)
            {
                // When the whole extraction fails, the zip path itself is recorded, using the same
                // comma rules as the per-file failures.
                if (sbNotReplacedFiles.Length > 0)
                {
                    sbNotReplacedFiles.Append("," + strZipFileName);
                    sbErrorinReplacement.Append("," + ExtractionException.Message);
                }
                else
                {
                    sbNotReplacedFiles.Append(strZipFileName);
                    sbErrorinReplacement.Append(ExtractionException.Message);
                }

                FileOperations.LevelWriteLog(Level.Errors, "Unable to replace the file " + strZipFileName + " Error:" + ExtractionException.Message);
                return false;
            }
        }

        /// <summary>
        /// Both paths are resolved with Path.GetFullPath, which removes ".." segments, and then
        /// compared as prefixes while ignoring case. For example, folder "C:\App\" and path
        /// "C:\App\..\Other\a.dll" resolve to "C:\App\" and "C:\Other\a.dll", which gives false.
        /// </summary>
        private static bool IsPathInsideFolder(string strPath, string strFolder)
        {
            // The folder is given exactly one trailing separator, so "C:\App" does not count as
            // the parent of "C:\AppOld\x.dll". Without it, the prefix test would accept that
            // sibling folder.
            string strFullFolder = Path.GetFullPath(strFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(strPath).StartsWith(strFullFolder, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
        #region GetDBZipfile
        /// <summary>
        /// To get the actual database zip file and update zip file.
        /// </summary>
        private void GetDBZipfile(string strZipPath, out String strDbfile, out string strUpdatefilepath)
        {
            // Both outputs start empty and stay empty unless the sibling zip is found.
            string name = Path.GetFileName(strZipPath);
            bool isFileAvailable = false;
            strDbfile = "";
            strUpdatefilepath = "";
            try
            {
                // The name is cut at its last underscore. For example, "My%20Db_2.zip" gives
                // "My%20Db". With no underscore, LastIndexOf returns -1 and Substring throws, so
                // the name becomes empty.
                name = name.Substring(0, name.LastIndexOf("_"));
            }
            catch
            {
                name = "";
            }
            // The sibling archive is looked up as "<name>.zip" in the same folder, with %20 turned
            // into a space. For example, "My%20Db" gives "My Db.zip". An empty name looks for
            // ".zip".
            FileOperations.LevelWriteLog(Level.Info, Directory.GetParent(strZipPath).FullName + "\\" + name.Replace("%20", " ") + ".zip");
            if (File.Exists(Directory.GetParent(strZipPath).FullName + "\\" + name.Replace("%20", " ") + ".zip"))
                isFileAvailable = true;

            if (isFileAvailable)
            {
                // Every file in the folder is listed. The folder holds at least the sibling zip
                // here, so index 0 below always exists.
                string[] pbdfiles = Directory.GetFiles(Directory.GetParent(strZipPath).FullName);
                // With exactly two files, the file at index 0 becomes the update file if its name
                // contains the base name, and the other file becomes the database file. Otherwise
                // the roles are swapped.
                if (pbdfiles.Length == 2)
                {
                    if (Path.GetFileName(pbdfiles[0]).IndexOf(name.Replace("%20", " ")) >= 0)
                    {
                        // These single-character log entries show which of the two assignments was
                        // taken.
                        FileOperations.LevelWriteLog(Level.Info, "3");
                        strDbfile = pbdfiles[1];
                        strUpdatefilepath = pbdfiles[0];
                    }
                    else
                    {
                        FileOperations.LevelWriteLog(Level.Info, "4");
                        strDbfile = pbdfiles[0];
                        strUpdatefilepath = pbdfiles[1];
                    }
                    FileOperations.LevelWriteLog(Level.Info, strDbfile);
                    FileOperations.LevelWriteLog(Level.Info, strUpdatefilepath);
                }
                else
                {
                    // With any other file count, the first listed file becomes the update path and
                    // the database path stays empty.
                    strUpdatefilepath = pbdfiles[0];
                }
            }
        }
        #endregion
        #region GetApplicationDetails
        /// <summary>
        /// Function to get the details of the application from multiple servers and databases.
        /// </summary>
        private void GetApplicationDetails()
        {
            string strDatabaseName = "";
            string strPBDName = "";
            bool isapplicationexists = false;
            // Clone copies only the columns. Rows are imported into this table only for
            // applications found at their path, and it replaces dtApplicationList at the end. As a
            // result, applications that are not found drop out of the list.
            DataTable dtTempAutoUpdateStoreDetails = dtApplicationList.Clone();
            Hashtable dynamicHash = new Hashtable();

            // The database list is refreshed by reference before the loop. Applications with no
            // IMS engine use it to decide which databases to visit.
            objCommonFunction.BindDoctorListwithBranezaID(ref dtDBServices, false);
            try
            {
                FileOperations.LevelWriteLog(Level.Info, "Get application list");
                foreach (DataRow dr in dtApplicationList.Rows)
                {
                    isapplicationexists = false;
                    // Takes the first product row with the row's product code. If there is none,
                    // indexing [0] throws, and the outer catch ends the whole method before the
                    // list is replaced.
                    DataRow drProductDetails = dtProduct.Select("productcode='" + Convert.ToString(dr[ColumnName.productcode.ToString()]) + "'")[0];
                    // A new table is made for each application so no values carry over from the
                    // previous row. It is keyed by ColumnName enum values, not strings, and
                    // GetProducts reads it with the same keys.
                    dynamicHash = new Hashtable();
                    dynamicHash[ColumnName.productcode] = Convert.ToString(dr[ColumnName.productcode.ToString()]);
                    dynamicHash[ColumnName.applicationpath] = Convert.ToString(dr[ColumnName.applicationpath.ToString()]);
                    dynamicHash[ColumnName.imsdep] = drProductDetails["imsdep"];
                    dynamicHash[ColumnName.guid] = Convert.ToString(dr[ColumnName.guid.ToString()]);
                    dynamicHash[ColumnName.isfolder] = drProductDetails["isfolder"];
                    dtTempDetails = new DataTable();
                    FileOperations.LevelWriteLog(Level.Info, "Check whether file exists at the specified location or not");
                    // Machine names are compared without regard to case. A row for any other
                    // machine is checked over the network with the row's stored user name,
                    // password and domain.
                    if (Convert.ToString(dr[ColumnName.machinename.ToString()]).ToUpper() != Environment.MachineName.ToUpper())
                    {
                        // isfolder decides between a directory check and a file check. Comparing
                        // its lower-cased string form accepts both a boolean true and the text
                        // "True".
                        if (Convert.ToString(dynamicHash[ColumnName.isfolder]).ToLower() == "true")
                        {
                            if (FileOperations.CheckDirectoryExistsOnRemote(Convert.ToString(dynamicHash[ColumnName.applicationpath]), Convert.ToString(dr[ColumnName.remotemachineusername.ToString()]), Convert.ToString(dr[ColumnName.remotemachinepassword.ToString()]), Convert.ToString(dr[ColumnName.machinename.ToString()]), Convert.ToString(dr[ColumnName.remotedomainname.ToString()])))
                            {
                                isapplicationexists = true;
                            }
                            else
                            {
                                FileOperations.LevelWriteLog(Level.Info, "Application not found at specified location");
                                // Each missing path is appended with a trailing comma, unlike the
                                // replacement lists in this file.
                                sbApplicationPathNotFound.Append(Convert.ToString(dynamicHash[ColumnName.applicationpath]) + ",");
                            }
                        }
                        else
                        {
                            if (FileOperations.CheckFileExistsOnRemote(Convert.ToString(dynamicHash[ColumnName.applicationpath]), Convert.ToString(dr[ColumnName.remotemachineusername.ToString()]), Convert.ToString(dr[ColumnName.remotemachinepassword.ToString()]), Convert.ToString(dr[ColumnName.machinename.ToString()]), Convert.ToString(dr[ColumnName.remotedomainname.ToString()])))
                            {
                                isapplicationexists = true;
                            }
                            else
                            {
                                FileOperations.LevelWriteLog(Level.Info, "Application not found at specified location");
                                sbApplicationPathNotFound.Append(Convert.ToString(dynamicHash[ColumnName.applicationpath]) + ",");
                            }
                        }
                    }
                    else
                    {
                        if (Convert.ToString(dynamicHash[ColumnName.isfolder]).ToLower() == "true")
                        {
                            if (System.IO.Directory.Exists(Convert.ToString(dynamicHash[ColumnName.applicationpath])))
                            {
                                isapplicationexists = true;
                            }
                            else
                            {
                                FileOperations.LevelWriteLog(Level.Info, "Application not found at specified location");
                                sbApplicationPathNotFound.Append(Convert.ToString(dynamicHash[ColumnName.applicationpath]) + ",");
                            }
                        }
                        else
                        {
                            if (System.IO.File.Exists(Convert.ToString(dynamicHash[ColumnName.applicationpath])))
                            {
                                isapplicationexists = true;
                            }
                            else
                            {
                                FileOperations.LevelWriteLog(Level.Info, "Application not found at specified location");
                                sbApplicationPathNotFound.Append(Convert.ToString(dynamicHash[ColumnName.applicationpath]) + ",");
                            }
                        }
                    }
                    // Only applications found at their path go on to the database lookups and are
                    // added to the new list.
                    if (isapplicationexists)
                    {
                        //Added For IMS Dependent Applications
                        if (Convert.ToString(dr[ColumnName.imsenginename.ToString()]) != "")
                        {
                            // The engine and database-name columns are split into arrays that are
                            // read in parallel by index. The database-name column needs at least
                            // as many entries as the engine column, or indexing throws inside the
                            // loop below.
                            strAssociatedIMSDatabase = Convert.ToString(dr[ColumnName.imsenginename.ToString()]).Split(',');
                            strAssociatedIMSDatabaseName = Convert.ToString(dr[ColumnName.databasename.ToString()]).Split(',');
                        }
                        else
                        {
                            strAssociatedIMSDatabase = null;
                            strAssociatedIMSDatabaseName = null;
                        }

                        if (Convert.ToString(dr[ColumnName.drugdb.ToString()]) != "")
                        {
                            strAssociatedDrugDatabase = Convert.ToString(dr[ColumnName.drugdb.ToString()]).Split(',');
                        }
                        else
                        {
                            strAssociatedDrugDatabase = null;
                        }
                        // For each engine, strCurrentConnectionString is set first.
                        // CreateAutoUpdateTable and GetProducts both run against that field, so
                        // changing this order would query the previous database.
                        if (strAssociatedIMSDatabase != null)
                        {
                            for (int i = 0; i < strAssociatedIMSDatabase.Length; i++)
                            {
                                strDatabaseName = strAssociatedIMSDatabase[i];
                                strPBDName = strAssociatedIMSDatabaseName[i];
                                //Create temperary connection string for getting updated list of application updates
                                strCurrentConnectionString = objDBClass.GenerateConnectionString("IMS", strDatabaseName,strPBDName);


                                //Create IMS Autoupdate  Log if Not Exists
                                CreateAutoUpdateTable(strCurrentConnectionString);

                                //Get all application currently using in ims system.

                                GetProducts(strDatabaseName, dynamicHash);
                            }
                        }
                        else
                        {
                            //Applications not dependent on the IMS.
                            foreach (DataRow drDbInformation in dtDBServices.Rows)
                            {
                                strDatabaseName = Convert.ToString(drDbInformation["EngineName"]);
                                //Create temperary connection string for getting updated list of application updates
                                strCurrentConnectionString = objDBClass.GenerateConnectionString("IMS", strDatabaseName, Convert.ToString(drDbInformation["DBName"]));

                                //Create IMS Autoupdate  Log if Not Exists
                                CreateAutoUpdateTable(strCurrentConnectionString);

                                //Get all application currently using in ims system.
                                GetProducts(strDatabaseName, dynamicHash);
                            }
                        }
                        string strIs64Bit = "";
                        //Get Architecture of the operating system
                        if (Convert.ToString(dr[ColumnName.machinename.ToString()]).ToUpper() != Environment.MachineName.ToUpper())
                        {
                            // For a remote machine, the architecture is read from that machine's
                            // PROCESSOR_ARCHITECTURE value. The stored password is passed through
                            // Decode64BitString first.
                            strIs64Bit = objCommonFunction.GetSysInfo(Convert.ToString(dr[ColumnName.remotedomainname.ToString()]), Convert.ToString(dr[ColumnName.machinename.ToString()]),
                                                                            Convert.ToString(dr[ColumnName.remotemachineusername.ToString()]),
                                                                            objCommonFunction.Decode64BitString(Convert.ToString(dr[ColumnName.remotemachinepassword.ToString()])),
                                                                            "PROCESSOR_ARCHITECTURE");

                        }
                        else
                        {
                            if (objCommonFunction.IS64bitOS())
                            {
                                strIs64Bit = "64";
                            }
                            else
                            {
                                strIs64Bit = "32";
                            }

                        }
                        // An empty result leaves the stored is64bit value as it was. Otherwise the
                        // flag is true only when the result is exactly "64", and any other value
                        // gives false.
                        if (strIs64Bit == "")
                        {
                            dr[ColumnName.is64bit.ToString()] = Convert.ToString(dr[ColumnName.is64bit.ToString()]);
                        }
                        else
                        {
                            dr[ColumnName.is64bit.ToString()] = (strIs64Bit == "64" ? true : false);
                        }
                        // For apprunningon "2", one output row is made per distinct row of the
                        // worker table (engine, versions, dates and path). ImportRow copies the
                        // row's current values, so each copy carries the values set just above it.
                        if (Convert.ToString(drProductDetails["apprunningon"]) == "2")
                        {

                            
                            // ToTable with distinct set to true keeps one row for each distinct
                            // combination of all columns. Duplicate worker rows therefore do not
                            // produce duplicate output rows.
                            dtWorkerDownload = dtWorkerDownload.DefaultView.ToTable("tblWorkerList", true);
                            foreach (DataRow drTemp in dtWorkerDownload.Rows)
                            {
                                // The worker columns are read by position: 4 is the application
                                // build date, 5 the application version, 2 the IMS date, 3 the IMS
                                // version and 8 the engine name. Non-empty dates are rewritten
                                // with the time of day set to zero.
                                dr[ColumnName.applicationbuilddate.ToString()] = Convert.ToString(drTemp[4]) == "" ? "" : String.Format("{0:yyyy-MM-dd 00:00:00.000}", Convert.ToDateTime(drTemp[4]));
                                dr[ColumnName.applicationversion.ToString()] = drTemp[5];
                                dr[ColumnName.imsdate.ToString()] = Convert.ToString(drTemp[2]) == "" ? "" : String.Format("{0:yyyy-MM-dd 00:00:00.000}", Convert.ToDateTime(drTemp[2]));
                                dr[ColumnName.imsversion.ToString()] = drTemp[3];
                                dr["imsenginename"] = drTemp[8];
                                dtTempAutoUpdateStoreDetails.ImportRow(dr);
                            }

                        }
                        else
                        {
                            
                            // Selects the rows whose version and build date both equal the table's
                            // maxima and whose path matches this application. If no single row
                            // meets all three, indexing [0] throws and the outer catch ends the
                            // method.
                            DataRow[] drImsdata = dtWorkerDownload.Select("applicationversion=max(applicationversion) and applicationbuilddate=max(applicationbuilddate) and applicationpath='" + dynamicHash[ColumnName.applicationpath] + "' "); 
                            dr[ColumnName.applicationbuilddate.ToString()] = Convert.ToString(drImsdata[0][4]) == "" ? "" : String.Format("{0:yyyy-MM-dd 00:00:00.000}", Convert.ToDateTime(drImsdata[0][4]));
                            dr[ColumnName.applicationversion.ToString()] = drImsdata[0][5];
                            dr[ColumnName.imsdate.ToString()] = Convert.ToString(drImsdata[0][2]) == "" ? "" : String.Format("{0:yyyy-MM-dd 00:00:00.000}", Convert.ToDateTime(drImsdata[0][2]));
                            dr[ColumnName.imsversion.ToString()] = drImsdata[0][3];
                            dr["imsenginename"] = drImsdata[0][8];
                            dtTempAutoUpdateStoreDetails.ImportRow(dr);
                            // The worker rows are cleared here after use, so the next application
                            // in this branch does not select among them.
                            dtWorkerDownload.Rows.Clear();
                        }


                    }



                }
                // Reached only when every row was handled without an exception. After an error the
                // old list stays unchanged.
                dtApplicationList = dtTempAutoUpdateStoreDetails;
            }
            catch (Exception eventException)
            {
                // The error is only logged. Callers get no signal, and dtApplicationList keeps its
                // previous rows.
                FileOperations.LevelWriteLog(Level.Errors, "Error in Get Application Details " + eventException.Message);
            }
        }

        #endregion
        #region Get Products
        /// <summary>
        /// Function to get products with the version to store on the database
        /// </summary>
        private void GetProductsVersions(string strIMSEngineName, DataRow drProductDetail)
        {
            // Does the same work as GetProducts but takes the product code, path and imsdep flag
            // from a DataRow instead of a Hashtable. It also relies on strCurrentConnectionString
            // being set to the database being examined.
            string strIMSBuildDate = "";
            string strIMSPath = "";
            string strSqlQuery = "";
            DateTime dateIMSBuild;

            try
            {
                #region GetPreviousData
                // Asks for the newest log row, by descending tran_id, for this product code and
                // path. Single quotes in both values are doubled so they stay inside the SQL
                // string literals.
                strSqlQuery = "Select top 1 * from autoupdate_app_log where  applicationcode= '" + Convert.ToString(drProductDetail[ColumnName.productcode.ToString()]).Replace("'", "''")
                    + "' and actualapplication_path='" + drProductDetail[ColumnName.applicationpath.ToString()].ToString().Replace(@"\\", @"\\\").Replace("'", "''") + "' order by tran_id desc";
                //Added For showing the Previous Version Update
                dtTempDetails = objDBClass.GetTable(strSqlQuery, strCurrentConnectionString);
                // If a previous log entry exists, its stored dates, versions and dependency flag
                // are passed on unchanged. Otherwise the values are built from the database's
                // current state.
                if (dtTempDetails.Rows.Count > 0)
                {
                    AddProductDetailsFromDB(strIMSEngineName, Convert.ToString(dtTempDetails.Rows[0]["applicationcode"]), Convert.ToString(dtTempDetails.Rows[0]["applicationpath"]), Convert.ToString(dtTempDetails.Rows[0]["ims_build_date"]),
                                                                Convert.ToString(dtTempDetails.Rows[0]["ims_version_name"]), Convert.ToString(dtTempDetails.Rows[0]["application_builddate"]), Convert.ToString(dtTempDetails.Rows[0]["product_version"]), Convert.ToString(dtTempDetails.Rows[0]["isimsdependent"]));
                }
                else
                {
                    // The flag goes through its string form, so only text that Convert.ToBoolean
                    // accepts, such as "True" or "False", passes. Any other text throws, and the
                    // catch below logs it.
                    if (Convert.ToBoolean(Convert.ToString(drProductDetail[ColumnName.imsdep.ToString()])))
                    { 
                        FileOperations.LevelWriteLog(Level.Info, "Get Sytem Parameter.");
                        strBranezaID = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.BranezaHospitalCode), "char_value", strCurrentConnectionString);
                        strIMSPath = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.IMSPath), "char_value", strCurrentConnectionString);
                        
                        FileOperations.LevelWriteLog(Level.Info, "Get information from database information.");
                        // Reads the first active row. If there is no such row, Rows[0] throws and
                        // the catch below logs it.
                        dtCurrentDatabaseInformation = objDBClass.GetTable("Select top 1 * from idba.databaseinformation where status=1", strCurrentConnectionString);
                        MTDSNCrypt objImsCrypto = new MTDSNCrypt();
                        // When either the stored version or the build date is empty, the build
                        // date falls back to the last write time of IMS.pbd in the configured IMS
                        // folder. If that file is absent, it uses the current time. The version is
                        // still read from the table and may be empty.
                        if (Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSVersion"]) == "" || Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSBuildDate"]) == "")
                        {
                            FileOperations.LevelWriteLog(Level.Info, "Get IMS date from ims.pbd date.");
                            if (File.Exists(strIMSPath + "\\IMS.pbd"))
                            {
                                dateIMSBuild = System.IO.File.GetLastWriteTime(strIMSPath + "\\IMS.pbd");

                            }
                            else // If Extraction is not done
                            {
                                FileOperations.LevelWriteLog(Level.Info, "Set IMS date as current date.");
                                dateIMSBuild = DateTime.Now;

                            }
                            // The time of day is set to zero, matching the date format used when
                            // GetApplicationDetails fills the application list.
                            strIMSBuildDate = string.Format("{0:yyyy-MM-dd 00:00:00.000}", dateIMSBuild); 
                            strIMSVersionName = Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSVersion"]);
                        }
                        else
                        {
                            strIMSBuildDate = Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSBuildDate"]);
                            strIMSVersionName = Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSVersion"]);
                        }
                        FileOperations.LevelWriteLog(Level.Info, "IMS Build Date: " + strIMSBuildDate);
                        FileOperations.LevelWriteLog(Level.Info, "IMS Version: " + strIMSVersionName);

                        // A dependent product with no log entry is reported with IMS values only.
                        // Its application date and version stay empty.
                        AddProductDetailsFromDB(strIMSEngineName, Convert.ToString(drProductDetail[ColumnName.productcode.ToString()]), Convert.ToString(drProductDetail[ColumnName.applicationpath.ToString()]), strIMSBuildDate,
                                                                        strIMSVersionName, "", "", "true");
                    }
                    else
                    {
                        //DB Independent  
                        AddProductDetailsFromDB(strIMSEngineName, Convert.ToString(drProductDetail[ColumnName.productcode.ToString()]), Convert.ToString(drProductDetail[ColumnName.applicationpath.ToString()]), "", "", "", "", "false");
                    }

                }	
            #endregion
            }
            catch (Exception ProductsException)
            {
                FileOperations.LevelWriteLog(Level.Errors, "Error in Get Products " + ProductsException.Message);
                dtTempDetails = null;
            }
            finally
            {
                // The shared table is cleared on both success and failure, so the next caller
                // cannot read this product's log row by mistake.
                dtTempDetails = null;
            }
        }
        #endregion
        /// <summary>
        /// Function to get product information
        /// </summary>
        private void GetProducts(string IMSEngineName, Hashtable objCurrentProductInfo)
        {
            // Looks up the latest logged version of one application in the database named by
            // strCurrentConnectionString and passes it to AddProductDetailsFromDB.
            // GetApplicationDetails sets that field for each engine just before calling it. When
            // there is no log row, it builds the values from system parameters and
            // databaseinformation for IMS-dependent products, or sends empty values otherwise.
            string strIMSPath = "";
            string strIMSBuildDate = "";
            string strSqlQuery = "";
            DateTime dateIMSBuild;
            try
            {
                #region GetPreviousData
                // The product code and path come from the Hashtable built in
                // GetApplicationDetails. Single quotes are doubled so they stay inside the SQL
                // literals.
                strSqlQuery = "Select top 1 * from autoupdate_app_log where  applicationcode= '" + Convert.ToString(objCurrentProductInfo[ColumnName.productcode]).Replace("'", "''")
                    + "' and actualapplication_path='" + objCurrentProductInfo[ColumnName.applicationpath].ToString().Replace(@"\\", @"\\\").Replace("'", "''") + "' order by tran_id desc";
                //Added For showing the Previous Version Update
                dtTempDetails = objDBClass.GetTable(strSqlQuery, strCurrentConnectionString);
                if (dtTempDetails.Rows.Count > 0)
                {
                    AddProductDetailsFromDB(IMSEngineName, Convert.ToString(dtTempDetails.Rows[0]["applicationcode"]), Convert.ToString(dtTempDetails.Rows[0]["applicationpath"]), Convert.ToString(dtTempDetails.Rows[0]["ims_build_date"]),
                                                                Convert.ToString(dtTempDetails.Rows[0]["ims_version_name"]), Convert.ToString(dtTempDetails.Rows[0]["application_builddate"]), Convert.ToString(dtTempDetails.Rows[0]["product_version"]), Convert.ToString(dtTempDetails.Rows[0]["isimsdependent"]));
                }
                else
                {
                    // Here the Hashtable value, copied from the product row's imsdep column, is
                    // converted directly. Both a boolean and the text "True" or "False" are
                    // accepted.
                    if (Convert.ToBoolean(objCurrentProductInfo[ColumnName.imsdep]))
                    {
                        FileOperations.LevelWriteLog(Level.Info, "Get Sytem Parameter.");
                        strBranezaID = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.BranezaHospitalCode), "char_value", strCurrentConnectionString);
                        strIMSPath = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.IMSPath), "char_value", strCurrentConnectionString);
                        FileOperations.LevelWriteLog(Level.Info, "Get information from database information.");
                        // Takes the first active database-information row. If there is none, the
                        // exception is caught below and this database contributes nothing.
                        dtCurrentDatabaseInformation = objDBClass.GetTable("Select top 1 * from idba.databaseinformation where status=1", strCurrentConnectionString);
                        MTDSNCrypt objImsCrypto = new MTDSNCrypt();
                        // An empty version or build date triggers the fallback: the date comes
                        // from IMS.pbd's last write time, or from the current time when that file
                        // is missing.
                        if (Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSVersion"]) == "" || Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSBuildDate"]) == "")
                        {
                            FileOperations.LevelWriteLog(Level.Info, "Get IMS date from ims.pbd date.");
                            if (File.Exists(strIMSPath + "\\IMS.pbd"))
                            {
                                dateIMSBuild = System.IO.File.GetLastWriteTime(strIMSPath + "\\IMS.pbd");
                            }
                            else // If Extraction is not done
                            {
                                FileOperations.LevelWriteLog(Level.Info, "Set IMS date as current date.");
                                dateIMSBuild = DateTime.Now;
                            }
                            strIMSBuildDate = string.Format("{0:yyyy-MM-dd 00:00:00.000}", dateIMSBuild);
                            strIMSVersionName = Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSVersion"]);
                        }
                        else
                        {
                            strIMSBuildDate = Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSBuildDate"]);
                            strIMSVersionName = Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSVersion"]);
                        }
                        FileOperations.LevelWriteLog(Level.Info, "IMS Build Date: " + strIMSBuildDate);
                        FileOperations.LevelWriteLog(Level.Info, "IMS Version: " + strIMSVersionName);

                        // A dependent product found with no log history is added with its IMS date
                        // and version. Its application date and version are empty, and its
                        // dependency flag is "true".
                        AddProductDetailsFromDB(IMSEngineName, Convert.ToString(objCurrentProductInfo[ColumnName.productcode]), Convert.ToString(objCurrentProductInfo[ColumnName.applicationpath]), strIMSBuildDate, strIMSVersionName, "", "", "true");
                    }
                    else
                    {
                        //DB Independent  
                        AddProductDetailsFromDB(IMSEngineName, Convert.ToString(objCurrentProductInfo[ColumnName.productcode]), Convert.ToString(objCurrentProductInfo[ColumnName.applicationpath]), "", "", "", "", "false");
                    }

                }
                #endregion
            }
            catch (Exception ProductsException)
            {
                FileOperations.LevelWriteLog(Level.Errors, "Error in Get Products " + ProductsException.Message);
                dtTempDetails = null;
            }
            finally
            {
                // Clears the shared table after every call, including after an exception.
                dtTempDetails = null;
            }
        }
        /// <summary>
        /// Function to add parameter to download.
        /// </summary>
        private void AddParameterstoDownload(string strGuid, string strProductCode, string strIMSVersion, string strimsbuildDate, string strapplicationbuilddate, string strApplicationversion, string strApplicationVersionCode, string strIsIMSDept, string strIs64Bit)
        {
            try
            {
                // Finds the application by guid. If none matches, indexing [0] throws, and the
                // failure is only logged, so no field is changed.
                DataRow dr = dtApplicationList.Select("guid='" + strGuid + "'")[0];
                dr["productcode"] = strProductCode;
                dr["imsversion"] = strIMSVersion;
                DateTime dateParsed;
                // A date is stored only if DateTime.TryParse accepts it. For example, "" or "n/a"
                // is stored as an empty string, so the column never holds unparsable text.
                if (DateTime.TryParse(strimsbuildDate, out dateParsed))
                {
                    dr["imsdate"] = strimsbuildDate;
                }
                else
                {
                    dr["imsdate"] = "";
                }
                dr["imsdep"] = strIsIMSDept;
                if (DateTime.TryParse(strapplicationbuilddate, out dateParsed))
                {
                    dr["applicationbuilddate"] = strapplicationbuilddate;
                }
                else
                {
                    dr["applicationbuilddate"] = "";
                }
                // The version column is filled from the version-code argument.
                dr["applicationversion"] = strApplicationVersionCode;
                dr["is64bit"] = strIs64Bit;
                // The download link is cleared for each row updated here.
                dr["downloadlink"] = "";
                // AcceptChanges commits the edits, so the row is no longer marked as modified.
                dtApplicationList.AcceptChanges();
            }
            catch (Exception downloadException)
            {
                FileOperations.LevelWriteLog(Level.Errors, "Error in Add Parameters to Download " + downloadException.Message);
            }
        }


    }
}
