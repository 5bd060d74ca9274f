/*
 * Lets a user manage a list of configured applications per machine: a grid shows the configured
 * entries with a checkbox column, and editor controls add or update one entry. Check state is
 * mirrored into arrSelected, where each checked row contributes its column-1 value and the marker
 * "0" stands for the header checkbox; isThreadRunning freezes those changes. Double-clicking a row
 * copies its values into the editor and sets strCurrGuid, which the save handler reads to tell an
 * edit from a new entry. Saving works out the target machine from a UNC path or the machine list,
 * validates the fields, tests remote access, reads the processor architecture and hands it to
 * AddEditApplicationList. Browsing for a path fills txtAppPath and reuses the domain and login
 * stored for a machine that is already configured.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.ServiceProcess;
using System.Security;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using SetupAutoupdateApplication;
using Properties = SetupAutoupdateApplication.Properties;

namespace ApplicationConfiguration
{
    public partial class frmSetup : Form
    {
        DataTable dtDatabaseService = new DataTable();
        /// <summary>
        /// Bound to lstDBService when a double-clicked row depends on a database; its DBList column
        /// is the shown text and EngineName the value, and saved database names are matched against
        /// that shown text.
        /// </summary>
        DataTable dtBindLiveDatabase = new DataTable();
        DataTable dtConfigurationList = new DataTable();
        /// <summary>
        /// Holds tblApplicationList, the configured entries that the save handler checks for
        /// duplicates and that the browse handler searches for a machine's stored credentials; both
        /// skip their lookup while that table is absent.
        /// </summary>
        DataSet dsApplicationConfiguration = new DataSet();
        string strApplicationPath = Application.StartupPath;
        string strAppXMLPath = Application.StartupPath + "\\Applist.xml";
        string strDBXMLPath = Application.StartupPath + "\\DBlist.xml";
        /// <summary>
        /// Mirrors the grid's checked rows: each checked row adds its column-1 value once, and the
        /// string "0" stands for the checked header. Example: checking the header with rows A and B
        /// gives {"0","A","B"}; then unchecking row B leaves {"0","A"}.
        /// </summary>
        ArrayList arrSelected = new ArrayList();
        MedCommonLib.CommonFunctions objCommonFunction = new MedCommonLib.CommonFunctions();
        MedCommonLib.NetworkBrowser objNetworkComputer = new MedCommonLib.NetworkBrowser();        
        IMS objIMS = new IMS();
        MedCommonLib.DBClass objDBClass = new MedCommonLib.DBClass();
        bool bIsLoaded = false;
        /// <summary>
        /// Empty while a new entry is being entered; set from the colguid cell when a row is
        /// double-clicked. The save handler refuses an existing active path, service and machine
        /// combination only while this is empty.
        /// </summary>
        string strCurrGuid = string.Empty;
        string strCurrIMSDb = string.Empty;
        string strCurrDrugDB = string.Empty;
        /// <summary>
        /// Target machine of the entry being edited; the save and browse handlers overwrite it with
        /// the host part of a UNC path or with the machine list text.
        /// </summary>
        string strCurrMachineName = string.Empty;
        string strCurrUniqueKey = string.Empty;
        string strDrugService = string.Empty;
        string strIMSService = string.Empty;
        /// <summary>
        /// Chooses a folder dialog over a file dialog when browsing, and on save chooses the
        /// impersonated test write into that folder over the RunAs launch test for a remote
        /// machine.
        /// </summary>
        bool bisFolder = false;
        bool isOS64bit = false;
        string strSybaseInstallationPath = string.Empty;
        string strSybaseBinPath = string.Empty;
        /// <summary>
        /// Host segment of the last UNC path seen by the save or browse handler; the browse handler
        /// looks up stored credentials by it.
        /// </summary>
        string strRemoteMachineName = string.Empty;
        /// <summary>
        /// While true, checkbox clicks in the grid change neither the rows nor arrSelected; a
        /// header click only inverts the header state.
        /// </summary>
        bool isThreadRunning = false;
        /// <summary>
        /// Product table queried by applicationname on save and by productcode on browse; the code
        /// reads its imsdbdependent, drugdependent, apptype and apprunningon columns.
        /// </summary>
        DataTable dtProduct = new DataTable();
        DataTable dtVersion = new DataTable();
        DataTable dtBuild = new DataTable();
        // Stays null until GetDatabaseList builds its schema on the first load.
        DataTable dtRegisteredDatabase = null;
        string[] strSplitVersion;
        DGVColumnHeader dgvColumnHeader;
        /// <summary>
        /// Checkbox header of column 0 of datagridApplist; its CheckAll value is read as the state
        /// to apply to every row, and Value carries the same state as the string "True" or "False".
        /// </summary>
        DGVColumnHeader dgvAppColumnHeader;

        public frmSetup()
        {
            InitializeComponent();
            // Mono's grid never raises CellContentDoubleClick; its MouseDoubleClick hands the
            // double-click on a cell on.
            if (Type.GetType("Mono.Runtime") != null)
                datagridApplist.MouseDoubleClick += datagridApplist_MouseDoubleClick;
        }

        /// <summary>
        /// Used only under Mono: turns the mouse position into a grid hit and forwards cell hits to
        /// the double-click editor handler with the hit's column and row, so clicks on headers or
        /// on empty grid area are ignored.
        /// </summary>
        private void datagridApplist_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTest = datagridApplist.HitTest(e.X, e.Y);
            if (hitTest.Type == DataGridViewHitTestType.Cell)
                datagridApplist_CellContentDoubleClick(sender, new DataGridViewCellEventArgs(hitTest.ColumnIndex, hitTest.RowIndex));
        }

        #region "Events"
        
        /// <summary>
        /// Sets the log folder and file prefix first, so every later LevelWriteLog call in this
        /// form writes beside the executable; after that it only shows the loading label, enables
        /// tmrLoadScreen and returns.
        /// </summary>
        private void frmSetup_Load(object sender, EventArgs e)
        {
            MedCommonLib.FileOperations.LOGPATH = Application.StartupPath;
            MedCommonLib.FileOperations.LOGFilePrefix = "Application";
            try
            {
                lblLoadingText.Visible = true;
                tmrLoadScreen.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The local machine needs no remote login, so its user and password boxes are emptied and
        /// disabled. The comparison is exact and case-sensitive, so a machine name typed in another
        /// case counts as remote.
        /// </summary>
        private void cmbMachineList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMachineList.Text.Trim() == Environment.MachineName)
            {
                txtUserName.Enabled = false;
                txtPassword.Enabled = false;
                txtUserName.Text = "";
                txtPassword.Text = "";
            }
            else
            {
                txtUserName.Enabled = true;
                txtPassword.Enabled = true;
            }
        }

        /// <summary>
        /// Header click handler that also serves as a check-all call when e is null. With e set and
        /// column 0 clicked, CheckAll is applied to every row, and each row's column-1 value,
        /// together with the marker "0", is added to or removed from arrSelected. Afterwards every
        /// entry still in arrSelected is applied again: "0" checks the header and any other value
        /// checks its row. Any exception is swallowed.
        /// </summary>
        private void datagridApplist_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (isThreadRunning == false)
                {
                    if (e != null)
                    {
                        if (e.ColumnIndex == 0) //this checks to see if the header that was clicked was on the first col.
                        {
                            if (dgvAppColumnHeader.CheckAll) //a variable to control the state of the col header and all the cells
                            {
                                dgvAppColumnHeader.Value = "True"; //set the col header to checked or unchecked through our mouse click
                                if (arrSelected.Contains("0") == false)
                                    arrSelected.Add("0");
                            }
                            else
                            {
                                dgvAppColumnHeader.Value = "False";
                                arrSelected.Remove("0");
                            }

                            for (int i = 0; i < datagridApplist.Rows.Count; i++) //this is our datagridview's cell iteration loop
                            {
                                // Ends any open cell edit so the value set on the next line is not
                                // left behind a pending editor value.
                                datagridApplist.EndEdit();
                                datagridApplist.Rows[i].Cells[0].Value = dgvAppColumnHeader.CheckAll;
                                if (dgvAppColumnHeader.CheckAll)
                                {
                                    if (arrSelected.Contains(datagridApplist.Rows[i].Cells[1].Value) == false)
                                        arrSelected.Add(datagridApplist.Rows[i].Cells[1].Value);
                                }
                                else
                                    arrSelected.Remove(datagridApplist.Rows[i].Cells[1].Value);
                            }
                        }
                    }
                    else //check all scenario
                    {
                        dgvAppColumnHeader.Value = "True"; //we set the header to True because this is the checkall scenario
                        dgvAppColumnHeader.CheckAll = true;
                        // The marker records the checked header so the loop further down can
                        // restore it.
                        if (arrSelected.Contains("0") == false)
                            arrSelected.Add("0");
                        //this is our loop to iterate through the rows of the datagridview cells and hitting the check action
                        for (int i = 0; i < datagridApplist.Rows.Count; i++)
                        {
                            datagridApplist.EndEdit();
                            datagridApplist.Rows[i].Cells[0].Value = dgvAppColumnHeader.CheckAll;
                            if (dgvAppColumnHeader.CheckAll)
                            {
                                if (arrSelected.Contains(datagridApplist.Rows[i].Cells[1].Value) == false)
                                    arrSelected.Add(datagridApplist.Rows[i].Cells[1].Value);
                            }
                            else
                                arrSelected.Remove(datagridApplist.Rows[i].Cells[1].Value);
                        }
                    }

                    // Applies the recorded selection again: after a full uncheck the list holds
                    // neither the marker nor the row values, so nothing is checked; after a
                    // check-all every row is already checked and the loop only confirms it.
                    foreach (string strApp in arrSelected)
                    {
                        if (strApp == "0")
                        {
                            dgvAppColumnHeader.Value = "True";
                            dgvAppColumnHeader.CheckAll = true;
                        }
                        else
                        {
                            for (int i = 0; i < datagridApplist.Rows.Count; i++)
                            {
                                if (datagridApplist.Rows[i].Cells[1].Value.ToString() == strApp)
                                {
                                    datagridApplist.Rows[i].Cells[0].Value = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // While isThreadRunning is true the header state is inverted on its own,
                    // without touching the row cells or arrSelected.
                    if (dgvAppColumnHeader.CheckAll)
                    {
                        dgvAppColumnHeader.Value = "False";
                        dgvAppColumnHeader.CheckAll = false;
                    }
                    else
                    {
                        dgvAppColumnHeader.Value = "True";
                        dgvAppColumnHeader.CheckAll = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the clicked checkbox cell by hand, reading its value as text so that null or an
        /// empty cell counts as unchecked and becomes checked. Header clicks (row -1) and other
        /// columns are ignored. arrSelected gains each value once and loses it on uncheck, while
        /// the header marker "0" is left as it is.
        /// </summary>
        private void datagridApplist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (isThreadRunning == false)
            {
                if (e.RowIndex != -1)
                {
                    if (e.ColumnIndex == 0)
                    {
                        if (Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells[0].Value).ToLower() == "true")
                        {
                            datagridApplist.Rows[e.RowIndex].Cells[0].Value = false;
                            arrSelected.Remove(datagridApplist.Rows[e.RowIndex].Cells[1].Value);
                        }
                        else
                        {
                            datagridApplist.Rows[e.RowIndex].Cells[0].Value = true;
                            if (arrSelected.Contains(datagridApplist.Rows[e.RowIndex].Cells[1].Value) == false)
                                arrSelected.Add(datagridApplist.Rows[e.RowIndex].Cells[1].Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads a grid row into the editor for updating. The button caption switches to Save
        /// first; then the editor is cleared, and strCurrGuid, the machine and the database names
        /// are taken from the row. A non-empty strCurrGuid later tells the save handler that this
        /// is an edit. Errors are written to the level-1 log rather than shown.
        /// </summary>
        private void datagridApplist_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                btnAddNewRow.Text = Properties.Resources.Caption_Save;
                int iIndex;
                
                if (e.RowIndex > -1)
                {                    
                    ClearControls();
                    strCurrGuid = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colguid"].Value);
                    strCurrMachineName = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colmachinename"].Value);
                    strCurrDrugDB = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["coldrugdatabase"].Value);
                    strCurrIMSDb = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colimsdatabase"].Value);
                    
                    // The database list is bound and enabled only when the entry depends on an IMS
                    // or a drug database; otherwise it is disabled.
                    if (Convert.ToBoolean(datagridApplist.Rows[e.RowIndex].Cells["colimsdbdependent"].Value) || Convert.ToBoolean(datagridApplist.Rows[e.RowIndex].Cells["coldrugdept"].Value))
                    {
                        lstDBService.Enabled = true;
                        lstDBService.DataSource = dtBindLiveDatabase;
                        lstDBService.DisplayMember = "DBList";
                        lstDBService.ValueMember = "EngineName";                        
                    }
                    else
                    {
                        lstDBService.Enabled = false;
                    }
                    // An apprunningon value of "1" disables the Windows service choice for this
                    // entry.
                    if (Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colapprunningon"].Value) == "1")
                    {
                        cmbWIndowsService.Enabled = false;
                    }
                    else
                    {
                        cmbWIndowsService.Enabled = true;
                    }

                    cmbApplicationlist.Text = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colappname"].Value);
                    cmbMachineList.Text = strCurrMachineName;
                    cmbWIndowsService.Text = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colservicename"].Value);
                    txtAppPath.Text = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colapppath"].Value);
                    chkActive.Checked = Convert.ToBoolean(datagridApplist.Rows[e.RowIndex].Cells["colactive"].Value);
                    txtUserName.Text = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colremotemachineusername"].Value);
                    // The password cell holds an encoded form, which Decode64BitString turns back
                    // into text for the password box.
                    txtPassword.Text = objCommonFunction.Decode64BitString(Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colremotemachinepassword"].Value));
                    txtDomain.Text = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colremotedomainname"].Value);
                    // The domain goes into both the text box and the hidden combo, and fetching
                    // domain names is switched off, so the saved domain is the one the save
                    // handler uses.
                    cmbDomainName.Text = Convert.ToString(datagridApplist.Rows[e.RowIndex].Cells["colremotedomainname"].Value);
                    cmbDomainName.Visible = false;
                    chkFetchDomainName.Checked = false;

                    // Joins both database lists so that one loop can select them: IMS "db1,db2"
                    // and drug "drugA" give "db1,db2,drugA". The joined text stays in
                    // strCurrIMSDb.
                    if (strCurrDrugDB != "")
                        strCurrIMSDb = strCurrIMSDb + "," + strCurrDrugDB;
                    
                    foreach (var strTemp in strCurrIMSDb.Split(','))
                    {
                        if (strTemp != "")
                        {
                            // Matches the whole shown DBList text. Names that are no longer in the
                            // live list return -1 and are skipped, and empty parts from leading or
                            // doubled commas are skipped one step earlier.
                            iIndex = lstDBService.FindStringExact(strTemp);
                            if (iIndex != -1)
                            {                                
                                lstDBService.SetSelected(iIndex, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MedCommonLib.FileOperations.LevelWriteLog(MedCommonLib.Level.L1, "Error while setting values for update: " + ex.Message);
            }
        }

        /// <summary>
        /// Saves the editor as a new or updated entry. The steps run in order, and any failed check
        /// shows a message, focuses the field and returns without saving: target machine, duplicate
        /// check, required fields, machine and credentials, application and path, service, database
        /// kinds, a remote access test, and the processor architecture. AddEditApplicationList is
        /// called with that architecture text, and the caption reset to Add, only when all of them
        /// pass. Unexpected errors go to the Windows event log.
        /// </summary>
        private void btnAddNewRow_Click(object sender, EventArgs e)
        {
            string strTemp = "";
            string[] strMachinename;
            DataRow[] drProducts;
            DataRow[] drExistRow;
            bool isDrug = false;
            bool isIMS = false;

            try
            {
                strTemp = "";

                // A UNC path names its own host: "\\SRV01\Apps\tool.exe" loses its double
                // backslashes to become "SRV01\Apps\tool.exe", and the first segment, "SRV01",
                // becomes the target machine.
                if (txtAppPath.Text.Contains(@"\\"))
                {
                    strMachinename = txtAppPath.Text.Replace(@"\\", "").Split('\\');
                    strRemoteMachineName = strMachinename[0].Replace(@"\\","");
                    strCurrMachineName = strRemoteMachineName;
                }
                else
                {
                    if (cmbMachineList.SelectedIndex > -1)
                    {
                        if (cmbMachineList.Text == Environment.MachineName)
                        {
                            strCurrMachineName = cmbMachineList.Text;
                        }
                        else
                        {
                            strCurrMachineName = cmbMachineList.Text;
                        }
                    }
                    else
                    {
                        strCurrMachineName = cmbMachineList.Text;
                    }
                }

                // Replaces the shared helper with a new instance before its validation and
                // system-information calls in this save.
                objCommonFunction = new MedCommonLib.CommonFunctions();
                
                if (dsApplicationConfiguration.Tables["tblApplicationList"] != null)
                {

                    // Quotes in the entered values are doubled so they stay inside the
                    // DataTable.Select string literals. The filter uses the machine list text, not
                    // the host from a UNC path, and matches active rows only.
                    drExistRow = dsApplicationConfiguration.Tables["tblApplicationList"].Select("applicationpath='" + txtAppPath.Text.Replace("'", "''") + "' and servicename='" + cmbWIndowsService.Text.Replace("'", "''") 
                        + "' and machinename='" + cmbMachineList.Text.Replace("'", "''") + "' and isactive=True");
                    // A match blocks only a new entry; while strCurrGuid holds an edited row's
                    // guid, the same combination is let through.
                    if (drExistRow.Length > 0 && strCurrGuid == "")
                    {
                        MessageBox.Show(Properties.Resources.Msg_PathAlreadyConfigured, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        datagridApplist.Focus();
                        return;
                    }
                }

                // Validate Record

                drProducts = dtProduct.Select("applicationname='" + cmbApplicationlist.Text.Replace("'", "''") + "'");
                // Validate Time for Run Application During Execution

                if (txtTime.Text == "")
                {                    
                    MessageBox.Show(Properties.Resources.Msg_ValidTime, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTime.Focus();
                    return;
                }

                if (txtEmail.Text == "")
                {
                    MessageBox.Show(Properties.Resources.Msg_SetPrimaryEmailAddress, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtEmail.Focus();
                    return;
                }

                try
                {
                    // The format checks run only after the empty-field checks above have passed.
                    if (!objCommonFunction.IsTimeValid(txtTime.Text))
                    {
                        MessageBox.Show(Properties.Resources.Msg_ValidTime, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtTime.Focus();
                        return;
                    }
                }
                catch
                {

                }

                try
                {
                    if (!objCommonFunction.IsValidEmail(txtEmail.Text))
                    {
                        MessageBox.Show(Properties.Resources.Msg_ManadatoryEmailAddress, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtEmail.Focus();
                        return;
                    }
                }
                catch
                {

                }

                // A blank domain box falls back to the domain combo, so a domain picked there
                // counts; if both are empty the save stops.
                if (txtDomain.Text.Trim() == "")
                    txtDomain.Text = cmbDomainName.Text;

                if (txtDomain.Text == "")
                {                    
                    MessageBox.Show("Please select domain name.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDomain.Focus();
                    return;
                }

                // The machine must be chosen from the list, not just typed. A remote machine also
                // needs a user name and a password, while the local machine needs neither.
                if (cmbMachineList.SelectedIndex == -1)
                {
                    MessageBox.Show(Properties.Resources.Msg_SelectMachine, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbMachineList.Focus();
                    return;
                }
                else
                {
                    if (cmbMachineList.Text != Environment.MachineName)
                    {
                        // Validate Remote UserName
                        if (txtUserName.Text.Trim() == "")
                        {
                            MessageBox.Show(Properties.Resources.Msg_EnterUserName, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtUserName.Focus();
                            return;
                        }

                        if (txtPassword.Text.Trim() == "")
                        {
                            MessageBox.Show(Properties.Resources.Msg_EnterPassword, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtPassword.Focus();
                            return;
                        }
                    }                    
                }
                
                if (cmbApplicationlist.SelectedIndex == -1)
                {
                    MessageBox.Show(Properties.Resources.Msg_SelectApplicationName, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbApplicationlist.Focus();
                    return;
                }

                if (txtAppPath.Text == "")
                {
                    MessageBox.Show(Properties.Resources.Msg_SelectApplicationPath, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAppPath.Focus();
                    return;
                }

                // Validate Window Services Name for Windows Service Type Application
                if (((DataRowView)cmbApplicationlist.SelectedItem).Row.ItemArray[10].ToString() == "1")
                {
                    if (cmbWIndowsService.SelectedIndex == -1)
                    {
                        MessageBox.Show(Properties.Resources.Msg_SelectWindowsService + cmbApplicationlist.Text, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmbWIndowsService.Focus();
                        return;
                    }
                }

                // Validate Database Services

                foreach (int iItemSelected in lstDBService.SelectedIndices)
                {
                    strTemp = ((DataRowView)lstDBService.Items[iItemSelected]).Row.ItemArray[2].ToString();
                    
                    if (!strTemp.ToLower().Contains("drug"))
                    {
                        isIMS = true;
                    }
                    else
                    {
                        isDrug = true;
                    }
                }

                // An IMS-dependent product needs at least one non-drug database selected, and a
                // drug-dependent product needs at least one drug database; both rules can apply at
                // once.
                if (Convert.ToBoolean(drProducts[0]["imsdbdependent"]))
                {
                    if (!isIMS)
                    {
                        MessageBox.Show(Properties.Resources.Msg_SelectIMSDrugDatabase, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        lstDBService.Focus();
                        return;
                    }
                }

                if (Convert.ToBoolean(drProducts[0]["drugdependent"]))
                {
                    if (!isDrug)
                    {
                        MessageBox.Show(Properties.Resources.Msg_ValidateOnlyIMSDatabaseSelect, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        lstDBService.Focus();
                        return;
                    }
                }

                // Run As Check  

                if (bisFolder == false)
                {
                    if (cmbMachineList.Text != Environment.MachineName)
                    {
                        if (Convert.ToString(drProducts[0]["apptype"]) == "1")
                        {
                            if (RunAs(txtAppPath.Text.Trim(), txtUserName.Text.Trim(), txtPassword.Text.Trim(), false) == false)
                            {                                
                                return;
                            }
                        }
                        else
                        {
                            if (RunAs(txtAppPath.Text.Trim(), txtUserName.Text.Trim(), txtPassword.Text.Trim(), true) == false)
                            {                               
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // For a folder the test is a write: under the entered user and domain, three
                    // lines are written to test.txt inside the chosen folder, and any exception is
                    // shown and ends the save.
                    if (cmbMachineList.Text != Environment.MachineName)
                    {
                        try
                        {
                            using (MedCommonLib.Impersonator impersonator = new MedCommonLib.Impersonator(txtUserName.Text, txtDomain.Text, txtPassword.Text))
                            {
                                var lines = new[] { "First line", "Second line", "Third line" };

                                foreach (var line in lines)
                                {
                                    MedCommonLib.FileOperations.WriteFile(txtAppPath.Text + @"\test.txt", line, true, true);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            
                            return;
                        }
                    }
                }

                // The architecture text handed to AddEditApplicationList comes from the remote
                // PROCESSOR_ARCHITECTURE value, or is "64" or "32" for the local machine; an empty
                // remote answer or any exception stops the save with the same message.
                try
                {                    
                    if (cmbMachineList.Text != Environment.MachineName)
                    {
                        strTemp = objCommonFunction.GetSysInfo(txtDomain.Text, cmbMachineList.Text, txtUserName.Text, txtPassword.Text, "PROCESSOR_ARCHITECTURE");
                        if (strTemp == "")
                        {
                            MessageBox.Show(Properties.Resources.Msg_UnableGetProcessArchitecture, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtUserName.Focus();
                            return;
                        }
                    }
                    else
                    {
                        strTemp = objCommonFunction.IS64bitOS() ? "64" : "32";
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(Properties.Resources.Msg_UnableGetProcessArchitecture, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtUserName.Focus();
                    return;
                }
                
                AddEditApplicationList(strTemp);
                btnAddNewRow.Text = Properties.Resources.Caption_Add;
            }
            catch (Exception ex)
            {
                // Failures not handled above are written to the Windows event log under the source
                // "Autoupdate Setup" with event id 1, and nothing is shown to the user.
                EventLog.WriteEntry("Autoupdate Setup", "Error while add/update record: " + ex.Message, EventLogEntryType.Error, 1);
            }
        }

        /// <summary>
        /// Copies the text into a SecureString one character at a time for
        /// ProcessStartInfo.Password; an empty string gives an empty SecureString.
        /// </summary>
        private static SecureString MakeSecureString(string text)
        {
            SecureString secure = new SecureString();
            foreach (char c in text)
                secure.AppendChar(c);
            return secure;
        }

        /// <summary>
        /// Checks that the given account can launch the program at path. When isApplication is
        /// true, the program is started under username and password, true is returned, and the
        /// finally block then ends that started process. A Win32Exception, such as for a bad login
        /// or a missing file, shows the error, focuses the user name box and returns false.
        /// Exceptions of other types leave the method.
        /// </summary>
        public bool RunAs(string path, string username, string password, bool isApplication = true)
        {
            if (isApplication)
            {
                Process testProcess = null;
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo(path);
                    psi.UserName = username;
                    psi.Password = MakeSecureString(password);
                    psi.WorkingDirectory = @"C:\Windows\System32"; // or other suitable place
                    // Process.Start rejects a UserName while UseShellExecute is true, so it is
                    // turned off here.
                    psi.UseShellExecute = false;
                    testProcess = Process.Start(psi);
                    return true;
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    MessageBox.Show(Properties.Resources.Msg_UnableGetProcessArchitecture + Environment.NewLine + ex.Message, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtUserName.Focus();
                    return false;
                }
                finally
                {
                    // Errors while listing or ending processes are ignored, so the result already
                    // chosen stands.
                    try
                    {
                        // Only the launch above is ended, not other running copies of the program.
                        foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(path)))
                        {
                            if (testProcess != null && process.Id == testProcess.Id)
                                process.Kill();
                        }
                    }
                    catch
                    {

                    }
                }
            }            
            else
            {
                string strWindowsServiceStatus = "";

                try
                {
                    return true;
                }
                catch (Exception)
                {
                    MessageBox.Show(Properties.Resources.Msg_UnableGetProcessArchitecture + Environment.NewLine + strWindowsServiceStatus, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtUserName.Focus();
                    return false;
                }                
                finally
                {
                    
                }
            }
        }

        /// <summary>
        /// Browses for the application path and fills in the credentials from an already configured
        /// entry on the same machine. The path box is cleared first, so a cancelled dialog leaves
        /// it empty. Errors are written to the level-1 log.
        /// </summary>
        private void btnGetFileName_Click(object sender, EventArgs e)
        {
            try
            {
                txtAppPath.Text = "";
                // The selected application's product code is read by position from column 8 and
                // matched against dtProduct, with quotes doubled for the filter.
                DataRow[] drApp = dtProduct.Select("productcode='" + ((DataRowView)cmbApplicationlist.SelectedItem).Row.ItemArray[8].ToString().Replace("'", "''") + "'");
                DialogResult result;
                string[] strApp;
                DataRow[] drRow;

                // Folder selection or File Selection. Show Warning message based on server services or desktop services.
                if (drApp[0]["apprunningon"].ToString() == "2")
                {
                    // Display warning message
                    MessageBox.Show(Properties.Resources.MSG_Warning_ChooseApplicationRunningOnServer, Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (bisFolder)
                {
                    // Folder selection
                    fbdFolderPath.SelectedPath = @"\\" + cmbMachineList.Text;
                    // The folder dialog is seeded with the UNC root of the chosen machine, for
                    // example "\\SRV01".
                    result = fbdFolderPath.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        txtAppPath.Text = fbdFolderPath.SelectedPath;                        
                    }                    
                }
                else
                {
                    // Clear file name
                    fdbGetFilePath.FileName = "";
                    fdbGetFilePath.Filter = Properties.Resources.Filter_FileBrowser;
                    // File selection.
                    if (cmbMachineList.SelectedIndex > -1)
                    {
                        // The file dialog starts at the chosen machine's UNC root only when a
                        // machine is selected in the list.
                        fdbGetFilePath.InitialDirectory = @"\\" + cmbMachineList.Text;
                    }
                    result = fdbGetFilePath.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        txtAppPath.Text = fdbGetFilePath.FileName;
                    }
                }

                // Same host derivation as on save: the first segment of a UNC path becomes the
                // target machine.
                if (txtAppPath.Text.Contains(@"\\"))
                {
                    strApp = txtAppPath.Text.Replace(@"\\", "").Split('\\');
                    strRemoteMachineName = strApp[0].Replace(@"\\", "");
                    strCurrMachineName = strRemoteMachineName;
                }
                else
                {
                    if (cmbMachineList.SelectedIndex > -1)
                    {
                        if (cmbMachineList.Text == Environment.MachineName)
                        {
                            strCurrMachineName = cmbMachineList.Text;
                        }
                        else
                        {
                            strCurrMachineName = cmbMachineList.Text;
                        }
                    }
                    else
                    {
                        strCurrMachineName = cmbMachineList.Text;
                    }
                }

                if (dsApplicationConfiguration.Tables["tblApplicationList"] != null)
                {
                    // Reuses the domain, user and decoded password of the first configured entry
                    // whose machinename equals strRemoteMachineName.
                    drRow = dsApplicationConfiguration.Tables["tblApplicationList"].Select("machinename='" + strRemoteMachineName.Replace("'", "''") + "'");
                   
                    if (drRow.Length > 0)
                    {
                        txtDomain.Text = Convert.ToString(drRow[0]["remotedomainname"]);
                        txtUserName.Text = Convert.ToString(drRow[0]["remotemachineusername"]);
                        txtPassword.Text = objCommonFunction.Decode64BitString(Convert.ToString(drRow[0]["remotemachinepassword"]));
                    }
                }
            }
            catch (Exception ex)
            {
                MedCommonLib.FileOperations.LevelWriteLog(MedCommonLib.Level.L1, "Error while getting application path: " + ex.Message);
            }
        }

        /// <summary>
        /// Shows column 1 of the selected service row as its status; a cleared selection or an
        /// unbound combo empties the label.
        /// </summary>
        private void cmbWIndowsService_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbWIndowsService.SelectedIndex != -1)
                {
                    if (cmbWIndowsService.DataSource != null)
                    {
                        lblServiceStatus.Text = "Status: " + ((DataRowView)cmbWIndowsService.SelectedItem).Row.ItemArray[1].ToString();
                    }
                    else
                    {
                        lblServiceStatus.Text = "";
                    }
                }
                else
                {
                    lblServiceStatus.Text = "";
                }
            }
            catch (Exception ex)
            {
                MedCommonLib.FileOperations.LevelWriteLog(MedCommonLib.Level.L1, "Error while setting service status: " + ex.Message);
            }
        }

        /// <summary>
        /// Clearing is left entirely to ClearControls, the same call the double-click handler makes
        /// before it loads a row.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();            
        }
        #endregion
    }
}
