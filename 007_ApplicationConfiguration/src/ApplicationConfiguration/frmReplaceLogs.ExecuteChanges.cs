/*
 * Applies one downloaded update to one application and records the result. ExecuteChanges first
 * maps the database driver name to a version label. For the Sybase16 label it grants DBA rights,
 * which the finally block revokes. It then creates a timestamped backup folder, can back up tables
 * and the database, and runs any pending database script. The update goes one of three ways: into
 * an Updates folder with an INI entry, unzipped into the local application folder, or copied to a
 * remote machine. Afterwards it looks up version names, writes a DBA.autoupdate_app_log row, adds
 * an in-memory log row and posts the details to the MOS service; flags and file lists live in form
 * fields, and the two lists are reset after every call.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MedCommonLib;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.GZip;
using System.Collections;
using MTDSNCrypting;
using System.Data.OleDb;
using System.IO;
using FileOperations = MedCommonLib.FileOperations;
using System.Configuration;
using SetupAutoupdateApplication.DownloadiDBLive;
using SetupAutoupdateApplication.DownloadiDBLocal;

namespace ApplicationConfiguration
{
    public partial class frmReplaceLogs : Form
    {
        #region "Execute changes for the system"
        /// <summary>
        /// This function is to taking backup and execute process
        /// </summary>
        private void ExecuteChanges(string strDownLoadPath, string strEngineName, System.Data.DataRow drCurrentProduct, string strDatabaseName, System.Data.DataRow drServerDetails)
        {
            string strDBVersion = "";
            string strApplicationPath = string.Empty;
            string strApplicationBackupPath = string.Empty;
            string strProductVersion = string.Empty;
            // Subfolder placed between the backup root and the per-application folder name when
            // the backup path is built below.
            string _strFolderPath = "\\Backup\\";
            string strIDBAConnectionString = "";
            string strIDBADatabasesInfo = "";
            string strSybaseVersion = "";
            // A new instance is created on every call and stored in the form field, replacing any
            // earlier one.
            objServiceClass = new MedCommonLib.ServiceCommonFunctions();
            try
            {
                // Takes the first row whose EngineName matches. If no row matches, indexing [0]
                // throws and the outer catch logs it. strSybaseVersion is still empty at that
                // point, so the finally block revokes nothing.
                strDBVersion = Convert.ToString(dtDBServices.Select("EngineName='" + strEngineName + "'")[0]["DBVersion"]);
                // This parameter's char_value is passed to GetiDBAConnectionString below. The same
                // parameter is read again as the first argument of saveApplicationUpdateDetails.
                strIDBADatabasesInfo = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.BranezaHospitalCode), "char_value" , strCurrentConnectionString);
                // Reads the driver name from the databaseinformation row whose status is '1'. The
                // raw name is logged before it is mapped to a label.
                strSybaseVersion = objCrypt.ExecuteScaller("Select drivername from idba.databaseinformation where status ='1'",strCurrentConnectionString );

                
               
                FileOperations.LevelWriteLog(Level.Info, "Sybase Version: " + strSybaseVersion);
                 // The match ignores case. For example "SQL Anywhere 12" becomes "sql anywhere 12"
                 // and maps to "Sybase12". Any name that is not listed, including an empty one,
                 // falls to the default and maps to "Sybase16".
                 switch (strSybaseVersion.ToLower ())
                 {
                     case "sql anywhere 16":
                         strSybaseVersion = "Sybase16";
                         break;
                     case "sql anywhere 12":
                         strSybaseVersion = "Sybase12";
                         break;
                     case "adaptive server anywhere 9":
                         strSybaseVersion = "Sybase9";
                         break;
                     default:
                         strSybaseVersion = "Sybase16";
                         break;
                 }

                
                 if (strSybaseVersion == "")
                 { strSybaseVersion = "Sybase16"; }    
                // The grant here and the revoke in the finally block use the same condition, so
                // they are paired. Because unknown driver names map to Sybase16, those also get
                // the grant.
                if (strSybaseVersion == "Sybase16")
                {
                    FileOperations.LevelWriteLog(Level.Info, "Get IDBA Connection String");
                    strIDBAConnectionString = objCrypt.GetiDBAConnectionString(strIDBADatabasesInfo, strEngineName,strDatabaseName , strCurrentConnectionString);
                    FileOperations.LevelWriteLog(Level.Info, "Grant DBA Access Rights");
                    objCrypt.GrantDBA(strIDBAConnectionString,strSybaseVersion);
                }           
                // The authentication string depends only on the mapped label and is kept in a form
                // field.
                strAuthenticationString = objCrypt.GetAuthenticateString(strSybaseVersion);
                           
                // An apprunningon value of 2 takes the application root from the IMSPath system
                // parameter and puts backups under that root. Any other value takes the path from
                // the product row and puts backups under BACKUPFOLDERPATH; isExtract records which
                // branch ran.
                if (Convert.ToInt16(drServerDetails["apprunningon"]) == 2)
                {
                    isExtract = false ;
                    strApplicationPath = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.IMSPath), "char_value", strCurrentConnectionString);
                    // Example: a root of D:\IMS and an application named Lab give
                    // D:\IMS\Backup\Lab_Backup followed by the 12-digit MMddyyyyHHmm timestamp.
                    // The timestamp has minute precision, so two runs in the same minute share a
                    // folder.
                    strApplicationBackupPath = strApplicationPath + _strFolderPath + Convert.ToString(drServerDetails["applicationname"]) + "_Backup" + string.Format("{0:MMddyyyyHHmm}", DateTime.Now);
                }
                else
                {
                    isExtract = true;
                    // An isfolder value of "false" means applicationpath names a file, so only its
                    // directory is used; for example C:\Apps\Lab\Lab.exe gives C:\Apps\Lab. Any
                    // other text, including an empty value, uses the path unchanged.
                    if (Convert.ToString(drServerDetails["isfolder"]).ToLower() == "false")
                    {
                        strApplicationPath = Path.GetDirectoryName(Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]));
                        strApplicationBackupPath = BACKUPFOLDERPATH + _strFolderPath + Convert.ToString(drServerDetails["applicationname"]) + "_Backup" + string.Format("{0:MMddyyyyHHmm}", DateTime.Now);
                    }
                    else
                    {
                        strApplicationPath = Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]);
                        strApplicationBackupPath = BACKUPFOLDERPATH + _strFolderPath + Convert.ToString(drServerDetails["applicationname"]) + "_Backup" + string.Format("{0:MMddyyyyHHmm}", DateTime.Now);
                    }
                }

                FileOperations.LevelWriteLog(Level.Info, "Backup path: " + strApplicationBackupPath);
                FileOperations.LevelWriteLog(Level.Info, "Update path: " + strApplicationPath);

                    // The backup folder is created before either backup writes into it. It is
                    // created even when both backups are switched off.
                    FileOperations.CreateDirectory(strApplicationBackupPath);

                    // Only the exact setting "1" enables this. A missing key converts to an empty
                    // string and skips the table backup.
                    if(Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["TakeTableBackup"])=="1")
                    {
                        if (Convert.ToString(drServerDetails["imstablenames"]) != "")
                        {
                            FileOperations.LevelWriteLog(Level.Info, "Take the backup of the tables defined ");

                            StringBuilder strtables = new StringBuilder();
                            // The table list goes to TakeTableBackupinXMLForm exactly as the row
                            // holds it.
                            strtables.Append(drServerDetails["imstablenames"]);
                            FileOperations.LevelWriteLog(Level.Info, "Tables: " + strtables.ToString());

                            // Tables are written to a "\Table" subfolder, but the path recorded
                            // for logging is the parent backup folder. Both fields are written
                            // only inside these branches, so when a branch is skipped the later
                            // log shows whatever value the fields already hold.
                            if (TakeTableBackupinXMLForm(strtables, strApplicationBackupPath + "\\Table", strCurrentConnectionString, false))
                            {
                                isTableBackpTaken = true;
                                strCurrentTableBackupPath = strApplicationBackupPath;
                            }
                            else
                            {
                                isTableBackpTaken = false;
                                strCurrentTableBackupPath = "";
                            }
                            strtables = null;
                        }
                    }

                    // Same gate as the table backup: only the setting "1" enables it, and the
                    // row's imsdbbackup flag must also be true.
                    if (Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["TakeDatabaseBackup"])=="1")
                    {
                        if (Convert.ToBoolean(drServerDetails["imsdbbackup"]))
                        {
                            FileOperations.LevelWriteLog(Level.Info, "Take the backup of IMS database");
                            FileOperations.LevelWriteLog(Level.Info, "Start taking backup of DB.");
                            // On failure the flag is cleared and the path emptied, so the log row
                            // shows no database backup.
                            if (objCommonFunction.TakeIMSDBBackup(strApplicationBackupPath, strCurrentConnectionString ))
                            {
                                isDbBackpTaken = true;
                                strCurrentDatabaseBackupPath = strApplicationBackupPath;
                            }
                            else
                            {
                                isDbBackpTaken = false;
                                strCurrentDatabaseBackupPath = "";
                            }
                        }
                    }

                    // The database script runs only after the backups, so the backups capture the
                    // state before any script or file change. A blank or whitespace-only strDbfile
                    // skips the script.
                    if ((strDbfile.Trim() != ""))
                    {
                        ExecuteDBChanges(strDbfile, strDBVersion, strEngineName, strDatabaseName, strCurrentConnectionString);
                    }

                  

                    // Without a downloaded update file, no files are placed. Only the version
                    // lookup and logging below run.
                    if (File.Exists(strUpdatefilepath))
                    {
                        
                        // The early return happens when this call's application path matches,
                        // ignoring case, the update file path stored at the end of an earlier
                        // call. The finally block still revokes the grant and resets the lists,
                        // but no log row is written and nothing is posted.
                        if (strCurrentApplicationPath.ToUpper() == strApplicationPath.ToUpper())
                            return;

                        if (Convert.ToInt16(drServerDetails["apprunningon"]) == 2)
                        {
                            try
                            {
                                // By default the INI is FILESPARA.INI in the Updates folder. For
                                // product codes 24 and 22 it switches to FILESPARAHOSTING.INI, but
                                // only when updater parameter 20 reads exactly "Y".
                                string strPARAFile      = strApplicationPath + "\\Updates\\FILESPARA.INI";
                                if ((Convert.ToString(drServerDetails["productcode"]) == "24") || (Convert.ToString(drServerDetails["productcode"]) == "22"))
                                {
                                    string HPARAfile = objCrypt.ExecuteScalar("Select char_value from updater_parameters where parameter_id='20'",strCurrentConnectionString );
                                    if (HPARAfile == "Y")
                                    {
                                        strPARAFile     = strApplicationPath + "\\Updates\\FILESPARAHOSTING.INI";
                                    }
                                }

                                FileOperations.CreateDirectory(strApplicationPath);
                                // Temp_Updates is the scratch area for the extract-at-root branch.
                                // It is deleted again after its files are copied.
                                FileOperations.CreateDirectory(strApplicationPath + "\\Temp_Updates");
                                FileOperations.CreateDirectory(strApplicationPath);
                                // The target starts as the archive name inside Updates. The
                                // extract branch overwrites it for each file it copies, so it ends
                                // up naming the last file.
                                strCurrentUpdatePath = strApplicationPath + "\\Updates\\" + Path.GetFileName(strUpdatefilepath);

                                // When the row says not to extract at the root, the archive is
                                // registered in the INI and copied whole into Updates. When it
                                // says to extract, the archive is unpacked and its contents are
                                // copied in.
                                if (!Convert.ToBoolean(drServerDetails["istobeextractedatIMSroot"]))
                                {
                                    #region Extractfile

                                    try
                                    {
                                        // The separators used to cut the number out of each
                                        // PRODUCTINFO entry.
                                        string[] _strSpliter = new string[2];
                                        _strSpliter[0] = "product";
                                        _strSpliter[1] = "=";
                                        Int32 _intProduct = 0;

                                        string[] _strSpliter1ArrayFiles;
                                        IniParsers _objIniFile = new IniParsers(strPARAFile);
                                        // Lists the PRODUCTINFO section entries; the next free
                                        // PRODUCT number is computed from them.
                                        _strSpliter1ArrayFiles = _objIniFile.EnumSection("PRODUCTINFO");

                                        if (_strSpliter1ArrayFiles.Length > 0)
                                        {
                                            // This string sort does not decide the result. The
                                            // later numeric sort of arrayProduct does, so
                                            // product10 ranks above product9.
                                            Array.Sort(_strSpliter1ArrayFiles);
                                            ArrayList arrayProduct = new ArrayList();

                                            foreach (string strProductSpliter1 in _strSpliter1ArrayFiles)
                                            {
                                                if (strProductSpliter1.ToLower().Contains("product"))
                                                {
                                                    // Trace: "product7=..." lowercases and splits on
                                                    // "product" and "=" into ["7", ...], so 7 is
                                                    // collected. The conversion expects digits as the
                                                    // first piece.
                                                    string[] strvalue = strProductSpliter1.ToLower().Split(_strSpliter, StringSplitOptions.RemoveEmptyEntries);
                                                    if (strvalue.Length > 0)
                                                    {
                                                        if (strvalue[0] != "") 
                                                            arrayProduct.Add(Convert.ToInt32(strvalue[0]));
                                                    }

                                                }
                                            }
                                            arrayProduct.Sort();
                                            // The highest number plus one becomes the new entry.
                                            // For example entries 1, 2 and 10 give PRODUCT11. When
                                            // the section is empty, _intProduct stays 0 and the
                                            // entry is PRODUCT0.
                                            _intProduct = Convert.ToInt32(arrayProduct[arrayProduct.Count - 1]);
                                            _intProduct = _intProduct + 1;
                                        }

                                        // The whole file is read as text so the new line can be
                                        // inserted at a fixed point rather than appended.
                                        StreamReader objStreamReaderIni = new StreamReader(strPARAFile);
                                        string strReadInifile = objStreamReaderIni.ReadToEnd();
                                        objStreamReaderIni.Close();

                                        string[] strSpliterArray = new string[1];
                                        strSpliterArray[0] = "SENDMAILALERT";
                                        // Cuts the text at the SENDMAILALERT marker: piece 0 is
                                        // everything before the marker, piece 1 everything after
                                        // it.
                                        string[] strSlitArray = strReadInifile.Split(strSpliterArray, StringSplitOptions.RemoveEmptyEntries);

                                        System.Text.StringBuilder sb = new System.Text.StringBuilder();

                                        sb.Append(strSlitArray[0].Trim().TrimEnd('\r').TrimEnd('\n'));
                                        // Builds a line of the form
                                        // PRODUCTn="archive;exe;%APPPATH%\folder"; the "\folder"
                                        // part is left out when extractfoldername is empty. The
                                        // line is inserted just before the marker.
                                        sb.Append(System.Environment.NewLine + "PRODUCT" + _intProduct.ToString() + "=\"" + Path.GetFileName(strUpdatefilepath) + ";" + Convert.ToString(drServerDetails["exename"]) + ";%APPPATH%" + (Convert.ToString(drServerDetails["extractfoldername"]) != "" ? "\\" + Convert.ToString(drServerDetails["extractfoldername"]) : "") + "\"");
                                        // Re-adds the marker and what followed it, after a blank
                                        // line.
                                        sb.Append(System.Environment.NewLine + System.Environment.NewLine + "SENDMAILALERT" + strSlitArray[1]);

                                        // Overwrites the INI with the rebuilt text. An exception
                                        // anywhere in this block is only logged, and the archive
                                        // copy below still runs.
                                        System.IO.StreamWriter objStreamWriteInif = new System.IO.StreamWriter(strPARAFile);
                                        objStreamWriteInif.Write(System.Convert.ToString(sb));
                                        objStreamWriteInif.Close();
                                    }

                                    catch (Exception ex)
                                    {
                                        FileOperations.LevelWriteLog(Level.Error, "Error while writing filespara.ini" + ex.Message);
                                    }

                                    // The copy outcome sets isAllReplaced and adds the archive
                                    // name to the matching comma-separated list.
                                    if (FileOperations.CopyFiles(strUpdatefilepath, strCurrentUpdatePath, true))//cpy dwld file to updates foldr
                                    {
                                        isAllReplaced = true;
                                        sbReplacedFiles.Append(Path.GetFileName(strUpdatefilepath) + ",");
                                    }
                                    else
                                    {
                                        isAllReplaced = false;
                                        sbNotReplacedFiles.Append(Path.GetFileName(strUpdatefilepath) + ",");
                                    }
                                    #endregion

                                }
                                else if (Convert.ToBoolean(drServerDetails["istobeextractedatIMSroot"]))
                                {
                                    #region ExtractfileIMSRoot
                                    // If the unzip fails, nothing is copied and Temp_Updates is
                                    // not deleted.
                                    if (FileOperations.UnZipFile(strUpdatefilepath, strApplicationPath + "\\Temp_Updates\\"))
                                    {
                                        string[] strApplicationpath_directories = Directory.GetDirectories(strApplicationPath + "\\Temp_Updates");
                                        string [] strApplicationpath_files = Directory.GetFiles (strApplicationPath + "\\Temp_Updates");

                                        // If the archive unpacked into subfolders, only files
                                        // directly inside each top-level subfolder are copied.
                                        // Loose top-level files are used only when there are no
                                        // subfolders at all.
                                        if (strApplicationpath_directories.Length > 0)
                                        {
                                            foreach (string strDirectory in strApplicationpath_directories)
                                            {
                                                string[] strFilesInDirectory = Directory.GetFiles(strDirectory);
                                                foreach (string strFile in strFilesInDirectory)
                                                {
                                                    strCurrentUpdatePath = strApplicationPath + "\\Updates\\" + Path.GetFileName(strFile);
                                                    // Each copy overwrites isAllReplaced, so the flag
                                                    // ends up holding the outcome of the last file. The
                                                    // per-file outcomes are kept in the two name lists.
                                                    if (FileOperations.CopyFiles(strFile, strApplicationPath + "\\Updates\\" + Path.GetFileName(strFile) , true))//cpy extracted file to updates folder
                                                    {
                                                        isAllReplaced = true;
                                                        sbReplacedFiles.Append(Path.GetFileName(strFile) + ",");
                                                    }
                                                    else
                                                    {
                                                        isAllReplaced = false;
                                                        sbNotReplacedFiles.Append(Path.GetFileName(strFile) + ",");
                                                    }
                                                }
                                            }
                                        }
                                        else if (strApplicationpath_files.Length > 0)
                                        {
                                            foreach (string strFile in strApplicationpath_files)
                                            {
                                                strCurrentUpdatePath = strApplicationPath + "\\Updates\\" + Path.GetFileName(strFile);
                                                if (FileOperations.CopyFiles(strFile, strApplicationPath + "\\Updates\\" + Path.GetFileName(strFile), true))//cpy extracted file to updates folder
                                                {
                                                    isAllReplaced = true;
                                                    sbReplacedFiles.Append(Path.GetFileName(strFile) + ",");
                                                }
                                                else
                                                {
                                                    isAllReplaced = false;
                                                    sbNotReplacedFiles.Append(Path.GetFileName(strFile) + ",");
                                                }
                                            }
                                           

                                        }
                                        try
                                        {
                                            // The recursive delete clears the scratch folder for
                                            // the next run. A failure to delete is only logged.
                                            System.IO.Directory.Delete(strApplicationPath + "\\Temp_Updates", true);
                                        }
                                        catch (Exception ex)
                                        {
                                            FileOperations.LevelWriteLog(Level.Error, "Error on deleting temp files:" + ex.Message);
                                        }
                                    }
                                       
                                    #endregion
                                }

                            }
                            catch (Exception ex)
                            {
                                // This catch covers only the apprunningon 2 branch. It logs the
                                // error, and the version lookup and logging below still run.
                                FileOperations.LevelWriteLog(Level.Error, "Error on updating latest application files:"+ex.Message);
                            }
                        }
                        else
                        {
                            #region execute+current
                            FileOperations.LevelWriteLog(Level.Info, "Start updating latest application files.");
                            strStatus = "Updating with latest application";
                            // A product on this machine is unzipped straight into its folder. One
                            // on another machine is unpacked locally and then copied over with the
                            // row's credentials.
                            if (Convert.ToString(drCurrentProduct["machinename"]) == System.Environment.MachineName)
                            {
                                if (File.Exists(strUpdatefilepath))//Checking in local path exists downloaded file
                                {
                                    // Skips the unzip when strCurrentUpdatePath already equals the
                                    // application path, which a successful earlier call leaves
                                    // behind.
                                    if (!(strCurrentUpdatePath.Trim() == strApplicationPath))
                                    {
                                        // The backup path is passed so UnZipFileAndTakeBackup can
                                        // save the files it replaces. On success the target
                                        // becomes the application folder.
                                        if (UnZipFileAndTakeBackup(strUpdatefilepath, strApplicationPath, strApplicationBackupPath))//started unzip
                                        {
                                            FileOperations.LevelWriteLog(Level.Info, "Unzip Downloaded File");
                                            isAllReplaced = true;
                                            strCurrentUpdatePath = strApplicationPath;
                                        }
                                        else
                                        {
                                            isAllReplaced = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Same early return as above, so the remote copy is not repeated
                                // for an application path that matches the stored update file
                                // path.
                                if (strCurrentApplicationPath.ToUpper() == strApplicationPath.ToUpper())
                                    return;

                                      // Skips the remote copy when strCurrentUpdatePath already
                                      // holds this product's application path, which is set after
                                      // an earlier remote copy.
                                      if (strCurrentUpdatePath.Trim() !=  Convert.ToString(drCurrentProduct["applicationpath"]).Trim())
                            {
                                // Unpacks into an Extract folder next to the downloaded file.
                                if (FileOperations.UnZipFile(strUpdatefilepath, System.IO.Path.GetDirectoryName(strUpdatefilepath) + "\\Extract"))
                                {
                                    bool  bIsfolder = Convert.ToString (drServerDetails["isfolder"]).ToUpper(  ) == "TRUE";
                                    // The stored password is passed through Decode64BitString
                                    // before use. The ref arguments let the copy update the flag,
                                    // both name lists and strCurrentBackupPath, which this method
                                    // sets nowhere else.
                                    FileOperations.CopyBackupFolderRemoteMachine(System.IO.Path.GetDirectoryName(strUpdatefilepath) + "\\Extract", Convert.ToString(drCurrentProduct["applicationpath"]), Convert.ToString(drCurrentProduct["remotemachineusername"]), objCommonFunction.Decode64BitString(Convert.ToString(drCurrentProduct["remotemachinepassword"])), Convert.ToString(drCurrentProduct["machinename"]), Convert.ToString(drCurrentProduct["remotedomainname"]), ref isAllReplaced, ref sbReplacedFiles, ref sbNotReplacedFiles, ref strCurrentBackupPath, strApplicationBackupPath,bIsfolder);

                                    strCurrentUpdatePath = Convert.ToString(drCurrentProduct["applicationpath"]);
                                }
                                else
                                {
                                    isAllReplaced = false;
                                }
                            }
                                // The Extract folder is removed whether or not the copy ran.
                                FileOperations.RemoveDirectory(System.IO.Path.GetDirectoryName(strUpdatefilepath) + "\\Extract");      
                            }

                            FileOperations.LevelWriteLog(Level.Info, "End updating latest application files.");
                            FileOperations.LevelWriteLog(Level.Info, "End execution process.");
                            #endregion
                        }
                    }             
        
                    // Stores the update file path; the early-return checks above compare it on the
                    // next call.
                    strCurrentApplicationPath = strUpdatefilepath;//To check the same path is taken for execution

                    try
                    {
                        // After these two assignments the first element holds "!". Replies are cut
                        // at "!" and then at '~', so a reply of the form a~b!c yields b.
                        string[] strSpliter = new string[2];
                        strSpliter[0] = "~";
                        strSpliter[0] = "!";
                        // The IMS version name is looked up only when strIMSVersion is neither
                        // blank nor "0". A blank value becomes "0" with an empty name.
                        if (strIMSVersion.Trim() != "")
                        {
                            if (strIMSVersion.Trim() != "0")
                            {
                                // The setting "false", in any case, selects the Live service; any
                                // other value, including a missing one, selects the Local service.
                                if ((Convert.ToString(objCommonFunction.GetAppKeyConfigFile("EnableBackupServer")).ToLower() == "false"))
                                {

                                  
                                        SetupAutoupdateApplication.DownloadiDBLive.Downloads downLoadfile = new SetupAutoupdateApplication.DownloadiDBLive.Downloads();
                                        // The timeout is in milliseconds, so 600000 allows ten
                                        // minutes per call.
                                        downLoadfile.Timeout = 600000;
                                        // The IMS lookup always sends ProductId 1. If the first
                                        // "!" piece has no '~', indexing [1] throws, and the catch
                                        // below skips the product lookup too.
                                        strIMSVersionName = downLoadfile.GetVersionName("ProductId=1_--_versionid=" + strIMSVersion);
                                        strIMSVersionName = strIMSVersionName.Split(strSpliter, StringSplitOptions.RemoveEmptyEntries)[0].Split('~')[1];
                                    
                                   
                                }
                                else
                                {
                                    SetupAutoupdateApplication.DownloadiDBLocal.Downloads downLoadfile = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                                    downLoadfile.Timeout = 600000;
                                    strIMSVersionName = downLoadfile.GetVersionName("ProductId=1_--_versionid=" + strIMSVersion);
                                    strIMSVersionName = strIMSVersionName.Split(strSpliter, StringSplitOptions.RemoveEmptyEntries)[0].Split('~')[1];

                                }
                            }

                        }
                        else
                        {
                            strIMSVersion = "0";
                            strIMSVersionName = "";
                        }


                        // The product lookup uses this row's productcode. A blank version code
                        // leaves the name empty.
                        if (strUpdateVersionCode != "")
                        {
                            if ((Convert.ToString(objCommonFunction.GetAppKeyConfigFile("EnableBackupServer")).ToLower() == "false"))
                            {

                              
                                    SetupAutoupdateApplication.DownloadiDBLive.Downloads downLoadfile = new SetupAutoupdateApplication.DownloadiDBLive.Downloads();
                                    downLoadfile.Timeout = 600000;
                                    strProductVersion = downLoadfile.GetVersionName("ProductId=" + Convert.ToString(drCurrentProduct[ColumnName.productcode.ToString()]) + "_--_versionid=" + strUpdateVersionCode);
                                    strProductVersion = strProductVersion.Split(strSpliter, StringSplitOptions.RemoveEmptyEntries)[0].Split('~')[1];
                               
                            }
                            else
                            {
                                SetupAutoupdateApplication.DownloadiDBLocal.Downloads downLoadfile = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                                downLoadfile.Timeout = 600000;
                                strProductVersion = downLoadfile.GetVersionName("ProductId=" + Convert.ToString(drCurrentProduct[ColumnName.productcode.ToString()]) + "_--_versionid=" + strUpdateVersionCode);
                                strProductVersion = strProductVersion.Split(strSpliter, StringSplitOptions.RemoveEmptyEntries)[0].Split('~')[1];

                            }
                        }
                        else
                        {
                            strProductVersion = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        // If the IMS lookup fails, the product lookup is never reached, so
                        // strProductVersion stays at its initial empty value.
                        FileOperations.LevelWriteLog(Level.Error, "Error on getting version: "+ex.Message);
                    }

                    #region "OUTPUTFILE"

                // Finds the master tran_id for this row. The path goes through the same rewrite as
                // in the insert: "//" becomes one backslash, each pair of backslashes becomes
                // three, and quotes are doubled. For example \\host\share becomes \\\host\share.
                string strm_tran_id = objCrypt.ExecuteScaller("Select tran_id from  autoupdate_app_master where applicationpath='" +
                                        Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace("//", @"\").Replace(@"\\", @"\\\").Replace("'", "''") + 
                                        "' and applicationname ='" + Convert.ToString(drCurrentProduct[ColumnName.applicationname.ToString()]).Replace("'", "''") + "'",strCurrentConnectionString);
                StringBuilder objStringBuilderDumpData = new System.Text.StringBuilder();
                // The values are positional: 25 columns and 25 values in the same order. A new
                // column needs its value at the matching position.
                objStringBuilderDumpData.Append(" INSERT INTO ");
    
                objStringBuilderDumpData.Append("DBA.autoupdate_app_log ");
		        objStringBuilderDumpData.Append("(m_tran_id,application_builddate,applicationname,applicationpath,");
		        objStringBuilderDumpData.Append("actualapplication_Path,product_version,applicationcode,");
		        objStringBuilderDumpData.Append("product_version_name,ims_version,");
		        objStringBuilderDumpData.Append("ims_version_name,ims_build_date,isreplacedall,");
		        objStringBuilderDumpData.Append("replacedpath,notreplacedfiles,errordescription,");
		        objStringBuilderDumpData.Append("isdbchangeexecuted,backuppath,isdbbackup,");
		        objStringBuilderDumpData.Append("dbbackuppath,isTablebackup,tablebackuppath,");
		        objStringBuilderDumpData.Append("createddate,isIMSdependent,associatedimsdb,");
		        objStringBuilderDumpData.Append("updatedby) ");
		        objStringBuilderDumpData.Append("VALUES");
                // An empty build date is written as the fixed placeholder timestamp. Otherwise it
                // is reformatted to yyyy-MM-dd HH:mm:ss.ffff, and a value that cannot be parsed
                // throws to the outer catch.
                objStringBuilderDumpData.Append(" ('" + strm_tran_id + @"','" + (strUpdateBuildDate != "" ? string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(strUpdateBuildDate)) : "1900-01-01 00:00:00.0000") + "',");
                objStringBuilderDumpData.Append(" '" + Convert.ToString(drCurrentProduct[ColumnName.applicationname.ToString()]).Replace("'", "''") + "',");
                // The same rewritten path fills both applicationpath and actualapplication_Path.
                objStringBuilderDumpData.Append(" '" + Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace("//", @"\").Replace(@"\\", @"\\\").Replace("'", "''") + "',");
                objStringBuilderDumpData.Append(" '" + Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace("//", @"\").Replace(@"\\", @"\\\").Replace("'", "''") + "',");
                // product_version receives the version code. The looked-up name goes to
                // product_version_name two values later.
                objStringBuilderDumpData.Append(" '" + strUpdateVersionCode.Replace("'", "''") + "',");
                objStringBuilderDumpData.Append(" '" + Convert.ToString(drCurrentProduct[ColumnName.productcode.ToString()]).Replace("'", "''") + "',");
                objStringBuilderDumpData.Append(" '" + strProductVersion.Replace("'", "''") + "',");
                objStringBuilderDumpData.Append(" '" + strIMSVersion.Replace("'", "''") + "',");
                objStringBuilderDumpData.Append(" '" + strIMSVersionName.Replace("'", "''") + "',");
                objStringBuilderDumpData.Append(" '" + (Convert.ToString(drCurrentProduct[ColumnName.imsdate.ToString()]) != "" ?string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(drCurrentProduct[ColumnName.imsdate.ToString()])) : "1900-01-01 00:00:00.0000") + "',");
                // Flags are written as '1' or '0' by comparing their text with "True".
                objStringBuilderDumpData.Append(" '" + (isAllReplaced.ToString() == "True" ? "1" : "0") + "',");
                // The trailing comma left by the list appends is removed before escaping.
                objStringBuilderDumpData.Append(" '" + sbReplacedFiles.ToString().TrimEnd(',').Replace("//", @"\").Replace(@"\\", @"\\\").Replace("'", "''") + "',");
                objStringBuilderDumpData.Append(" '" + sbNotReplacedFiles.ToString().TrimEnd(',').Replace("//", @"\").Replace(@"\\", @"\\\").Replace("'", "''") + "',");
                // errordescription is always NULL here.
                objStringBuilderDumpData.Append("NULL,"  );
                objStringBuilderDumpData.Append(" '" + (isDbChangeExecuted.ToString() == "True" ? "1" : "0") + "',");
                objStringBuilderDumpData.Append(" '" + strCurrentBackupPath.Replace("//", @"\").Replace(@"\\", @"\\\").Replace("'", "''") + "',");
                objStringBuilderDumpData.Append(" '" + (isDbBackpTaken.ToString() == "True" ? "1" : "0") + "',");
                objStringBuilderDumpData.Append(" '" + strCurrentDatabaseBackupPath.Replace("//", @"\").Replace(@"\\", @"\\\").Replace("'", "''") + "',");
                objStringBuilderDumpData.Append(" '" + (isTableBackpTaken.ToString() == "True" ? "1" : "0") + "',");
                objStringBuilderDumpData.Append(" '" + strCurrentTableBackupPath.Replace("//", @"\").Replace(@"\\", @"\\\").Replace("'", "''") + "',");



                // createddate is this machine's current local time.
                objStringBuilderDumpData.Append(" '" + string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", DateTime.Now) + "',");
                // Only the exact text "True" counts as IMS-dependent; a lowercase "true" string
                // gives '0'.
                objStringBuilderDumpData.Append(" '" + (Convert.ToString(drCurrentProduct[ColumnName.imsdep.ToString()]) == "True" ? "1" : "0") + "',");
                objStringBuilderDumpData.Append("NULL,");
                objStringBuilderDumpData.Append("'QuickUpdate')");
                
                // The insert goes through the same scalar helper used for the queries.
                objCrypt.ExecuteScaller(objStringBuilderDumpData.ToString(),strCurrentConnectionString);                  

                #endregion

                    DataRow[] drexist = dtApplicationReplacementLogs.Select("applicationname='" + Convert.ToString(drCurrentProduct[ColumnName.applicationname.ToString()]).Replace("'", "''") + "'  and applicationpath='" + Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace("//", @"\").Replace(@"\\", @"\\\").Replace("'", "''") + "' ");

                    // A row is added only when none exists for this name and path, so the first
                    // call for an application sets what the table shows.
                    if (drexist.Length == 0)
                    {
                        drApplicationReplacementLogs = dtApplicationReplacementLogs.NewRow();
                        drApplicationReplacementLogs["isupdateavailable"] = "Update Available";
                        drApplicationReplacementLogs["applicationname"] = Convert.ToString(drCurrentProduct[ColumnName.applicationname.ToString()]);
                        drApplicationReplacementLogs["applicationpath"] = Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace("//", @"\").Replace(@"\\", @"\\\");
                        drApplicationReplacementLogs["isreplacedall"] = (isAllReplaced.ToString() == "True" ? "Yes" : "No");
                        // Lists longer than 255 characters are cut to 255 and given " ..". A
                        // 300-character list is shown as 258 characters.
                        drApplicationReplacementLogs["replacedpath"] = sbReplacedFiles.ToString().TrimEnd(',').Length <= 255 ? sbReplacedFiles.ToString().TrimEnd(',') : sbReplacedFiles.ToString().TrimEnd(',').Substring(0, 255) + " ..";
                        drApplicationReplacementLogs["notreplacedfiles"] = sbNotReplacedFiles.ToString().TrimEnd(',').Length <= 255 ? sbNotReplacedFiles.ToString().TrimEnd(',') : sbNotReplacedFiles.ToString().TrimEnd(',').Substring(0, 255) + " ..";
                        drApplicationReplacementLogs["isdbchangeexecuted"] = (isDbChangeExecuted.ToString() == "True" ? "Yes" : "No");
                        drApplicationReplacementLogs["backuppath"] = strCurrentBackupPath.Replace("//", @"\").Replace(@"\\", @"\\\") ;
                        drApplicationReplacementLogs["isdbbackup"] = (isDbBackpTaken.ToString() == "True" ? "Yes" : "No");
                        drApplicationReplacementLogs["dbbackuppath"] = strCurrentDatabaseBackupPath.Replace("//", @"\").Replace(@"\\", @"\\\");
                        drApplicationReplacementLogs["isTablebackup"] = (isTableBackpTaken.ToString() == "True" ? "Yes" : "No");
                        drApplicationReplacementLogs["tablebackuppath"] = strCurrentTableBackupPath.Replace("//", @"\").Replace(@"\\", @"\\\");
                      
                        // Shows the last target placed: the archive or file in Updates, the local
                        // application folder, or the remote application path.
                        drApplicationReplacementLogs["downloadpath"] = strCurrentUpdatePath;
                        drApplicationReplacementLogs["updateversion"] = strProductVersion.Split('!')[0];

                        dtApplicationReplacementLogs.Rows.Add(drApplicationReplacementLogs);

                    }


            string strDrugEngineName = string.Empty;
            string strIMSEngineName = string.Empty;

            // The match is case-sensitive. An engine name containing "drug" fills the drug slot,
            // any other fills the IMS slot, and the unused slot is sent empty.
            if (strEngineName.Contains("drug"))
                strDrugEngineName = strEngineName;
            else
                strIMSEngineName = strEngineName;

            try
                {
                FileOperations.LevelWriteLog(Level.Info, "Calling Save Application Update Details.");
                string strResponse;

                strResponse = objMOSService.saveApplicationUpdateDetails(objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.BranezaHospitalCode), "char_value" , strCurrentConnectionString), strMacAddress, System.Environment.MachineName, strlocalIP,
                    System.Environment.MachineName, Convert.ToString(drCurrentProduct[ColumnName.applicationname.ToString()]),
                    strProductVersion, strUpdateVersionCode, strUpdateBuildDate != "" ? string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(strUpdateBuildDate)) : "",
                    Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace("//", @"\").Replace(@"\\", @"\\\") , strIMSEngineName, strDrugEngineName, strIMSVersionName, strIMSVersion, (Convert.ToString(drCurrentProduct[ColumnName.imsdate.ToString()]) != "" ? string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(drCurrentProduct[ColumnName.imsdate.ToString()])) : "1900-01-01 00:00:00.0000"),
                    strCurrentBackupPath.Replace("//", @"\").Replace(@"\\", @"\\\"),strCurrentDatabaseBackupPath.Replace("//", @"\").Replace(@"\\", @"\\\"), strCurrentTableBackupPath.Replace("//", @"\").Replace(@"\\", @"\\\"));

                    // Only the reply "1" counts as posted. Any other reply is logged as a warning.
                    if (strResponse == "1")
                    {
                        FileOperations.LevelWriteLog(Level.Info, "Response "+ strResponse);
                    }
                    else
                    {
                        FileOperations.LevelWriteLog(Level.Warning, "Response was not posted " + strResponse);
                    }
                }
                catch (Exception ex)
                {
                    // A failure to post is logged here, so it does not reach the outer catch.
                    FileOperations.LevelWriteLog(Level.Error, "Error on Sending logs to MOS ErrMsg:" + ex.Message);
                }
            }
            catch (Exception ex)
            {
                // Any earlier failure in this method lands here, is logged, and skips the steps
                // after it.
                FileOperations.LevelWriteLog(Level.Error, "Error on Execution: ErrMsg:" + ex.Message);
            }
            finally
            {
                // Runs under the same condition as the grant. The connection string may still be
                // empty if obtaining it failed.
                if (strSybaseVersion == "Sybase16") objCrypt.RevokeDBA(strIDBAConnectionString, strSybaseVersion);
                // The lists are replaced so the next call starts with empty ones. The flags and
                // path fields are not reset.
                sbNotReplacedFiles = new StringBuilder();
                sbReplacedFiles = new StringBuilder();

            }
        }
        #endregion
         
         
      

    }
}
