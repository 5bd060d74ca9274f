/*
 * Registers and unregisters the ticked database services on a remote web service, and loads, shows
 * and saves the configured applications of this form. Registration and unregistration send an XML
 * request through objIMS.getData and cut the reply apart by tag position. They then write to the
 * service's own database, change the rows of dtRegisteredDatabase, save that table to strDBXMLPath
 * and reload the grid. Application data lives in dsApplicationConfiguration, which is built by
 * SetSchema, shown by FillGridApplist, styled by DesignGridView and saved to strAppXMLPath by
 * AddEditApplicationList. FillApplicationList runs that chain in this order after creating
 * objCommonFunction and objNetworkComputer, which the later steps use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Configuration;
using System.Globalization;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using System.Resources;

using MedCommonLib;
using SetupAutoupdateApplication.DownloadiDBLive;

namespace ApplicationConfiguration
{
    public partial class frmSetup : Form
    {
        #region Common Functions

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a SQL string literal.
        /// </summary>
        private static string EscapeSqlValue(string strValue)
        {
            // A null value is returned as null. Otherwise each single quote is doubled, e.g.
            // O'Neil becomes O''Neil, so the value stays one literal when it is put between quotes
            // in the statements below.
            return strValue == null ? strValue : strValue.Replace("'", "''");
        }

        /// <summary>
        /// This function is used to register databases using service name, braneza ID, engine name.
        /// </summary>
        /// <param name="strErrorMessage">If there is any warning, please show the warning with it.</param>
        private void AddEditDatabaseList(string strErrorMessage)
        {
            // Any exception stops the loop for the remaining rows. It is logged and shown, and the
            // rows registered before it are saved to the XML file.
            try
            {
                DataRow drRowtoAdd;
                StringBuilder sbSoapReq;

                // Names of the services registered in this run, shown together in one message
                // after the loop.
                string strRegistered = string.Empty;
                string strResult = string.Empty;
                string strUniquecode = string.Empty;
                // Warnings about Braneza IDs already registered elsewhere. Each one is added, so
                // one message can report several rows.
                string strWarning = string.Empty;
                string strServicename = string.Empty;
                string strIPAddress = string.Empty;
                string strMachinename = string.Empty;
                string strConnectionString = string.Empty;
                string strIsLive = string.Empty;
                string strIsHosting = string.Empty;
                StringBuilder sbMessageToShow = new StringBuilder();

                // The label stays visible for the whole loop. It is hidden after the loop, or in
                // the catch if the loop fails.
                lblLoadingText.Visible = true;

                foreach (DataGridViewRow dgvRow in dgvDatabaseList.Rows)
                {
                    // A row is handled only when its first (check box) column reads "true" in any
                    // case and Registered reads "false" or is empty. Rows already registered are
                    // skipped even when ticked.
                    if (Convert.ToString(dgvRow.Cells[0].Value).ToLower() == "true" && (Convert.ToString(dgvRow.Cells["Registered"].Value).ToLower() == "false" || Convert.ToString(dgvRow.Cells["Registered"].Value).ToLower() == ""))
                    {
                        // At most the first match is used. A match means this service was stored
                        // before, so its GUID is kept and the XML row keeps the same identity.
                        DataRow[] drExistRow = dtRegisteredDatabase.Select("guid='" + Convert.ToString(dgvRow.Cells["GUID"].Value) + "'");
                        // A new row is always built. When a stored row exists, it replaces that
                        // row only after a key comes back, below.
                        drRowtoAdd = dtRegisteredDatabase.NewRow();

                        if (drExistRow.Length > 0)
                        {
                            drRowtoAdd["GUID"] = Convert.ToString(drExistRow[0]["GUID"]);
                        }
                        else
                        {
                            drRowtoAdd["GUID"] = System.Guid.NewGuid().ToString();
                        }
                        drRowtoAdd["ServiceName"] = Convert.ToString(dgvRow.Cells["ServiceName"].Value);
                        drRowtoAdd["EngineName"] = Convert.ToString(dgvRow.Cells["EngineName"].Value);
                        drRowtoAdd["MachineName"] = Environment.MachineName;
                        // MacID and IP address always describe the machine running this form, not
                        // the machine named in the grid.
                        drRowtoAdd["MacID"] = objNetworkComputer.GetMacAddress();
                        drRowtoAdd["IPAddress"] = objNetworkComputer.GetIP();
                        drRowtoAdd["BranezaID"] = Convert.ToString(dgvRow.Cells["BranezaID"].Value);
                        drRowtoAdd["DBName"] = Convert.ToString(dgvRow.Cells["DBName"].Value);
                        drRowtoAdd["IsLive"] = Convert.ToString(dgvRow.Cells["IsLive"].Value);
                        drRowtoAdd["Registered"] = true;
                        drRowtoAdd["IMSVersion"] = Convert.ToString(dgvRow.Cells["Version"].Value);
                        drRowtoAdd["IsHosting"] = Convert.ToString(dgvRow.Cells["IsHosting"].Value);
                        drRowtoAdd["IMSBuildDate"] = Convert.ToString(dgvRow.Cells["BuildDate"].Value);

                        // The connection string returned by GenerateConnectionString is the
                        // target for the updater_parameters and system_parameters statements below.
                        strConnectionString = objDBClass.GenerateConnectionString("IMS", Convert.ToString(drRowtoAdd["EngineName"]), Convert.ToString(drRowtoAdd["DBName"]), Convert.ToString(dgvRow.Cells["DriverName"].Value));

                        // The request is plain concatenated text. Each value is inserted exactly
                        // as read, with no XML escaping.
                        sbSoapReq = new StringBuilder();
                        sbSoapReq.Append("<Request><CommandType>IMS_SERVICE_INFORMATION</CommandType>");
                        sbSoapReq.Append("<BranezaID>" + Convert.ToString(drRowtoAdd["BranezaID"]) + "</BranezaID>");
                        sbSoapReq.Append("<MacID>" + Convert.ToString(drRowtoAdd["MacID"]) + "</MacID>");
                        sbSoapReq.Append("<EngineName>" + Convert.ToString(drRowtoAdd["EngineName"]) + "</EngineName>");
                        sbSoapReq.Append("<IpAddress>" + Convert.ToString(drRowtoAdd["IPAddress"]) + "</IpAddress>");
                        sbSoapReq.Append("<MachineName>" + Convert.ToString(drRowtoAdd["MachineName"]) + "</MachineName>");
                        sbSoapReq.Append("<ServiceName>" + Convert.ToString(drRowtoAdd["ServiceName"]) + "</ServiceName>");

                        // Only a value of "true" in any case sends 1. Anything else, including an
                        // empty cell, sends 0.
                        if (Convert.ToString(dgvRow.Cells["IsLive"].Value).ToLower() == "true")
                        {
                            strIsLive = "1";
                        }
                        else
                        {
                            strIsLive = "0";
                        }
                        // Hosting is read from the cell at position 17 as a
                        // DataGridViewDisableCheckBoxCell, not from the "IsHosting" column read
                        // above. Its lowercased text also replaces the IsHosting value stored
                        // earlier in the row.
                        DataGridViewDisableCheckBoxCell chkCell = dgvRow.Cells[17] as DataGridViewDisableCheckBoxCell;
                        if (chkCell.Value.ToString().ToLower() == "true")
                        {
                            strIsHosting = "1";
                        }
                        else
                        {
                            strIsHosting = "0";
                        }
                        drRowtoAdd["IsHosting"] = chkCell.Value.ToString().ToLower();

                        sbSoapReq.Append("<LiveTest>" + strIsLive + "</LiveTest>");
                        sbSoapReq.Append("<IsHosting>" + strIsHosting + "</IsHosting>");

                        string strVersionName = "";
                        // Only a setting that reads exactly "false" in any case uses the live
                        // Downloads service. A missing setting becomes "", which is not "false",
                        // so it uses the local one.
                        if ((ConfigurationManager.AppSettings["EnableBackupServer"] ?? "").ToLower() == "false")
                        {
                            Downloads objDownloadLive = new Downloads();
                            objDownloadLive.Timeout = 600000;
                            strVersionName = objDownloadLive.GetVersionIDByVersionName("1", Convert.ToString(dgvRow.Cells["Version"].Value));
                            objDownloadLive.Dispose();
                        }
                        else
                        {
                            SetupAutoupdateApplication.DownloadiDBLocal.Downloads objDownloadLocal = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                            objDownloadLocal.Timeout = 600000;
                            strVersionName = objDownloadLocal.GetVersionIDByVersionName("1", Convert.ToString(dgvRow.Cells["Version"].Value));
                            objDownloadLocal.Dispose();
                        }

                        // Only the text before the first dot is sent. For example, "45.0" becomes
                        // "45", and a value with no dot is sent whole.
                        sbSoapReq.Append("<IMSVersion>" + strVersionName.Split('.')[0] + "</IMSVersion>");
                        sbSoapReq.Append("<IMSBuildDate>" + Convert.ToString(dgvRow.Cells["BuildDate"].Value) + "</IMSBuildDate>");
                        sbSoapReq.Append("<DriverName>" + Convert.ToString(dgvRow.Cells["DriverName"].Value) + "</DriverName>");
                        sbSoapReq.Append("<PortNumber>" + Convert.ToString(dgvRow.Cells["PortNumber"].Value) + "</PortNumber>");
                        sbSoapReq.Append("</Request>");

                        objIMS = new IMS();
                        // A new IMS client is stored in objIMS for each row. GetIDBAPassword uses
                        // this field, so it must be assigned before that call.
                        strResult = objIMS.getData(Convert.ToString(sbSoapReq));

                        // This keeps the text from "<Result>" up to, but not including,
                        // "</Result>", and lowercases it, so the tags below are searched in
                        // lowercase and the key is stored lowercased. If either tag is missing,
                        // IndexOf returns -1 and Substring throws, which ends the loop through the
                        // catch.
                        strResult = strResult.Substring(strResult.IndexOf("<Result>"), (strResult.IndexOf("</Result>") - strResult.IndexOf("<Result>"))).ToLower();

                        // A <key> in the result means the service accepted the registration. Any
                        // other result either adds a warning or, with no <ipaddress>, nothing.
                        if (strResult.Contains("<key>"))
                        {
                            // The first name gets a leading space and later ones get ", ", so two
                            // services give " SvcA, SvcB".
                            if (strRegistered.Length == 0)
                            {
                                strRegistered = strRegistered + " " + Convert.ToString(drRowtoAdd["ServiceName"]);
                            }
                            else
                            {
                                strRegistered = strRegistered + ", " + Convert.ToString(drRowtoAdd["ServiceName"]);
                            }

                            // The +5 skips the five characters of "<key>". For
                            // "<result><key>ab12</key>", "<key>" is at 8 and "</key>" at 17, so 4
                            // characters, "ab12", are taken from index 13.
                            strUniquecode = strResult.Substring(strResult.IndexOf("<key>") + 5, (strResult.IndexOf("</key>") - strResult.IndexOf("<key>")) - 5);
                            drRowtoAdd["UniqueKey"] = strUniquecode;

                            // An empty result means the DatabaseInformation table does not exist
                            // yet. That decides below whether idba is granted dba.
                            DataTable dtTablecheck = Program.GetTable("select * from systable where table_type='BASE' and table_name='DatabaseInformation'", strConnectionString, "");
                            // When no row with parameter_id '23' exists, a password is fetched
                            // from the service once and stored. Later registrations reuse the
                            // stored value.
                            int intPasswordCount = Convert.ToInt32(Program.ExecuteScallar("select count(char_value) from updater_parameters where parameter_id='23'", strConnectionString, ""));

                            string strRetpass = "";
                            if (intPasswordCount == 0)
                            {
                                strRetpass = GetIDBAPassword(Convert.ToString(drRowtoAdd["BranezaID"]));
                                // The value is stored as the service returned it. It is read back
                                // below and passed through DecryptRJ256.
                                Program.ExecuteScallar("INSERT INTO updater_parameters (parameter_id,parameter_desc,char_value) VALUES('23','IDBAPASSWORD','" + EscapeSqlValue(strRetpass) + "')", strConnectionString, "");
                            }

                            // The value is always read back from the table, so a new password and
                            // an existing one take the same path.
                            strRetpass = Program.ExecuteScallar("select char_value from updater_parameters where parameter_id='23'", strConnectionString, "");
                            strRetpass = Program.DecryptRJ256(Program.sKy, Program.sIV, strRetpass);
                            // Trailing NUL characters left by decryption are removed before the
                            // prefix is added. A decrypted "abc\0\0" becomes "idba_abc".
                            strRetpass = "idba_" + strRetpass.Trim('\0');
                            string strServer = "";
                            // The statement runs on every registration and its result is not
                            // checked.
                            Program.ExecuteScallar("create user idba identified by '" + EscapeSqlValue(strRetpass) + "'", strConnectionString, "");

                            // Both branches build the same connection string. They differ only in
                            // whether dba is granted, which happens just when the table did not
                            // yet exist.
                            if (dtTablecheck.Rows.Count == 0)
                            {
                                strServer = "DSN=IMS; ENG=" + Convert.ToString(drRowtoAdd["EngineName"]) + ";DBN=" + Convert.ToString(drRowtoAdd["DBName"]) + "; uid=idba; pwd=" + strRetpass + ";";
                                Program.ExecuteScallar("grant dba to idba;", strConnectionString, "");
                            }
                            else
                            {
                                strServer = "DSN=IMS; ENG=" + Convert.ToString(drRowtoAdd["EngineName"]) + ";DBN=" + Convert.ToString(drRowtoAdd["DBName"]) + "; uid=idba; pwd=" + strRetpass + ";";
                            }

                            // This runs over strServer, so the table is created while logged in as
                            // idba, owned by idba, and only when it is not there yet.
                            objDBClass.ExecuteScallar("If not exists (select * from sysobjects where type = 'U' and name = 'databaseinformation') then\r\n\t\t\t\t\t\tCREATE TABLE idba.DatabaseInformation (\r\n\t\t\t\t\t\ttran_id INTEGER NOT NULL DEFAULT AUTOINCREMENT,\r\n\t\t\t\t\t\tEngineName VARCHAR(100) NOT NULL,\r\n\t\t\t\t\t\tMachineName VARCHAR(100) NOT NULL,\r\n\t\t\t\t\t\tMacID VARCHAR(100) NOT NULL,\r\n\t\t\t\t\t\tServiceName VARCHAR(100) NOT NULL,\r\n\t\t\t\t\t\tIsLive BIT NULL DEFAULT 0,\r\n\t\t\t\t\t\tcreadteddate datetime NOT NULL,\r\n\t\t\t\t\t\tupdateddate datetime NULL,\r\n\t\t\t\t\t\tBranezaID VARCHAR(10) NOT NULL,\r\n\t\t\t\t\t\tStatus  BIT NULL DEFAULT 0,\r\n\t\t\t\t\t\tuniquekey VARCHAR(50) NOT NULL,\r\n\t\t\t\t\t\tIMSVersion varchar(50) null,\r\n\t\t\t\t\t\tIsHosting BIT null,\r\n\t\t\t\t\t\tIMSBuildDate date null,\r\n\t\t\t\t\t\tDBName varchar(50) null,\r\n\t\t\t\t\t\tPortNumber varchar(10) null,\r\n\t\t\t\t\t\tDriverName varchar(100) null,\r\n\t\t\t\t\t\t) IN system;\r\n\t\t\t\t\t\tEnd If ;", strServer);
                            // Every earlier row is set to Status 0 before the new row is added
                            // with Status 1. UnRegisterDatabaseList looks for the key with
                            // status=1, so it finds only the latest registration.
                            objDBClass.ExecuteScallar("Update databaseinformation set Status=0", strServer);
                            // IsLive and IsHosting go in unquoted as 1 or 0. All text values go
                            // through EscapeSqlValue.
                            objDBClass.ExecuteScallar("Insert into databaseinformation(EngineName,MachineName,MacID,ServiceName,IsLive,creadteddate,updateddate,BranezaID,status,uniquekey,imsversion,IsHosting,IMSBuildDate,DBName,PortNumber,DriverName) values ('" + EscapeSqlValue(Convert.ToString(drRowtoAdd["EngineName"])) + "','" + EscapeSqlValue(Convert.ToString(drRowtoAdd["MachineName"])) + "','" + EscapeSqlValue(Convert.ToString(drRowtoAdd["MacID"])) + "','" + EscapeSqlValue(Convert.ToString(drRowtoAdd["ServiceName"])) + "'," + strIsLive + ",now(),NULL,'" + EscapeSqlValue(Convert.ToString(drRowtoAdd["BranezaID"])) + "',1,'" + EscapeSqlValue(strUniquecode) + "','" + EscapeSqlValue(Convert.ToString(drRowtoAdd["IMSVersion"])) + "'," + strIsHosting + ",'" + EscapeSqlValue(Convert.ToString(drRowtoAdd["IMSBuildDate"])) + "','" + EscapeSqlValue(Convert.ToString(drRowtoAdd["DBName"])) + "','" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["PortNumber"].Value)) + "','" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["DriverName"].Value)) + "')", strServer);

                            // Each double backslash in the path becomes three, e.g. \\server\share
                            // becomes \\\server\share. The updates of K61 and K62 below write the
                            // same values, so both end up holding the grid paths whether or not
                            // these inserts add a row.
                            objDBClass.ExecuteScallar("INSERT INTO system_parameters (company_id,parameter_id,parameter_desc,char_value,numeric_value,date_value,other_value,user_cd,note,restart_on_change,parameter_help,show_flag) VALUES('0001','K61','IMS Install Directory','" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["InstalledDirectory"].Value).Replace("\\\\", "\\\\\\")) + "',NULL,NULL,NULL,'system',NULL,'N',NULL,'Y')", strConnectionString);
                            objDBClass.ExecuteScallar("INSERT INTO system_parameters (company_id,parameter_id,parameter_desc,char_value,numeric_value,date_value,other_value,user_cd,note,restart_on_change,parameter_help,show_flag) VALUES('0001','K62','IMS Host Root Directory','" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["ApplicationPath"].Value).Replace("\\\\", "\\\\\\")) + "',NULL,NULL,NULL,'system',NULL,'N',NULL,'Y')", strConnectionString);

                            if (strIsHosting == "1")
                            {
                                // No connection string is passed here, unlike the calls around it,
                                // so objDBClass uses its own default connection. 'Y' or 'N'
                                // follows the hosting check box read from cell 17.
                                objDBClass.ExecuteScallar("INSERT INTO DBA.updater_parameters (parameter_id,parameter_desc,char_value) VALUES('20','Is Hosting','Y')");
                            }
                            else
                            {
                                objDBClass.ExecuteScallar("INSERT INTO DBA.updater_parameters (parameter_id,parameter_desc,char_value) VALUES('20','Is Hosting','N')");
                            }
                            objDBClass.ExecuteScallar("update DBA.system_parameters set char_value='" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["InstalledDirectory"].Value).Replace("\\\\", "\\\\\\")) + "' where parameter_id='K61' and user_cd='system'", strConnectionString);
                            objDBClass.ExecuteScallar("update DBA.system_parameters set char_value='" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["ApplicationPath"].Value).Replace("\\\\", "\\\\\\")) + "' where parameter_id='K62' and user_cd='system'", strConnectionString);
                            // The earlier row is replaced by the new one only now that the
                            // service has returned a key; without one it stays as it was.
                            if (drExistRow.Length > 0)
                            {
                                dtRegisteredDatabase.Rows.Remove(drExistRow[0]);
                            }
                            // The new row carries Registered true and the key, so the grid shows
                            // this service as registered after the reload.
                            dtRegisteredDatabase.Rows.Add(drRowtoAdd);
                        }
                        else
                        {
                            // With no key, a reply that names an <ipaddress> means the Braneza ID
                            // is already registered from another machine. Only then is a warning
                            // built.
                            if (strResult.Contains("<ipaddress>"))
                            {
                                // The offsets 11 and 13 are the lengths of "<ipaddress>",
                                // "<machinename>" and "<servicename>". The values come out
                                // lowercased, like the whole result.
                                strIPAddress = strResult.Substring(strResult.IndexOf("<ipaddress>") + 11, (strResult.IndexOf("</ipaddress>") - strResult.IndexOf("<ipaddress>")) - 11);
                                strMachinename = strResult.Substring(strResult.IndexOf("<machinename>") + 13, (strResult.IndexOf("</machinename>") - strResult.IndexOf("<machinename>")) - 13);
                                strServicename = strResult.Substring(strResult.IndexOf("<servicename>") + 13, (strResult.IndexOf("</servicename>") - strResult.IndexOf("<servicename>")) - 13);
                                // Each warning is added to the ones before it, with a leading
                                // space.
                                strWarning = " " + strWarning + "Braneza ID(" + Convert.ToString(drRowtoAdd["BranezaID"]) + ") is already registered from " + strMachinename + " for " + strServicename + " database service.";
                            }
                        }
                    }
                }
                lblLoadingText.Visible = false;
                // The closing text is added only when at least one service was registered.
                if (strRegistered.Trim() != "")
                {
                    strRegistered = strRegistered + " database service(s) successfully registered.";
                }


                // A message is shown only when there is an error text, a warning or a
                // registration. Its parts appear in that order: registered, error, warning.
                if (strErrorMessage.Trim() != "" || strWarning.Trim() != "" || strRegistered.Trim() != "")
                {
                    sbMessageToShow.Append(strRegistered + strErrorMessage + strWarning);
                    // The two steps for unregistering from the other machine are added only when a
                    // warning exists.
                    if (strWarning.Trim() != "")
                    {
                        sbMessageToShow.Append(Environment.NewLine + "1. If you want to unregister the service from the above machine, please connect to the machine, run the database configuration application and unregister the database for the braneza ID.");
                        sbMessageToShow.Append(Environment.NewLine + "2. If you are still not able to unregister the database, please contact your software vendor.");
                    }
                    MessageBox.Show(Convert.ToString(sbMessageToShow), Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The table is saved even when no row changed. ClearDatabaseControls then reloads
                // the grid, so the ticks are cleared.
                dtRegisteredDatabase.WriteXml(strDBXMLPath);
                ClearDatabaseControls();
            }
            catch (Exception ex)
            {
                // Rows changed before the exception are still saved by the WriteXml call that
                // follows.
                Program.WriteLog("Error while registering database: " + ex.Message, "");
                lblLoadingText.Visible = false;
                dtRegisteredDatabase.WriteXml(strDBXMLPath);
                MessageBox.Show("Error while registering database: " + ex.Message, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// This asks the web service for the idba password for one Braneza ID and returns the text
        /// between the password tags.
        /// </summary>
        private string GetIDBAPassword(string strBranezaID)
        {
            // The Braneza ID is inserted into the request as it is. The user name is always idba.
            string returnString = objIMS.getData("<Request><CommandType>GET_IMS_PASSWORD_FOR_SYBASE</CommandType><BranezaID>" + strBranezaID + "</BranezaID><UserName>idba</UserName></Request>");
            // Returns the text between <password> and </password> in the reply.
            return Program.GetTagContent(returnString, "<password>", "</password>", false);
        }

        

        /// <summary>
        /// This function is used to unregister databases.
        /// </summary>
        /// <param name="strErrorMessage">If there is any warning, please show the warning with it.</param>
        private void UnRegisterDatabaseList(string strErrorMessage)
        {
            // This method has no try/catch, so any exception leaves it before the message, the XML
            // save and the grid reload.
            DataRow drRowtoAdd;
            StringBuilder sbSoapReq;

            string strResult = string.Empty;
            string strUniquecode = string.Empty;
            string strWarning = string.Empty;
            string strConnectionString = string.Empty;
            string strIsLive = string.Empty;
            string strIsHosting = string.Empty;
            string strUnregistered = string.Empty;
            string strNotUnregistered = string.Empty;

            foreach (DataGridViewRow dgvRow in dgvDatabaseList.Rows)
            {
                // Only the tick is checked here. Ticked rows are sent whether or not they show as
                // registered.
                if (Convert.ToString(dgvRow.Cells[0].Value).ToLower() == "true")
                {
                    // With a stored row, the request fields below come from it. With none,
                    // drRowtoAdd keeps empty fields, while the SQL lookup further down uses the
                    // grid cells.
                    DataRow[] drExistRow = dtRegisteredDatabase.Select("guid='" + Convert.ToString(dgvRow.Cells["GUID"].Value) + "'");
                    drRowtoAdd = dtRegisteredDatabase.NewRow();


                    if (drExistRow.Length > 0)
                    {
                        drRowtoAdd["GUID"] = Convert.ToString(drExistRow[0]["GUID"]);
                        drRowtoAdd["UniqueKey"] = Convert.ToString(drExistRow[0]["UniqueKey"]);
                        drRowtoAdd["ServiceName"] = Convert.ToString(drExistRow[0]["ServiceName"]);
                        drRowtoAdd["EngineName"] = Convert.ToString(drExistRow[0]["EngineName"]);
                        drRowtoAdd["MachineName"] = Convert.ToString(drExistRow[0]["MachineName"]);
                        drRowtoAdd["MacID"] = Convert.ToString(drExistRow[0]["MacID"]);
                        drRowtoAdd["IPAddress"] = Convert.ToString(drExistRow[0]["IPAddress"]);
                        drRowtoAdd["BranezaID"] = Convert.ToString(drExistRow[0]["BranezaID"]);
                        drRowtoAdd["DBName"] = Convert.ToString(drExistRow[0]["DBName"]);
                        drRowtoAdd["IsLive"] = Convert.ToString(drExistRow[0]["IsLive"]);
                        // On success this row replaces the stored one and marks the service as no
                        // longer registered.
                        drRowtoAdd["Registered"] = false;
                        drRowtoAdd["IMSVersion"] = Convert.ToString(drExistRow[0]["IMSVersion"]);
                        drRowtoAdd["IsHosting"] = Convert.ToString(drExistRow[0]["IsHosting"]);
                        drRowtoAdd["IMSBuildDate"] = Convert.ToString(drExistRow[0]["IMSBuildDate"]);
                    }

                    strConnectionString = objDBClass.GenerateConnectionString("IMS", Convert.ToString(dgvRow.Cells["EngineName"].Value), Convert.ToString(dgvRow.Cells["DBName"].Value), Convert.ToString(dgvRow.Cells["DriverName"].Value));

                    string strServer = "";
                    // Here the password is built from the stored parameter 23 value, decrypted as
                    // on registration, with "idba_" prefixed.
                    string strRetpass = "idba_" + Program.DecryptRJ256(Program.sKy, Program.sIV, Program.ExecuteScallar("select char_value from updater_parameters where parameter_id='23'", strConnectionString, "")).Trim('\0');
                    // The same idba login that registration uses, built from the grid's engine and
                    // database names.
                    strServer = "DSN=IMS; ENG=" + Convert.ToString(dgvRow.Cells["EngineName"].Value) + ";DBN=" + Convert.ToString(dgvRow.Cells["DBName"].Value) + "; uid=idba; pwd=" + strRetpass + ";";

                    // The key is looked up for the active registration (status=1) that matches all
                    // five grid values. An empty result means no such row.
                    strUniquecode = objDBClass.ExecuteScallar("Select uniquekey from databaseinformation where branezaid='" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["BranezaID"].Value)) + "' and EngineName='" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["EngineName"].Value)) + "' and ServiceName='" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["ServiceName"].Value)) + "' and MachineName='" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["MachineName"].Value)) + "' and MacID='" + EscapeSqlValue(Convert.ToString(dgvRow.Cells["MacID"].Value)) + "' and status=1", strServer);

                    // With no key in the database, strCurrUniqueKey is used. If that is empty as
                    // well, the method shows a message and returns at once, so later rows are
                    // skipped and nothing is written to the XML file, even for rows changed
                    // earlier in this loop.
                    if (strUniquecode == "")
                    {
                        if (strCurrUniqueKey == "")
                        {
                            MessageBox.Show(SetupAutoupdateApplication.Properties.Resources.msgDatabasenotRegistered, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        strUniquecode = strCurrUniqueKey;
                    }

                    sbSoapReq = new StringBuilder();
                    sbSoapReq.Append("<Request><CommandType>IMS_SERVICE_UNREGISTER</CommandType>");
                    sbSoapReq.Append("<BranezaID>" + Convert.ToString(drRowtoAdd["BranezaID"]) + "</BranezaID>");
                    sbSoapReq.Append("<MacID>" + Convert.ToString(drRowtoAdd["MacID"]) + "</MacID>");
                    sbSoapReq.Append("<EngineName>" + Convert.ToString(drRowtoAdd["EngineName"]) + "</EngineName>");
                    sbSoapReq.Append("<IpAddress>" + Convert.ToString(drRowtoAdd["IPAddress"]) + "</IpAddress>");
                    sbSoapReq.Append("<MachineName>" + Convert.ToString(drRowtoAdd["MachineName"]) + "</MachineName>");
                    sbSoapReq.Append("<ServiceName>" + Convert.ToString(drRowtoAdd["ServiceName"]) + "</ServiceName>");


                    if (Convert.ToString(dgvRow.Cells["IsLive"].Value).ToLower() == "true")
                    {
                        strIsLive = "1";
                    }
                    else
                    {
                        strIsLive = "0";
                    }
                    // Here hosting comes from the "IsHosting" column by name. Only "true" in any
                    // case sends 1.
                    if (Convert.ToString(dgvRow.Cells["IsHosting"].Value).ToLower() == "true")
                    {
                        strIsHosting = "1";
                    }
                    else
                    {
                        strIsHosting = "0";
                    }

                    sbSoapReq.Append("<LiveTest>" + strIsLive + "</LiveTest>");
                    // The key sent is the one from the database or, as fallback, strCurrUniqueKey.
                    sbSoapReq.Append("<key>" + strUniquecode + "</key>");
                    sbSoapReq.Append("<IsHosting>" + strIsHosting + "</IsHosting>");
                    sbSoapReq.Append("<IMSBuildDate>" + Convert.ToString(dgvRow.Cells["BuildDate"].Value) + "</IMSBuildDate>");
                    sbSoapReq.Append("<PortNumber>" + Convert.ToString(dgvRow.Cells["PortNumber"].Value) + "</PortNumber>");
                    sbSoapReq.Append("<DriverName>" + Convert.ToString(dgvRow.Cells["DriverName"].Value) + "</DriverName>");

                    sbSoapReq.Append("</Request>");


                    strResult = objIMS.getData(Convert.ToString(sbSoapReq));

                    // The reply is cut from "<Response>" to just before "</Response>" and
                    // lowercased. If either tag is missing, Substring throws and, with no catch
                    // here, the method ends.
                    strResult = strResult.Substring(strResult.IndexOf("<Response>"), (strResult.IndexOf("</Response>") - strResult.IndexOf("<Response>"))).ToLower();


                    // A reply without <resultcode> puts the service in neither list, so it is not
                    // mentioned in the message.
                    if (strResult.Contains("<resultcode>"))
                    {
                        // The +12 skips "<resultcode>". Only a code of exactly "1" counts as
                        // success, and any other code is reported as a problem.
                        string strResultCode = strResult.Substring(strResult.IndexOf("<resultcode>") + 12, (strResult.IndexOf("</resultcode>") - strResult.IndexOf("<resultcode>")) - 12);
                        if (strResultCode == "1")
                        {
                            if (strUnregistered.Length == 0)
                            {
                                strUnregistered = Convert.ToString(drRowtoAdd["ServiceName"]);
                            }
                            else
                            {
                                strUnregistered = strUnregistered + ", " + Convert.ToString(drRowtoAdd["ServiceName"]);
                            }
                            // Only the row with this key is set inactive. Other rows of the table
                            // keep their status.
                            objDBClass.ExecuteScallar("Update databaseinformation set status=0 where uniquekey='" + EscapeSqlValue(strUniquecode) + "'", strServer);
                            // On success the stored row is replaced by one with Registered false.
                            // On failure, or when no key is found, the stored row stays as it was.
                            if (drExistRow.Length > 0)
                            {
                                dtRegisteredDatabase.Rows.Remove(drExistRow[0]);
                            }
                            dtRegisteredDatabase.Rows.Add(drRowtoAdd);
                        }
                        else
                        {
                            if (strNotUnregistered.Length == 0)
                            {
                                strNotUnregistered = Convert.ToString(drRowtoAdd["ServiceName"]);
                            }
                            else
                            {
                                strNotUnregistered = strNotUnregistered + ", " + Convert.ToString(drRowtoAdd["ServiceName"]);
                            }
                        }
                    }
                }
            }

            // The message is built in this order: the given error text, then the services
            // unregistered, then those that failed.
            if (strErrorMessage.Trim() != "")
            {
                strWarning = strErrorMessage;
            }
            if (strUnregistered.Length > 0)
            {
                strWarning = strWarning + " " + strUnregistered + " database service(s) successfully un-registered.";
            }
            if (strNotUnregistered.Length > 0)
            {
                if (strWarning.Length > 0)
                {
                    // When something is already in the message, the failure sentence is added
                    // after a space. Otherwise it stands alone, with no leading space.
                    strWarning = strWarning + " There was some problem while un-registering " + strNotUnregistered + " database service(s). Please contact your software vendor.";
                }
                else
                {
                    strWarning = "There was some problem while un-registering " + strNotUnregistered + " database service(s). Please contact your software vendor.";
                }

            }

            // The box is shown even when the text is empty, e.g. when no ticked row got a result
            // code.
            MessageBox.Show(strWarning, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            dtRegisteredDatabase.WriteXml(strDBXMLPath);
            ClearDatabaseControls();
        }

        /// <summary>
        /// This function is used to fill databases list, name of servers and upper title of database view.
        /// </summary>
        private void FillApplicationList()
        {
            try
            {
                // Pending window messages are handled first, so the form can paint before the slow
                // work below.
                Application.DoEvents();
                // The separator between builds in the reply of GetVersionBuilds, which splits on
                // it.
                strSplitVersion = new string[1];
                strSplitVersion[0] = "!<>!";
                objCommonFunction = new MedCommonLib.CommonFunctions();
                objNetworkComputer = new NetworkBrowser();

                FileOperations.LevelWriteLog(Level.Info, "Start Getting Application Information.");
                ServiceCommonFunctions objSCF = new ServiceCommonFunctions();

                // The domain combo is filled in place through the ref argument.
                objCommonFunction.ListNetworkDomains(ref cmbDomainName);

                // The button text shows the state of the local Windows service
                // "BranezaAppUpdates": running gives "Disconnect", anything else "Connect".
                if (objSCF.CheckwhetherLocalWindowsServiceIsRunning("BranezaAppUpdates"))
                {
                    btnConnect.Text = "Disconnect";
                }
                else
                {
                    btnConnect.Text = "Connect";
                }

                isOS64bit = objCommonFunction.IS64bitOS();

                // Version 12 or 16 picks BIN64 or BIN32 by the OS bitness, and version 9 picks
                // Win32. When none is found, a message is shown and the method returns before
                // login and before any list is filled.
                strSybaseInstallationPath = objCommonFunction.GetSybaseInstallationPath();
                if (objCommonFunction.bisSybase12 || objCommonFunction.bisSybase16)
                {
                    if (isOS64bit)
                    {
                        strSybaseBinPath = "BIN64";
                    }
                    else
                    {
                        strSybaseBinPath = "BIN32";
                    }
                }
                else
                {
                    if (objCommonFunction.bisSybase9)
                    {
                        strSybaseBinPath = "Win32";
                    }
                    else
                    {
                        MessageBox.Show("Please check whether Sybase is installed on the system or not.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // For example, an installation path of C:\X on a 64-bit OS with version 12 becomes
                // C:\X\BIN64.
                strSybaseInstallationPath = strSybaseInstallationPath + @"\" + strSybaseBinPath;

                // The welcome label shows the text returned by Program.Login.
                lblUserWelcome.Text = Program.Login();

                // SetSchema must run first: FillGridApplist binds to the data set it builds,
                // DesignGridView needs the columns that binding creates, and FillComputerName uses
                // objNetworkComputer created above.
                SetSchema();

                FillGridApplist();

                DesignGridView();

                FillComputerName();

                FileOperations.LevelWriteLog(Level.Info, "End Getting Application Information.");
            }
            catch (Exception ex)
            {
                // Errors are only logged. No message is shown, and the steps after the failing one
                // are not run.
                FileOperations.LevelWriteLog(Level.Error, "Error: " + ex.Message);
            }
        }

        /// <summary>
        /// This function is used to get builds of given versions and after sorting it by build date, fill it into the datatable object.
        /// </summary>
        /// <param name="strVersionName">IMS version for which user want build list.</param>
        private void GetVersionBuilds(string strVersionName)
        {
            DataRow drBuildTime;
            string[] strSplitDate;

            string strIMSVersionID = "";
            string strResult = "";
            string[] strBuilds;
            string[] strBuildinfo;
            DateTime dtBuildDate;
            string strDateFormat;

            // The same setting rule as in AddEditDatabaseList: only "false" in any case uses the
            // live service. This first call turns the version name into its ID.
            if ((ConfigurationManager.AppSettings["EnableBackupServer"] ?? "").ToLower() == "false")
            {
                Downloads objDownloadLive = new Downloads();
                objDownloadLive.Timeout = 600000;
                strIMSVersionID = objDownloadLive.GetVersionIDByVersionName("1", strVersionName);
                objDownloadLive.Dispose();
            }
            else
            {
                SetupAutoupdateApplication.DownloadiDBLocal.Downloads objDownloadLocal = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                objDownloadLocal.Timeout = 600000;
                strIMSVersionID = objDownloadLocal.GetVersionIDByVersionName("1", strVersionName);
                objDownloadLocal.Dispose();
            }


            strResult = "";
            // A second call with the ID fetches the build list. Both calls follow the same
            // setting, so they go to the same service.
            if ((ConfigurationManager.AppSettings["EnableBackupServer"] ?? "").ToLower() == "false")
            {
                Downloads objDownloadLive = new Downloads();
                objDownloadLive.Timeout = 600000;
                strResult = objDownloadLive.GetVersionBuilds(1, strIMSVersionID);
                objDownloadLive.Dispose();
            }
            else
            {
                SetupAutoupdateApplication.DownloadiDBLocal.Downloads objDownloadLocal = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                objDownloadLocal.Timeout = 600000;
                strResult = objDownloadLocal.GetVersionBuilds(1, strIMSVersionID);
                objDownloadLocal.Dispose();
            }

            // Builds are separated by "!<>!", and empty pieces are dropped.
            strBuilds = strResult.Split(strSplitVersion, StringSplitOptions.RemoveEmptyEntries);
            // Old rows are removed first, so the table holds only the builds of this version.
            dtBuild.Rows.Clear();

            foreach (string strBuild in strBuilds)
            {
                if (strBuild != "")
                {
                    // Each build reads name~date. The name goes to column 0 and the date to column
                    // 1.
                    strBuildinfo = strBuild.Split('~');
                    drBuildTime = dtBuild.NewRow();
                    drBuildTime[0] = strBuildinfo[0];
                    // The time after the first space is dropped, and a one-digit month or day gets
                    // a leading zero, so "7/4/YYYY" becomes "07/04/YYYY". A date with fewer than
                    // three slash-separated parts throws.
                    strBuildinfo[1] = strBuildinfo[1].Split(' ')[0];
                    strSplitDate = strBuildinfo[1].Split('/');
                    if (strSplitDate[0].Length == 1)
                    {
                        strSplitDate[0] = "0" + strSplitDate[0];
                    }
                    if (strSplitDate[1].Length == 1)
                    {
                        strSplitDate[1] = "0" + strSplitDate[1];
                    }
                    strBuildinfo[1] = strSplitDate[0] + "/" + strSplitDate[1] + "/" + strSplitDate[2];
                    strDateFormat = "MM/dd/yyyy";

                    // A date that does not parse as MM/dd/yyyy skips the build, so it never
                    // appears in the table.
                    if (DateTime.TryParseExact(strBuildinfo[1], strDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtBuildDate))
                    {
                        // Stored as yyyy-MM-dd text, so the text sort below is also a date sort.
                        drBuildTime[1] = string.Format("{0:yyyy-MM-dd}", dtBuildDate);
                        dtBuild.Rows.Add(drBuildTime);
                    }
                }
            }

            DataView dvTemp = dtBuild.DefaultView;
            // The sort uses the "BuildDate" column of dtBuild. ToTable returns a new table, so
            // dtBuild is replaced, and anything still holding the old table keeps the unsorted
            // rows.
            dvTemp.Sort = "BuildDate";
            dtBuild = dvTemp.ToTable();
        }

        /// <summary>
        /// This function builds the data set behind Applist.xml and loads the file when it exists. It also loads the
        /// product list (Products.xml beside the exe) into dtProduct and binds it to the application list.
        /// </summary>
        private void SetSchema()
        {
            // cmbApplicationlist reads the product row by position: 8 is productcode, 10 is apptype.
            dtProduct = new DataTable();
            // The file is read from the program's own folder. A missing or unreadable file throws,
            // which FillApplicationList logs.
            dtProduct.ReadXml(Path.Combine(Application.StartupPath, "Products.xml"));
            cmbApplicationlist.DataSource = dtProduct;
            cmbApplicationlist.DisplayMember = "applicationname";
            cmbApplicationlist.ValueMember = "productcode";
            // No product is selected after binding, so the user has to pick one.
            cmbApplicationlist.SelectedIndex = -1;

            // The schema is always built first, so both tables exist even when the file holds no
            // rows for one of them. ReadXml then fills the same columns.
            dsApplicationConfiguration = new DataSet();
            // tblApplicationList holds one row per configured application, keyed by guid.
            DataTable dtApplicationList = new DataTable();
            dtApplicationList.TableName = "tblApplicationList";
            dtApplicationList.Columns.Add("guid");
            dtApplicationList.Columns.Add("productcode");
            dtApplicationList.Columns.Add("applicationname");
            dtApplicationList.Columns.Add("apptype");
            dtApplicationList.Columns.Add("apprunningon");
            dtApplicationList.Columns.Add("isfolder");
            dtApplicationList.Columns.Add("imsdbdependent");
            dtApplicationList.Columns.Add("drugdependent");
            dtApplicationList.Columns.Add("imsdep");
            dtApplicationList.Columns.Add("machinename");
            dtApplicationList.Columns.Add("applicationpath");
            dtApplicationList.Columns.Add("servicename");
            dtApplicationList.Columns.Add("imsdb");
            dtApplicationList.Columns.Add("imsenginename");
            dtApplicationList.Columns.Add("databasename");
            dtApplicationList.Columns.Add("drugdb");
            dtApplicationList.Columns.Add("isactive");
            dtApplicationList.Columns.Add("remotemachineusername");
            dtApplicationList.Columns.Add("remotemachinepassword");
            dtApplicationList.Columns.Add("remotedomainname");
            dtApplicationList.Columns.Add("is64bit");
            // Filled by the update run (frmReplaceLogs) on its copy of the table.
            dtApplicationList.Columns.Add("imsversion");
            dtApplicationList.Columns.Add("imsdate");
            dtApplicationList.Columns.Add("applicationbuilddate");
            dtApplicationList.Columns.Add("applicationversion");
            dsApplicationConfiguration.Tables.Add(dtApplicationList);

            // tblConfigurationList is expected to hold at most one row, with the e-mail address
            // and update time.
            dtConfigurationList = new DataTable();
            dtConfigurationList.TableName = "tblConfigurationList";
            dtConfigurationList.Columns.Add("emailaddress");
            dtConfigurationList.Columns.Add("timeforupdation");
            dsApplicationConfiguration.Tables.Add(dtConfigurationList);

            // Without the file, both tables stay empty and the first save creates it.
            if (File.Exists(strAppXMLPath))
            {
                dsApplicationConfiguration.ReadXml(strAppXMLPath);
            }
        }

        /// <summary>
        /// This function shows the configured applications in the grid and the stored e-mail address and update time.
        /// </summary>
        private void FillGridApplist()
        {
            // The columns are cleared too, so the check box column added by DesignGridView is not
            // added twice when the grid is filled again.
            datagridApplist.DataSource = null;
            datagridApplist.Columns.Clear();
            // Mono binds the grid again when its handle is made (its tab first shown), which would drop what
            // DesignGridView sets; the handle is made before the binding.
            datagridApplist.Handle.ToString();
            // The order of these columns is the order DesignGridView names them in (1 to 14).
            datagridApplist.DataSource = dsApplicationConfiguration.Tables["tblApplicationList"].DefaultView.ToTable(false, "applicationname", "machinename", "applicationpath", "servicename", "imsdb", "drugdb", "isactive",
                "imsdbdependent", "drugdependent", "apprunningon", "remotemachineusername", "remotemachinepassword", "remotedomainname", "guid");

            // Only the first row is read. With no rows, the two text boxes keep their text.
            if (dsApplicationConfiguration.Tables["tblConfigurationList"].Rows.Count > 0)
            {
                txtEmail.Text = Convert.ToString(dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["emailaddress"]);
                txtTime.Text = Convert.ToString(dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["timeforupdation"]);
            }
        }

        /// <summary>
        /// Styles the application grid after FillGridApplist bound it. A check box column is inserted at 0, so column 1
        /// (application name) is the row id kept in arrSelected and column 14 is the guid.
        /// </summary>
        private void DesignGridView()
        {
            // The check box column is inserted after binding, so it becomes column 0 and every
            // bound column moves up by one.
            DataGridViewCheckBoxColumn oDGVColumn = new DataGridViewCheckBoxColumn();
            datagridApplist.Columns.Insert(0, oDGVColumn);

            dgvAppColumnHeader = new DGVColumnHeader();
            datagridApplist.Columns[0].HeaderCell = dgvAppColumnHeader;
            datagridApplist.Columns[0].Resizable = DataGridViewTriState.False;
            datagridApplist.Columns[0].HeaderText = "";
            datagridApplist.Columns[0].Width = 50;
            datagridApplist.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Entry 0 is not used, because the loop starts at 1 to skip the check box column. The
            // 14 names follow the bound columns in FillGridApplist, so both lists must change
            // together.
            string[] strColumnNames = new string[] { "", "colappname", "colmachinename", "colapppath", "colservicename", "colimsdatabase", "coldrugdatabase", "colactive",
                "colimsdbdependent", "coldrugdept", "colapprunningon", "colremotemachineusername", "colremotemachinepassword", "colremotedomainname", "colguid" };
            string[] strHeaderTexts = new string[] { "", "Application Name", "Machine Name", "Application Path", "Windows Service", "IMS Database", "Drug Database", "Active",
                "", "", "", "User Name", "", "Domain", "" };
            // The loop needs at least 15 grid columns. Fewer would throw on Columns[iIndex].
            for (int iIndex = 1; iIndex < strColumnNames.Length; iIndex++)
            {
                datagridApplist.Columns[iIndex].Name = strColumnNames[iIndex];
                datagridApplist.Columns[iIndex].HeaderText = strHeaderTexts[iIndex];
                // Columns without a caption only carry values for editing and the buttons.
                datagridApplist.Columns[iIndex].Visible = strHeaderTexts[iIndex] != "";
            }
        }

        /// <summary>
        /// This function fills the machine list (this machine first, then the other computers of the network) and the
        /// Windows services of this machine with their status.
        /// </summary>
        private void FillComputerName()
        {
            // This machine is always the first entry.
            cmbMachineList.Items.Clear();
            cmbMachineList.Items.Add(Environment.MachineName);
            // The name comparison ignores case, so this machine is not listed twice.
            foreach (string strComputer in objNetworkComputer.getNetworkComputers())
            {
                if (strComputer.ToUpper() != Environment.MachineName.ToUpper())
                {
                    cmbMachineList.Items.Add(strComputer);
                }
            }
            // Selecting the first entry changes the index from -1 to 0, which raises
            // cmbMachineList_SelectedIndexChanged.
            cmbMachineList.SelectedIndex = 0;

            // Column 1 is the status shown by cmbWIndowsService_SelectedIndexChanged.
            DataTable dtWindowsService = new DataTable();
            // Column 1 holds the status text, e.g. "Running" or "Stopped".
            dtWindowsService.Columns.Add("ServiceName");
            dtWindowsService.Columns.Add("Status");
            // Only the services of this machine are listed, with their status at the time of the
            // call.
            foreach (System.ServiceProcess.ServiceController objService in System.ServiceProcess.ServiceController.GetServices())
            {
                dtWindowsService.Rows.Add(objService.ServiceName, objService.Status.ToString());
            }
            cmbWIndowsService.DataSource = dtWindowsService;
            cmbWIndowsService.DisplayMember = "ServiceName";
            cmbWIndowsService.ValueMember = "ServiceName";
            // No service is selected until the user or an edit picks one.
            cmbWIndowsService.SelectedIndex = -1;
        }

        /// <summary>
        /// This function clears the application editors and ends any edit of a grid row.
        /// </summary>
        private void ClearControls()
        {
            // An empty strCurrGuid makes the next AddEditApplicationList add a new row instead of
            // updating one.
            strCurrGuid = "";
            strCurrIMSDb = "";
            strCurrDrugDB = "";
            strCurrMachineName = "";
            strRemoteMachineName = "";
            bisFolder = false;
            // Setting the indexes to -1 can raise the combos' SelectedIndexChanged handlers.
            cmbApplicationlist.SelectedIndex = -1;
            cmbWIndowsService.SelectedIndex = -1;
            lstDBService.ClearSelected();
            txtAppPath.Text = "";
            // Active starts ticked, as on the designer, for the next application.
            chkActive.Checked = true;
            txtUserName.Text = "";
            txtPassword.Text = "";
            txtDomain.Text = "";
            chkFetchDomainName.Checked = false;
        }

        /// <summary>
        /// This function reloads the database list, so the grid shows the stored registrations with no row ticked.
        /// </summary>
        private void ClearDatabaseControls()
        {
            // GetDatabaseList reloads the rows and DesignDBGridView restyles them. The grid is
            // rebuilt, so it must be styled again.
            GetDatabaseList();
            DesignDBGridView();
        }

        /// <summary>
        /// This function adds the application set in the editors to Applist.xml, or updates the row being edited
        /// (strCurrGuid), together with the e-mail address and update time, and refreshes the grid.
        /// </summary>
        /// <param name="strProcessorArchitecture">"32" or "64" for this machine, PROCESSOR_ARCHITECTURE of a remote one.</param>
        private void AddEditApplicationList(string strProcessorArchitecture)
        {
            // Changes go straight into this table, which is written whole to strAppXMLPath below.
            DataTable dtApplicationList = dsApplicationConfiguration.Tables["tblApplicationList"];
            // A product must be selected. With none, SelectedItem is null and the cast throws.
            DataRow drProduct = ((DataRowView)cmbApplicationlist.SelectedItem).Row;
            // With strCurrGuid empty, nothing matches and a new row is made below.
            DataRow[] drExistRow = dtApplicationList.Select("guid='" + strCurrGuid.Replace("'", "''") + "'");
            DataRow drApp;
            List<string> lstIMSDb = new List<string>();
            List<string> lstIMSEngineName = new List<string>();
            List<string> lstIMSDBName = new List<string>();
            List<string> lstDrugDb = new List<string>();

            // Split as in btnAddNewRow_Click: an engine with "drug" in its name is a drug database.
            // The IMS engine and database name lists are parallel.
            foreach (int iItemSelected in lstDBService.SelectedIndices)
            {
                // The third column of the database row decides the split, ignoring case. "DrugEng"
                // goes to the drug list and "MainEng" to the IMS lists.
                DataRow drDatabase = ((DataRowView)lstDBService.Items[iItemSelected]).Row;
                if (!drDatabase.ItemArray[2].ToString().ToLower().Contains("drug"))
                {
                    lstIMSDb.Add(Convert.ToString(drDatabase["DBList"]));
                    lstIMSEngineName.Add(Convert.ToString(drDatabase["EngineName"]));
                    lstIMSDBName.Add(Convert.ToString(drDatabase["DBName"]));
                }
                else
                {
                    lstDrugDb.Add(Convert.ToString(drDatabase["DBList"]));
                }
            }

            // An edited row is changed in place. A new row gets a fresh guid and is added only
            // after all its fields are set.
            if (drExistRow.Length > 0)
            {
                drApp = drExistRow[0];
            }
            else
            {
                drApp = dtApplicationList.NewRow();
                drApp["guid"] = System.Guid.NewGuid().ToString();
            }
            // The product fields are copied from the selected Products.xml row, so editing a row
            // under another product changes all of them.
            drApp["productcode"] = drProduct["productcode"];
            drApp["applicationname"] = drProduct["applicationname"];
            drApp["apptype"] = drProduct["apptype"];
            drApp["apprunningon"] = drProduct["apprunningon"];
            drApp["isfolder"] = drProduct["isfolder"];
            drApp["imsdbdependent"] = drProduct["imsdbdependent"];
            drApp["drugdependent"] = drProduct["drugdependent"];
            drApp["imsdep"] = drProduct["imsdep"];
            drApp["machinename"] = strCurrMachineName;
            drApp["applicationpath"] = txtAppPath.Text;
            drApp["servicename"] = cmbWIndowsService.Text;
            // imsdb and drugdb hold the list texts, which the edit selects again by FindStringExact.
            drApp["imsdb"] = string.Join(",", lstIMSDb.ToArray());
            drApp["imsenginename"] = string.Join(",", lstIMSEngineName.ToArray());
            drApp["databasename"] = string.Join(",", lstIMSDBName.ToArray());
            drApp["drugdb"] = string.Join(",", lstDrugDb.ToArray());
            drApp["isactive"] = chkActive.Checked;
            drApp["remotemachineusername"] = txtUserName.Text;
            // Stored Base64, read back with Decode64BitString.
            drApp["remotemachinepassword"] = Convert.ToBase64String(Encoding.ASCII.GetBytes(txtPassword.Text));
            drApp["remotedomainname"] = txtDomain.Text;
            // A remote machine gives e.g. "AMD64" or "x86".
            drApp["is64bit"] = strProcessorArchitecture.Contains("64");
            if (drExistRow.Length == 0)
            {
                dtApplicationList.Rows.Add(drApp);
            }

            // Only one configuration row is kept. It is updated when present and created on the
            // first save.
            if (dsApplicationConfiguration.Tables["tblConfigurationList"].Rows.Count > 0)
            {
                dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["emailaddress"] = txtEmail.Text;
                dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["timeforupdation"] = txtTime.Text;
            }
            else
            {
                DataRow dr = dsApplicationConfiguration.Tables["tblConfigurationList"].NewRow();
                dr["emailaddress"] = txtEmail.Text;
                dr["timeforupdation"] = txtTime.Text;
                dsApplicationConfiguration.Tables["tblConfigurationList"].Rows.Add(dr);
            }

            // The whole data set is saved, including rows that were not edited.
            dsApplicationConfiguration.WriteXml(strAppXMLPath);
            // FillGridApplist clears and rebinds the columns, so DesignGridView has to follow it.
            // ClearControls then resets strCurrGuid, so the next save adds a new row.
            FillGridApplist();
            DesignGridView();
            ClearControls();
        }

        #endregion
    }
}
