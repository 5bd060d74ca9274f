/*
 * Keeps two in-memory tables for the update run: a worker list of installed products and a
 * replacement log that records what happened to each application. SetSchema must run before
 * AddProductDetailsFromDB or DownLoadFiles, because both write into the tables it creates.
 * DownLoadFiles reads a "|||"-separated link, downloads the package when the server build date
 * differs from the local one, and otherwise adds a "Latest Build" log row. The rest of the file
 * backs up database tables to XML, creates the autoupdate tables, and asks one of two web services
 * (chosen by the EnableBackupServer key) or the databaseinformation table for version data.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Net;
using System.Linq;
using System.Windows.Forms;
using ApplicationConfiguration;
using MedCommonLib;
using MTDSNCrypting;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

namespace ApplicationConfiguration
{
    public partial class frmReplaceLogs : System.Windows.Forms.Form
    {
        #region SetSchema For Logs
        /// <summary>
        /// Creates both tables from scratch, so each call discards any rows already held in
        /// dtWorkerDownload and dtApplicationReplacementLogs.
        /// </summary>
        private void SetSchema()
        {
            dtWorkerDownload = new System.Data.DataTable();
            dtWorkerDownload.TableName = "tblWorkerList";
            // Column names here are the keys that AddProductDetailsFromDB and DownLoadFiles index
            // by, so renaming one means renaming it there too.
            CreateColumnsTables(dtWorkerDownload, "productcode");
            CreateColumnsTables(dtWorkerDownload, "applicationpath");
            CreateColumnsTables(dtWorkerDownload, "imspbddate");
            CreateColumnsTables(dtWorkerDownload, "imsversion");
            CreateColumnsTables(dtWorkerDownload, "applicationbuilddate");
            CreateColumnsTables(dtWorkerDownload, "applicationversion");
            CreateColumnsTables(dtWorkerDownload, "imsdept");
            CreateColumnsTables(dtWorkerDownload, "is64bit");
            CreateColumnsTables(dtWorkerDownload, "enginename");
            dtApplicationReplacementLogs = new System.Data.DataTable();
            dtApplicationReplacementLogs.TableName = "tblReplacementLogs";
            CreateColumnsTables(dtApplicationReplacementLogs, "isupdateavailable");
            CreateColumnsTables(dtApplicationReplacementLogs, "applicationname");
            CreateColumnsTables(dtApplicationReplacementLogs, "applicationpath");
            CreateColumnsTables(dtApplicationReplacementLogs, "isreplacedall");
            CreateColumnsTables(dtApplicationReplacementLogs, "replacedpath");
            CreateColumnsTables(dtApplicationReplacementLogs, "notreplacedfiles");
            CreateColumnsTables(dtApplicationReplacementLogs, "isdbchangeexecuted");
            CreateColumnsTables(dtApplicationReplacementLogs, "backuppath");
            CreateColumnsTables(dtApplicationReplacementLogs, "isdbbackup");
            CreateColumnsTables(dtApplicationReplacementLogs, "dbbackuppath");
            CreateColumnsTables(dtApplicationReplacementLogs, "isTablebackup");
            CreateColumnsTables(dtApplicationReplacementLogs, "tablebackuppath");
            CreateColumnsTables(dtApplicationReplacementLogs, "downloadpath");
            CreateColumnsTables(dtApplicationReplacementLogs, "updateversion");

        }
        private void CreateColumnsTables(System.Data.DataTable dtTableName, string strColumnName)
        {
            // Columns.Add(name) creates an untyped string column, so every value is stored as
            // text; adding a name that already exists throws DuplicateNameException.
            dtTableName.Columns.Add(strColumnName);
        }
        private void AddProductDetailsFromDB(string strenginename, string strProductcode, string strApplicationpath, string strIMSpbddate, string strIMSversion,
            string strApplicationbuilddate, string strApplicationversion, string strIMSdept)

        {
            // No value is set for is64bit, so that column stays DBNull in rows added here.
            System.Data.DataRow dtr = dtWorkerDownload.NewRow();
            dtr["productcode"] = strProductcode;
            dtr["applicationpath"] = strApplicationpath;
            dtr["imspbddate"] = strIMSpbddate;
            dtr["imsversion"] = strIMSversion;
            dtr["applicationbuilddate"] = strApplicationbuilddate;
            dtr["applicationversion"] = strApplicationversion;
            dtr["imsdept"] = strIMSdept;
            dtr["enginename"] = strenginename;
            dtWorkerDownload.Rows.Add(dtr);
           
        }
       
        private void replacePathInFile( string filename)
        {

            try
            {
                // A missing file is skipped silently with nothing logged; only exceptions reach
                // the log.
                if (System.IO.File.Exists(filename))
                {

                    string strFileData = FileOperations.ReadFile(filename);
                    string strFilePath = System.IO.Path.GetDirectoryName(filename);
                    // Backslashes are doubled before insertion, e.g. a file in C:\App gives
                    // C:\\App, and the placeholder becomes C:\\App\\.
                    strFilePath = strFilePath.Replace(@"\", @"\\");
                    // The file is rewritten only when the %PATH% placeholder is present, so files
                    // without it keep their original contents and timestamps.
                    if (strFileData.IndexOf("%PATH%") >= 0)
                    {
                        strFileData = strFileData.Replace("%PATH%", strFilePath + @"\\");
                        FileOperations.WriteFile(filename, strFileData, false, false);
                    }
                }
            }
            catch (Exception ex)
            {
                FileOperations.LevelWriteLog(Level.Exception, "Exception on replacing path in file " + filename + " : " + ex.Message);
            }
        }
       
        /// <summary>
        /// Returns the local path of the downloaded package, "LatestBuild" when the local build
        /// date already matches the server's, or an empty string when anything in the download
        /// branch fails.
        /// </summary>
        private string DownLoadFiles(string strApplicationBuildDate, string strFullDownLoadPath, string strDownLoadLink,DataRow drCurrentProduct)
        {
            string strDownLoadPath = string.Empty;
            string strFileName = string.Empty;
            string strRelPath = string.Empty;

            string[] separatorVersion2 = new string[] { "|||" };

            // Expected layout: url|||build date|||version code|||application version|||IMS
            // version. A link with fewer than five parts throws at the indexing below and ends in
            // the catch that returns "".
            string[] strArray = strDownLoadLink.Split(separatorVersion2, StringSplitOptions.None);
            
            try
            {
                // These values go into form fields rather than locals, so other code can read the
                // server's build date and versions after this call.
                strUpdateBuildDate = strArray[1];
                strUpdateVersionCode = strArray[2];
                strApplicationVersion = strArray[3];
                strIMSVersion = strArray[4];

                FileOperations.LevelWriteLog(Level.Information, "Update Build Date:" + strUpdateBuildDate);
                FileOperations.LevelWriteLog(Level.Information, "Update Version Code:" + strUpdateVersionCode);
                FileOperations.LevelWriteLog(Level.Information, "IMS Version:" + strIMSVersion);


                // The local build date is parsed with the current culture and rendered as
                // yyyy/MM/dd, so the server value must be in exactly that text form to count as
                // equal. An empty local date is compared as "", so any non-empty server date
                // forces a download.
                if ( strUpdateBuildDate != ((strApplicationBuildDate != "") ? Convert.ToDateTime(strApplicationBuildDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) : ""))
                {
                    // The request object is used only to read the URL's path; the actual transfer
                    // is done by WebClient below.
                    HttpWebRequest objWebRequest = (HttpWebRequest)WebRequest.Create(strArray[0]);
                    strRelPath = objWebRequest.Address.PathAndQuery;
                    strFileName = strFileName.Replace("%20", " ");

                    // The saved file takes the last segment of the URL, e.g. a URL ending in
                    // /pkg/app.zip is stored as app.zip inside the given download folder.
                    strFullDownLoadPath = strFullDownLoadPath + "\\" + Path.GetFileName(strArray[0]);
                    FileOperations.LevelWriteLog(Level.Information, "Full Downloadpath " + strFullDownLoadPath);
                    // The parent folder is created first because DownloadFile does not create
                    // missing directories.
                    strDownLoadPath = Convert.ToString(Directory.GetParent(strFullDownLoadPath));
                    FileOperations.CreateDirectory(strDownLoadPath);

                    using (WebClient wc = new WebClient())
                    {
                        // Blocks until the transfer ends and overwrites any file already at that
                        // path; a failed transfer reaches the outer catch and returns "".
                        wc.DownloadFile(new Uri(strArray[0]), strFullDownLoadPath);
                    }


                    FileOperations.LevelWriteLog(Level.Information, "Full Downloaded at" + strFullDownLoadPath);
                    return strFullDownLoadPath;
                }
                else
                {
                    FileOperations.LevelWriteLog(Level.Information, "You are already running latest version of application.");
                    // Failures in this branch are swallowed and still return "LatestBuild", so a
                    // lookup error never turns a current build into a failed download.
                    try
                    {
                        // With an empty version code no service call is made, and
                        // strApplicationVersionName keeps whatever value it held before this call.
                        if (strUpdateVersionCode != "")
                        {
                            // Any value other than "false" (case-insensitive), including a missing
                            // key, selects the Local service; both branches make the same call.
                            if (Convert.ToString(objCommonFunction.GetAppKeyConfigFile("EnableBackupServer")).ToLower() == "false")
                            {
                                SetupAutoupdateApplication.DownloadiDBLive.Downloads objDownload = new SetupAutoupdateApplication.DownloadiDBLive.Downloads();
                                // Timeout is in milliseconds, so 600000 allows ten minutes.
                                objDownload.Timeout = 600000;
                                strApplicationVersionName = objDownload.GetVersionName("ProductId=" + Convert.ToString(drCurrentProduct[ColumnName.productcode.ToString()]) + "_--_versionid="+ strUpdateVersionCode);
                                // Keeps the text after the first "~" in the first "|||" segment,
                                // e.g. "x~Name!extra|||y" gives "Name!extra"; a reply with no "~"
                                // throws and is caught below.
                                this.strApplicationVersionName = strApplicationVersionName.Split(separatorVersion2, StringSplitOptions.RemoveEmptyEntries)[0].Split('~')[1];
                            }
                            else
                            {
                                SetupAutoupdateApplication.DownloadiDBLocal.Downloads objDownload = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                                objDownload.Timeout = 600000;
                                strApplicationVersionName = objDownload.GetVersionName("ProductId=" + Convert.ToString(drCurrentProduct[ColumnName.productcode.ToString()]) + "_--_versionid="+ strUpdateVersionCode);
                                this.strApplicationVersionName = strApplicationVersionName.Split(separatorVersion2, StringSplitOptions.RemoveEmptyEntries)[0].Split('~')[1];
                            }

                        }
                        // Adds at most one log row per application name and path. The path is
                        // normalised with the same Replace calls used at row creation, so the
                        // filter matches stored values.
                        DataRow[] drReplacement = dtApplicationReplacementLogs.Select("applicationname='" + Convert.ToString(drCurrentProduct[ColumnName.applicationname.ToString()]) + "'  and applicationpath='" 
                            + Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace("//", @"\").Replace(@"\\",@"\\\")+ "' ");
                        if (drReplacement.Length == 0)
                        {
                            // drApplicationReplacementLogs is a form field, so after this it
                            // refers to the newly added row.
                            drApplicationReplacementLogs = dtApplicationReplacementLogs.NewRow();
                            drApplicationReplacementLogs["isupdateavailable"] = "Latest Build";
                            drApplicationReplacementLogs["applicationname"] = Convert.ToString(drCurrentProduct[ColumnName.applicationname.ToString()]);
                            drApplicationReplacementLogs["applicationpath"] = Convert.ToString(drCurrentProduct[ColumnName.applicationpath.ToString()]).Replace("//", @"\").Replace(@"\\", @"\\\");
                            drApplicationReplacementLogs["isreplacedall"] = "";
                            drApplicationReplacementLogs["replacedpath"] = "";
                            drApplicationReplacementLogs["notreplacedfiles"] = "";
                            drApplicationReplacementLogs["isdbchangeexecuted"] = "";
                            drApplicationReplacementLogs["backuppath"] = "";
                            drApplicationReplacementLogs["isdbbackup"] = "";
                            drApplicationReplacementLogs["dbbackuppath"] = "";
                            drApplicationReplacementLogs["isTablebackup"] = "";
                            drApplicationReplacementLogs["tablebackuppath"] = "";
                            drApplicationReplacementLogs["downloadpath"] = "";
                            // Only the part before the first "!" is shown, e.g. "Name!extra"
                            // becomes "Name".
                            drApplicationReplacementLogs["updateversion"] = strApplicationVersionName.Split('!')[0]; //used to display version of latest build
                            dtApplicationReplacementLogs.Rows.Add(drApplicationReplacementLogs);         
                        }
                    }
                    catch
                    {
                        return "LatestBuild";
                    }

                    return "LatestBuild";

                }
            }
            catch (Exception ex)
            {
                // Logged as an exception; the empty return value tells callers that neither a
                // download nor a latest-build result was produced.
                FileOperations.LevelWriteLog(Level.Exception, "Exception on downloading files from the server : " + ex.Message);
                return "";
            }

        }

        //Taking backup of database tables in xml form
        private bool TakeTableBackupinXMLForm(StringBuilder sTableNames, string strBackupPath, string strConnectionString,bool isDrug)
        {
            string strTables = sTableNames.ToString();
            // Split always returns at least one element, so an empty builder leads to one empty
            // table name, whose query fails and makes the method return false. Names are not
            // trimmed, so "a, b" produces " b".
            string[] strArray = strTables.Split(',');
            if (strArray.Length > 0)
            {
                // The folder is created before the try block, so it remains even if every table
                // fails.
                FileOperations.CreateDirectory(strBackupPath);
                try
                {
                    FileOperations.LevelWriteLog(Level.Information, "Start taking backup of database.");
                    string strbackupFilePath = "";
                    if (isDrug == true)
                    {
                        // For drug data the passed connection string is ignored and replaced by
                        // one generated for the DRUG database.
                        strConnectionString = objDBClass.GenerateConnectionString("DRUG", "Drug");
                    }
                    foreach (string strTable in strArray)
                    {

                        DataTable dtData = objDBClass.GetTable("Select  * from " + strTable, strConnectionString);
                        // Empty tables produce no file, so a table missing from the backup folder
                        // may simply have had no rows.
                        if (dtData.Rows.Count > 0)
                        {
                            // One file per table, named after the table; a later backup to the
                            // same folder overwrites it.
                            strbackupFilePath = strBackupPath + "\\" + strTable + ".xml";
                            dtData.TableName = strTable;
                            dtData.WriteXml(strbackupFilePath);
                            FileOperations.LevelWriteLog(Level.Information, "File Path:" + strbackupFilePath);
                        }
                    }
                    FileOperations.LevelWriteLog(Level.Information, "End taking backup of database.");
                    // The first failing table stops the loop, and files already written for
                    // earlier tables stay on disk.
                    return true;
                }
                catch (Exception ex)
                {
                    FileOperations.LevelWriteLog(Level.Information, "Error while taking backup of table " + ex.Message);
                    return false;
                }

            }
            return false;
        }

        //To Get Current Time
        private string GetCurrentTime(string strFormat)
        {
            // The format is placed inside a composite format item, e.g. "yyyyMMdd" becomes
            // "{0:yyyyMMdd}"; a format containing braces can make string.Format throw
            // FormatException.
            return string.Format("{0:" + strFormat + "}", System.DateTime.Now);
        }
        //To Get Date in the given format
        private string GetTimebyFormat(string strFormat, DateTime dtDate)
        {
         
            // Same composite-format approach as GetCurrentTime, applied to a supplied date instead
            // of the current time.
            return string.Format("{0:" + strFormat + "}", dtDate);
        }
        #endregion

        /// <summary>
        /// Sends two DDL batches through objCrypt.ExecuteScaller and discards their results. Only
        /// the first batch checks whether its table already exists.
        /// </summary>
        public void CreateAutoUpdateTable(string strConnectionString)
        {

            #region AutoupdateAppLog

            StringBuilder sBuilder = new StringBuilder();

            // The sysobjects lookup wraps the CREATE so the log table is only created when no user
            // table of that name exists, and the batch commits either way.
            sBuilder.Append("If Not Exists (SELECT 1 FROM sysobjects WHERE name ='autoupdate_app_log' AND Type='U') Then");
            sBuilder.Append(" CREATE TABLE DBA.autoupdate_app_log (");
            sBuilder.Append("tran_id NUMERIC(10,0) NOT NULL DEFAULT AUTOINCREMENT,");
            sBuilder.Append("m_tran_id NUMERIC(10,0) NULL,");
            sBuilder.Append("application_builddate DATE NULL,");
            sBuilder.Append("applicationname VARCHAR(100) NOT NULL,");
            sBuilder.Append("applicationpath VARCHAR(300) NULL,");
            sBuilder.Append("actualapplication_Path VARCHAR(300) NULL,");
            sBuilder.Append("applicationcode INTEGER NOT NULL,");
            sBuilder.Append("product_version VARCHAR(50) NULL,");
            sBuilder.Append("product_version_name VARCHAR(100) NULL,");
            sBuilder.Append("ims_version VARCHAR(50) NULL,");
            // Column types and defaults here define what later inserts into the log table must
            // supply; applicationname and applicationcode are NOT NULL.
            sBuilder.Append("ims_version_name VARCHAR(14300) NULL,");
            sBuilder.Append("ims_build_date DATE NULL,");
            sBuilder.Append("isreplacedall CHAR(1) NULL DEFAULT 'Y',");
            sBuilder.Append("replacedpath VARCHAR(300) NULL,");
            sBuilder.Append("notreplacedfiles VARCHAR(300) NULL,");
            sBuilder.Append("errordescription VARCHAR(1000) NULL,");
            sBuilder.Append("isdbchangeexecuted CHAR(1) NULL DEFAULT 'Y',");
            sBuilder.Append("backuppath VARCHAR(300) NULL,");
            sBuilder.Append("isdbbackup CHAR(1) NULL DEFAULT 'N',");
            sBuilder.Append("dbbackuppath VARCHAR(300) NULL,");
            sBuilder.Append("isTablebackup CHAR(1) NULL DEFAULT 'N',");
            sBuilder.Append("tablebackuppath VARCHAR(300) NULL,");
            sBuilder.Append("createddate DATE NULL,");
            sBuilder.Append("isIMSdependent CHAR(1) NULL DEFAULT 'Y',");
            sBuilder.Append("associatedimsdb VARCHAR(300) NULL,");
            sBuilder.Append("updatedby VARCHAR(300) NULL,");
            sBuilder.Append("PRIMARY KEY ( tran_id ASC )");
            sBuilder.Append(" )");
            sBuilder.Append(" End If; commit;");

            objCrypt.ExecuteScaller(sBuilder.ToString(), strConnectionString);

            // Clearing the builder lets the same instance hold the second statement without
            // carrying over the first.
            sBuilder.Clear();
            // This CREATE has no existence check, unlike the log table above.
            sBuilder.Append("CREATE TABLE autoupdate_app_master (");
            sBuilder.Append(" tran_id numeric(5,0)    NOT NULL DEFAULT autoincrement,");
            sBuilder.Append("    applicationcode                    varchar(100)        Not null,");
            sBuilder.Append(" applicationname                    varchar(100)        Not null,");
            sBuilder.Append(" applicationpath                    varchar(300)        Null,");
            sBuilder.Append(" actualapplication_Path        varchar(300)        Null,");
            sBuilder.Append(" product_version                    varchar(50)        Null,");
            sBuilder.Append(" product_version_name        varchar(100)    Null,        ");
            sBuilder.Append(" product_build_date            date,        ");
            sBuilder.Append(" ims_version                        varchar(50) Null,   ");
            sBuilder.Append(" ims_version_name            varchar(100)    Null,   ");
            sBuilder.Append(" ims_build_date                date,           ");
            sBuilder.Append("  ims_db                            varchar(50)        Null,");
            sBuilder.Append(" ims_enginename                    varchar(50)        Null,");
            sBuilder.Append(" is_CompactibleFlag            char(1)        default 'Y',");
            sBuilder.Append(" inCompactibleproductversionname        varchar(100),    ");
            sBuilder.Append(" machine_name                varchar(100),        ");
            sBuilder.Append(" servicename                        varchar(100),  ");
            sBuilder.Append("  is_Active                        char(1)        default 'Y',");
            sBuilder.Append(" PRIMARY KEY ( tran_id )");
            sBuilder.Append("  );commit;");

            objCrypt.ExecuteScaller(sBuilder.ToString(), strConnectionString);


            #endregion AutoupdateAppLog


        }

        #region DownLoadingFilesAndTables

        #region -- To Get The Update Version From Server--

        /// <summary>
        /// Returns the server's version id rounded to a whole number as text, or "" on any failure,
        /// including a non-numeric reply.
        /// </summary>
        private string GetVersionIDFromServer(string strGetLatestVersion, string strProductCode)
        {
            try
            {
                string strVersion;
                // Uses the same EnableBackupServer switch as DownLoadFiles, so both lookups go to
                // the same service.
                if (Convert.ToString(objCommonFunction.GetAppKeyConfigFile("EnableBackupServer")).ToLower() == "false")
                {
                    SetupAutoupdateApplication.DownloadiDBLive.Downloads objupdate = new SetupAutoupdateApplication.DownloadiDBLive.Downloads();
                    objupdate.Timeout = 600000;
                    strVersion = Convert.ToString(Math.Round(Convert.ToDouble(objupdate.GetVersionIDByVersionName(strProductCode, strGetLatestVersion.Trim()))));
                }
                else
                {
                    SetupAutoupdateApplication.DownloadiDBLocal.Downloads objupdate = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                    objupdate.Timeout = 600000;
                    strVersion = Convert.ToString(Math.Round(Convert.ToDouble(objupdate.GetVersionIDByVersionName(strProductCode, strGetLatestVersion.Trim()))));
                }
                return strVersion;
            }
            catch
            {
                return "";
            }
        }

        #endregion -- To Get The Update Version From Server --

       

        private string GetIMSVersion(string strEngineName)
        {
            // Single quotes in the engine name are doubled, e.g. ab'c becomes ab''c. Only rows
            // with status 1 and a non-empty uniquekey are considered. strCurrentConnectionString
            // must be set before this is called.
            return objCrypt.ExecuteScaller("SELECT  imsversion from databaseinformation where enginename='" + strEngineName.Replace("'", "''") + "' and status=1 and uniquekey<>''" ,strCurrentConnectionString);
        }

        #endregion

    }

}
