/*
 * Downloads and applies database change scripts for every reachable database service, and also
 * drives the form's script-selection grid and its three-step wizard. AutoUpdateDbChanges works
 * through the rows of dtDBServices in turn. For each row it works out the IMS build date and asks
 * a live or local download service for the URL of a change package. It then downloads and unzips
 * the package, rewrites paths in the script with replacePathInFile, and runs the script through
 * dbisql. Finally it records the run in UPDATE_HEADER and condenses the dbisql output into a brief
 * log. The grid handlers keep the shared arrSelected list in step with the checkbox column, where
 * the entry "0" stands for the header's check-all state. btnNext_Click and LoadSteps move
 * strCurrentStep through "update", "brieflog" and "executionlogs", showing one panel at a time.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Win32;
using MedCommonLib;
using MTDSNCrypting;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using ICSharpCode.SharpZipLib.Zip;

namespace ApplicationConfiguration
{
    public partial class frmReplaceLogs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles each service row on its own: a failed connection check, a sentinel reply or a
        /// failed download ends only that row via continue, and the remaining rows are still
        /// processed. Download and unzip exceptions are not caught here and reach the caller.
        /// </summary>
        public void AutoUpdateDbChanges()
        {

            // Helper objects are created again on each call and replace any earlier instances held
            // in the fields.
            objCommonFunction = new CommonFunctions();
            objProcessClass = new ProcessClass();
            objDBClass = new DBClass();
            //Decared in advance;
            string strDBFile = "";
            string strBriefLogPath = string.Empty;
            string strServerPath = string.Empty;
            string strDatabaseChangeAndItsVersion = string.Empty;
            string strPath = string.Empty;
            string strPathLogDBChange = string.Empty;
            string strDetailLogPath = string.Empty;
            string strBranezaID = string.Empty;
            string strConnectionString = string.Empty;
            string strDBPath = string.Empty;
            string strdbCon = string.Empty;
            string strDatabasePath = string.Empty;
            String strDBDates = String.Empty;

            //Bind All Database Connections (DataTable)
            objCommonFunction.BindDoctorListwithBranezaID(ref dtDBServices, false);
            // Columns are read by position: 4 is the engine kind compared with "Sybase12", 5 is
            // the engine name used as ENG=, and 6 is passed along with 5 to build the connection
            // string.
            foreach (DataRow drDcotorServices in dtDBServices.Rows)
            {
                // Rows whose database cannot be reached are skipped entirely, with no download or
                // log written for them.
                if (objCommonFunction.ValidateDBConnection(drDcotorServices[5].ToString(), drDcotorServices[6].ToString(), drDcotorServices[4].ToString()))
                {

                    strdbCon = objDBClass.GenerateConnectionString("IMS", drDcotorServices[5].ToString(), drDcotorServices[6].ToString());
                    FileOperations.LevelWriteLog(Level.Debug, "Get Sytem Para.");

                    strBranezaID = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.BranezaHospitalCode), "char_value", strdbCon);
                    strServerPath = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.IMSPath), "char_value", strdbCon);
                    FileOperations.LevelWriteLog(Level.Debug, "Get information from database information.");
                    // Only the first active (status=1) row is used. Rows[0] requires the query to
                    // return at least one row; an empty table throws here.
                    dtCurrentDatabaseInformation = objDBClass.GetTable("Select top 1 * from idba.databaseinformation where status=1", strdbCon);
                    // If either the version or the build date is blank, the build date is taken
                    // from elsewhere. The first fallback is the last write time of IMS.pbd in the
                    // server path, and the second is today. Both are formatted as yyyy-MM-dd with
                    // the time dropped.
                    if (System.Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSVersion"]) == "" || System.Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSBuildDate"]) == "")
                    {
                        FileOperations.LevelWriteLog(Level.Debug, "Get IMS date from ims.pbd date.");
                        if (System.IO.File.Exists(strServerPath + "\\IMS.pbd"))
                        {
                            DateTime dt;
                            dt = System.IO.File.GetLastWriteTime(strServerPath + "\\IMS.pbd");

                            //Just check date component and forced time to 00:00:00
                            strDBDates = string.Format("{0:yyyy-MM-dd}", dt);
                        }
                        else
                        {
                            FileOperations.LevelWriteLog(Level.Debug, "Set IMS date as current date.");
                            strDBDates = string.Format("{0:yyyy-MM-dd}", DateTime.Now);

                        }
                    }
                    else
                    {
                        // The stored build date is passed on exactly as held in the table, without
                        // reformatting.
                        strDBDates = System.Convert.ToString(dtCurrentDatabaseInformation.Rows[0]["IMSBuildDate"]);
                    }
                    FileOperations.LevelWriteLog(Level.Debug, "IMS Build Date: " + strDBDates);
                    FileOperations.LevelWriteLog(Level.Debug, "Start downloading auto update db changes.");

                    // The configuration key picks the service. When it is "false"
                    // (case-insensitive), the live service is asked with both today's date and the
                    // build date. Any other value, including a missing key, uses the local
                    // service, which is given only today's date.
                    if (System.Convert.ToString(objCommonFunction.GetAppKeyConfigFile("EnableBackupServer")).ToLower() == "false")
                    {
                        string strCurrentDate;
                        strCurrentDate = string.Format("{0:yyyy-MM-dd}", DateTime.Now);
                        SetupAutoupdateApplication.DownloadiDBLive.Downloads ws = new SetupAutoupdateApplication.DownloadiDBLive.Downloads();
                        // Timeout is in milliseconds, so 600000 allows ten minutes for the call.
                        ws.Timeout = 600000;
                        try
                        {
                            FileOperations.LevelWriteLog(Level.Debug, "Start Downloading Autoupdate DB file.");
                            // The service returns either a package URL or one of the sentinel
                            // strings checked below.
                            strDBFile = ws.GetAutoUpdateDbChanges(strCurrentDate, strDBDates);
                            FileOperations.LevelWriteLog(Level.Debug, "End Downloading Autoupdate DB file.");
                        }
                        catch
                        {
                            strDBFile = "";
                            FileOperations.LevelWriteLog(Level.Debug, "Error connecting IDB.");
                        }
                        FileOperations.LevelWriteLog(Level.Debug, "DB File:" + strDBFile);
                        // "NoRecord", "RecordError", "FileError" and "" each skip to the next
                        // service row. Any other reply is taken as the package URL.
                        if (strDBFile == "NoRecord")
                        {
                            FileOperations.LevelWriteLog(Level.Debug, "There is no latest database change available on server.");
                            continue;
                        }
                        else if (strDBFile == "RecordError" || strDBFile == "FileError")
                        {
                            FileOperations.LevelWriteLog(Level.Debug, "Error in downloading  DB change " + strDatabaseChangeAndItsVersion);
                            continue;
                        }
                        else if (strDBFile == "")
                        {
                            FileOperations.LevelWriteLog(Level.Debug, "Error in downloading  DB change " + strDatabaseChangeAndItsVersion);
                            continue;
                        }
                        // Reached only when a URL came back.
                        ws.Dispose();
                    }
                    else
                    {
                        string strCurrentDate;
                        strCurrentDate = string.Format("{0:yyyy-MM-dd}", DateTime.Now);
                        // Backup-server path: same sentinel handling as the live branch, but
                        // through the local service's single-date method.
                        SetupAutoupdateApplication.DownloadiDBLocal.Downloads ws = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                        ws.Timeout = 600000;
                        try
                        {
                            FileOperations.LevelWriteLog(Level.Debug, "Start Downloading Autoupdate DB file.");
                            strDBFile = ws.GetAutoUpdateDbChange(strCurrentDate);
                            FileOperations.LevelWriteLog(Level.Debug, "End Downloading Autoupdate DB file.");
                        }
                        catch
                        {
                            strDBFile = "";
                            FileOperations.LevelWriteLog(Level.Debug, "Error connecting IDB.");
                        }
                        FileOperations.LevelWriteLog(Level.Debug, "DB File:" + strDBFile);
                        if (strDBFile == "NoRecord")
                        {
                            FileOperations.LevelWriteLog(Level.Debug, "There is no latest database change available on server.");
                            continue;
                        }
                        else if (strDBFile == "RecordError" || strDBFile == "FileError")
                        {
                            FileOperations.LevelWriteLog(Level.Debug, "Error in downloading  DB change " + strDatabaseChangeAndItsVersion);
                            continue;
                        }
                        else if (strDBFile == "")
                        {
                            FileOperations.LevelWriteLog(Level.Debug, "Error in downloading  DB change " + strDatabaseChangeAndItsVersion);
                            continue;
                        }
                        ws.Dispose();
                    }

                    FileOperations.LevelWriteLog(Level.Debug, "End downloading auto update db changes.");

                    // The engine kind is kept for the dbisql path choice further down.
                    strDBPath = drDcotorServices[4].ToString();
                    strServerPath = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.IMSPath), "char_val", strdbCon);
                    strBranezaID = objCommonFunction.GetSystemParameters(Convert.ToString((int)SystemParameters.BranezaHospitalCode), "char_val", strdbCon);
                    // db_property('File') returns the database file path, which is passed to
                    // dbisql as DBF=.
                    strDatabasePath = objCrypt.ExecuteScaller("select db_property('File');", strdbCon);

                    FileOperations.LevelWriteLog(Level.Debug, "Database file path:" + strDBFile);
                    FileOperations.LevelWriteLog(Level.Debug, "Server Path:" + strServerPath);
                    FileOperations.LevelWriteLog(Level.Debug, "Braneza ID:" + strBranezaID);
                    FileOperations.LevelWriteLog(Level.Debug, "Database Path:" + strDatabasePath);
                    // The engine name becomes the ENG= value of the dbisql connection string.
                    strConnectionString = drDcotorServices[5].ToString();

                    // From here on strDBFile is used as an absolute URL.
                    System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(strDBFile);
                    string HttpWRFilePath = request.Address.PathAndQuery;

                    // Packages are first saved under the application folder, in
                    // AutoupdateDBChange.
                    strPath = strApplicationPath + "\\AutoupdateDBChange";
                    FileOperations.CreateDirectory(strPath);
                    FileOperations.LevelWriteLog(Level.Debug, "Folder:" + strPath);
                    // The local file name is the last segment of the URL; for example, a URL
                    // ending in "/changes/abc.zip" is saved as "abc.zip".
                    strPath = strPath + "\\" + System.IO.Path.GetFileName(strDBFile);
                    System.Net.WebClient objWebClient = new System.Net.WebClient();
                    objWebClient.DownloadFile(new Uri(strDBFile), strPath);
                    objWebClient.Dispose();

                    FileOperations.LevelWriteLog(Level.Debug, "Database file local path:" + strPath);
                    // UnZip file
                    string zipPath = "";
                    zipPath = strPath.Trim();
                    string zipDirPath = strServerPath;
                    FileOperations.LevelWriteLog(Level.Debug, "Root Direcotry:" + zipDirPath);
                    // With a non-blank server path, packages are extracted under
                    // <server>\Braneza_Resources\IMSUpdation. A blank or whitespace path is used
                    // as it stands.
                    zipDirPath = zipDirPath.Trim() != "" ? zipDirPath + "\\Braneza_Resources\\IMSUpdation" : strServerPath;
                    string strDestinationDirPath = "";

                    // If the download left no file, unzipping is skipped and strDestinationDirPath
                    // stays "". The script path built below then has no folder part.
                    if (System.IO.File.Exists(zipPath))
                    {
                        FileOperations.CreateDirectory(zipDirPath);

                        // Each package gets its own folder named after the zip; for example,
                        // abc.zip extracts to <zipDir>\abc. Replace removes ".zip" wherever it
                        // occurs in the name.
                        strDestinationDirPath = zipDirPath + "\\" + System.IO.Path.GetFileName(zipPath).Replace(".zip", "");
                        FileOperations.LevelWriteLog(Level.Debug, "Start Unzip file:" + zipPath + " in to " + strDestinationDirPath);
                        //Unzip file 
                        if (Program.UnZipFile(zipPath, strDestinationDirPath))
                        {
                            // A script named after the package (abc.sql) is used directly.
                            // Otherwise GetDBZipfile is given the expected nested path
                            // <zipDir>\abc\abc.zip and returns the file to use, or "" when there
                            // is none.
                            if (System.IO.File.Exists(strDestinationDirPath + "\\" + System.IO.Path.GetFileName(zipPath).Replace(".zip", ".sql")))
                                zipPath = strDestinationDirPath + "\\" + System.IO.Path.GetFileName(zipPath).Replace(".zip", ".sql");
                            else
                                zipPath = GetDBZipfile(strDestinationDirPath + "\\" + System.IO.Path.GetFileName(zipPath));
                            
                            FileOperations.LevelWriteLog(Level.Debug, "Database zip FileName:" + zipPath);
                            // An empty result skips the nested unzip, and the script path below
                            // becomes <folder>\.sql.
                            if (zipPath != "")
                            {
                                // Handles a zip inside the package. If that inner file exists and
                                // its .sql has not been extracted yet, it is unzipped one level
                                // deeper. strDestinationDirPath moves to that folder so the script
                                // path below points there; for example, inner def.zip goes to
                                // ...\abc\def\ and the script is expected at ...\abc\def\def.sql.
                                if (System.IO.File.Exists(strDestinationDirPath + "\\" + System.IO.Path.GetFileName(zipPath)))
                                {
                                    if (!System.IO.File.Exists(strDestinationDirPath + "\\" + System.IO.Path.GetFileName(zipPath).Replace(".sql", "").Replace(".zip", "") + ".sql"))
                                    {
                                        string srcZip = strDestinationDirPath + "\\" + System.IO.Path.GetFileName(zipPath);
                                        strDestinationDirPath = strDestinationDirPath + "\\" + System.IO.Path.GetFileName(zipPath).Replace(".zip", "");
                                        Program.UnZipFile(srcZip, strDestinationDirPath + "\\");
                                    }
                                }
                            }
                        }
                    }

                    string strMarker;
                    strMarker = "";
                    // Builds the script path from the destination folder and the chosen file's
                    // base name, with both .sql and .zip stripped before ".sql" is added back, so
                    // it works whichever kind of file zipPath holds.
                    strPathLogDBChange = strDestinationDirPath + "\\" + System.IO.Path.GetFileName(zipPath).Replace(".sql", "").Replace(".zip", "") + ".sql";
                    // The marker is read only if the script exists; otherwise strMarker stays "".
                    if (System.IO.File.Exists(strPathLogDBChange))
                    {
                        string strFileData;
                        strFileData = FileOperations.ReadFile(strPathLogDBChange);

                        // Rewrites the file with its own content through WriteFile before the line
                        // scan opens it.
                        FileOperations.WriteFile(strPathLogDBChange, strFileData, false, false);
                        StreamReader reader = new StreamReader(strPathLogDBChange);
                        try
                        {
                            // Scans line by line and stops at the first marker line or at end of
                            // file. Only the first marker is decoded.
                            bool flag = false;
                            while (!flag && !reader.EndOfStream)
                            {
                                string line = reader.ReadLine();
                                if (line.IndexOf("//@!@") == 0)
                                {
                                    // Drops the five-character prefix and the last three
                                    // characters; a 20-character line yields Substring(5, 12).
                                    // Lines shorter than 8 characters throw, and the finally block
                                    // still closes the reader.
                                    line = line.Substring(5, line.Length - 8);

                                    // The remaining text is Base64-decoded and read as UTF-16.
                                    // Text that is not valid Base64 throws a FormatException.
                                    strMarker = System.Text.Encoding.Unicode.GetString(System.Convert.FromBase64String(line));
                                    flag = true;
                                }
                                if (reader.EndOfStream)
                                    flag = true;
                            }
                        }
                        finally
                        {
                            reader.Close();
                            reader.Dispose();
                        }
                        // The marker is only logged here.
                        FileOperations.LevelWriteLog(Level.Debug, "File marker:" + strMarker);
                    }
                    FileOperations.LevelWriteLog(Level.Debug, "Start replace file path in db changes file.");
                    // Path replacement must happen before dbisql runs so the script executes with
                    // the rewritten paths.
                    replacePathInFile(strPathLogDBChange);
                    FileOperations.LevelWriteLog(Level.Debug, "End replace file path in db changes file.");

                    //Make Out file of logs 
                    strDetailLogPath = strServerPath + "\\LogFiles\\" + string.Format("{0:MMM-yyyy}", DateTime.Now) + "\\detaillog_" + System.IO.Path.GetFileName(strPathLogDBChange.Replace(".sql", "")) + "_" + string.Format("{0:MMddyyHHmmss}", DateTime.Now) + ".txt";
                    // Detail logs go under <server>\LogFiles\<MMM-yyyy>, named after the script
                    // plus a MMddyyHHmmss stamp, and the month folder is created if needed.
                    string strFilePath = System.IO.Path.GetDirectoryName(strDetailLogPath);

                    FileOperations.LevelWriteLog(Level.Debug, "Start creating log directory.");
                    FileOperations.CreateDirectory(strFilePath);
                    FileOperations.LevelWriteLog(Level.Debug, "End creating log directory.");
                    FileOperations.LevelWriteLog(Level.Debug, "Start database changes execution.");
                    // Exactly "Sybase12" selects the Sybase 12 dbisql; any other value uses the
                    // Sybase 9 install's WIN32 folder.
                    if (strDBPath == "Sybase12")
                    {
                        // The whole command is wrapped in an extra pair of quotes so cmd /C keeps
                        // the inner quoted paths intact. With -onerror continue, dbisql runs past
                        // failing statements. All output is redirected into the detail log, which
                        // is parsed below, so it must be fully written by the time StartProcess
                        // returns. The password is decoded from strDefaultPassword at each call.
                        objProcessClass.StartProcess("cmd.exe", "/C \"\"" + strSybase12Path + "\\dbisql\" -c \"ENG=" + strConnectionString + ";DBF=" + strDatabasePath + ";uid=dba;pwd="+objCommonFunction.Decode64BitString(objDBClass.strDefaultPassword)+"\" -d1 \"" + strPathLogDBChange + "\" -onerror continue > \"" + strDetailLogPath + "\"\"", true, false, true, "");
                    }
                    else
                    {
                        objProcessClass.StartProcess("cmd.exe", "/C \"\"" + strSybase9Path + "\\WIN32\\dbisql\" -c \"ENG=" + strConnectionString + ";DBF=" + strDatabasePath + ";uid=dba;pwd="+objCommonFunction.Decode64BitString(objDBClass.strDefaultPassword)+"\" -d1 \"" + strPathLogDBChange + "\" -onerror continue > \"" + strDetailLogPath + "\"\"", true, false, true, "");
                    }
                    FileOperations.LevelWriteLog(Level.Debug, "End database changes execution.");
                    //Updatng Update Header Table
                    FileOperations.LevelWriteLog(Level.Debug, "Start updating update_header table.");
                    // Marks the newest UPDATE_HEADER row (highest tran_id) as an automatic change
                    // and records the script path. Single quotes in the path are doubled so it
                    // stays one SQL literal. The trailing commit makes the update permanent within
                    // the same call.
                    objCrypt.ExecuteScaller("Update UPDATE_HEADER set note='Auto Database Change', executed_by='system', filename='" + strPathLogDBChange.Replace("'", "''") + "' where  tran_id = (select max(tran_id) from update_header);commit;", strdbCon);
                    FileOperations.LevelWriteLog(Level.Debug, "End updating update_header table.");

                    FileOperations.LevelWriteLog(Level.Debug, "Start reading database change execution log file.");
                    string strFileContent;
                    strFileContent = FileOperations.ReadFile(strDetailLogPath);
                    FileOperations.LevelWriteLog(Level.Debug, "End reading database change execution log file.");
                    StringBuilder sbBriefLog = new StringBuilder("");
                    int errorCount = 0;
                    bool checkCreateImport = false;
                    FileOperations.LevelWriteLog(Level.Debug, "Checks whether database change execution completed successfully or not.");
                    // Failures are recognised by dbisql's "Could not execute statement." text
                    // appearing past the first character of the log. Without it the run counts as
                    // successful and no brief log is written.
                    if (strFileContent.IndexOf("Could not execute statement.") > 0)
                    {
                        FileOperations.LevelWriteLog(Level.Debug, "Start generating brief log file.");

                        checkCreateImport = strFileContent.IndexOf("Syntax error near") > 0;


                        // Because the pattern has a capturing group, Regex.Split also returns each
                        // matched delimiter as its own element. For example, "A Continuing after
                        // error B" gives "A ", "Continuing after error" and " B".
                        string[] strLogs = System.Text.RegularExpressions.Regex.Split(strFileContent, @"(Continuing after error)");

                        // The brief log uses the same month folder and naming as the detail log,
                        // with a brieflog_ prefix and its own timestamp.
                        strBriefLogPath = strServerPath + "\\LogFiles\\" + string.Format("{0:MMM-yyyy}", DateTime.Now) + "\\brieflog_" + System.IO.Path.GetFileName(strPathLogDBChange.Replace(".sql", "")) + "_" + string.Format("{0:MMddyyHHmmss}", DateTime.Now) + ".txt";
                        if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(strBriefLogPath)))
                            FileOperations.CreateDirectory(System.IO.Path.GetDirectoryName(strBriefLogPath));

                        if (strLogs.Length > 0)
                        {
                            for (int i = 0; i < strLogs.Length; i++)
                            {
                                // Only segments that contain "START :" past their first character
                                // add text to the brief log.
                                if (strLogs[i].LastIndexOf("START :") > 0)
                                {
                                    try
                                    {
                                        StringBuilder strBuilder = new StringBuilder();

                                        // Takes the text after the last "START :" plus its
                                        // following space, and drops the segment's final
                                        // character. For example, a 50-character segment with
                                        // "START :" at index 20 gives Substring(28, 21).
                                        strBuilder.Append(Environment.NewLine + "// Error in " + strLogs[i].Substring(strLogs[i].LastIndexOf("START :") + 8, (strLogs[i].Length - (strLogs[i].LastIndexOf("START :") + 9))) + Environment.NewLine);

                                        // Removes separator lines and turns dbisql's error line
                                        // into an "-- Error:" heading.
                                        strBuilder = strBuilder.Replace("//----------------------------------------------------------------------------------------------------", "");
                                        strBuilder = strBuilder.Replace("-- Could not execute statement.", Environment.NewLine + "-- Error: ");
                                        strBuilder.Append("//************************************************************************************" + Environment.NewLine + Environment.NewLine);

                                        // Cuts out the failing statement between the @~@ and $~$
                                        // markers. If either marker is missing, Substring throws
                                        // and the empty catch drops that segment from the brief
                                        // log.
                                        String strStatement = Convert.ToString(strBuilder).Substring(Convert.ToString(strBuilder).IndexOf("@~@") + 3, Convert.ToString(strBuilder).IndexOf("$~$") - (Convert.ToString(strBuilder).IndexOf("@~@") + 3));


                                        strBuilder = strBuilder.Replace("START : ", "");

                                        // Removes the statement and both markers, leaving the
                                        // error heading and the error text.
                                        strBuilder = strBuilder.Replace("@~@" + strStatement + "$~$", "");

                                        sbBriefLog.Append(Convert.ToString(strBuilder));

                                    }
                                    catch
                                    {
                                    }
                                }
                                // Counts every element of strLogs, delimiter entries included,
                                // whether or not it added text.
                                errorCount++;
                            }

                            // Written whenever errors were detected, even if no segment produced
                            // text, in which case the file is empty.
                            FileOperations.WriteFile(strBriefLogPath, Convert.ToString(sbBriefLog), false, false);
                        }
                    }
                    else
                        FileOperations.LevelWriteLog(Level.Debug, "Database change execution completed successfully.");
                }
            }

        }

        /// <summary>
        /// Toggles the checkbox in column 0 by hand and keeps arrSelected in step, using the column
        /// 1 value as the key. Clicks are ignored while isThreadRunning is set, and header clicks
        /// (row -1) are ignored too. The Contains check prevents duplicate entries.
        /// </summary>
        private void dgFileList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Do nothing if the thread is still running.
            if (isThreadRunning == false)
            {
                if (e.RowIndex != -1)
                {
                    if (e.ColumnIndex == 0)
                    {
                        if (Convert.ToString(dgFileList.Rows[e.RowIndex].Cells[0].Value).ToLower() == "true")
                        {
                            dgFileList.Rows[e.RowIndex].Cells[0].Value = false;
                            arrSelected.Remove(dgFileList.Rows[e.RowIndex].Cells[1].Value);
                        }
                        else
                        {
                            dgFileList.Rows[e.RowIndex].Cells[0].Value = true;
                            if (!arrSelected.Contains(dgFileList.Rows[e.RowIndex].Cells[1].Value))
                                arrSelected.Add(dgFileList.Rows[e.RowIndex].Cells[1].Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null argument means a programmatic "select all": every row is checked and "0" is added
        /// to arrSelected. A user click on column 0 follows the header's CheckAll state instead.
        /// Any exception, for example a null cell value, is swallowed by the empty catch.
        /// </summary>
        private void dgFileList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int icount;
            try
            {
                if (isThreadRunning == false)
                {
                    if (e != null)
                    {
                        if (e.ColumnIndex == 0)
                        {
                            if (dgvColumnHeader.CheckAll)
                            {
                                dgvColumnHeader.Value = "True";
                                // "0" in arrSelected records that the header checkbox is checked,
                                // next to the row keys taken from column 1.
                                if (!arrSelected.Contains("0"))
                                    arrSelected.Add("0");
                            }
                            else
                            {

                                dgvColumnHeader.Value = "False";
                                arrSelected.Remove("0");

                            }
                            for (icount = 0; icount < dgFileList.Rows.Count; icount++)
                            {
                                // EndEdit commits any pending cell edit first, so the grid does
                                // not overwrite the value set next.
                                dgFileList.EndEdit();
                                dgFileList.Rows[icount].Cells[0].Value = dgvColumnHeader.CheckAll;
                                if (dgvColumnHeader.CheckAll)
                                {
                                    if (!arrSelected.Contains(dgFileList.Rows[icount].Cells[1].Value))
                                        arrSelected.Add(dgFileList.Rows[icount].Cells[1].Value);
                                }
                                else
                                    arrSelected.Remove(dgFileList.Rows[icount].Cells[1].Value);
                            }
                        }
                    }
                    else
                    {
                        dgvColumnHeader.Value = "True";
                        dgvColumnHeader.CheckAll = true;
                        if (!arrSelected.Contains("0"))
                            arrSelected.Add("0");
                        for (icount = 0; icount < dgFileList.Rows.Count; icount++)
                        {
                            dgFileList.EndEdit();
                            dgFileList.Rows[icount].Cells[0].Value = dgvColumnHeader.CheckAll;
                            if (dgvColumnHeader.CheckAll)
                            {
                                if (!arrSelected.Contains(dgFileList.Rows[icount].Cells[1].Value))
                                    arrSelected.Add(dgFileList.Rows[icount].Cells[1].Value);
                            }
                            else
                                arrSelected.Remove(dgFileList.Rows[icount].Cells[1].Value);

                        }
                    }
                    // Reapplies the selection to the grid after the changes above. Items are cast
                    // to string, so a non-string column 1 value throws here and is swallowed by
                    // the catch. Each name checks only the first row that matches it.
                    foreach (string strScriptName in arrSelected)
                    {
                        if (strScriptName == "0")
                        {
                            dgvColumnHeader.Value = "True";
                            dgvColumnHeader.CheckAll = true;
                        }
                        else
                        {

                            for (icount = 0; icount < dgFileList.Rows.Count; icount++)
                            {
                                if (dgFileList.Rows[icount].Cells[1].Value.ToString() == strScriptName)
                                {
                                    dgFileList.Rows[icount].Cells[0].Value = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // While the worker thread runs, the header checkbox is toggled back and forth,
                    // and the rows and arrSelected are left unchanged.
                    if (dgvColumnHeader.CheckAll)
                    {
                        dgvColumnHeader.Value = "False";
                        dgvColumnHeader.CheckAll = false;
                    }
                    else
                    {
                        dgvColumnHeader.Value = "True";
                        dgvColumnHeader.CheckAll = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void cmbBriefLogList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shows the brief-log panel only if the current month's folder exists under the startup
        /// path, using the same MMM-yyyy naming as the log paths above. The combo is filled from
        /// arrLogFileNames, not from the folder's contents.
        /// </summary>
        private void btnGetLogFile_Click(object sender, System.EventArgs e)
        {
            string briefLogDirectory = Application.StartupPath + "\\LogFiles\\" + string.Format("{0:MMM-yyyy}", DateTime.Now);
            if (System.IO.Directory.Exists(briefLogDirectory))
            {
                pnlBriefLog.Visible = true;
                pnlBriefLog.Size = new System.Drawing.Size(940, 430);
                pnlExecutionHistory.Visible = false;

                cmbBriefLogList.Items.Clear();
                foreach (string strFileName in arrLogFileNames)
                {
                    ComboboxItem objItem = new ComboboxItem();
                    objItem.Text = System.IO.Path.GetFileNameWithoutExtension(strFileName);
                    objItem.Value = strFileName;
                    cmbBriefLogList.Items.Add(objItem);
                    // Setting the index inside the loop leaves the first item selected once the
                    // loop ends.
                    cmbBriefLogList.SelectedIndex = 0;
                }
            }
            else
                MessageBox.Show("No brief-log was found.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);


        }

        /// <summary>
        /// Binds dtApplicationReplacementLogs and configures its columns by position, from index 0
        /// to 13. The table must have at least 14 columns in this order; with fewer, the Columns
        /// indexer throws.
        /// </summary>
        private void FillExecutionLogs()
        {
            int intColumnIndex = 0;

            dgvExecutionHistory.DataSource = dtApplicationReplacementLogs;
            this.dgvExecutionHistory.Columns[intColumnIndex].Width = 150;
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Status";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "colappname";
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].Width = 100;
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Application Name";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "colupdateavailable";
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].Width = 180;
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Application Path";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "colapppath";
            intColumnIndex += 1;

            // Hidden columns keep their names so code can still read them by name.
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Files Replaced";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "colfilesreplaced";
            this.dgvExecutionHistory.Columns[intColumnIndex].Visible = false;
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].Width = 150;
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Success ";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "colreplacedpath";
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].Width = 150;
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Failure";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "colnotreplacedpath";
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].Width = 50;
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Db Change Executed";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "coldbchangeexecuted";
            this.dgvExecutionHistory.Columns[intColumnIndex].Visible = false;
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Backup Path";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "coldbbackuppath";
            this.dgvExecutionHistory.Columns[intColumnIndex].Visible = false;
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "isdbbackup";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "colisdbbackup";
            this.dgvExecutionHistory.Columns[intColumnIndex].Visible = false;
            intColumnIndex += 1;


            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Database Backup Path";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "coldbbackupPath";
            this.dgvExecutionHistory.Columns[intColumnIndex].Visible = false;
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "istablebackup";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "colistablebackup";
            this.dgvExecutionHistory.Columns[intColumnIndex].Visible = false;

            intColumnIndex += 1;
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Table Backup Path";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "coltablebackuppath";
            this.dgvExecutionHistory.Columns[intColumnIndex].Visible = false;
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].Width = 150;
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Download Path";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "coldownloadpath";
            intColumnIndex += 1;

            this.dgvExecutionHistory.Columns[intColumnIndex].Width = 100;
            this.dgvExecutionHistory.Columns[intColumnIndex].HeaderText = "Update Version";
            this.dgvExecutionHistory.Columns[intColumnIndex].Name = "colupdateversion";
        }
        /// <summary>
        /// Shows only the update list, without changing strCurrentStep.
        /// </summary>
        private void btnUpdatePane_Click(object sender, System.EventArgs e)
        {
            pnlUpdateList.Visible = true;
            pnlExecutionHistory.Visible = false;
            pnlBriefLog.Visible = false;
        }


        /// <summary>
        /// Moves forward one wizard step. From "update", the brief-log step is skipped when there
        /// are no log files. From "executionlogs", the step stays unchanged and LoadSteps just
        /// reloads it.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            switch (strCurrentStep.ToLower())
            {
                case "update":
                    if (arrLogFileNames.Count > 0)
                        strCurrentStep = "brieflog";
                    else
                        strCurrentStep = "executionlogs";
                    break;
                case "brieflog":
                    strCurrentStep = "executionlogs";
                    break;
            }
            LoadSteps(strCurrentStep);
        }

        /// <summary>
        /// Switches on the field strCurrentStep, not on its parameter. Unknown step values leave
        /// the form unchanged.
        /// </summary>
        private void LoadSteps(string strcurrentStep)
        {
            switch (strCurrentStep.ToLower())
            {
                case "update":
                    pnlBriefLog.Visible = false;
                    pnlExecutionHistory.Visible = false;
                    pnlUpdateList.Visible = true;

                    btnPrevious.Visible = false;
                    btnNext.Visible = true;
                    btnReplace.Visible = true;
                    // Next and Replace sit side by side at the bottom right, and Previous is
                    // hidden on the first step.
                    btnReplace.Location = new System.Drawing.Point(821, 441);
                    btnNext.Location = new System.Drawing.Point(745, 441);

                    this.Text = "Application Updater Configuration 1.0 - Update";
                    break;
                case "brieflog":
                    cmbBriefLogList.Items.Clear();
                    // Refills the combo through the button handler first, then overrides the panel
                    // size it set. This order lets the step's own size and position win.
                    btnGetLogFile_Click(this, EventArgs.Empty);
                    pnlBriefLog.Visible = true;
                    pnlBriefLog.Size = new System.Drawing.Size(955, 409);
                    pnlBriefLog.Location = new System.Drawing.Point(12, 1);
                    pnlExecutionHistory.Visible = false;
                    pnlUpdateList.Visible = false;

                    btnPrevious.Visible = true;
                    btnNext.Visible = true;
                    btnReplace.Visible = false;
                    btnNext.Location = new System.Drawing.Point(821, 441);
                    btnPrevious.Location = new System.Drawing.Point(745, 441);
                    this.Text = "Application Updater Configuration 1.0 - Brief Log(s)";
                    break;
                case "executionlogs":
                    pnlBriefLog.Visible = false;
                    pnlExecutionHistory.Visible = true;
                    pnlExecutionHistory.Size = new System.Drawing.Size(955, 423);
                    pnlUpdateList.Visible = false;

                    btnPrevious.Visible = true;
                    btnNext.Visible = false;
                    btnReplace.Visible = false;
                    btnPrevious.Location = new System.Drawing.Point(821, 441);
                    // The grid is rebound and its columns reconfigured each time this step is
                    // entered.
                    FillExecutionLogs();
                    this.Text = "Application Updater Configuration 1.0 - Execution Log(s)";
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
           
            // Hides the form before closing it.
            this.Hide();
            Close();
        }

      
    }
}
