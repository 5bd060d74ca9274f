/*
 * Builds and fills the database grid on frmSetup. GetDatabaseList merges the services reported by
 * objCommonFunction with the registrations saved in the XML file at strDBXMLPath. It produces one
 * row per service, matched by EngineName, and binds the result to dgvDatabaseList.
 * DesignDBGridView relies on those bound columns. It inserts a selection checkbox and a
 * registration image in front of them, names and hides them, and appends columns for live and
 * hosting flags, version, build, directories, port and driver. It then fills each row from the
 * stored values, a version lookup service and queries against the row's own database. Registration
 * decides which cells can change: unregistered rows keep their flag, version, build and directory
 * cells editable, while registered rows have them locked.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Data;
using System.Resources;
using SetupAutoupdateApplication;
using System.Security.Principal;
using System.Net;
using System.Threading;
using MedCommonLib;

namespace ApplicationConfiguration
{
    public partial class frmSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out dgvDatabaseList after GetDatabaseList has bound it, then decorates every row.
        /// Inserting the checkbox at 0 and the image at 1 shifts the 14 bound columns to positions
        /// 2 to 15, in the order they were added to dtRegisteredDatabase. The hard-coded indexes
        /// below rely on that order, so adding or reordering a bound column moves every index after
        /// it.
        /// </summary>
        private void DesignDBGridView()
        {
            // Any exception shows its message and abandons the rest of the pass, so later rows
            // keep default styling and lblDBCount is not updated.
            try
            {
                DataGridViewCheckBoxColumn oDGVColumn = new DataGridViewCheckBoxColumn();
                // Read-only, so that only dgvDatabaseList_CellClick flips the box (the cell would
                // toggle itself too, and its edit value would be committed over the click's).
                oDGVColumn.ReadOnly = true;
                dgvDatabaseList.Columns.Insert(0, oDGVColumn);

                DataGridViewImageColumn imgColumn = new DataGridViewImageColumn();
                dgvDatabaseList.Columns.Insert(1, imgColumn);

                // The header cell is kept in the form-level field dgvColumnHeader rather than a
                // local, so it stays reachable after this method returns.
                dgvColumnHeader = new DGVColumnHeader();                
                dgvDatabaseList.Columns[0].HeaderCell = dgvColumnHeader;
                dgvDatabaseList.Columns[0].Resizable = DataGridViewTriState.False;
                dgvDatabaseList.Columns[0].HeaderText = "";
                dgvDatabaseList.Columns[0].Width = 50;
                dgvDatabaseList.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[1].HeaderText = "Registered";
                dgvDatabaseList.Columns[1].Width = 80;
                dgvDatabaseList.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Hidden bound columns still hold their data: this method reads Registered,
                // LiveDatabase, IMSVersion and IMSBuildDate by name and DBName by index 9.
                dgvDatabaseList.Columns[2].Visible = false;
                dgvDatabaseList.Columns[2].Name = "GUID";
                dgvDatabaseList.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[3].Width = 150;
                dgvDatabaseList.Columns[3].HeaderText = "Database Service Name";
                dgvDatabaseList.Columns[3].Name = "ServiceName";
                dgvDatabaseList.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[4].Width = 150;
                dgvDatabaseList.Columns[4].HeaderText = "Database Engine Name";
                dgvDatabaseList.Columns[4].Name = "EngineName";
                dgvDatabaseList.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[5].Width = 100;
                dgvDatabaseList.Columns[5].HeaderText = "Machine Name";
                dgvDatabaseList.Columns[5].Name = "MachineName";
                dgvDatabaseList.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[6].Name = "IPAddress";
                dgvDatabaseList.Columns[6].Visible = false;
                dgvDatabaseList.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[7].Visible = false;
                dgvDatabaseList.Columns[7].Name = "MacID";
                dgvDatabaseList.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[8].Width = 100;
                dgvDatabaseList.Columns[8].Name = "BranezaID";
                dgvDatabaseList.Columns[8].HeaderText = "Braneza ID";
                dgvDatabaseList.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[9].Visible = false;
                dgvDatabaseList.Columns[9].Name = "DBName";
                dgvDatabaseList.Columns[9].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[10].Visible = false;
                // Renaming the bound IsLive column to LiveDatabase leaves the name IsLive for the
                // checkbox column inserted at 16; the row loop reads the stored flag through this
                // new name.
                dgvDatabaseList.Columns[10].Name = "LiveDatabase";
                dgvDatabaseList.Columns[10].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[11].Visible = false;
                dgvDatabaseList.Columns[11].Name = "Registered";
                dgvDatabaseList.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[12].Visible = false;
                dgvDatabaseList.Columns[12].Name = "UniqueKey";
                dgvDatabaseList.Columns[12].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[13].Visible = false;
                dgvDatabaseList.Columns[13].Name = "IMSVersion";
                dgvDatabaseList.Columns[13].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[14].Visible = false;
                dgvDatabaseList.Columns[14].Name = "IMSBuildDate";
                dgvDatabaseList.Columns[14].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvDatabaseList.Columns[15].Visible = false;
                dgvDatabaseList.Columns[15].Name = "IsHosting";
                dgvDatabaseList.Columns[15].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Appended columns start at 16 because the two inserts plus the 14 bound columns
                // fill positions 0 to 15.
                DataGridViewDisableCheckBoxColumn oDGVColumn1 = new DataGridViewDisableCheckBoxColumn();
                dgvDatabaseList.Columns.Insert(16, oDGVColumn1);
                dgvDatabaseList.Columns[16].Name = "IsLive";
                dgvDatabaseList.Columns[16].HeaderText = "Is Live";
                dgvDatabaseList.Columns[16].Width = 55;
                dgvDatabaseList.Columns[16].SortMode = DataGridViewColumnSortMode.NotSortable;

                oDGVColumn1 = new DataGridViewDisableCheckBoxColumn();
                dgvDatabaseList.Columns.Insert(17, oDGVColumn1);
                dgvDatabaseList.Columns[17].Name = "IsHosting";
                dgvDatabaseList.Columns[17].HeaderText = "Is Hosting";
                dgvDatabaseList.Columns[17].Width = 75;
                dgvDatabaseList.Columns[17].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Version choices come from dtVersion; each row's choice is set from its stored
                // IMSVersion further down, and the cell's Tag receives the matching version ID.
                DataGridViewComboBoxColumn cboVersion = new DataGridViewComboBoxColumn();
                cboVersion.DataSource = dtVersion;
                cboVersion.ValueMember = "VersionName";
                cboVersion.DisplayMember = "VersionName";
                cboVersion.DataPropertyName = "VersionName";
                cboVersion.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                cboVersion.SortMode = DataGridViewColumnSortMode.Automatic;
                cboVersion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvDatabaseList.Columns.Insert(18, cboVersion);
                dgvDatabaseList.Columns[18].Name = "Version";
                dgvDatabaseList.Columns[18].HeaderText = "IMS Version";
                dgvDatabaseList.Columns[18].Width = 150;
                dgvDatabaseList.Columns[18].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Build dates come from dtBuild; GetVersionBuilds is called for each row with its
                // version ID before the row's build cell is set.
                cboVersion = new DataGridViewComboBoxColumn();
                cboVersion.DataSource = dtBuild;
                cboVersion.ValueMember = "BuildDate";
                cboVersion.DisplayMember = "BuildDate";
                cboVersion.DataPropertyName = "BuildDate";
                cboVersion.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                dgvDatabaseList.Columns.Insert(19, cboVersion);
                dgvDatabaseList.Columns[19].Name = "BuildDate";
                dgvDatabaseList.Columns[19].HeaderText = "IMS BuildDate";
                dgvDatabaseList.Columns[19].Width = 100;
                dgvDatabaseList.Columns[19].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Columns 20 to 23 are unbound; their values are fetched per row below from the
                // service list and from the row's own database.
                DataGridViewTextBoxColumn txtColumn = new DataGridViewTextBoxColumn();
                txtColumn.HeaderText = "Installed Directory";
                txtColumn.Name = "InstalledDirectory";
                dgvDatabaseList.Columns.Insert(20, txtColumn);

                txtColumn = new DataGridViewTextBoxColumn();
                txtColumn.HeaderText = "Application Path";
                txtColumn.Name = "ApplicationPath";
                dgvDatabaseList.Columns.Insert(21, txtColumn);

                txtColumn = new DataGridViewTextBoxColumn();
                txtColumn.HeaderText = "Port Number";
                txtColumn.Name = "PortNumber";
                dgvDatabaseList.Columns.Insert(22, txtColumn);

                txtColumn = new DataGridViewTextBoxColumn();
                txtColumn.HeaderText = "Driver Name";
                txtColumn.Name = "DriverName";
                dgvDatabaseList.Columns.Insert(23, txtColumn);

                // EditOnEnter puts a cell into edit mode as soon as it gets focus, so combo and
                // text cells open without a second click.
                dgvDatabaseList.EditMode = DataGridViewEditMode.EditOnEnter;

                string strConnectionString = "";
                string strPortNumber = "";
                foreach (DataGridViewRow dgvRow in dgvDatabaseList.Rows)
                {
                    // First pass locks every cell from column 1 on except the image and columns 16
                    // to 21; those six are set by registration in the second pass. Column 0 is
                    // skipped since its whole column is already read-only.
                    for (int iIndex = 1; iIndex < dgvRow.Cells.Count; iIndex++)
                    {
                        if (!(iIndex == 1 || iIndex == 16 || iIndex == 17 || iIndex == 18 || iIndex == 19 || iIndex == 20 || iIndex == 21))
                        {
                            dgvRow.Cells[iIndex].ReadOnly = true;
                        }
                    }

                    DataGridViewImageCell imageCell = dgvRow.Cells[1] as DataGridViewImageCell;
                    // A Registered value that is empty or "false" in any letter case counts as
                    // unregistered; anything else, such as "True" or "1", counts as registered.
                    // Example: "False" shows the unchecked image with tooltip "Not Registered".
                    if (Convert.ToString(dgvRow.Cells["Registered"].Value) == "" || Convert.ToString(dgvRow.Cells["Registered"].Value).ToLower() == "false")
                    {
                        imageCell.Value = SetupAutoupdateApplication.Properties.Resources._unchecked;
                        imageCell.ToolTipText = "Not Registered";
                    }
                    else
                    {
                        imageCell.Value = SetupAutoupdateApplication.Properties.Resources._checked;
                        imageCell.ToolTipText = "Registered";
                    }

                    // The live checkbox mirrors the stored LiveDatabase flag using the same
                    // empty-or-"false" rule.
                    DataGridViewDisableCheckBoxCell chkCell = dgvRow.Cells[16] as DataGridViewDisableCheckBoxCell;
                    if (Convert.ToString(dgvRow.Cells["LiveDatabase"].Value) == "" || Convert.ToString(dgvRow.Cells["LiveDatabase"].Value).ToLower() == "false")
                    {
                        chkCell.Value = false;
                    }
                    else
                    {
                        chkCell.Value = true;
                    }

                    // Registered rows get a disabled, flat, dark-gray checkbox that cannot change;
                    // unregistered rows get an enabled standard one.
                    if (Convert.ToString(dgvRow.Cells["Registered"].Value) == "" || Convert.ToString(dgvRow.Cells["Registered"].Value).ToLower() == "false")
                    {
                        chkCell.ReadOnly = false;
                        chkCell.Enabled = true;
                        chkCell.FlatStyle = FlatStyle.Standard;
                        chkCell.Style.ForeColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        chkCell.Enabled = false;
                        chkCell.FlatStyle = FlatStyle.Flat;
                        chkCell.Style.ForeColor = System.Drawing.Color.DarkGray;
                        chkCell.ReadOnly = true;
                    }

                    // The hosting checkbox at 17 gets its value and enabled state by the same
                    // rules as the live checkbox.
                    chkCell = dgvRow.Cells[17] as DataGridViewDisableCheckBoxCell;
                    if (Convert.ToString(dgvRow.Cells["IsHosting"].Value) == "" || Convert.ToString(dgvRow.Cells["IsHosting"].Value).ToLower() == "false")
                    {
                        chkCell.Value = false;
                    }
                    else
                    {
                        chkCell.Value = true;
                    }

                    if (Convert.ToString(dgvRow.Cells["Registered"].Value) == "" || Convert.ToString(dgvRow.Cells["Registered"].Value).ToLower() == "false")
                    {
                        chkCell.ReadOnly = false;
                        chkCell.Enabled = true;
                        chkCell.FlatStyle = FlatStyle.Standard;
                        chkCell.Style.ForeColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        chkCell.Enabled = false;
                        chkCell.FlatStyle = FlatStyle.Flat;
                        chkCell.Style.ForeColor = System.Drawing.Color.DarkGray;
                        chkCell.ReadOnly = true;
                    }

                    // Only rows with a stored IMSVersion get a version preselected and a version
                    // ID looked up; the others keep an empty combo and no Tag.
                    if (Convert.ToString(dgvRow.Cells["IMSVersion"].Value) != "")
                    {
                        dgvRow.Cells[18].Value = Convert.ToString(dgvRow.Cells["IMSVersion"].Value);

                        string strVersionID = "";
                        // EnableBackupServer picks the proxy: exactly "false" in any case uses
                        // DownloadiDBLive, while any other value or a missing key uses
                        // DownloadiDBLocal. Example: a missing key yields "" through ??, which is
                        // not "false", so the local service is called.
                        if ((ConfigurationManager.AppSettings["EnableBackupServer"] ?? "").ToLower() == "false")
                        {
                            SetupAutoupdateApplication.DownloadiDBLive.Downloads objDownload = new SetupAutoupdateApplication.DownloadiDBLive.Downloads();
                            // 600000 ms, so each row's lookup can wait up to 10 minutes.
                            objDownload.Timeout = 600000;
                            strVersionID = objDownload.GetVersionIDByVersionName("1", Convert.ToString(dgvRow.Cells[18].Value));
                            objDownload.Dispose();
                        }
                        else
                        {
                            SetupAutoupdateApplication.DownloadiDBLocal.Downloads objDownload = new SetupAutoupdateApplication.DownloadiDBLocal.Downloads();
                            objDownload.Timeout = 600000;
                            strVersionID = objDownload.GetVersionIDByVersionName("1", Convert.ToString(dgvRow.Cells[18].Value));
                            objDownload.Dispose();
                        }

                        // The version ID goes into the cell's Tag rather than its value, so the
                        // combo value stays the version name.
                        dgvRow.Cells[18].Tag = strVersionID;
                    }

                    // Called for every row, with an empty string when no version ID was stored,
                    // since Convert.ToString of a null Tag gives "". The stored build date is put
                    // into the build combo afterwards.
                    GetVersionBuilds(Convert.ToString(dgvRow.Cells[18].Tag));
                    if (Convert.ToString(dgvRow.Cells["IMSBuildDate"].Value) != "")
                    {
                        dgvRow.Cells[19].Value = Convert.ToString(dgvRow.Cells["IMSBuildDate"].Value);
                    }

                    // Port and driver come from the first service row with this engine name; with
                    // no match both cells stay empty. DBVersion values other than the three listed
                    // leave DriverName empty.
                    DataRow[] drs = dtDatabaseService.Select("EngineName='" + Convert.ToString(dgvRow.Cells["EngineName"].Value) + "'");
                    if (drs.Length > 0)
                    {
                        dgvRow.Cells[22].Value = Convert.ToString(drs[0]["PortNumber"]);
                        if (Convert.ToString(drs[0]["DBVersion"]) == "Sybase9")
                        {
                            dgvRow.Cells[23].Value = "Adaptive Server Anywhere 9.0";
                        }
                        else if (Convert.ToString(drs[0]["DBVersion"]) == "Sybase12")
                        {
                            dgvRow.Cells[23].Value = "SQL Anywhere 12";
                        }
                        else if (Convert.ToString(drs[0]["DBVersion"]) == "Sybase16")
                        {
                            dgvRow.Cells[23].Value = "SQL Anywhere 16";
                        }
                    }

                    // Connects to this row's own database using its engine name (column 4),
                    // database name (column 9) and the driver name just set, so a row with no
                    // driver passes an empty string.
                    strConnectionString = objDBClass.GenerateConnectionString("IMS", Convert.ToString(dgvRow.Cells[4].Value), Convert.ToString(dgvRow.Cells[9].Value), Convert.ToString(dgvRow.Cells["DriverName"].Value));
                    // Reads the port recorded inside that database; quotes in the engine name are
                    // doubled to keep the SQL literal intact.
                    strPortNumber = Program.ExecuteScallar("select portnumber from idba.databaseinformation where enginename='" + Convert.ToString(dgvRow.Cells["EngineName"].Value).Replace("'", "''") + "'", strConnectionString, "");
                    // Warns only when the database returns a port that differs from the service's;
                    // an empty result is not a mismatch. Example: service 2638 and database 2639
                    // shows the message, while service 2638 and database "" does not.
                    if (!((Convert.ToString(dgvRow.Cells[22].Value) == strPortNumber) || strPortNumber == ""))
                    {
                        MessageBox.Show("Port number configured in the service does not match with the existing port settings for " + Convert.ToString(dgvRow.Cells[3].Value) + " service. Please update the port configuration in the database.", Program.MESSAGETITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Installed directory and application path are read from the database's system
                    // parameters under the codes "K61" and "K62", column char_value.
                    dgvRow.Cells[20].Value = objCommonFunction.GetSystemParameters("K61", "char_value", strConnectionString);
                    dgvRow.Cells[21].Value = objCommonFunction.GetSystemParameters("K62", "char_value", strConnectionString);

                    // Second pass over columns 16 to 21, since Count - 2 stops before port and
                    // driver. Unregistered rows may edit them and registered rows may not,
                    // overriding the first pass for those columns.
                    for (int iIndex = 16; iIndex < dgvRow.Cells.Count - 2; iIndex++)
                    {
                        if (Convert.ToString(dgvRow.Cells["Registered"].Value) == "" || Convert.ToString(dgvRow.Cells["Registered"].Value).ToLower() == "false")
                        {
                            dgvRow.Cells[iIndex].ReadOnly = false;
                        }
                        else
                        {
                            dgvRow.Cells[iIndex].ReadOnly = true;
                        }
                    }

                    // The port cell is reopened for editing on every row, registered or not, while
                    // the driver name stays read-only.
                    dgvRow.Cells[22].ReadOnly = false; dgvRow.Cells[23].ReadOnly = true;
                    // Deselected so no row appears picked after the grid is rebuilt.
                    dgvRow.Selected = false;
                }

                // One grid row per service that GetDatabaseList listed.
                lblDBCount.Text = Convert.ToString(dgvDatabaseList.Rows.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the data behind dgvDatabaseList: loads saved registrations, fetches the current
        /// services, and produces one row per service, preferring the saved values for that engine.
        /// Clearing the columns first drops those DesignDBGridView inserted last time, so its fixed
        /// positions hold again.
        /// </summary>
        private void GetDatabaseList()
        {
            try
            {
                dgvDatabaseList.Columns.Clear();

                // An existing table keeps its schema and loses only its rows, so a repeat call
                // reloads the file instead of adding to old rows.
                if (dtRegisteredDatabase != null)
                {
                    dtRegisteredDatabase.Rows.Clear();
                }
                else
                {
                    // This column order fixes the positional indexes used for drNew below and the
                    // grid indexes in DesignDBGridView.
                    dtRegisteredDatabase = new DataTable();
                    dtRegisteredDatabase.TableName = "tblRegisteredDatabase";

                    dtRegisteredDatabase.Columns.Add("GUID");
                    dtRegisteredDatabase.Columns.Add("ServiceName");
                    dtRegisteredDatabase.Columns.Add("EngineName");
                    dtRegisteredDatabase.Columns.Add("MachineName");
                    dtRegisteredDatabase.Columns.Add("IPAddress");
                    dtRegisteredDatabase.Columns.Add("MacID");
                    dtRegisteredDatabase.Columns.Add("BranezaID");
                    dtRegisteredDatabase.Columns.Add("DBName");
                    dtRegisteredDatabase.Columns.Add("IsLive");
                    dtRegisteredDatabase.Columns.Add("Registered");
                    dtRegisteredDatabase.Columns.Add("UniqueKey");
                    dtRegisteredDatabase.Columns.Add("IMSVersion");
                    dtRegisteredDatabase.Columns.Add("IMSBuildDate");
                    dtRegisteredDatabase.Columns.Add("IsHosting");
                }

                // With no saved file every service comes out as a new, unregistered row.
                if (File.Exists(strDBXMLPath))
                {
                    dtRegisteredDatabase.ReadXml(strDBXMLPath);
                }

                // Clone copies the columns but not the rows, giving an empty table with the same
                // layout.
                DataTable dtBindDatabase = dtRegisteredDatabase.Clone();

                // dtDatabaseService is passed by ref and filled with the current services;
                // DesignDBGridView later searches the same table for port numbers and DBVersion.
                objCommonFunction.BindDoctorListwithBranezaID(ref dtDatabaseService, false, true);
                DataView dv = dtDatabaseService.DefaultView;

                FileOperations.WriteLog("Number of Rows in dtDatabaseService: " + dtDatabaseService.Rows.Count);
                // Services are listed by BranezaID in descending order.
                dv.Sort = "BranezaID Desc";
                DataTable dtTemp = dv.ToTable();

                // The list box shows the DBList text of live databases and yields the engine name
                // as its value.
                objCommonFunction.BindLiveDBwithBranezaID(ref dtBindLiveDatabase, true, true);
                lstDBService.DataSource = dtBindLiveDatabase;
                lstDBService.DisplayMember = "DBList";
                lstDBService.ValueMember = "EngineName";

                foreach (DataRow dr in dtTemp.Rows)
                {
                    DataRow drNew = dtBindDatabase.NewRow();
                    // Matching is by EngineName alone; if the saved file holds several rows for
                    // one engine, the first is used. Saved registrations whose engine is no longer
                    // in the service list produce no grid row.
                    DataRow[] dRows = dtRegisteredDatabase.Select("EngineName='" + Convert.ToString(dr["EngineName"]) + "'");
                    if (dRows.Length > 0)
                    {
                        drNew[0] = dRows[0]["GUID"];
                        drNew[1] = dRows[0]["ServiceName"];
                        drNew[2] = dRows[0]["EngineName"];
                        drNew[3] = dRows[0]["MachineName"];
                        drNew[4] = dRows[0]["IPAddress"];
                        drNew[5] = dRows[0]["MacID"];
                        // BranezaID always comes from the current service list, even for
                        // registered rows, so stored values never override it.
                        drNew[6] = dr["BranezaID"];
                        drNew[7] = dRows[0]["DBName"];
                        drNew[8] = dRows[0]["IsLive"];
                        drNew[9] = dRows[0]["Registered"];
                        drNew[10] = dRows[0]["UniqueKey"];
                        drNew[11] = dRows[0]["IMSVersion"];
                        drNew[12] = dRows[0]["IMSBuildDate"];
                        drNew[13] = dRows[0]["IsHosting"];
                    }
                    else
                    {
                        // New services get an empty GUID and this computer's name, IP and MAC
                        // address. Flags, version and build are empty strings, which
                        // DesignDBGridView treats as unregistered, not live and not hosting.
                        drNew[0] = "";
                        drNew[1] = dr["DBList"];
                        drNew[2] = dr["EngineName"];
                        drNew[3] = System.Environment.MachineName;
                        drNew[4] = objNetworkComputer.GetIP();
                        drNew[5] = objNetworkComputer.GetMacAddress();
                        drNew[6] = dr["BranezaID"];
                        drNew[7] = dr["DBName"];
                        drNew[8] = "";
                        drNew[9] = "";
                        drNew[10] = "";
                        drNew[11] = "";
                        drNew[12] = "";
                        drNew[13] = "";
                    }

                    dtBindDatabase.Rows.Add(drNew);
                }

                // Binding must come before DesignDBGridView, whose column indexes assume these 14
                // columns already exist.
                dgvDatabaseList.DataSource = dtBindDatabase;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
