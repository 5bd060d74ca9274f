/*
 * Records an installed product in the autoupdate_app_master table and runs a product's packaged
 * database change script. InsertIntoMaster reads version parts from a product row and resolves the
 * IMS version id through a download service. It then either inserts a new master row or updates
 * the existing row found by path and name. ExecuteDBChanges unzips a change archive, finds the
 * .sql script (directly, or through GetDBZipfile and a nested archive), runs it with dbisql
 * through cmd.exe, marks the latest update_header row, and scans the output log for failed
 * statements to build a brief log. Both methods share form fields such as objCrypt, the version
 * strings and arrLogFileNames, and each catches its own exceptions and logs them.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Text;
using MedCommonLib;
using MTDSNCrypting;
using System.Text.RegularExpressions;

namespace ApplicationConfiguration
{
    public partial class frmReplaceLogs : Form
    {
        #region InsertIntoMaster
        /// <summary>
        /// Inserts or updates one master row for drCurrentProduct, keyed by application path and
        /// name. Column 27 supplies the version parts; column 29 supplies a starting IMS version
        /// name. Errors are only logged, so a caller gets no signal that nothing was written.
        /// </summary>
        private void InsertIntoMaster(DataRow drCurrentProduct, string strCurrentConnectionString)
        {
            try
            {
                // The inner try covers version parsing and the remote id lookup, and its catch
                // returns before any SQL is built.
                try
                {
                    // This value is replaced by the fifth part of column 27 unless parsing throws
                    // first; in that case the field keeps this value after the method returns.
                    strIMSVersionName = Convert.ToString(drCurrentProduct[29]);
                    string[] delimiter1 = new string[] { "~", "!" };
                    // The packed version field is split on "|||". Element 0 is not used, and at
                    // least five parts are needed. Fewer parts throw here, and the catch logs the
                    // error and returns, so no row is written with an earlier product's values.
                    string[] vListVersionName = Convert.ToString(drCurrentProduct[27]).Split(new string[] { "|||" }, StringSplitOptions.None);
                    // Example: "x|||D|||C12|||3.4!b|||IMS7" gives build date text "D", version
                    // code "C12", application version "3.4!b" and IMS name "IMS7".
                    strUpdateBuildDate = vListVersionName[1];
                    strUpdateVersionCode = vListVersionName[2];
                    strApplicationVersion = vListVersionName[3];
                    strIMSVersionName = vListVersionName[4];
                    // An empty IMS name skips the remote lookup and sets the id to "0", which the
                    // SQL below writes as the quoted text 'NULL'.
                    if (strIMSVersionName != "")
                    {
                        // The EnableBackupServer app key chooses the service. The value "false",
                        // in any letter case, uses the live Downloads proxy, and any other value
                        // uses the local one.
                        if (Convert.ToString(objCommonFunction.GetAppKeyConfigFile("EnableBackupServer")).ToLower() == "false")
                        {  //** Live code condition entered
                            SetupAutoupdateApplication.DownloadiDBLive.Downloads objDownloadsLive = new SetupAutoupdateApplication.DownloadiDBLive.Downloads();
                            objDownloadsLive.Timeout = 600000; // 10 Mins
                            // Both proxies are called with the same "1" first argument. A service
                            // error or timeout throws into the inner catch and stops the method.
                            strIMSVersion = objDownloadsLive.GetVersionIDByVersionName("1", strIMSVersionName);
                        }
                        else
                        {//** Local code condition entered 
                            SetupAutoupdateApplication.DownloadiDBLocal.Downloads objDownloadsLocal = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                            objDownloadsLocal.Timeout = 600000; // 10 Mins
                            strIMSVersion = objDownloadsLocal.GetVersionIDByVersionName("1", strIMSVersionName);
                        }
                    }
                    else
                    {
                        strIMSVersion = "0";
                        strIMSVersionName = "";
                    }
                    // The full application version is kept, including any "!" suffix. The SQL
                    // stores only the text before the first "!", so "3.4!b" is saved as "3.4".
                    strApplicationVersionName = strApplicationVersion;
                }
                catch (Exception ex)
                {
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Error, "Error on getting Version : " + ex.Message);
                    return;
                }

                // Looks up an existing row by name and by the application path after "//" becomes
                // "\" and then each "\\" becomes "\\\". The INSERT applies the same steps to the
                // path, so the lookup compares against the same text that was written. The branch
                // below treats an empty result as no existing row.
                string strMaxId = objCrypt.ExecuteScaller("Select tran_id from  autoupdate_app_master where applicationpath='" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace(@"//", @"\").Replace(@"\\", @"\\\")) + "' and applicationname ='" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ColumnName.applicationname.ToString()])) + "'", strCurrentConnectionString);
                StringBuilder strInsertIntoMaster = null;

                // With no existing row, the code builds an INSERT for a new active row. Otherwise
                // it updates only the version columns of the row it found.
                if (strMaxId == "")
                {
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Insert Application Details");

                    strInsertIntoMaster = new StringBuilder();
                    strInsertIntoMaster.Append("  INSERT ");
                    strInsertIntoMaster.Append(" INTO");
                    strInsertIntoMaster.Append(" DBA.autoupdate_app_master ");
                    strInsertIntoMaster.Append(" ( applicationcode,");
                    strInsertIntoMaster.Append(" applicationname,");
                    strInsertIntoMaster.Append(" applicationpath,");
                    strInsertIntoMaster.Append(" actualapplication_Path,"); // include actual app path.
                    strInsertIntoMaster.Append(" product_version,");
                    strInsertIntoMaster.Append(" product_version_name,");
                    strInsertIntoMaster.Append(" product_build_date,");
                    strInsertIntoMaster.Append(" ims_version,");
                    strInsertIntoMaster.Append(" ims_version_name,");
                    strInsertIntoMaster.Append(" ims_build_date,");
                    strInsertIntoMaster.Append(" ims_db,");
                    strInsertIntoMaster.Append(" ims_enginename,");
                    strInsertIntoMaster.Append(" is_CompactibleFlag,");
                    strInsertIntoMaster.Append(" inCompactibleproductversionname,");
                    strInsertIntoMaster.Append(" machine_name,");
                    strInsertIntoMaster.Append(" servicename,");
                    strInsertIntoMaster.Append(" is_Active)");
                    strInsertIntoMaster.Append("  VALUES");
                    // The values must stay in the same order as the column list above. The
                    // normalised application path is written twice, to applicationpath and to
                    // actualapplication_Path.
                    strInsertIntoMaster.Append(" ('" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ColumnName.productcode.ToString()])) + "',");
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ColumnName.applicationname.ToString()])) + "',");
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace(@"//", @"\").Replace(@"\\", @"\\\")) + "',");
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace(@"//", @"\").Replace(@"\\", @"\\\")) + "',");// include actual app path
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(strUpdateVersionCode) + "',");
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(strApplicationVersionName.Split('!')[0]) + "',");
                    // An empty build date falls back to the fixed sentinel timestamp. Other text
                    // is parsed by Convert.ToDateTime with the current culture and reformatted
                    // with four fractional digits; unparsable text throws to the outer catch, so
                    // no row is written.
                    strInsertIntoMaster.Append(" '" + (strUpdateBuildDate != "" ? string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(strUpdateBuildDate)) : "1900-01-01 00:00:00.0000") + "',");
                    // An id of "0" is written as the quoted text 'NULL', and any other id is
                    // escaped and quoted.
                    strInsertIntoMaster.Append(" '" + (strIMSVersion == "0" ? "NULL" : EscapeSqlValue(strIMSVersion)) + "',");
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(strIMSVersionName) + "',");
                    // The IMS build date gets the same empty-or-parse handling, but is read from
                    // the row's imsdate column.
                    strInsertIntoMaster.Append(" '" + (Convert.ToString(drCurrentProduct[ColumnName.imsdate.ToString()]) != "" ? string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(drCurrentProduct[ColumnName.imsdate.ToString()])) : "1900-01-01 00:00:00.0000") + "',");
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ColumnName.imsdb.ToString()])) + "',");
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ColumnName.imsenginename.ToString()])) + "',");
                    // On insert, is_CompactibleFlag is set to 'Y' and the incompatible version
                    // name is left empty.
                    strInsertIntoMaster.Append(" 'Y',");
                    strInsertIntoMaster.Append(" '',");
                    // Stores the name of the computer running this form, not a value from the
                    // product row.
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(Environment.MachineName) + "',");
                    strInsertIntoMaster.Append(" '" + EscapeSqlValue(Convert.ToString(drCurrentProduct[ColumnName.servicename.ToString()])) + "',");
                    // The statement carries its own commit, sent in the same batch as the INSERT.
                    strInsertIntoMaster.Append(" 'Y'); commit;");
                }
                else
                {
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Update Application Details");
                    strInsertIntoMaster = new StringBuilder();
                    // The update leaves the name, path, machine and service columns as they are,
                    // and refreshes only the product and IMS version data.
                    strInsertIntoMaster.Append(" Update  DBA.autoupdate_app_master set ");
                    strInsertIntoMaster.Append("  product_version ='" + EscapeSqlValue(strUpdateVersionCode) + "',");
                    strInsertIntoMaster.Append("  product_version_name ='" + EscapeSqlValue(strApplicationVersionName.Split('!')[0]) + "',");
                    strInsertIntoMaster.Append("  product_build_date ='" + (strUpdateBuildDate != "" ? string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(strUpdateBuildDate)) : "1900-01-01 00:00:00.0000") + "',");
                    strInsertIntoMaster.Append("  ims_version_name ='" + EscapeSqlValue(strIMSVersionName) + "',");
                    strInsertIntoMaster.Append("  ims_version ='" + (strIMSVersion == "0" ? "NULL" : EscapeSqlValue(strIMSVersion)) + "',");
                    strInsertIntoMaster.Append("  ims_build_date ='" + (Convert.ToString(drCurrentProduct[ColumnName.imsdate.ToString()]) != "" ? string.Format("{0:yyyy-MM-dd HH:mm:ss.ffff}", Convert.ToDateTime(drCurrentProduct[ColumnName.imsdate.ToString()])) : "1900-01-01 00:00:00.0000") + "'");
                    // strMaxId is the tran_id returned by the lookup, so only that row changes.
                    strInsertIntoMaster.Append(" where tran_id='" + EscapeSqlValue(strMaxId) + "'; commit;");
                }
                // The same ExecuteScaller call serves both the lookup and this write, and its
                // return value is not used here.
                objCrypt.ExecuteScaller(strInsertIntoMaster.ToString(), strCurrentConnectionString);
            }
            catch (Exception errUpdate)
            {
                FileOperations.LevelWriteLog(MedCommonLib.Level.Error, "Error insert the details in the master : " + errUpdate.Message);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside a SQL string literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // A null value becomes an empty string, so raw row values can be passed straight in.
            // Example: it's becomes it''s.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Ensures a value placed inside a double-quoted command line argument contains no double quote.
        /// </summary>
        private static void EnsureNoDoubleQuote(string value, string name)
        {
            // The value is rejected rather than escaped. ExecuteDBChanges calls this before
            // building the cmd.exe line, so the exception reaches its catch and the method returns
            // false without starting a process.
            if (value != null && value.IndexOf('"') >= 0)
                throw new ArgumentException("Invalid character in " + name + ".", name);
        }

        #endregion

        #region Execute DB Changes

        /// <summary>
        /// method to find the db changes zip file extracted beside the given path
        /// </summary>
        private string GetDBZipfile(string zipPath)
        {
            string filename1 = Path.GetFileName(zipPath);
            string filename = "";
            try
            {
                // Drops the last "_" and everything after it, so "Pack_db_v2.zip" gives "Pack_db".
                // A name without "_" makes LastIndexOf return -1; Substring then throws, and the
                // catch leaves an empty base name.
                filename = filename1.Substring(0, filename1.LastIndexOf("_"));
            }
            catch
            {
                filename = "";
            }

            bool isDbFileExists = false;

            // The expected archive is "<base>.zip" in the parent folder, with each "%20" turned
            // back into a space. The same replacement is applied when matching names below.
            FileOperations.LevelWriteLog(MedCommonLib.Level.Info, Directory.GetParent(zipPath).FullName + "\\" + filename.Replace("%20", " ") + ".zip");
            if (File.Exists(Directory.GetParent(zipPath).FullName + "\\" + filename.Replace("%20", " ") + ".zip"))
                isDbFileExists = true;

            string DBZipPath = "";
            if (isDbFileExists)
            {
                string[] arr = Directory.GetFiles(Directory.GetParent(zipPath).FullName);

                // Only a folder holding exactly two files is handled. If the first entry's name
                // contains the base name, the second entry is returned; otherwise the first is.
                // Any other file count returns "".
                if (arr.Length == 2)
                {
                    if (Path.GetFileName(arr[0]).IndexOf(filename.Replace("%20", " ")) >= 0)
                    {
                        FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "3");
                        DBZipPath = arr[1];
                    }
                    else
                    {
                        FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "4");
                        DBZipPath = arr[0];
                    }
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Info, DBZipPath);
                }
            }
            // The result is either a full path from Directory.GetFiles or "", and ExecuteDBChanges
            // treats "" as no nested archive.
            return DBZipPath;
        }

        /// <summary>
        /// method to extract and execute db changes if available
        /// </summary>
        private bool ExecuteDBChanges(string strDBChangeZipPath, string strCurrentDBVersion, string strEngineName, string strDatabaseName, string strConnectionString)
        {
            string strExcutepath = string.Empty;
            string strLogFile = string.Empty;
            string strBriefLogfile = string.Empty; // Brief log generated based on error
            try
            {
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Execution process started.");

                string strExtractdbPath = Path.GetDirectoryName(strDBChangeZipPath) + "\\" + Path.GetFileNameWithoutExtension(strDBChangeZipPath);
                string strExtractPath = "";
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Extract File Path:" + strDBChangeZipPath);
                // If the archive does not exist, strExtractPath stays empty, and the script path
                // below is built from an empty folder part.
                if (File.Exists(strDBChangeZipPath))
                {
                    FileOperations.CreateDirectory(strExtractdbPath);
                    strExtractPath = strExtractdbPath;
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Start Unzip file:" + strDBChangeZipPath + " in to " + strExtractPath);
                    if (FileOperations.UnZipFile(strDBChangeZipPath, strExtractPath))
                    {
                        FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "DB FileName:" + strExtractPath + "\\" + Path.GetFileName(strDBChangeZipPath).Replace(".zip", ".sql"));
                        // The first choice is a script named like the archive: p.zip yields p.sql
                        // in the extract folder. Replace changes every ".zip" in the file name,
                        // not only the extension.
                        if (File.Exists(strExtractPath + "\\" + Path.GetFileName(strDBChangeZipPath).Replace(".zip", ".sql")))
                        {
                            FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "1");
                            strDBChangeZipPath = strExtractPath + "\\" + Path.GetFileName(strDBChangeZipPath).Replace(".zip", ".sql");
                            FileOperations.LevelWriteLog(MedCommonLib.Level.Info, strDBChangeZipPath);
                        }
                        else
                        {
                            FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "2");
                            // Otherwise the code looks for a nested archive. GetDBZipfile receives
                            // a path inside the extract folder, so the folder it searches is the
                            // extract folder itself.
                            strDBChangeZipPath = GetDBZipfile(strExtractPath + "\\" + Path.GetFileName(strDBChangeZipPath));
                            FileOperations.LevelWriteLog(MedCommonLib.Level.Info, strDBChangeZipPath);
                        }
                        FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "DB zip FileName:" + strDBChangeZipPath);
                        if (strDBChangeZipPath != "")
                        {
                            // A nested archive is unzipped into its own subfolder only when its
                            // .sql file is not already beside it. strExtractPath then moves into
                            // that subfolder, so the script path below points there.
                            if (File.Exists(strExtractPath + "\\" + Path.GetFileName(strDBChangeZipPath)))
                            {
                                if (!File.Exists(strExtractPath + "\\" + Path.GetFileNameWithoutExtension(strDBChangeZipPath) + ".sql"))
                                {
                                    string SrcPath = strExtractPath + "\\" + Path.GetFileName(strDBChangeZipPath);
                                    strExtractPath = strExtractPath + "\\" + Path.GetFileNameWithoutExtension(strDBChangeZipPath);
                                    FileOperations.UnZipFile(SrcPath, strExtractPath + "\\");
                                }
                            }
                        }
                    }
                }
                // All branches meet here. The script path is the current extract folder plus the
                // base name of the resolved path with ".sql" added.
                strExcutepath = strExtractPath + "\\" + Path.GetFileNameWithoutExtension(strDBChangeZipPath) + ".sql";
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Execution File Path:" + strExcutepath);

                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Start replace file path in db changes file.");
                replacePathInFile(strExcutepath);
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "End replace file path in db changes file.");

                // The detail log path is
                // LogFiles\<MMM-yyyy>\<engine>_detail_<script>_<MMddyyHHmmss>.txt under the
                // startup folder. For engine "eng" and script p.sql this gives
                // eng_detail_p_<stamp>.txt, and the stamp keeps separate runs apart.
                strLogFile = Application.StartupPath + "\\LogFiles\\" + string.Format("{0:MMM-yyyy}", DateTime.Now) + "\\" + strEngineName + "_detail_" + Path.GetFileName(strExcutepath.Replace(".sql", "")) + "_" + string.Format("{0:MMddyyHHmmss}", DateTime.Now) + ".txt";

                string Dirpath = Path.GetDirectoryName(strLogFile);
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Start creating log directory.");
                FileOperations.CreateDirectory(Dirpath);
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "End creating log directory.");
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Start database changes execution.");
                // These four values are placed inside double-quoted arguments on the cmd.exe line.
                // Any double quote in them stops the run before a process is started.
                EnsureNoDoubleQuote(strEngineName, "strEngineName");
                EnsureNoDoubleQuote(strDatabaseName, "strDatabaseName");
                EnsureNoDoubleQuote(strExcutepath, "strExcutepath");
                EnsureNoDoubleQuote(strLogFile, "strLogFile");

                #region DB Changes
                // The first two branches put strAuthenticationString and "go " in front of a copy
                // of the script and run that copy. Any other version value falls through to the
                // last branch, which runs the script unchanged from the WIN32 subfolder of
                // strSybase9Path.
                if (strCurrentDBVersion == "Sybase16")
                {
                    StreamReader sr = new StreamReader(strExcutepath);
                    // Inserts "_new1" before the last four characters, so "C:\x\p.sql" becomes
                    // "C:\x\p_new1.sql". The StreamWriter is opened with append set to false, so
                    // an earlier copy is overwritten.
                    string strExcutepath1 = (strExcutepath.Substring(0, strExcutepath.Length - 4) + "_new1" + strExcutepath.Substring(strExcutepath.Length - 4, 4));
                    StreamWriter sw = new StreamWriter(strExcutepath1, false);
                    // The authentication text and "go " are written directly in front of the
                    // script content, with no separator added.
                    sw.Write(strAuthenticationString + "go ");
                    sw.Write(sr.ReadToEnd());
                    sr.Close();
                    sw.Close();
                    sr.Dispose();
                    sw.Dispose();

                    // The whole command after /C is wrapped in one more pair of quotes so the
                    // quoted executable and paths keep their quotes. The -c string names the
                    // engine, the database file, the dba user and the decoded default password.
                    // -onerror continue keeps dbisql running past failed statements, and its
                    // output is redirected into strLogFile, which is read below.
                    objProcessClass.StartProcess("cmd.exe", "/C \"\"" + strSybase16Path + @"\dbisql"""
                    + " -c \"ENG=" + strEngineName + ";DBF=" + strDatabaseName + ";uid=dba;pwd=" + objCommonFunction.Decode64BitString(objDBClass.strDefaultPassword) +
                    "\"" + @" -d1 """ + strExcutepath1 + @""" -onerror continue > """ + strLogFile + "\"\"", true, false, true, "");
                }
                else if (strCurrentDBVersion == "Sybase12")
                {
                    StreamReader sr = new StreamReader(strExcutepath);
                    string strExcutepath1 = (strExcutepath.Substring(0, strExcutepath.Length - 4) + "_new1" + strExcutepath.Substring(strExcutepath.Length - 4, 4));
                    StreamWriter sw = new StreamWriter(strExcutepath1, false);
                    sw.Write(strAuthenticationString + "go ");
                    sw.Write(sr.ReadToEnd());
                    sr.Close();
                    sw.Close();
                    sr.Dispose();
                    sw.Dispose();

                    // Same command as above, but the dbisql path comes from strSybase12Path.
                    objProcessClass.StartProcess("cmd.exe", "/C \"\"" + strSybase12Path + @"\dbisql"""
                    + " -c \"ENG=" + strEngineName + ";DBF=" + strDatabaseName + ";uid=dba;pwd=" + objCommonFunction.Decode64BitString(objDBClass.strDefaultPassword) +
                    "\"" + @" -d1 """ + strExcutepath1 + @""" -onerror continue > """ + strLogFile + "\"\"", true, false, true, "");
                }
                else
                {
                    // This fallback uses the original script path rather than a "_new1" copy, so
                    // no authentication text is put in front.
                    objProcessClass.StartProcess("cmd.exe", "/C \"\"" + strSybase9Path + @"\WIN32\dbisql"""
                    + " -c \"ENG=" + strEngineName + ";DBF=" + strDatabaseName + ";uid=dba;pwd=" + objCommonFunction.Decode64BitString(objDBClass.strDefaultPassword) +
                    "\"" + @" -d1 """ + strExcutepath + @""" -onerror continue > """ + strLogFile + "\"\"", true, false, true, "");
                }
                #endregion DB Changes
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "End database changes execution.");
                // The flag is set once the process call returns, whether or not any statements
                // failed.
                isDbChangeExecuted = true;
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Start updating update_header table.");
                // Marks the update_header row with the highest tran_id with a note, an executor
                // and the script path. The connection used is the strCurrentConnectionString
                // field, not the strConnectionString parameter.
                objCrypt.ExecuteScaller(@"Update UPDATE_HEADER set Note='Autoupdate Products', executed_by='system', filename='" + strExcutepath.Replace("'", "''") + "'" +
                " where  tran_id = (select max(tran_id) from update_header);" + "commit;", strCurrentConnectionString);
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "End updating update_header table.");

                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Start reading database change execution log file.");
                string strFileContent = FileOperations.ReadFile(strLogFile);
                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "End reading database change execution log file.");

                StringBuilder strbrieflog = new StringBuilder("");
                int count = 0;
                bool SyntaxErr = false;

                FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Checks whether database change execution completed successfully or not.");
                // Because the test is > 0, a failure message that starts at the very first
                // character of the log is not counted.
                if (strFileContent.IndexOf("Could not execute statement.") > 0)//execution file having error
                {
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Start generating brief log file.");
                    #region Brief log based on error
                    SyntaxErr = strFileContent.IndexOf("Syntax error near") > 0;
                    // Regex.Split with a capturing group keeps each "Continuing after error"
                    // separator as its own element, so the output chunks alternate with separator
                    // entries.
                    string[] strLogs = Regex.Split(strFileContent, "(Continuing after error)");

                    strBriefLogfile = Application.StartupPath + "\\LogFiles\\" + string.Format("{0:MMM-yyyy}", DateTime.Now) + "\\" + strEngineName + "_brieflog_" + Path.GetFileName(strExcutepath.Replace(".sql", "")) + "_" + string.Format("{0:MMddyyHHmmss}", DateTime.Now) + ".txt";

                    #region Create brief log.
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Start Creating Brief Log File Path");
                    if (!Directory.Exists(Path.GetDirectoryName(strBriefLogfile))) // To avoid repeated folder creation.
                        FileOperations.CreateDirectory(Path.GetDirectoryName(strBriefLogfile));
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "End Creating Brief Log File Path");

                    string strStatement = "";
                    if (strLogs.Length > 0)
                    {

                        for (int i = 0; i < strLogs.Length; i++)
                        {


                            // Only chunks that contain "START :" after position 0 produce an
                            // entry, and the separator elements never do.
                            if (strLogs[i].LastIndexOf("START :") > 0)
                            {
                                try
                                {
                                    StringBuilder strBuilder = new StringBuilder();
                                    // Takes the text after the last "START :", skipping 8
                                    // characters (the marker and one space), and drops the chunk's
                                    // final character. For a chunk ending in "START : abc" plus a
                                    // newline, this yields "abc".
                                    strBuilder.Append(Environment.NewLine + "// Error in " + strLogs[i].Substring(strLogs[i].LastIndexOf("START :") + 8, (strLogs[i].Length - (strLogs[i].LastIndexOf("START :") + 9))) + Environment.NewLine);
                                    strBuilder = strBuilder.Replace("//----------------------------------------------------------------------------------------------------", "");
                                    strBuilder = strBuilder.Replace("-- Could not execute statement.", Environment.NewLine + "-- Error: ");
                                    strBuilder.Append("//************************************************************************************" + Environment.NewLine + Environment.NewLine);

                                    if (Convert.ToString(strBuilder).IndexOf("@~@") != -1)
                                    {
                                        // Cuts the statement text between "@~@" and "$~$" out of
                                        // the entry. If "$~$" is missing or comes before "@~@",
                                        // the length is negative, Substring throws, and the empty
                                        // catch drops that entry.
                                        strStatement = Convert.ToString(strBuilder).Substring(Convert.ToString(strBuilder).IndexOf("@~@") + 3, Convert.ToString(strBuilder).IndexOf("$~$") - (Convert.ToString(strBuilder).IndexOf("@~@") + 3));
                                        strBuilder = strBuilder.Replace("START : ", "");
                                        strBuilder = strBuilder.Replace("@~@" + strStatement + "$~$", "");
                                    }

                                    strbrieflog.Append(Convert.ToString(strBuilder));
                                }
                                catch
                                {
                                }
                            }
                            count = count + 1;
                        }
                        // The brief log is written once, after all chunks are processed, even when
                        // no entry was built.
                        FileOperations.WriteFile(strBriefLogfile, Convert.ToString(strbrieflog), false, false);
                    }
                    #endregion Create brief log.
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "End generating brief log file.");
                    if (strbrieflog.ToString().Trim() != "")
                    {
                        try
                        {
                            FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Start sending email.");
                            // This only adds the brief log path to arrLogFileNames, once per path.
                            // Nothing here sends mail, despite the log messages around it.
                            if (!arrLogFileNames.Contains(strBriefLogfile))
                                arrLogFileNames.Add(strBriefLogfile);
                            FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "End sending email.");
                        }
                        catch (Exception ex)
                        {
                            FileOperations.LevelWriteLog(MedCommonLib.Level.Error, "Error in  sending brieflog via email ." + ex.Message);
                        }
                    }
                    #endregion Brief log based on error
                }
                else
                {
                    FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "Database change execution completed successfully.");
                }
                // Returns true whenever the script was run, even when some statements failed. Only
                // an exception returns false.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in this method, including a rejected double quote, a missing script
                // file or a log read error, ends here and returns false.
                FileOperations.LevelWriteLog(MedCommonLib.Level.Error, "Execute Db Changes: " + ex.Message);
                return false;
            }
        }
        #endregion Execute DB Changes
    }
}
