/*
 * Event handlers for the setup form, written as part of a partial class. A timer tick runs once to
 * load the form. It fills the application list, reads versions from one of two download services
 * chosen by a config setting, and builds the database grid. On the database tab, the ticked grid
 * rows are checked and then handed to AddEditDatabaseList or UnRegisterDatabaseList. On the
 * application tab, an email address and an update time are checked and written as the first row of
 * a configuration table into the XML file at strAppXMLPath; this happens from the connect button
 * and, under some conditions, on closing. The connect button also starts or stops a Windows
 * service and records that state only in its caption, while fields such as dtVersion, dtBuild,
 * dtBindLiveDatabase, bisFolder and bIsLoaded are shared with the rest of the partial class.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using MedCommonLib;
using SetupAutoupdateApplication.DownloadiDBLive;
using SetupAutoupdateApplication.DownloadiDBLocal;
using Properties = SetupAutoupdateApplication.Properties;


namespace ApplicationConfiguration
{
    /// <summary>
    /// Setup autoupdate application
    /// </summary>
    public partial class frmSetup : Form
    {
        /// <summary>
        /// this event fires when application administrator select any application from application list and it will 
        /// enable database dependent or window service dependent controls based on that application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbApplicationlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception from the row lookups or the bindings below is only logged, so the
            // controls can be left partly updated.
            try
            {
                if (cmbApplicationlist.SelectedIndex != -1)
                {
                    // The item at index 10 of the selected row sets the mode. Only the exact
                    // string "1" enables the Windows service combo and labels the entry as a
                    // service. Any other value, including an empty one, disables the combo.
                    if (((System.Data.DataRowView)(this.cmbApplicationlist.SelectedItem)).Row.ItemArray[10].ToString() != "1")
                    {
                        this.cmbWIndowsService.Enabled = false;
                        lblAppType.Text = Properties.Resources.Caption_TypeasApplication;
                        lblWindowService.Text = Properties.Resources.Caption_WindowsServiceName;                          
                    }
                    else
                    {
                        this.cmbWIndowsService.Enabled = true;
                        lblAppType.Text = Properties.Resources.Caption_TypeasService;
                        lblWindowService.Text = Properties.Resources.Caption_MandatoryWindowsServiceName;
                    }
                    // Single quotes in the product code are doubled so the filter stays one
                    // literal; a code O'K becomes productcode='O''K'. If several product rows
                    // match, each pass overwrites the same flag and list settings, so the last row
                    // wins. If none match, the flag and the list keep their earlier state.
                    DataRow[] dr = dtProduct.Select("productcode='" + ((System.Data.DataRowView)(this.cmbApplicationlist.SelectedItem)).Row.ItemArray[8].ToString().Replace("'", "''") + "'");
                    foreach (DataRow row in dr)
                    {
                        // bisFolder is a form field. It is true only when the isfolder column
                        // reads true, ignoring case.
                        if (row["isfolder"].ToString().ToLower() == "true")
                        {
                            bisFolder = true;
                        }
                        else
                        {
                            bisFolder = false;
                        }
                        // A product that depends on neither kind of database gets the full,
                        // unfiltered list. The list is disabled, so no database can be picked for
                        // that product.
                        if (row["imsdbdependent"].ToString().ToLower() == "false" && row["drugdependent"].ToString().ToLower() == "false")
                        {
                            lstDBService.Enabled = false;
                            lstDBService.DataSource = dtBindLiveDatabase;
                            lstDBService.DisplayMember = "DBList";
                            lstDBService.ValueMember = "imsengineName";
                        }
                        else
                        {
                            lstDBService.Enabled = true;
                            // A new view over dtBindLiveDatabase lets this call filter without
                            // changing the shared table or any view made before.
                            DataView dVw = new DataView(dtBindLiveDatabase);
                            // If the table has no enginename column, the list is enabled but keeps
                            // whatever data source it already had.
                            if (dtBindLiveDatabase.Columns.Contains("enginename"))
                            {
                                if (row["drugdependent"].ToString().ToLower() == "true")
                                {
                                    // Drug-dependent products see only engines whose name starts
                                    // with drug. The other branch uses the opposite filter.
                                    dVw.RowFilter = "enginename like 'drug%'";
                                    // The selection is cleared before rebinding, so no item stays
                                    // selected from the list that is being replaced.
                                    lstDBService.ClearSelected();
                                    // ToTable copies the filtered view. The view is this call's
                                    // own, so dtBindLiveDatabase itself stays unfiltered.
                                    lstDBService.DataSource = dVw.ToTable();
                                    lstDBService.DisplayMember = "DBList";
                                    lstDBService.ValueMember = "enginename";
                                }
                                else
                                {
                                    dVw.RowFilter = "enginename not like 'drug%'";
                                    lstDBService.ClearSelected();
                                    lstDBService.DataSource = dVw.ToTable();
                                    lstDBService.DisplayMember = "DBList";
                                    lstDBService.ValueMember = "enginename";
                                }
                            }
                        }
                    }
                    // After any product change, the database selection and the application path
                    // box are reset, so no value from the previous product carries over.
                    this.lstDBService.ClearSelected();
                    this.txtAppPath.Text = "";
                }
                else
                {
                    // With nothing selected, only the type label is blanked. The other controls
                    // keep their state.
                    lblAppType.Text = "";
                }
            }
            catch (Exception ex)
            {
                FileOperations.LevelWriteLog(Level.Error, ("Error while setting configuration related to application: " + ex.Message));
            }
        }

        /// <summary>
        /// fill the grid on load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrLoadScreen_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first, so this load runs only once even though a timer
            // drives it.
            tmrLoadScreen.Enabled = false;
            
            try
            {
                FillApplicationList();
                strSplitVersion = new string[] { "!<>!" };
                string strVersion = "";
                // A missing EnableBackupServer setting counts as an empty string, which is not
                // "false", so it selects the local download service. Only a value equal to false,
                // ignoring case, uses the live one.
                if ((ConfigurationManager.AppSettings["EnableBackupServer"] ?? "").ToLower() == "false")
                {
                    // Both branches send the same request with the same timeout and dispose the
                    // proxy right after the call. Only the service namespace differs.
                    SetupAutoupdateApplication.DownloadiDBLive.Downloads objDownload = new SetupAutoupdateApplication.DownloadiDBLive.Downloads();
                    objDownload.Timeout = 600000;
                    strVersion = objDownload.GetVersion("productId=1");
                    objDownload.Dispose();
                }
                else
                {
                    SetupAutoupdateApplication.DownloadiDBLocal.Downloads objDownload = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                    objDownload.Timeout = 600000;
                    strVersion = objDownload.GetVersion("productId=1");
                    objDownload.Dispose();
                }
                // dtVersion is rebuilt from scratch on every load with two text columns, code
                // first and name second.
                dtVersion = new DataTable();
                dtVersion.Columns.Add("VersionCode");
                dtVersion.Columns.Add("VersionName");
                // Entries are separated by strSplitVersion and empty entries are dropped. For
                // example, "1~A!<>!2~B" gives the rows (1, A) and (2, B).
                string[] strVer = strVersion.Split(strSplitVersion, StringSplitOptions.RemoveEmptyEntries);
                foreach (string strSpVersion in strVer)
                {
                    if (strSpVersion != "")
                    {
                        // An entry without '~' makes strVersions[1] throw, which ends the whole
                        // load in the catch below. Parts after the second '~' are ignored.
                        string[] strVersions = strSpVersion.Split(new char[] { '~' });
                        DataRow drVersion = dtVersion.NewRow();
                        drVersion[0] = strVersions[0];
                        drVersion[1] = strVersions[1];
                        dtVersion.Rows.Add(drVersion);
                    }
                }
                // dtBuild starts empty with its two columns. The version combo handler binds it to
                // a row's build cell after it calls GetVersionBuilds.
                dtBuild = new DataTable();
                dtBuild.Columns.Add("BuildCode");
                dtBuild.Columns.Add("BuildDate");
                FileOperations.LevelWriteLog(Level.Error, "Start Getting Database Information.");
                // These calls come after dtVersion and dtBuild are created, so both tables exist
                // when the database grid is built.
                this.GetDatabaseList();
                this.DesignDBGridView();

                FileOperations.LevelWriteLog(Level.Error, "End Getting Database Information.");
                this.lblLoadingText.Visible = false;
                // No database is preselected when the form becomes usable.
                lstDBService.SelectedIndex = -1;
                
                // bIsLoaded gates the save on closing. It is also set in the catch, so closing
                // still tries to save after a failed load.
                bIsLoaded = true;


            }
            catch (Exception ex)
            {
                // A failure at any step skips the steps after it, but the loading text is still
                // hidden.
                FileOperations.LevelWriteLog(Level.Fatal, "Error while loading setup page: " + ex.Message);
                lblLoadingText.Visible = false;
                bIsLoaded = true;
            }
        }

        private void btnBackupFolder_Click(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// This function is created to add multiple database service records or to edit the record with information
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddDatabase_Click(object sender, EventArgs e)
        {
            // Validation runs in two passes. The first only checks that some row is ticked. The
            // second checks each ticked row in grid order and stops at the first hard error with a
            // message, so nothing is saved until every ticked row passes.
            try
            {
                bool bisOneRowSelected = false;
                string strServices = string.Empty; string strBranezaIDMissing = string.Empty; string strAlert = string.Empty;
                foreach (DataGridViewRow row in this.dgvDatabaseList.Rows)
                {
                    // The tick in cell 0 is compared as text. A null cell becomes an empty string
                    // and counts as unticked; a bool true becomes "True" and counts as ticked.
                    if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                    {
                        bisOneRowSelected = true;
                        break;
                    }
                }
                if (!bisOneRowSelected)
                {
                    MessageBox.Show("Please select at least one database for registration.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (DataGridViewRow row in this.dgvDatabaseList.Rows)
                {
                    if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                    {
                        // Each ticked row needs a version and a port. A hosted row also needs an
                        // installed directory and an application path. The checks run in that
                        // order.
                        if (Convert.ToString(row.Cells["Version"].Value) == "")
                        {
                            MessageBox.Show("Please select IMS version for " + Convert.ToString(row.Cells["ServiceName"].Value) + " database service name.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (Convert.ToString(row.Cells["PortNumber"].Value) != "")
                        {
                            try
                            {
                                // A port that cannot be parsed, or parses to zero or less, is
                                // rejected here.
                                double dblPort = Convert.ToDouble(Convert.ToString(row.Cells["PortNumber"].Value));
                                // For example, "8080" passes, "0" or "-1" stops here, and "abc"
                                // throws into the catch below.
                                if (dblPort <= 0)
                                {
                                    MessageBox.Show("Please select valid port number for " + Convert.ToString(row.Cells["ServiceName"].Value) + " database service.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Please select valid port number for " + Convert.ToString(row.Cells["ServiceName"].Value) + " database service.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please enter port number on which " + Convert.ToString(row.Cells["ServiceName"].Value) + " service is running.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Rows that are already registered or have no Braneza ID do not stop the
                        // save; they are gathered into one warning that is passed on.
                        if (Convert.ToString(row.Cells["Registered"].Value).ToLower() == "true")
                        {
                            // Service names are lowered and joined with commas in grid order, so
                            // the warning lists them as they appear in the grid.
                            if (strServices.Length == 0)
                            {
                                strServices = Convert.ToString(row.Cells["ServiceName"].Value).ToLower();
                            }
                            else
                            {
                                strServices = strServices + "," + Convert.ToString(row.Cells["ServiceName"].Value).ToLower();
                            }
                        }
                        // A blank or whitespace-only ID cell counts as missing. Such rows are
                        // still saved and only named in the warning.
                        if (Convert.ToString(row.Cells["BranezaID"].Value).Trim() == "")
                        {
                            if (strBranezaIDMissing.Length == 0)
                            {
                                strBranezaIDMissing = Convert.ToString(row.Cells["ServiceName"].Value).ToLower();
                            }
                            else
                            {
                                strBranezaIDMissing = strBranezaIDMissing + "," + Convert.ToString(row.Cells["ServiceName"].Value).ToLower();
                            }
                        }
                        // Only rows whose IsHosting cell reads true are checked for the two paths.
                        if (Convert.ToString(row.Cells["IsHosting"].Value).ToLower() == "true")
                        {
                            if (Convert.ToString(row.Cells["InstalledDirectory"].Value) == "")
                            {
                                MessageBox.Show("Please select Installed Directory for " + Convert.ToString(row.Cells["ServiceName"].Value) + " database service name.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (Convert.ToString(row.Cells["ApplicationPath"].Value) == "")
                            {
                                MessageBox.Show("Please select Application Path for " + Convert.ToString(row.Cells["ServiceName"].Value) + " database service name.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                }
                // Example: services "a" and "b" already registered and "c" without an ID give "a,b
                // database service(s) are already registered. Braneza ID is not set for c
                // database(s)."
                if (strServices.Length > 0)
                {
                    strAlert = strServices + " database service(s) are already registered.";
                }
                if (strBranezaIDMissing.Length > 0)
                {
                    if (strAlert.Length > 0)
                    {
                        strAlert = strAlert + " Braneza ID is not set for " + strBranezaIDMissing + " database(s).";
                    }
                    else
                    {
                        strAlert = "Braneza ID is not set for " + strBranezaIDMissing + " database(s).";
                    }
                }
                // AddEditDatabaseList gets the combined warning. It gets an empty string when
                // every ticked row is unregistered and has an ID.
                AddEditDatabaseList(strAlert);
            }
            catch(Exception ex)
            {
                // Errors here are only written to the log; the user sees no message.
                Program.WriteLog("Error from register_click: "+ ex.Message,"");
            }
        }

        /// <summary>
        /// This function is created to clear all controls present on tab "Database Configuration" screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearDatabase_Click(object sender, EventArgs e)
        {
            this.ClearDatabaseControls();
        }

        /// <summary>
        /// This function is created to delete multiple database service records
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnRegister_Click(object sender, EventArgs e)
        {
            // Works like the register handler. It needs at least one ticked row and a positive
            // port for each ticked row. Ticked rows that are not registered are gathered into a
            // warning for UnRegisterDatabaseList.
            try
            {
                bool bisOneRowSelected = false;
                string strServices = string.Empty; string strAlert = string.Empty;
                foreach (DataGridViewRow row in this.dgvDatabaseList.Rows)
                {
                    // The same text comparison on cell 0 as in the register handler decides which
                    // rows are ticked.
                    if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                    {
                        bisOneRowSelected = true;
                        break;
                    }
                }
                if (!bisOneRowSelected)
                {
                    MessageBox.Show("Please select at least one registered database.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (DataGridViewRow row in this.dgvDatabaseList.Rows)
                {
                    if (Convert.ToString(row.Cells[0].Value).ToLower() == "true")
                    {
                        if (Convert.ToString(row.Cells["PortNumber"].Value) != "")
                        {
                            try
                            {
                                // Parsing follows the same rule as on register: a value that fails
                                // to parse, or parses to zero or less, stops the whole unregister
                                // with a message.
                                double dblPort = Convert.ToDouble(Convert.ToString(row.Cells["PortNumber"].Value));
                                if (dblPort <= 0)
                                {
                                    MessageBox.Show("Please select valid port number for " + Convert.ToString(row.Cells["ServiceName"].Value) + " database service name.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Please select valid port number for " + Convert.ToString(row.Cells["ServiceName"].Value) + " database service name.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please enter port number on which " + Convert.ToString(row.Cells["ServiceName"].Value) + " service is running.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // A blank Registered cell counts as not registered, the same as false. For
                        // example, ticked rows x and y that are not registered give "x,y database
                        // service(s) are not registered."
                        if (Convert.ToString(row.Cells["Registered"].Value) == "" || Convert.ToString(row.Cells["Registered"].Value).ToLower() == "false")
                        {
                            if (strServices.Length == 0)
                            {
                                strServices = Convert.ToString(row.Cells["ServiceName"].Value).ToLower();
                            }
                            else
                            {
                                strServices = strServices + "," + Convert.ToString(row.Cells["ServiceName"].Value).ToLower();
                            }
                        }
                    }
                }
                if (strServices.Length > 0)
                {
                    strAlert = strServices + " database service(s) are not registered.";
                }
                // The warning is passed on even when it is empty, so UnRegisterDatabaseList always
                // runs once the checks pass.
                UnRegisterDatabaseList(strAlert);
            }
            catch (Exception ex)
            {
                // Unlike the register handler, errors here are shown to the user instead of
                // logged.
                MessageBox.Show("Error: " + ex.Message, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// this function is create to set select or deselect row for datagridview list of all database services
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDatabaseList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row index -1) are ignored. Only columns 0 and 14 toggle, and the
            // value is flipped as text, so an empty cell becomes true.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 0 || e.ColumnIndex == 14)
                {
                    if (Convert.ToString(dgvDatabaseList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).ToLower() == "true")
                    {
                        dgvDatabaseList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    }
                    else
                    {
                        dgvDatabaseList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the tick column at index 0. Register and unregister both read that column to find
        /// the chosen rows.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.dgvDatabaseList.Columns[0].Visible = true;
        }

        /// <summary>
        /// this function suppresses data errors raised by the database grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDatabaseList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Having this handler attached stops the grid from showing its default error dialog
            // for bad cell values. Nothing else is done with the error.
            try
            {
            }
            catch
            {
            }
        }

#region Grid Combobox controls

        /// <summary>
        /// This function is created to show the combo popup on cell enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDatabaseList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // F4 is sent to the focused control. In a grid combo cell it opens the drop-down as
            // soon as the cell is entered.
            if ((e.ColumnIndex == 15))
            {
                System.Windows.Forms.SendKeys.Send("{F4}");
            }
        }
#endregion

        /// <summary>
        /// This function resets all database controls on button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The button is off while the clear runs, so it can't be pressed again until the
            // controls are reset.
            this.btnRefresh.Enabled = false;
            ClearDatabaseControls();
            this.btnRefresh.Enabled = true;

        }

        /// <summary>
        /// Add all or none.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDatabaseList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A header click on column 0 copies dgvColumnHeader.CheckAll into every row's
                // tick. Passing null instead sets CheckAll to false and unticks all rows.
                if (e != null)
                {
                    if (e.ColumnIndex == 0)
                    {
                        for (int i = 0; i < dgvDatabaseList.Rows.Count; i++)
                        {
                            // EndEdit commits any open cell edit first. A cell in edit mode then
                            // takes the new value instead of keeping its pending one.
                            dgvDatabaseList.EndEdit();
                            dgvDatabaseList.Rows[i].Cells[0].Value = dgvColumnHeader.CheckAll;
                        }
                    }
                }
                else
                {
                    dgvColumnHeader.CheckAll = false;
                    for (int i = 0; i < dgvDatabaseList.Rows.Count; i++)
                    {
                        dgvDatabaseList.EndEdit();
                        dgvDatabaseList.Rows[i].Cells[0].Value = dgvColumnHeader.CheckAll;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This function is created to close going to close application and to close all opened forms
        /// </summary>
        private void CloseApplication()
        {
            // ExitThread ends this thread's message loop, and Exit then closes the application's
            // remaining forms.
            Application.ExitThread();
            Application.Exit();
        }

        /// <summary>
        /// This function is create to close application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close. Answering Yes saves only if loading finished and the
            // application grid has rows, then exits.
            if (MessageBox.Show("Are you sure you want to exit Configuration setup?", Program.MESSAGETITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (bIsLoaded)
                {
                    if (datagridApplist.RowCount > 0)
                    {
                        CommonFunctions objCF = new CommonFunctions();
                        try
                        {
                            // Colons are stripped before the empty check, so a time box holding
                            // only separators counts as empty and is not validated.
                            if (this.txtTime.Text.Trim().Replace(":", "") != "")
                            {
                                if (!objCF.IsTimeValid(this.txtTime.Text))
                                {
                                    MessageBox.Show(Properties.Resources.Msg_ValidTime, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // A bad value keeps the form open, switches to the
                                    // configuration tab if another tab is showing, and focuses the
                                    // field.
                                    if (tbContent.SelectedIndex != tbContent.TabPages.IndexOf(this.tbApplicationConfiguration))
                                    {
                                        tbContent.SelectedIndex = tbContent.TabPages.IndexOf(this.tbApplicationConfiguration);
                                    }
                                    e.Cancel = true;
                                    this.txtTime.Focus();
                                    this.ActiveControl = txtTime;
                                    return;
                                }
                            }
                            if (this.txtEmail.Text.Trim() != "")
                            {
                                if (!objCF.IsValidEmail(this.txtEmail.Text))
                                {
                                    MessageBox.Show(Properties.Resources.Msg_ManadatoryEmailAddress, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    if (tbContent.SelectedIndex != tbContent.TabPages.IndexOf(this.tbApplicationConfiguration))
                                    {
                                        tbContent.SelectedIndex = tbContent.TabPages.IndexOf(this.tbApplicationConfiguration);
                                    }
                                    e.Cancel = true;
                                    this.txtEmail.Focus();
                                    this.ActiveControl = txtEmail;
                                    return;
                                }
                            }
                            // The settings table is added from dtConfigurationList when the data
                            // set lacks it. This depends on that table being named
                            // tblConfigurationList; otherwise the lookups below find nothing.
                            if (this.dsApplicationConfiguration.Tables["tblConfigurationList"] == null)
                            {
                                this.dsApplicationConfiguration.Tables.Add(dtConfigurationList);
                            }
                            // Only the first row holds the settings. It is updated when it exists;
                            // otherwise one row is created.
                            if (this.dsApplicationConfiguration.Tables["tblConfigurationList"].Rows.Count > 0)
                            {
                                this.dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["emailaddress"] = this.txtEmail.Text;
                                this.dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["timeforupdation"] = this.txtTime.Text;
                            }
                            else
                            {
                                DataRow dr = this.dsApplicationConfiguration.Tables["tblConfigurationList"].NewRow();
                                dr["emailaddress"] = this.txtEmail.Text;
                                dr["timeforupdation"] = this.txtTime.Text;
                                this.dsApplicationConfiguration.Tables["tblConfigurationList"].Rows.Add(dr);
                            }
                            // The whole data set, not only the settings table, is written to
                            // strAppXMLPath.
                            this.dsApplicationConfiguration.WriteXml(strAppXMLPath);
                        }
                        catch (System.Exception ex)
                        {
                            // A save error is shown, but the application still exits once this
                            // block ends.
                            MessageBox.Show("Error: " + ex.Message, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            objCF = null;
                        }
                    }
                }
                CloseApplication();
            }
            else
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// This function is created to validate email address on lost focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmail_Leave(object sender, EventArgs e)
        {
            // An empty box is allowed on leave. Only a non-empty invalid address is reported, and
            // focus goes back to the box.
            CommonFunctions objCF = new CommonFunctions();
            try
            {
                if (txtEmail.Text.Trim() != "")
                {
                    if (!objCF.IsValidEmail(this.txtEmail.Text))
                    {
                        MessageBox.Show(Properties.Resources.Msg_ManadatoryEmailAddress, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtEmail.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                objCF = null;
            }
        }

        /// <summary>
        /// This function is created to validate time on lost focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTime_Leave(object sender, EventArgs e)
        {
            CommonFunctions objCF = new CommonFunctions();
            try
            {
                // As on closing, a box holding only colons counts as empty and is not checked when
                // focus leaves.
                if (this.txtTime.Text.Trim().Replace(":", "") != "")
                {
                    if (!objCF.IsTimeValid(this.txtTime.Text))
                    {
                        MessageBox.Show(Properties.Resources.Msg_ValidTime, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtTime.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                objCF = null;
            }
        }
        /// <summary>
        /// This function is created to connect/disconnect and save the application configuration setting information to XML file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled for the whole handler and re-enabled on every exit path,
                // so a second click can't start another save or service change.
                this.btnConnect.Enabled = false;
                CommonFunctions objCF = new CommonFunctions();
                // Validation and saving run only while the application configuration tab is showing.
                if (this.tbContent.SelectedIndex == tbContent.TabPages.IndexOf(this.tbApplicationConfiguration))
                {
                    // Email and time go to the validators without the empty-text check the leave
                    // handlers use. The database grid must also have at least one row before
                    // anything is written.
                    if (!objCF.IsValidEmail(this.txtEmail.Text))
                    {
                        MessageBox.Show(Properties.Resources.Msg_ManadatoryEmailAddress, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtEmail.Focus();
                        this.btnConnect.Enabled = true;
                        return;
                    }
                    if (!objCF.IsTimeValid(this.txtTime.Text))
                    {
                        MessageBox.Show(Properties.Resources.Msg_ValidTime, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtTime.Focus();
                        this.btnConnect.Enabled = true;
                        return;
                    }
                    if (this.dgvDatabaseList.Rows.Count == 0)
                    {
                        MessageBox.Show(Properties.Resources.Msg_ConfigureApplication, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.dgvDatabaseList.Focus();
                        this.btnConnect.Enabled = true;
                        return;
                    }
                    // The same table setup and first-row update as on closing, written to the same
                    // file.
                    if (this.dsApplicationConfiguration.Tables["tblConfigurationList"] == null)
                    {
                        this.dsApplicationConfiguration.Tables.Add(dtConfigurationList);
                    }
                    if (this.dsApplicationConfiguration.Tables["tblConfigurationList"].Rows.Count > 0)
                    {
                        this.dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["emailaddress"] = this.txtEmail.Text;
                        this.dsApplicationConfiguration.Tables["tblConfigurationList"].Rows[0]["timeforupdation"] = this.txtTime.Text;
                    }
                    else
                    {
                        DataRow dr = this.dsApplicationConfiguration.Tables["tblConfigurationList"].NewRow();
                        dr["emailaddress"] = this.txtEmail.Text;
                        dr["timeforupdation"] = this.txtTime.Text;
                        this.dsApplicationConfiguration.Tables["tblConfigurationList"].Rows.Add(dr);
                    }
                    this.dsApplicationConfiguration.WriteXml(strAppXMLPath);
                }
            }
            catch (Exception ex)
            {
                // On error the method returns, so the service is neither started nor stopped.
                MessageBox.Show("Error: " + ex.Message, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.btnConnect.Enabled = true;
                return;
            }
            // The service is started or stopped even when the save above was skipped.
            ServiceCommonFunctions objWindowService = new ServiceCommonFunctions();
            // The caption is the only record of the service state. Only text that upper-cases to
            // CONNECT starts the service, so the caption restored after a stop must read that way
            // for the next click to start it again. The caption changes only when the start or
            // stop succeeds.
            if (this.btnConnect.Text.ToUpper() == "CONNECT")
            {
                if (!objWindowService.ActivateDeactiveService("BranezaAppUpdates", WindowsServiceStatus.Start))
                {
                    MessageBox.Show(Properties.Resources.Msg_UnabletoConnectService, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.btnConnect.Text = Properties.Resources.Caption_DisConnect;
                }
            }
            else
            {
                if (!objWindowService.ActivateDeactiveService("BranezaAppUpdates", WindowsServiceStatus.Stop))
                {
                    MessageBox.Show(Properties.Resources.Msg_UnabletoDisconnectService, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.btnConnect.Text = Properties.Resources._Caption_Connect_;
                }
            }
            objWindowService = null;
            this.btnConnect.Enabled = true;
        }

        private void lnkLiveAgent_Click_1(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// This function is called to open link to braneza live server using default web browser
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblwebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link label's own text is passed as the address to open.
            MedCommonLib.ProcessClass objProcess = new MedCommonLib.ProcessClass();
            objProcess.StartProcess("iexplore.exe", this.lblwebsite.Text, false, false, false, "");
            objProcess = null;
        }
        /// <summary>
        /// This function is called to open send email
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblemail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The label text becomes the mailto address with a blank subject and body. Any
                // error starting the mail client is swallowed.
                System.Diagnostics.Process.Start("mailto:" + this.lblemail.Text + "?subject= &body= ");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// This function is called to open help link to using default web browser
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkHelp_Click_1(object sender, EventArgs e)
        {
            MedCommonLib.ProcessClass objProcess = new MedCommonLib.ProcessClass();
            // The helpurlIMS setting is used unless it equals an empty string; in that case a
            // fixed fallback address opens instead.
            objProcess.StartProcess("iexplore.exe", ConfigurationManager.AppSettings["helpurlIMS"] != "" ? ConfigurationManager.AppSettings["helpurlIMS"] : "http://www.vendor.example", false, false, false, "");
            objProcess = null;
        }
        /// <summary>
        /// This function is called to close application on button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkLogout_Click_1(object sender, EventArgs e)
        {
            // The application exits only on Yes. Otherwise nothing changes.
            if (MessageBox.Show("Are you sure you want to exit Configuration setup?", Program.MESSAGETITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CloseApplication();
            }
        }

        private void dgvDatabaseList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing control for combo cells, so each handler is removed
            // before it is added and stays attached only once. They are attached only while column
            // 18 is being edited.
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                if (dgvDatabaseList.CurrentCell.ColumnIndex == 18)
                {
                    comboBox.SelectedIndexChanged -= new EventHandler(cmbVersion_SelectedIndexChanged);
                    comboBox.SelectedIndexChanged += new EventHandler(cmbVersion_SelectedIndexChanged);
                    comboBox.Enter -= new EventHandler(cmbVersion_Enter);
                    comboBox.Enter += new EventHandler(cmbVersion_Enter);
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Opens the list as soon as the version combo gets focus, so the choices show without an
        /// extra click.
        /// </summary>
        private void cmbVersion_Enter(object sender, EventArgs e)
        {
            (sender as ComboBox).DroppedDown = true;
        }

        private void cmbVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reused editing control can raise this while another column is current, so the
            // handler goes on only for column 18.
            if (dgvDatabaseList.CurrentCell.ColumnIndex != 18)
                return;
            ComboBox cmb = sender as ComboBox;
            // GetVersionBuilds is called with the chosen version. dtBuild is then bound to column
            // 19 of the same row, with BuildDate as both the value and the display text.
            GetVersionBuilds(Convert.ToString(cmb.SelectedValue));
            DataGridViewComboBoxCell cmbBuild = (DataGridViewComboBoxCell)dgvDatabaseList.Rows[dgvDatabaseList.CurrentCell.RowIndex].Cells[19];
            cmbBuild.DataSource = dtBuild;
            cmbBuild.ValueMember = "BuildDate";
            cmbBuild.DisplayMember = "BuildDate";
        }

        private void tbContent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 gets the database title; every other tab gets the application title.
            if (tbContent.SelectedIndex == 0)
            {
                this.Text = Properties.Resources.Caption_FormTitleDatabase;
            }
            else
            {
                this.Text = Properties.Resources.Caption_FormTitleApplication;
            }
        }
 
        private void btnRefreshAppList_Click(object sender, EventArgs e)
        {
            this.btnRefreshAppList.Enabled = false;
            // The data source is cleared first because a data-bound grid does not allow
            // Rows.Clear. The schema is then rebuilt, the grid refilled and its layout applied, in
            // that order.
            datagridApplist.DataSource = null;
            datagridApplist.Rows.Clear();
            datagridApplist.Columns.Clear();
            SetSchema();
            FillGridApplist();
            DesignGridView();
            this.btnRefreshAppList.Enabled = true;
        }

        private void chkFetchDomainName_CheckedChanged(object sender, EventArgs e)
        {
            // The domain combo is shown only while the box is ticked. Its current choice is kept
            // when it is hidden.
            cmbDomainName.Visible = chkFetchDomainName.Checked;
        }

        private void cmbDomainName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a domain copies its text into the domain box, which can still be edited by
            // hand afterwards.
            txtDomain.Text = cmbDomainName.Text;
        }
        
    }
}
