/*
 * Belongs to the frmReplaceLogs form and carries out one product's update in StartUpdates, using
 * the product's row (machine, path, service name, app type) and the server's setting row (flags
 * such as isfolder, imsdbdependent and drugdbbackup). It depends on state shared across the class.
 * As it works it writes strStatus, strCurrentConnectionString, strCurrentApplication and the xampp
 * backup path. It also reads values filled before it runs, such as strUpdatefilepath,
 * sbReplacedFiles, sbNotReplacedFiles and the database and table backup flags and paths.
 * Connection strings come from objDBClass and SQL runs through objCrypt, with most text values
 * passed through EscapeSqlValue.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MTDSNCrypting;
using MedCommonLib;
using System.Configuration;
using System.Diagnostics;
using System.IO.Compression;

namespace ApplicationConfiguration
{
    public partial class frmReplaceLogs : Form
    {
        /// <summary>
        /// Runs one product's update from start to finish. First it stops the process or service,
        /// then applies database changes to each live database. For the xampp bundle it then backs
        /// up, replaces and restarts the files, and finally writes a log row into every database in
        /// dtBindLiveDatabase. Any exception is caught, logged and clears isUpdateAvailable; a
        /// failure part way through leaves later steps unrun and the process or service may stay
        /// stopped.
        /// </summary>
        private void StartUpdates(DataRow drCurrentProduct, string strDownloadPath, DataRow drServerProductSetting)
        {
            string strCurrentEngineName = "";
            string strCurrentDbname = "";
            string strOutput = string.Empty;
            bool isIMSDependent = false;
            // Filled through ref by the stop call for an application (apptype "1"); the restart
            // block relaunches the application only when it is true, so if the stop call leaves it
            // false the application stays down after the update.
            bool isStarted = false;
            // Set before any work. A step below that throws clears it again; an early return leaves
            // it true.
            isUpdateAvailable = true;
            try
            {
                FileOperations.LevelWriteLog(Level.Info, "Start execution process.");
                // Convert.ToBoolean throws on a value that is not a boolean or boolean text, which
                // drops straight into the catch before anything has been stopped.
                isIMSDependent = Convert.ToBoolean(drCurrentProduct["imsdep"]);

                // This check only writes a log line; it changes no control flow.
                if (!Convert.ToBoolean(drServerProductSetting[ApplicationConfiguration.ColumnName.imsdep.ToString()]))
                {
                    if (dtDBServices.Rows.Count > 0)
                    { FileOperations.LevelWriteLog(Level.Info, "Application is not ims dependent, there are not live database configured on this machine."); }
                }
                FileOperations.LevelWriteLog(Level.Info, "Terminate Process as per the application type.");
                // The text is lowercased before comparing, so "True" or "TRUE" also skips this
                // block; the identical check before the restart block means a folder product is
                // neither stopped nor restarted, yet its database changes still run.
                if (Convert.ToString(drServerProductSetting["isfolder"]).ToLower() != "true")
                {
                    if (Convert.ToString(drCurrentProduct["apptype"]) == "1")
                    {
                        FileOperations.LevelWriteLog(Level.Info, "Application.");
                        FileOperations.LevelWriteLog(Level.Info, "Check whether process is running on the remote machine or current machine.");
                        // strStatus is overwritten at each stage, so after a failure or early
                        // return it names the last stage reached.
                        strStatus = "Stops the application";

                        // Plain string inequality is case-sensitive, so a stored machine name that
                        // differs from Environment.MachineName only in letter case is handled as
                        // remote.
                        if (Convert.ToString(drCurrentProduct["machinename"]) != Environment.MachineName)
                        {// if application is on the remote machine
                            FileOperations.LevelWriteLog(Level.Info, "Remote Machine.");
                            // The false argument selects stopping; the restart further down makes
                            // the same call with true.
                            objProcessClass.StartStopRemoteProcess(Convert.ToString(drCurrentProduct["applicationpath"]), Convert.ToString(drCurrentProduct["machinename"]),
                                Convert.ToString(drCurrentProduct["applicationpath"]), Convert.ToString(drCurrentProduct["remotemachineusername"]),
                                Convert.ToString(drCurrentProduct["remotemachinepassword"]), false, ref isStarted);
                        }
                        else
                        {// if application is on current machine
                            FileOperations.LevelWriteLog(Level.Info, "Local Machine.");
                            // The local stop goes through KillProcess, while the local restart
                            // later launches the path through cmd.exe.
                            objProcessClass.KillProcess(Convert.ToString(drCurrentProduct["applicationpath"]), ref isStarted);
                        }
                    }
                    else
                    {///Application is service
                        FileOperations.LevelWriteLog(Level.Info, "Windows Service.");
                        FileOperations.LevelWriteLog(Level.Info, "Check whether service is running on the remote machine or current machine.");
                        strStatus = "Stops Service";

                        if (Convert.ToString(drCurrentProduct["machinename"]) != Environment.MachineName)
                        {
                            //if service is on the remote machine
                            FileOperations.LevelWriteLog(Level.Info, "Remote Machine.");
                            // An empty service name means nothing is stopped and only a log line
                            // is written; the work below still goes ahead.
                            if (Convert.ToString(drCurrentProduct["servicename"]) != "")
                            {
                                // The stored remote password is decoded with Decode64BitString
                                // before use, as in every remote service and remote file call in
                                // this method.
                                objServiceClass.RemoteServiceActivateDeactive(Convert.ToString(drCurrentProduct["machinename"]), Convert.ToString(drCurrentProduct["remotedomainname"]),
                                    objCommonFunction.Decode64BitString(Convert.ToString(drCurrentProduct["remotemachinepassword"])),
                                     Convert.ToString(drCurrentProduct["remotemachineusername"]), Convert.ToString(drCurrentProduct["servicename"]),
                                    WindowsServiceStatus.STOP);
                            }
                            else
                            { FileOperations.LevelWriteLog(Level.Info, "Blank Service Name."); }
                        }
                        else
                        {///if service is on the current machine
                            if (Convert.ToString(drCurrentProduct["servicename"]) != "")
                            {
                                FileOperations.LevelWriteLog(Level.Info, "Local Machine.");
                                objServiceClass.ActivateDeactiveService(Convert.ToString(drCurrentProduct["servicename"]), WindowsServiceStatus.STOP);
                            }
                            else
                            { FileOperations.LevelWriteLog(Level.Info, "Blank Service Name."); }
                        }
                    }
                }

                // A missing TakeDrugBackup key gives null, which does not equal "1", so the drug
                // backup is skipped unless the key is exactly "1".
                if (Convert.ToString(ConfigurationManager.AppSettings["TakeDrugBackup"]) == "1")
                {
                    if (Convert.ToBoolean(drServerProductSetting["drugdbbackup"]))
                    {
                        strStatus = "Taking drug backup at drug database location";
                        FileOperations.LevelWriteLog(Level.Info, "Take the backup of drug database");
                        // The result lands in the field isDrugDbBackpTaken; this method never
                        // reads it, and a failed backup does not stop the update.
                        if (objCommonFunction.TakeDrugBackup(""))
                        { isDrugDbBackpTaken = true; }
                        else
                        { isDrugDbBackpTaken = false; }
                    }

                }

                // The flag chooses which databases get changes: with imsdbdependent set, only the
                // engines listed on the product row; otherwise every row of dtDBServices.
                if (Convert.ToBoolean(drServerProductSetting[ApplicationConfiguration.ColumnName.imsdbdependent.ToString()]))
                {
                    //if application depends on the imsversion    
                    //get the ims database which are associated with the application
                    FileOperations.LevelWriteLog(Level.Info, "Application is ims version dependent");
                    // The name and engine lists are paired by index, e.g. imsenginename "E1,E2"
                    // with databasename "D1,D2" gives the pairs (E1,D1) and (E2,D2). A name list
                    // shorter than the engine list makes strAssociatedIMSDatabaseName[i] throw
                    // IndexOutOfRangeException, which ends in the catch.
                    strAssociatedIMSDatabaseName = Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.databasename.ToString()]).Split(',');
                    strAssociatedIMSDatabase = Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.imsenginename.ToString()]).Split(',');
                    if (strAssociatedIMSDatabase != null)
                    {
                        // Splitting an empty column yields one empty entry, so this test skips the
                        // loop when no engine is configured, without writing a log line.
                        if (strAssociatedIMSDatabase[0] != "")
                        {
                            for (int i = 0; i < strAssociatedIMSDatabase.Length; i++)
                            {
                                // Generate connection string for the connection to the database
                                strCurrentConnectionString = objDBClass.GenerateConnectionString("IMS", strAssociatedIMSDatabase[i], strAssociatedIMSDatabaseName[i]);
                                if (objCommonFunction.IsLiveDataBase(strAssociatedIMSDatabase[i], strAssociatedIMSDatabaseName[i]))
                                {
                                    FileOperations.LevelWriteLog(Level.Info, strAssociatedIMSDatabase[i] + " is live database.");
                                    // InsertIntoMaster runs before ExecuteChanges on each live
                                    // database, so the master insert happens even if
                                    // ExecuteChanges then throws.
                                    InsertIntoMaster(drCurrentProduct, strCurrentConnectionString);
                                    strStatus = "Executing changes for " + strAssociatedIMSDatabase[i];
                                    FileOperations.LevelWriteLog(Level.Info, strStatus);
                                    // Display text for the current target, for example "App for
                                    // E1." for an application named App on engine E1.
                                    strCurrentApplication = Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationname.ToString()]) + " for " + strAssociatedIMSDatabase[i] + ".";
                                    // The same download path and setting row are used for every
                                    // database, so one package is applied to each live database in
                                    // turn.
                                    ExecuteChanges(strDownloadPath, strAssociatedIMSDatabase[i], drCurrentProduct, strAssociatedIMSDatabaseName[i], drServerProductSetting);
                                }
                                else
                                {
                                    strStatus = strAssociatedIMSDatabase[i] + " is not a live database.";
                                    FileOperations.LevelWriteLog(Level.Info, strAssociatedIMSDatabase[i] + " is not a live database.");
                                }
                            }
                        }
                    }
                    else
                    { FileOperations.LevelWriteLog(Level.Info, "No database is associated with the application which is imsdependent."); }
                }
                else
                {
                    FileOperations.LevelWriteLog(Level.Info, "Application is not ims version dependent");
                    if (dtDBServices.Rows.Count > 0)
                    {
                        // Each service row must carry EngineName and DBName columns; a missing
                        // column throws and ends the run in the catch.
                        foreach (DataRow dr in dtDBServices.Rows)
                        {
                            // Generate connection string for the connection to the database
                            strCurrentConnectionString = objDBClass.GenerateConnectionString("IMS", Convert.ToString(dr["EngineName"]), Convert.ToString(dr["DBName"]));
                            // This call passes the connection string as a third argument, unlike
                            // the two-argument call used for the associated engine list.
                            if (objCommonFunction.IsLiveDataBase(Convert.ToString(dr["EngineName"]), Convert.ToString(dr["DBName"]), strCurrentConnectionString))
                            {
                                FileOperations.LevelWriteLog(Level.Info, Convert.ToString(dr["EngineName"]) + " is live database.");
                                InsertIntoMaster(drCurrentProduct, strCurrentConnectionString);
                                strStatus = "Executing changes for " + Convert.ToString(dr["EngineName"]);
                                FileOperations.LevelWriteLog(Level.Info, strStatus);
                                strCurrentApplication = Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationname.ToString()]) + " for " + Convert.ToString(dr["EngineName"]) + ".";
                                ExecuteChanges(strDownloadPath, Convert.ToString(dr["EngineName"]), drCurrentProduct, Convert.ToString(dr["DBName"]), drServerProductSetting);
                            }
                            else
                            {
                                strStatus = Convert.ToString(dr["EngineName"]) + " is not a live database.";
                                FileOperations.LevelWriteLog(Level.Info, Convert.ToString(dr["EngineName"]) + " is not a live database.");
                            }
                        }
                    }
                    else
                    { FileOperations.LevelWriteLog(Level.Info, "No DB Services Found"); }

                }
                //---------------code successful replacement-------------

                if (Convert.ToString(drServerProductSetting["isfolder"]).ToLower() != "true")
                {
                    FileOperations.LevelWriteLog(Level.Info, "Start Process as per the application type.");
                    if (Convert.ToString(drCurrentProduct["apptype"]) == "1")
                    {
                        // Only an application that the stop step left marked as started is
                        // relaunched.
                        if (isStarted)
                        {
                            strStatus = "Start Application " + Convert.ToString(drCurrentProduct["applicationpath"]);
                            FileOperations.LevelWriteLog(Level.Info, "Check whether process is running on the remote machine or current machine.");
                            // /* Refresh process to verify whether it is running on remote machine or currrent machine*/
                            if (Convert.ToString(drCurrentProduct["machinename"]) != Environment.MachineName)
                            {// if application is on the remote machine
                                FileOperations.LevelWriteLog(Level.Info, "Remote Machine.");
                                objProcessClass.StartStopRemoteProcess(Convert.ToString(drCurrentProduct["applicationpath"]), Convert.ToString(drCurrentProduct["machinename"]),
                                    Convert.ToString(drCurrentProduct["applicationpath"]), Convert.ToString(drCurrentProduct["remotemachineusername"]),
                                    Convert.ToString(drCurrentProduct["remotemachinepassword"]), true, ref isStarted);
                            }
                            else
                            {// if application is on current machine
                                FileOperations.LevelWriteLog(Level.Info, "Local Machine.");
                                // The local relaunch is started through cmd.exe /C with the stored
                                // path, not by running the path directly.
                                objProcessClass.StartProcess("cmd.exe", "/C \"\"" + Convert.ToString(drCurrentProduct["applicationpath"]) + "\"", true, false, true, "");
                            }
                        }
                    }
                    else
                    {///Application is service
                        // Unlike an application, a service is started regardless of isStarted and
                        // without checking for an empty service name.
                        strStatus = "Start Service " + Convert.ToString(drCurrentProduct["servicename"]);
                        FileOperations.LevelWriteLog(Level.Info, "Check whether process is running on the remote machine or current machine.");
                        if (Convert.ToString(drCurrentProduct["machinename"]) != Environment.MachineName)
                        {
                            //if service is on the remote machine
                            FileOperations.LevelWriteLog(Level.Info, "Remote Machine.");
                            objServiceClass.RemoteServiceActivateDeactive(Convert.ToString(drCurrentProduct["machinename"]), Convert.ToString(drCurrentProduct["remotedomainname"]),
                                 objCommonFunction.Decode64BitString(Convert.ToString(drCurrentProduct["remotemachinepassword"])),
                                 Convert.ToString(drCurrentProduct["remotemachineusername"]), Convert.ToString(drCurrentProduct["servicename"]),
                                 WindowsServiceStatus.START);
                        }
                        else
                        {//if service is on the current machine
                            FileOperations.LevelWriteLog(Level.Info, "Local Machine.");
                            objServiceClass.ActivateDeactiveService(Convert.ToString(drCurrentProduct["servicename"]), WindowsServiceStatus.START);
                        }
                    }
                }

                // The name is lowercased first, so "XAMPP" or "Xampp" also takes this branch;
                // every other product ends here without any autoupdate_app_log row being written.
                if (Convert.ToString(drCurrentProduct["applicationname"]).ToLower() == "xampp")
                {
                    // The backup folder sits next to the application folder and has a timestamp
                    // suffix, for example ..\Xampp_Backup061520241030. The hour is in 24-hour "HH"
                    // format and there are no seconds, so two runs in the same minute share a
                    // folder name.
                    strCurrentBackupPath = System.IO.Directory.GetParent(Convert.ToString(drCurrentProduct["applicationpath"])) + @"\Xampp_Backup" + String.Format("{0:MMddyyyyHHmm}", DateTime.Now);
                    // The local branch uses plain file calls; the remote branch passes the decoded
                    // remote credentials to each FileOperations call.
                    if (Convert.ToString(drCurrentProduct["machinename"]) == Environment.MachineName)
                    {
                        FileOperations.LevelWriteLog(Level.Info, "Start taking backup of the existing xampp.");
                        strStatus = "Taking backup of the existing xampp.";
                        // The backup is taken while Apache is still running; only the existence of
                        // the backup folder is checked before the old files are removed.
                        FileOperations.CopyFolder(Convert.ToString(drCurrentProduct["applicationpath"]), strCurrentBackupPath);
                        if (System.IO.Directory.Exists(strCurrentBackupPath))
                        {
                            // Apache is stopped before files are deleted, and on success
                            // apache_start.bat from the newly copied files starts it again.
                            objProcessClass.StartProcess(Convert.ToString(drCurrentProduct["applicationpath"]) + "\\apache_stop.bat", "", true, true, true, "");
                            FileOperations.LevelWriteLog(Level.Info, "Start deleting unnecessary files from the existingxampp.");
                            strStatus = "Deleting unnecessary files from the existing xampp";
                            FileOperations.DeleteXamppDirectory(Convert.ToString(drCurrentProduct["applicationpath"]), true);
                            FileOperations.LevelWriteLog(Level.Info, "Start updating latest application files.");
                            strStatus = "Updating with latest application";
                            // The package is unzipped into a sibling Extract folder and copied
                            // from the subfolder named after the zip file, e.g. applicationpath
                            // C:\apps\xampp with update file new_xampp.zip extracts to
                            // C:\apps\Extract and copies C:\apps\Extract\new_xampp over
                            // C:\apps\xampp.
                            if (FileOperations.UnZipFile(strUpdatefilepath, Path.GetDirectoryName(Convert.ToString(drCurrentProduct["applicationpath"])) + "\\Extract"))
                            {
                                FileOperations.CopyFolder(Path.GetDirectoryName(Convert.ToString(drCurrentProduct["applicationpath"])) + "\\Extract\\" + Path.GetFileNameWithoutExtension(strUpdatefilepath), Convert.ToString(drCurrentProduct["applicationpath"]));
                                FileOperations.RemoveDirectory(Path.GetDirectoryName(Convert.ToString(drCurrentProduct["applicationpath"])) + "\\Extract");
                                objProcessClass.StartProcess(Convert.ToString(drCurrentProduct["applicationpath"]) + "\\apache_start.bat", "", false, true, false, "");
                                // Set only in this local branch after a successful unzip and copy;
                                // the remote branch reads isAllReplaced without setting it.
                                isAllReplaced = true;
                                // The path is normalised the same way as the stored value: "//"
                                // becomes one backslash, then each pair of backslashes becomes
                                // three, e.g. \\srv//xampp becomes \\\srv\xampp. A single quote in
                                // the name or path breaks the filter expression and Select throws.
                                drArray = dtApplicationReplacementLogs.Select("applicationname='" + Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationname.ToString()]) + "'  and applicationpath='" + Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationpath.ToString()]).Replace("//", "\\").Replace(@"\\", @"\\\") + "' ");
                                // A row is added only when no row with this name and path exists
                                // yet, so repeated runs for the same product keep the first row.
                                if (drArray.Length == 0)
                                {
                                    drApplicationReplacementLogs = dtApplicationReplacementLogs.NewRow();
                                    drApplicationReplacementLogs["isupdateavailable"] = "Success";
                                    drApplicationReplacementLogs["applicationname"] = Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationname.ToString()]);
                                    drApplicationReplacementLogs["applicationpath"] = Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationpath.ToString()]).Replace("//", "\\").Replace(@"\\", @"\\\");
                                    // bool.ToString() gives "True" or "False", which maps to "Yes"
                                    // or "No".
                                    drApplicationReplacementLogs["isreplacedall"] = (isAllReplaced.ToString() == "True" ? "Yes" : "No");
                                    // The comma-joined list is trimmed of its trailing comma and
                                    // capped for display: a 300-character list keeps its first 255
                                    // characters plus " ..", so at most 258 characters are stored.
                                    drApplicationReplacementLogs["replacedpath"] = (sbReplacedFiles.ToString().TrimEnd(',').Length <= 255 ? sbReplacedFiles.ToString().TrimEnd(',') : sbReplacedFiles.ToString().TrimEnd(',').Substring(0, 255) + " ..");
                                    drApplicationReplacementLogs["notreplacedfiles"] = (sbNotReplacedFiles.ToString().TrimEnd(',').Length <= 255 ? sbNotReplacedFiles.ToString().TrimEnd(',') : sbNotReplacedFiles.ToString().TrimEnd(',').Substring(0, 255) + " ..");
                                    drApplicationReplacementLogs["isdbchangeexecuted"] = (isDbChangeExecuted.ToString() == "True" ? "Yes" : "No");
                                    drApplicationReplacementLogs["backuppath"] = strCurrentBackupPath.Replace("//", "\\").Replace(@"\\", @"\\\");
                                    drApplicationReplacementLogs["isdbbackup"] = (isDbBackpTaken.ToString() == "True" ? "Yes" : "No");
                                    // The database and table backup values are written as found
                                    // when this method runs; this method does not set them.
                                    drApplicationReplacementLogs["dbbackuppath"] = strCurrentDatabaseBackupPath.Replace("//", "\\").Replace(@"\\", @"\\\");
                                    drApplicationReplacementLogs["isTablebackup"] = (isTableBackpTaken.ToString() == "True" ? "Yes" : "No");
                                    drApplicationReplacementLogs["tablebackuppath"] = (strCurrentTableBackupPath.Replace("//", "\\").Replace(@"\\", @"\\\"));
                                    // In the local branch strCurrentUpdatePath is not assigned
                                    // here, so this column holds whatever value the field already
                                    // had.
                                    drApplicationReplacementLogs["downloadpath"] = strCurrentUpdatePath;
                                    // Only the text before the first '!' is kept, e.g. a!b gives
                                    // a; with no '!' the whole name is stored.
                                    drApplicationReplacementLogs["updateversion"] = strApplicationVersionName.Split('!')[0];
                                    dtApplicationReplacementLogs.Rows.Add(drApplicationReplacementLogs);
                                }
                            }
                            else
                            {
                                FileOperations.LevelWriteLog(Level.Info, "Error while replacing new files.");
                                strStatus = "Error while replacing new files.";
                                // Returning here leaves Apache stopped and the old files already
                                // deleted; the backup folder at strCurrentBackupPath is left in
                                // place and no database log rows are written.
                                return;
                            }

                        }//if backup exist
                        else
                        {
                            FileOperations.LevelWriteLog(Level.Info, "Backup failed.");
                            strStatus = "Backup failed";
                            // Nothing has been stopped or deleted yet in this branch, so returning
                            // leaves the existing xampp untouched.
                            return;
                        }
                    }
                    else///if remote machine
                    {
                        // Here the application path also becomes the downloadpath value stored in
                        // the log row below.
                        strCurrentUpdatePath = Convert.ToString(drCurrentProduct["applicationpath"]);
                        bool isFolder = Convert.ToString(drServerProductSetting["isfolder"]).ToUpper() == "TRUE" ? true : false;
                        FileOperations.LevelWriteLog(Level.Info, "Start taking backup of the existing xampp.");
                        strStatus = "Taking backup of the existing xampp.";
                        FileOperations.CopyFolderOnRemoteMachine(strCurrentUpdatePath, strCurrentBackupPath, Convert.ToString(drCurrentProduct["remotemachineusername"]),
                            objCommonFunction.Decode64BitString(Convert.ToString(drCurrentProduct["remotemachinepassword"])), Convert.ToString(drCurrentProduct["machinename"]),
                            Convert.ToString(drCurrentProduct["remotedomainname"]));
                        // Directory.Exists resolves strCurrentBackupPath on the machine running
                        // this code, so that path must be reachable from here for the remote
                        // update to go on.
                        if (System.IO.Directory.Exists(strCurrentBackupPath))
                        {
                            // The stop and start batch files are launched with the local
                            // StartProcess, using the same path string as the remote file calls.
                            objProcessClass.StartProcess(strCurrentUpdatePath + "\\apache_stop.bat", "", true, true, true, "");
                            FileOperations.LevelWriteLog(Level.Info, "Start deleting unnecessary files from the existingxampp.");
                            strStatus = "Deleting unnecessary files from the existing xampp";
                            FileOperations.DeleteXamppDirectoryOnRemoteMachine(strCurrentUpdatePath, true, Convert.ToString(drCurrentProduct["remotemachineusername"]),
                                objCommonFunction.Decode64BitString(Convert.ToString(drCurrentProduct["remotemachinepassword"])), Convert.ToString(drCurrentProduct["machinename"]),
                                Convert.ToString(drCurrentProduct["remotedomainname"]));
                            FileOperations.LevelWriteLog(Level.Info, "Start updating latest application files.");
                            strStatus = "Updating with latest application";
                            // Unlike the local branch, a failed remote unzip has no else: the code
                            // goes on to remove the Extract folder and write the database log
                            // rows.
                            if (FileOperations.UnZipFileOnRemoteMachine(strUpdatefilepath, Path.GetDirectoryName(strCurrentUpdatePath) + "\\Extract", Convert.ToString(drCurrentProduct["remotemachineusername"]), objCommonFunction.Decode64BitString(Convert.ToString(drCurrentProduct["remotemachinepassword"])), Convert.ToString(drCurrentProduct["machinename"]), Convert.ToString(drCurrentProduct["remotedomainname"])))
                            {
                                FileOperations.CopyFolderOnRemoteMachine(Path.GetDirectoryName(strCurrentUpdatePath) + "\\Extract\\" + Path.GetFileNameWithoutExtension(strUpdatefilepath), strCurrentUpdatePath, Convert.ToString(drCurrentProduct["remotemachineusername"]), objCommonFunction.Decode64BitString(Convert.ToString(drCurrentProduct["remotemachinepassword"])), Convert.ToString(drCurrentProduct["machinename"]), Convert.ToString(drCurrentProduct["remotedomainname"]));
                                objProcessClass.StartProcess(strCurrentUpdatePath + "\\apache_start.bat", "", false, true, false, "");
                                drArray = dtApplicationReplacementLogs.Select("applicationname='" + Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationname.ToString()]) + "'  and applicationpath='" + Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationpath.ToString()]).Replace("//", "\\").Replace(@"\\", @"\\\") + "' ");
                                if (drArray.Length == 0)
                                {
                                    drApplicationReplacementLogs = dtApplicationReplacementLogs.NewRow();
                                    drApplicationReplacementLogs["isupdateavailable"] = "Success";
                                    drApplicationReplacementLogs["applicationname"] = Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationname.ToString()]);
                                    drApplicationReplacementLogs["applicationpath"] = Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationpath.ToString()]).Replace("//", "\\").Replace(@"\\", @"\\\");
                                    // isAllReplaced is read as it stands, since nothing in the
                                    // remote branch sets it.
                                    drApplicationReplacementLogs["isreplacedall"] = (isAllReplaced.ToString() == "True" ? "Yes" : "No");
                                    drApplicationReplacementLogs["replacedpath"] = (sbReplacedFiles.ToString().TrimEnd(',').Length <= 255 ? sbReplacedFiles.ToString().TrimEnd(',') : sbReplacedFiles.ToString().TrimEnd(',').Substring(0, 255) + " ..");
                                    drApplicationReplacementLogs["notreplacedfiles"] = (sbNotReplacedFiles.ToString().TrimEnd(',').Length <= 255 ? sbNotReplacedFiles.ToString().TrimEnd(',') : sbNotReplacedFiles.ToString().TrimEnd(',').Substring(0, 255) + " ..");
                                    drApplicationReplacementLogs["isdbchangeexecuted"] = (isDbChangeExecuted.ToString() == "True" ? "Yes" : "No");
                                    drApplicationReplacementLogs["backuppath"] = strCurrentBackupPath.Replace("//", "\\").Replace(@"\\", @"\\\");
                                    drApplicationReplacementLogs["isdbbackup"] = (isDbBackpTaken.ToString() == "True" ? "Yes" : "No");
                                    drApplicationReplacementLogs["dbbackuppath"] = strCurrentDatabaseBackupPath.Replace("//", "\\").Replace(@"\\", @"\\\");
                                    drApplicationReplacementLogs["isTablebackup"] = (isTableBackpTaken.ToString() == "True" ? "Yes" : "No");
                                    drApplicationReplacementLogs["tablebackuppath"] = (strCurrentTableBackupPath.Replace("//", "\\").Replace(@"\\", @"\\\"));
                                    drApplicationReplacementLogs["downloadpath"] = strCurrentUpdatePath;
                                    drApplicationReplacementLogs["updateversion"] = strApplicationVersionName.Split('!')[0];
                                    dtApplicationReplacementLogs.Rows.Add(drApplicationReplacementLogs);
                                }



                            }//if able to extract
                        }///if old backup exists
                        else
                        {
                            // The backup check failed, so nothing was deleted; the flag is cleared
                            // and the method returns without writing database log rows.
                            isAllReplaced = false;
                            return;
                        }
                        // This removes the Extract folder next to the update file
                        // strUpdatefilepath, through the remote credentials.
                        FileOperations.RemoveDirectoryFromRemoteMachine(Path.GetDirectoryName(strUpdatefilepath) + "\\Extract", Convert.ToString(drCurrentProduct["remotemachineusername"]), objCommonFunction.Decode64BitString(Convert.ToString(drCurrentProduct["remotemachinepassword"])), Convert.ToString(drCurrentProduct["machinename"]), Convert.ToString(drCurrentProduct["remotedomainname"]));
                    }


                    // One log row is written to each database in dtBindLiveDatabase, which may
                    // differ from the databases that received changes above.
                    for (int j = 0; j < dtBindLiveDatabase.Rows.Count; j++)
                    {
                        strCurrentEngineName = Convert.ToString(dtBindLiveDatabase.Rows[j]["EngineName"]);
                        strCurrentDbname = Convert.ToString(dtBindLiveDatabase.Rows[j]["DBName"]);
                        strCurrentConnectionString = objDBClass.GenerateConnectionString("IMS", strCurrentEngineName, strCurrentDbname);
                        // CreateAutoUpdateTable and InsertIntoMaster run with this connection
                        // string before the tran_id lookup, which reads autoupdate_app_master for
                        // this product's normalised path and name.
                        CreateAutoUpdateTable(strCurrentConnectionString);
                        InsertIntoMaster(drCurrentProduct, strCurrentConnectionString);
                        string strLastTranId = objCrypt.ExecuteScaller("Select tran_id from  autoupdate_app_master where applicationpath='" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationpath.ToString()]).Replace("//", "\\").Replace(@"\\", @"\\\")) + "' and applicationname ='" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationname.ToString()])) + "'", strCurrentConnectionString);
                        StringBuilder stbLog = new StringBuilder();
                        stbLog.Append(" INSERT INTO ");
                        stbLog.Append("DBA.autoupdate_app_log ");
                        stbLog.Append("(m_tran_id,application_builddate,applicationname,applicationpath,");
                        stbLog.Append("actualapplication_Path,product_version,applicationcode,");
                        stbLog.Append("product_version_name,ims_version,");
                        stbLog.Append("ims_version_name,ims_build_date,isreplacedall,");
                        stbLog.Append("replacedpath,notreplacedfiles,errordescription,");
                        stbLog.Append("isdbchangeexecuted,backuppath,isdbbackup,");
                        stbLog.Append("dbbackuppath,isTablebackup,tablebackuppath,");
                        stbLog.Append("createddate,isIMSdependent,associatedimsdb,");
                        stbLog.Append("updatedby) ");
                        stbLog.Append("VALUES");
                        // An empty build date is stored as the fixed value "1900-01-01
                        // 00:00:00.0000"; otherwise the text is parsed with Convert.ToDateTime and
                        // formatted to four fraction digits. An unparsable date throws into the
                        // catch, possibly after earlier databases already received their rows.
                        stbLog.Append(" ('" + EscapeSqlValue(strLastTranId) + "','" + EscapeSqlValue(strUpdateBuildDate != "" ? String.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(strUpdateBuildDate)) : "1900-01-01 00:00:00.0000") + "',");
                        stbLog.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationname.ToString()])) + "',");
                        stbLog.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationpath.ToString()]).Replace("//", "\\").Replace(@"\\", @"\\\")) + "',");
                        stbLog.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.applicationpath.ToString()]).Replace("//", "\\").Replace(@"\\", @"\\\")) + "',");
                        stbLog.Append(" '" + EscapeSqlValue(strUpdateVersionCode) + "',");
                        stbLog.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.productcode.ToString()])) + "',");
                        stbLog.Append(" '" + EscapeSqlValue(strApplicationVersionName) + "',");
                        stbLog.Append(" '" + EscapeSqlValue(strIMSVersion) + "',");
                        stbLog.Append(" '" + EscapeSqlValue(strIMSVersionName) + "',");
                        // The formatted date contains no quote, so it is inserted without
                        // EscapeSqlValue; an empty imsdate gets the same 1900 value as the build
                        // date.
                        stbLog.Append(" '" + (Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.imsdate.ToString()]) != "" ? String.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(drCurrentProduct[ApplicationConfiguration.ColumnName.imsdate.ToString()])) : "1900-01-01 00:00:00.0000") + "',");
                        // Flags are stored as the strings '1' or '0', built from bool.ToString()
                        // compared with "True".
                        stbLog.Append(" '" + (isAllReplaced.ToString() == "True" ? "1" : "0") + "',");
                        // The full file lists go into the database untruncated, unlike the
                        // 255-character cap applied in dtApplicationReplacementLogs.
                        stbLog.Append(" '" + EscapeSqlValue(sbReplacedFiles.ToString().TrimEnd(',').Replace("//", "\\").Replace(@"\\", @"\\\")) + "',");
                        stbLog.Append(" '" + EscapeSqlValue(sbNotReplacedFiles.ToString().TrimEnd(',').Replace("//", "\\").Replace(@"\\", @"\\\")) + "',");
                        // errordescription is always NULL for rows written here.
                        stbLog.Append("NULL,");
                        stbLog.Append(" '" + (isDbChangeExecuted.ToString() == "True" ? "1" : "0") + "',");
                        stbLog.Append(" '" + EscapeSqlValue(strCurrentBackupPath.Replace("//", "\\").Replace(@"\\", @"\\\")) + "',");
                        stbLog.Append(" '" + (isDbBackpTaken.ToString() == "True" ? "1" : "0") + "',");
                        stbLog.Append(" '" + EscapeSqlValue(strCurrentDatabaseBackupPath.Replace("//", "\\").Replace(@"\\", @"\\\")) + "',");
                        stbLog.Append(" '" + (isTableBackpTaken.ToString() == "True" ? "1" : "0") + "',");
                        stbLog.Append(" '" + EscapeSqlValue(strCurrentTableBackupPath.Replace("//", "\\").Replace(@"\\", @"\\\")) + "',");
                        // createddate uses local time, formatted the same way as the other dates.
                        stbLog.Append(" '" + String.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", DateTime.Now) + "',");
                        // Only the exact text "True" gives '1', which is what Convert.ToString
                        // returns for a boolean true; a text value such as "true" gives '0'.
                        stbLog.Append(" '" + (Convert.ToString(drCurrentProduct[ApplicationConfiguration.ColumnName.imsdep.ToString()]) == "True" ? "1" : "0") + "',");
                        stbLog.Append("NULL,");
                        // The statement ends with "commit;" and runs as a single ExecuteScaller
                        // call, so each database's insert is committed on its own as the loop
                        // goes.
                        stbLog.Append("'QuickUpdate'); commit;");
                        objCrypt.ExecuteScaller(stbLog.ToString(), strCurrentConnectionString);
                    }



                    FileOperations.LevelWriteLog(Level.Info, "End updating latest application files.");
                    FileOperations.LevelWriteLog(Level.Info, "End execution process.");
                }


            }
            catch (Exception e)
            {
                // Only e.Message is logged, not the stack trace, so the failing step has to be
                // inferred from strStatus and the preceding Info lines.
                FileOperations.LevelWriteLog(Level.Error, "Start Updates: " + e.Message);
                isUpdateAvailable = false;
            }
            isStarted = false;
        }


    }
}
