/*
 * Handles the setup form's button clicks: updating the port of chosen database services, opening
 * the quick-update dialog, marking applications active or inactive, and saving the update time and
 * email address. The port update works on dgvDatabaseList. For each checked row it writes the new
 * port to that row's database and sends an XML request through the objIMS web service client. The
 * other handlers share dsApplicationConfiguration. They change rows in tblApplicationList or
 * tblConfigurationList and write the whole data set back to the XML file at strAppXMLPath. The
 * activate and deactivate handlers then rebuild the grid from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;



using MedCommonLib;



using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Net;
using System.Net.Sockets;

using System.Data.Odbc;
using System.Data.Common;
namespace ApplicationConfiguration
{
    public partial class frmSetup : System.Windows.Forms.Form
    {
        #region button click

        #region btnUpdatePort_Click

        /// <summary>
        /// Works in two passes over dgvDatabaseList. The first pass only validates and returns at
        /// the first checked row with a bad or empty port, before anything is written. So a bad
        /// port in the last checked row also blocks every earlier row. The second pass does the
        /// database and web service updates.
        /// </summary>
        private void btnUpdatePort_Click(object sender, EventArgs e)
        {
            try
            {
                bool isAnyServiceSelected = false;
                foreach (DataGridViewRow row in dgvDatabaseList.Rows)
                {
                    // Column 0 is the checkbox, compared as text. An untouched cell is null, and
                    // Convert.ToString(null) gives "", so that row counts as not selected.
                    if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                    {
                        isAnyServiceSelected = true;
                        if (Convert.ToString(row.Cells["PortNumber"].Value) != "")
                        {
                            try
                            {
                                // A port of zero or less, or text that does not parse as a number,
                                // is rejected here. A fractional value such as "1.5" passes.
                                double dblPort = Convert.ToDouble(Convert.ToString(row.Cells["PortNumber"].Value));
                                if (dblPort <= 0)
                                {
                                    MessageBox.Show("Please select valid port number for " + Convert.ToString(row.Cells["ServiceName"].Value) + " database service name.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Please select valid port number for " + Convert.ToString(row.Cells["ServiceName"].Value) + " database service name.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                        else
                        {
                            // An empty port shows a message and nothing is updated.
                            MessageBox.Show("Please enter port number on which " + Convert.ToString(row.Cells["ServiceName"].Value) + " service is running.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                }
                // Reached only when every checked row passed validation. If no row is checked, the
                // loop never sets the flag and the handler stops here.
                if (!isAnyServiceSelected)
                {
                    MessageBox.Show("Please select at least one database for update.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string strConnectionurlIMS = "";
                string strConnectionurl = "";
                string strPwd = "";
                // Set again for every row below, so this start value never carries from one row to
                // the next.
                string strLive = "0";

                foreach (DataGridViewRow row in dgvDatabaseList.Rows)
                {

                    if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                    {
                        // Built from the row's engine, database and driver names, so each checked
                        // row reaches its own database. This connection is used only to read the
                        // stored password value.
                        strConnectionurlIMS = objDBClass.GenerateConnectionString("IMS", Convert.ToString(row.Cells["EngineName"].Value), Convert.ToString(row.Cells["DBName"].Value), Convert.ToString(row.Cells["DriverName"].Value));
                        // Reads the encrypted password suffix from updater_parameters through the
                        // "IMS" connection string. The resulting idba password is "idba_" followed
                        // by the decrypted value, as on registration.
                        strPwd = "idba_" + Program.DecryptRJ256(Program.sKy, Program.sIV, Program.ExecuteScallar("select char_value from updater_parameters where parameter_id='23'", strConnectionurlIMS, "")).Trim('\0');
                        // A second connection string, with the fixed DSN IMS and user idba,
                        // carries the password built above. Both strings are rebuilt for every
                        // row.
                        strConnectionurl = "DSN=IMS; ENG=" + Convert.ToString(row.Cells["EngineName"].Value) + ";DBN=" + Convert.ToString(row.Cells["DBName"].Value) + "; uid=idba; pwd=" + strPwd + ";";
                        
                        // Single quotes in the port and engine name are doubled so the values stay
                        // inside the SQL string literals. Every databaseinformation row with that
                        // engine name gets the new port.
                        objDBClass.ExecuteScallar("Update idba.databaseinformation set portnumber='" + Convert.ToString(row.Cells["PortNumber"].Value).Replace("'", "''") + "' where EngineName='" + Convert.ToString(row.Cells["EngineName"].Value).Replace("'", "''") + "'", strConnectionurl);
                        // The request carries the row's identifying cells plus this machine's
                        // name, with the new port inside RecordSet. For example, a live row with
                        // port 2638 produces <LiveTest>1</LiveTest> and
                        // <RecordSet><PortNumber>2638</PortNumber></RecordSet>.
                        StringBuilder stbCallingParams = new StringBuilder();


                        stbCallingParams.Append("<Request><CommandType>IMS_SERVICE_UPDATE</CommandType>");
                        stbCallingParams.Append("<BranezaID>" + Convert.ToString(row.Cells["BranezaID"].Value) + "</BranezaID>");
                        stbCallingParams.Append("<MacID>" + Convert.ToString(row.Cells["MacID"].Value) + "</MacID>");
                        stbCallingParams.Append("<EngineName>" + Convert.ToString(row.Cells["EngineName"].Value) + "</EngineName>");
                        stbCallingParams.Append("<IpAddress>" + Convert.ToString(row.Cells["IPAddress"].Value) + "</IpAddress>");
                        stbCallingParams.Append("<MachineName>" + Environment.MachineName + "</MachineName>");
                        stbCallingParams.Append("<ServiceName>" + Convert.ToString(row.Cells["ServiceName"].Value) + "</ServiceName>");

                        // An IsLive cell reading "true" in any case maps to 1. Anything else,
                        // including an empty cell, maps to 0.
                        if (Convert.ToString(row.Cells["IsLive"].Value).ToLower() == "true")
                        {
                            strLive = "1";
                        }
                        else
                        {
                            strLive = "0";
                        }

                        stbCallingParams.Append("<LiveTest>" + strLive + "</LiveTest>");
                        stbCallingParams.Append("<UniqueKey>" + Convert.ToString(row.Cells["UniqueKey"].Value) + "</UniqueKey>");

                        stbCallingParams.Append("<RecordSet>");
                        stbCallingParams.Append("<PortNumber>" + Convert.ToString(row.Cells["PortNumber"].Value) + "</PortNumber>");
                        stbCallingParams.Append("</RecordSet>");
                      
                        stbCallingParams.Append("</Request>");
                        try
                        {
                            
                            // A failure from the web service is shown. The database update
                            // above has already run by then, so the two can disagree.
                            objIMS.getData(Convert.ToString(stbCallingParams));
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error: " + ex.Message, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }


                    }
                }
                
            }
            catch (Exception ex)
            {
                // A failure outside the web service call, such as a failed query or decryption,
                // ends the loop and is only logged, with no message shown. Rows handled before it
                // keep their new port.
                Program.WriteLog("Error from register_click: " + ex.Message);
            }
        }

        #endregion

        #region btnQuickUpdate_Click

        /// <summary>
        /// Opens frmReplaceLogs modally with only the active applications and the form's
        /// live-database table. The same message is shown whether tblApplicationList is missing or
        /// has no rows.
        /// </summary>
        private void btnQuickUpdate_Click(object sender, EventArgs e)
        {
            if (dsApplicationConfiguration.Tables["tblApplicationList"] != null)
            {
                if (dsApplicationConfiguration.Tables["tblApplicationList"].Rows.Count > 0)
                {
                    frmReplaceLogs objApplicationProcess = new frmReplaceLogs();
                    objApplicationProcess.dtApplicationList.Clear();
                    // Copy() brings both the schema and the rows.
                    DataTable dtApplicationList = dsApplicationConfiguration.Tables["tblApplicationList"].Copy();
                    // Delete Row which are not in use
                    DataRow[] foundRows;
                    // The filter runs on the copy, so the removed rows stay in
                    // dsApplicationConfiguration and in what is later written to XML. Only rows
                    // whose isactive compares equal to 'False' are dropped.
                    foundRows = dtApplicationList.Select("isactive ='False'");
                    foreach (DataRow dr in foundRows)
                    {
                        // Select returns a separate array, so removing rows from the table while
                        // looping over that array leaves the loop intact.
                        dtApplicationList.Rows.Remove(dr);
                    }
                    objApplicationProcess.dtApplicationList = dtApplicationList;
                    objApplicationProcess.dtBindLiveDatabase = dtBindLiveDatabase;
                    // ShowDialog blocks until the dialog closes. A form shown modally is not
                    // disposed when it closes, hence the explicit Dispose.
                    objApplicationProcess.ShowDialog(this);
                    objApplicationProcess.Dispose();
                }
                else
                {
                    MessageBox.Show("There is no application found, please configure the application.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            else
            {
                MessageBox.Show("There is no application found, please configure the application.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Click Event for Active Button

        /// <summary>
        /// Marks the checked applications active in tblApplicationList and saves the email and time
        /// fields with them. It then writes the XML and redraws the grid. With nothing checked it
        /// only shows a message and sets isThreadRunning to false.
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            Boolean isSelected = false;

            foreach (DataGridViewRow row in datagridApplist.Rows)
            {
                if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                {
                    isSelected = true;
                    break;
                }
            }

            if (!isSelected)
            {
                MessageBox.Show("Please select at least one application.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                isThreadRunning = false;
                return;
            }
            else
            {
                StringBuilder strChks = new StringBuilder();
                foreach (DataGridViewRow row in datagridApplist.Rows)
                {
                    if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                    {
                        // Cell 14 holds the value matched against the guid column. The IDs are
                        // joined with ';' here and split again below.
                        strChks.Append(Convert.ToString(row.Cells[14].Value) + ";");
                    }
                }

                // The trailing ';' leaves a final empty entry, so "a;b;" splits into "a", "b" and
                // "". That empty entry also matches rows whose guid is empty or DBNull, since
                // Convert.ToString of DBNull is "".
                string[] strID = Convert.ToString(strChks).Split(';');

                foreach (string strAppID in strID)
                {
                    // Every row with a matching guid is changed, so duplicate guids are all set.
                    foreach (DataRow dr in dsApplicationConfiguration.Tables["tblApplicationList"].Rows)
                    {
                        if (Convert.ToString(dr["guid"]) == strAppID)
                        {
                            dr["isactive"] = true;
                        }
                    }
                }
                // Without this, the table lookups just after would return null. The form's
                // dtConfigurationList is added only when the data set has no table by that name.
                if (dsApplicationConfiguration.Tables["tblConfigurationList"] == null)
                {
                    dsApplicationConfiguration.Tables.Add(dtConfigurationList);

                }
                // The settings live in the first row only. It is overwritten when present and
                // created when the table is empty.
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
                // The data set is written before the grid is refilled, so FillGridApplist and
                // DesignGridView draw from the saved flags.
                dsApplicationConfiguration.WriteXml(strAppXMLPath);
                FillGridApplist();
                DesignGridView();
            }
        }

        #endregion

        #region Click Event for Deactivate Button

        /// <summary>
        /// Takes the same steps as btnActive_Click, but sets isactive to false for the checked
        /// guids. It also saves the email and time fields.
        /// </summary>
        private void btnInactive_Click(object sender, EventArgs e)
        {
            bool isSelected = false;

            foreach (DataGridViewRow row in datagridApplist.Rows)
            {
                if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                {
                    isSelected = true;
                    break;
                }
            }
            if (!isSelected)
            {
                MessageBox.Show("Please select at least one application.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                isThreadRunning = false;
                return;
            }
            else
            {
                StringBuilder strChks = new StringBuilder();
                foreach (DataGridViewRow row in datagridApplist.Rows)
                {
                    if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                    {
                        strChks.Append(Convert.ToString(row.Cells[14].Value) + ";");
                    }
                }
                string[] strID = Convert.ToString(strChks).Split(';');

                foreach (string strAppID in strID)
                {
                    foreach (DataRow dr in dsApplicationConfiguration.Tables["tblApplicationList"].Rows)
                    {
                        // Same guid matching as in btnActive_Click, including the empty final
                        // entry left by the trailing ';'.
                        if (Convert.ToString(dr["guid"]) == strAppID)
                            dr["isactive"] = false;
                    }
                }
                if (dsApplicationConfiguration.Tables["tblConfigurationList"] == null)
                {
                    dsApplicationConfiguration.Tables.Add(dtConfigurationList);

                }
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

                // The whole data set is written, including the email and time just copied from the
                // text boxes.
                dsApplicationConfiguration.WriteXml(strAppXMLPath);
                FillGridApplist();
                DesignGridView();
            }
        }

        #endregion

        #region Click Event for Save Button

        /// <summary>
        /// Does nothing until bIsLoaded is set. The time is checked before the email. On the first
        /// failure it shows the message, switches to the application configuration tab, focuses the
        /// bad field and returns before anything is saved.
        /// </summary>
        private void btnSaveTiming_Click(object sender, EventArgs e)
        {
            if (bIsLoaded)
            {
                CommonFunctions objCommon = new CommonFunctions();

                try
                {
                    if (objCommon.IsTimeValid(txtTime.Text) == false)
                    {
                        MessageBox.Show(SetupAutoupdateApplication.Properties.Resources.Msg_ValidTime, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The tab is switched only when another tab is showing, so the current
                        // selection is not reset needlessly.
                        if (tbContent.SelectedIndex != tbContent.TabPages.IndexOf(tbApplicationConfiguration))
                        {
                            tbContent.SelectedIndex = tbContent.TabPages.IndexOf(tbApplicationConfiguration);
                        }
                        txtTime.Focus();
                        this.ActiveControl = txtTime;
                        return;
                    }
                    if (objCommon.IsValidEmail(txtEmail.Text) == false)
                    {
                        MessageBox.Show(SetupAutoupdateApplication.Properties.Resources.Msg_ManadatoryEmailAddress, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (tbContent.SelectedIndex != tbContent.TabPages.IndexOf(tbApplicationConfiguration))
                        {
                            tbContent.SelectedIndex = tbContent.TabPages.IndexOf(tbApplicationConfiguration);
                        }
                        txtEmail.Focus();
                        this.ActiveControl = txtEmail;
                        return;
                    }
                    if (dsApplicationConfiguration.Tables["tblConfigurationList"] == null)
                    {
                        dsApplicationConfiguration.Tables.Add(dtConfigurationList);

                    }
                    // Keeps the same single-row layout used by the activate and deactivate
                    // handlers: a new row when the table is empty, otherwise row 0 is overwritten.
                    if (dsApplicationConfiguration.Tables["tblConfigurationList"].Rows.Count == 0)
                    {
                        DataRow dr = dsApplicationConfiguration.Tables["tblConfigurationList"].NewRow();
                        dr["emailaddress"] = txtEmail.Text;
                        dr["timeforupdation"] = txtTime.Text;
                        dsApplicationConfiguration.Tables["tblConfigurationList"].Rows.Add(dr);
                    }
                    else
                    {
                        dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["emailaddress"] = txtEmail.Text;
                        dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["timeforupdation"] = txtTime.Text;

                    }

                    // Writes the entire data set, so any pending changes in tblApplicationList
                    // reach the file along with the time and email.
                    dsApplicationConfiguration.WriteXml(strAppXMLPath);
                    MessageBox.Show("Specified time and email id are saved successfully.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                catch (Exception ex)
                {
                    // Errors raised while adding the table, setting row values or writing the file
                    // are shown to the user here, not logged.
                    MessageBox.Show("Error: " + ex.Message, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    objCommon = null;
                }
            }
        }

        #endregion

        #endregion
    }
}
