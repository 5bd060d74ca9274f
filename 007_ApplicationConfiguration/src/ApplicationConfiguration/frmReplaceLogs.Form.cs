/*
 * Lists each installed application next to the update the download service offers for it. The user
 * picks applications and runs their updates on a worker thread, then moves back between the
 * update, brief-log and execution-log steps. On load the form reads Products.xml and the
 * application rows, asks the live or local service for each row's package, and unpacks the "|||"
 * reply into extra columns. While the worker downloads, extracts and applies each chosen package,
 * the UI thread polls the shared strStatus field. ComboboxItem carries a log file path for the
 * brief-log list, and DGVColumnHeader draws a toggleable check box in the grid's first header.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MedCommonLib;
using System.IO;
using System.Configuration;

namespace ApplicationConfiguration
{
    public partial class frmReplaceLogs : Form
    {
        // Set by frmSetup before the form is shown; frmSetup clears dtApplicationList right
        // after construction, so it must exist already.
        public DataTable dtApplicationList = new DataTable();
        public DataTable dtBindLiveDatabase;
        DataTable dtProduct;
        DataTable dtDBServices = new DataTable();
        DataTable dtApplicationReplacementLogs;
        DataTable dtWorkerDownload;
        DataTable dtTempDetails;
        DataTable dtCurrentDatabaseInformation;
        DataRow drApplicationReplacementLogs;
        DataRow[] drArray;
        MedCommonLib.CommonFunctions objCommonFunction = new MedCommonLib.CommonFunctions();
        MedCommonLib.DBClass objDBClass = new MedCommonLib.DBClass();
        MedCommonLib.ProcessClass objProcessClass = new MedCommonLib.ProcessClass();
        MedCommonLib.ServiceCommonFunctions objServiceClass = new MedCommonLib.ServiceCommonFunctions();
        MTDSNCrypting.MTDSNCrypt objCrypt = new MTDSNCrypting.MTDSNCrypt();
        SetupAutoupdateApplication.MOSService objMOSService = new SetupAutoupdateApplication.MOSService();
        DGVColumnHeader dgvColumnHeader;
        /// <summary>
        /// Holds guid strings; btnReplace_Click updates only the dtApplicationList rows whose guid,
        /// converted to a string, is listed here.
        /// </summary>
        ArrayList arrSelected = new ArrayList();
        /// <summary>
        /// btnPrevious_Click steps back from the execution logs to the brief log only when this
        /// holds at least one entry; otherwise it goes straight to the update step.
        /// </summary>
        ArrayList arrLogFileNames = new ArrayList();
        StringBuilder sbReplacedFiles = new StringBuilder();
        StringBuilder sbNotReplacedFiles = new StringBuilder();
        StringBuilder sbErrorinReplacement = new StringBuilder();
        /// <summary>
        /// When this is non-empty after loading, its text is shown in the status label with
        /// trailing commas trimmed.
        /// </summary>
        StringBuilder sbApplicationPathNotFound = new StringBuilder();
        string[] strAssociatedIMSDatabase;
        string[] strAssociatedIMSDatabaseName;
        string[] strAssociatedDrugDatabase;
        /// <summary>
        /// Packages are downloaded under the Downloads subfolder of this path.
        /// </summary>
        string strApplicationPath = Application.StartupPath;
        /// <summary>
        /// Compared case-insensitively as "update", "brieflog" or "executionlogs" in
        /// btnPrevious_Click and passed to LoadSteps.
        /// </summary>
        string strCurrentStep = "update";
        string strCurrentConnectionString;
        string strCurrentApplication;
        /// <summary>
        /// Written by the worker thread in btnReplace_Click and copied to lblStatus by the UI loop
        /// about every 100 ms, plus once more after the worker ends.
        /// </summary>
        string strStatus;
        string strAuthenticationString;
        string strBranezaID;
        string strMacAddress;
        string strlocalIP;
        string strSybase16Path;
        string strSybase12Path;
        string strSybase9Path;
        string strDbfile = string.Empty;
        string strUpdatefilepath = string.Empty;
        string strCurrentUpdatePath = string.Empty;
        string strCurrentApplicationPath = string.Empty;
        string strCurrentBackupPath = string.Empty;
        string strCurrentDatabaseBackupPath = string.Empty;
        string strCurrentTableBackupPath = string.Empty;
        string strUpdateBuildDate = string.Empty;
        string strUpdateVersionCode = string.Empty;
        string strApplicationVersion = string.Empty;
        string strApplicationVersionName = string.Empty;
        string strIMSVersion = string.Empty;
        string strIMSVersionName = string.Empty;
        bool isUpdateAvailable;
        bool isAllReplaced;
        bool isExtract;
        bool isDbChangeExecuted;
        bool isDbBackpTaken;
        bool isTableBackpTaken;
        bool isDrugDbBackpTaken;
        /// <summary>
        /// True only while btnReplace_Click is waiting on its worker thread.
        /// </summary>
        bool isThreadRunning;

        public frmReplaceLogs()
        {
            InitializeComponent();
        }

        private void frmReplaceLogs_Load(object sender, EventArgs e)
        {
            SetSchema();
            // Each application being updated needs its productcode in this table, because
            // btnReplace_Click takes the first matching row.
            dtProduct = new DataTable();
            dtProduct.ReadXml(Path.Combine(Application.StartupPath, "Products.xml"));
            // dbisql runs from the bin folder of SQL Anywhere 16 and 12; for 9 ExecuteDBChanges adds WIN32.
            strSybase9Path = objCommonFunction.GetSybaseInstallationPath();
            // The 16 and 12 paths are the same folder: BIN64 on a 64-bit OS, BIN32 otherwise.
            strSybase16Path = strSybase12Path = strSybase9Path + (objCommonFunction.IS64bitOS() ? "\\BIN64" : "\\BIN32");
            NetworkBrowser objNetworkComputer = new NetworkBrowser();
            strMacAddress = objNetworkComputer.GetMacAddress();
            strlocalIP = objNetworkComputer.GetIP();

            // The update the server offers; InsertIntoMaster reads the packed link at position 27 and the IMS version name at 29.
            foreach (string strColumn in new[] { "updateversion", "isupdateavailable", "downloadlink", "updatebuilddate", "imsversionname" })
            {
                // Columns added without a type are string columns, so every update field is stored
                // as text.
                dtApplicationList.Columns.Add(strColumn);
            }
            GetApplicationDetails();
            foreach (DataRow drApplication in dtApplicationList.Rows)
            {
                // If the service call throws, the error is logged and downloadlink stays empty,
                // which splits to one piece, so the row keeps blank update columns.
                try
                {
                    string strQuery = "ProductId=" + Convert.ToString(drApplication[ColumnName.productcode.ToString()]);
                    // Any case of "false" for EnableBackupServer selects the live service; any
                    // other value, including a missing key read as empty, selects the local one.
                    drApplication["downloadlink"] = Convert.ToString(objCommonFunction.GetAppKeyConfigFile("EnableBackupServer")).ToLower() == "false"
                        ? new SetupAutoupdateApplication.DownloadiDBLive.Downloads().GetVersionName(strQuery)
                        : new SetupAutoupdateApplication.DownloadiDBLocal.Downloads().GetVersionName(strQuery);
                }
                catch (Exception ex)
                {
                    FileOperations.LevelWriteLog(Level.Error, "Error on getting the update of " + Convert.ToString(drApplication[ColumnName.applicationname.ToString()]) + ": " + ex.Message);
                }
                // URL|||build date|||version id|||version name|||IMS version
                string[] strUpdate = Convert.ToString(drApplication["downloadlink"]).Split(new string[] { "|||" }, StringSplitOptions.None);
                // Needs at least five pieces. For "a|||b|||c|||d|||e", the build date is b, the
                // update version d and the IMS version e; pieces 0 and 2 are not read here.
                if (strUpdate.Length > 4)
                {
                    drApplication["updatebuilddate"] = strUpdate[1];
                    drApplication["updateversion"] = strUpdate[3];
                    drApplication["imsversionname"] = strUpdate[4];
                    // As DownLoadFiles decides: another build date than the installed one is an update.
                    string strBuildDate = Convert.ToString(drApplication[ColumnName.applicationbuilddate.ToString()]);
                    // The installed date is reformatted as yyyy/MM/dd in the invariant culture and
                    // compared with the server's date as text. An empty installed date becomes "",
                    // so any non-empty server date marks the row as an update.
                    drApplication["isupdateavailable"] = strUpdate[1] != (strBuildDate != "" ? Convert.ToDateTime(strBuildDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) : "") ? "Update Available" : "Latest Build";
                }
            }

            // ToTable copies only these six columns into a new table, so the grid is not bound to
            // dtApplicationList itself.
            dgFileList.DataSource = dtApplicationList.DefaultView.ToTable(false, "guid", "applicationname", "applicationpath", "updateversion", "updatebuilddate", "isupdateavailable");
            // Inserting the check-box column shifts the bound columns right by one: guid moves to
            // index 1 and is hidden, and applicationname moves to 2.
            dgFileList.Columns.Insert(0, new DataGridViewCheckBoxColumn());
            dgvColumnHeader = new DGVColumnHeader();
            dgFileList.Columns[0].HeaderCell = dgvColumnHeader;
            dgFileList.Columns[0].HeaderText = "";
            dgFileList.Columns[1].Visible = false;
            string[] strHeaderTexts = new string[] { "Application Name", "Application Path", "Update Version", "Build Date", "Status" };
            for (int iIndex = 0; iIndex < strHeaderTexts.Length; iIndex++)
            {
                // The offset of two skips the check-box and guid columns, so iIndex 0 labels
                // column 2 as "Application Name".
                dgFileList.Columns[iIndex + 2].HeaderText = strHeaderTexts[iIndex];
            }
            if (sbApplicationPathNotFound.Length > 0)
            {
                lblStatus.Text = "Application not found at specified location: " + sbApplicationPathNotFound.ToString().TrimEnd(',');
            }
            // Shows the update step first.
            LoadSteps(strCurrentStep);
        }

        /// <summary>
        /// Downloads, extracts and applies the update of each ticked application on a worker thread; the status label
        /// and the progress bar follow strStatus until it ends.
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled until the polling loop below sees the worker finish.
            isThreadRunning = true;
            btnReplace.Enabled = btnNext.Enabled = false;
            pbProgress.Visible = true;
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                foreach (DataRow drApplication in dtApplicationList.Rows)
                {
                    if (!arrSelected.Contains(Convert.ToString(drApplication[ColumnName.guid.ToString()])))
                        continue;
                    strStatus = "Downloading " + Convert.ToString(drApplication[ColumnName.applicationname.ToString()]);
                    string strDownloadPath = DownLoadFiles(Convert.ToString(drApplication[ColumnName.applicationbuilddate.ToString()]), strApplicationPath + "\\Downloads", Convert.ToString(drApplication["downloadlink"]), drApplication);
                    // An empty result or the "LatestBuild" marker leaves nothing to apply, so the
                    // loop moves on to the next row.
                    if (strDownloadPath == "" || strDownloadPath == "LatestBuild")
                        continue;
                    // The package holds the application zip <name>.zip and the database change zip beside it.
                    string strExtractPath = Path.GetDirectoryName(strDownloadPath) + "\\" + Path.GetFileNameWithoutExtension(strDownloadPath);
                    FileOperations.UnZipFile(strDownloadPath, strExtractPath);
                    // Sets the shared fields strDbfile and strUpdatefilepath before StartUpdates
                    // runs for this row.
                    GetDBZipfile(strExtractPath + "\\" + Path.GetFileName(strDownloadPath), out strDbfile, out strUpdatefilepath);
                    StartUpdates(drApplication, strDownloadPath, dtProduct.Select("productcode='" + Convert.ToString(drApplication[ColumnName.productcode.ToString()]) + "'")[0]);
                }
                // Set after the loop, whether or not any row was updated.
                strStatus = "Update completed.";
            });
            thread.Start();
            // The UI thread stays in the click handler and runs DoEvents to keep the form
            // responsive, while Join waits up to 100 ms per pass.
            while (thread.IsAlive)
            {
                lblStatus.Text = strStatus;
                // Advances the bar and wraps it back to zero: with Maximum 100, a value of 100
                // becomes 101 % 101 = 0.
                pbProgress.Value = (pbProgress.Value + 1) % (pbProgress.Maximum + 1);
                Application.DoEvents();
                thread.Join(100);
            }
            // Shows the worker's last status, which the loop may have missed when it exited.
            lblStatus.Text = strStatus;
            pbProgress.Visible = false;
            btnReplace.Enabled = btnNext.Enabled = true;
            isThreadRunning = false;
        }

        private void pbProgress_Click(object sender, EventArgs e)
        {
        }

        public static string BACKUPFOLDERPATH = Application.StartupPath;

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // From the "update" step neither case matches, and LoadSteps simply reloads the same
            // step.
            switch (strCurrentStep.ToLower())
            {
                case "brieflog":
                    strCurrentStep = "update";
                    this.Text = this.Text + "-" + "Update";
                    break;

                case "executionlogs":
                    if (arrLogFileNames.Count > 0)
                    {
                        strCurrentStep = "brieflog";
                        this.Text = this.Text + "-" + "Brief Logs";
                    }
                    else
                    {
                        strCurrentStep = "update";
                        this.Text = this.Text + "-" + "Update";
                    }
                    break;
            }

            LoadSteps(strCurrentStep);
        }

        #region Implementation of Brieflog Flow

        private void cmbBriefLogList_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The cast assumes every item is a ComboboxItem whose Value is a path; that whole file
            // is read into the text box.
            txtDisplayBrief.Text = FileOperations.ReadFile(Convert.ToString(((ComboboxItem)cmbBriefLogList.SelectedItem).Value));
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed 995 by 515 window. The update panel is visible, the brief-log and
        /// execution-history panels start hidden at zero size, and Previous, Next and Close start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReplaceLogs));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.pnlUpdateList = new Panel();
            this.label4 = new Label();
            this.lblStatus = new Label();
            this.pbProgress = new ProgressBar();
            this.dgFileList = new DataGridView();
            this.btnReplace = new Button();
            this.pnlBriefLog = new Panel();
            this.txtDisplayBrief = new TextBox();
            this.panel3 = new Panel();
            this.lblBriefLogPathLabel = new Label();
            this.cmbBriefLogList = new ComboBox();
            this.pnlExecutionHistory = new Panel();
            this.label5 = new Label();
            this.dgvExecutionHistory = new DataGridView();
            this.btnPrevious = new Button();
            this.btnNext = new Button();
            this.btnClose = new Button();
            this.pnlUpdateList.SuspendLayout();
            ((ISupportInitialize)(this.dgFileList)).BeginInit();
            this.pnlBriefLog.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlExecutionHistory.SuspendLayout();
            ((ISupportInitialize)(this.dgvExecutionHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUpdateList
            // 
            this.pnlUpdateList.BackColor = Color.Transparent;
            this.pnlUpdateList.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlUpdateList.Controls.Add(this.label4);
            this.pnlUpdateList.Controls.Add(this.lblStatus);
            this.pnlUpdateList.Controls.Add(this.pbProgress);
            this.pnlUpdateList.Controls.Add(this.dgFileList);
            this.pnlUpdateList.Location = new Point(12, 12);
            this.pnlUpdateList.Name = "pnlUpdateList";
            this.pnlUpdateList.Size = new Size(955, 423);
            this.pnlUpdateList.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(24, 388);
            this.label4.Name = "label4";
            this.label4.Size = new Size(398, 13);
            this.label4.TabIndex = 144;
            this.label4.Text = "* The running application(s) will be stopped while replacing the files.";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(24, 358);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(0, 13);
            this.lblStatus.TabIndex = 143;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new Point(18, 372);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new Size(916, 10);
            this.pbProgress.TabIndex = 142;
            this.pbProgress.Visible = false;
            this.pbProgress.Click += new EventHandler(this.pbProgress_Click);
            // 
            // dgFileList
            // 
            this.dgFileList.AllowUserToAddRows = false;
            this.dgFileList.AllowUserToDeleteRows = false;
            this.dgFileList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.Lavender;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            this.dgFileList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgFileList.BackgroundColor = Color.White;
            this.dgFileList.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.SteelBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgFileList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgFileList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFileList.Cursor = Cursors.Hand;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.White;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgFileList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgFileList.Location = new Point(18, 13);
            this.dgFileList.Margin = new Padding(1);
            this.dgFileList.MultiSelect = false;
            this.dgFileList.Name = "dgFileList";
            this.dgFileList.ReadOnly = true;
            this.dgFileList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(241, 239, 236);
            dataGridViewCellStyle4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgFileList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgFileList.RowHeadersVisible = false;
            this.dgFileList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgFileList.Size = new Size(916, 340);
            this.dgFileList.TabIndex = 130;
            this.dgFileList.CellClick += new DataGridViewCellEventHandler(this.dgFileList_CellClick);
            this.dgFileList.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgFileList_ColumnHeaderMouseClick);
            // 
            // btnReplace
            // 
            this.btnReplace.BackgroundImage = ((Image)(resources.GetObject("btnReplace.BackgroundImage")));
            this.btnReplace.FlatStyle = FlatStyle.Flat;
            this.btnReplace.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnReplace.ForeColor = Color.White;
            this.btnReplace.Location = new Point(821, 441);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new Size(70, 30);
            this.btnReplace.TabIndex = 140;
            this.btnReplace.Text = " Update";
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new EventHandler(this.btnReplace_Click);
            // 
            // pnlBriefLog
            // 
            this.pnlBriefLog.BackColor = Color.Transparent;
            this.pnlBriefLog.Controls.Add(this.txtDisplayBrief);
            this.pnlBriefLog.Controls.Add(this.panel3);
            this.pnlBriefLog.Location = new Point(12, 35);
            this.pnlBriefLog.Name = "pnlBriefLog";
            this.pnlBriefLog.Size = new Size(0, 0);
            this.pnlBriefLog.TabIndex = 145;
            this.pnlBriefLog.Visible = false;
            // 
            // txtDisplayBrief
            // 
            this.txtDisplayBrief.Location = new Point(6, 53);
            this.txtDisplayBrief.Multiline = true;
            this.txtDisplayBrief.Name = "txtDisplayBrief";
            this.txtDisplayBrief.ReadOnly = true;
            this.txtDisplayBrief.ScrollBars = ScrollBars.Vertical;
            this.txtDisplayBrief.Size = new Size(934, 337);
            this.txtDisplayBrief.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblBriefLogPathLabel);
            this.panel3.Controls.Add(this.cmbBriefLogList);
            this.panel3.Location = new Point(460, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(478, 49);
            this.panel3.TabIndex = 3;
            // 
            // lblBriefLogPathLabel
            // 
            this.lblBriefLogPathLabel.AutoSize = true;
            this.lblBriefLogPathLabel.BackColor = Color.Transparent;
            this.lblBriefLogPathLabel.Font = new Font("Verdana", 8.25F);
            this.lblBriefLogPathLabel.Location = new Point(3, 6);
            this.lblBriefLogPathLabel.Name = "lblBriefLogPathLabel";
            this.lblBriefLogPathLabel.Size = new Size(92, 13);
            this.lblBriefLogPathLabel.TabIndex = 3;
            this.lblBriefLogPathLabel.Text = "Brief Log Path:\r\n";
            this.lblBriefLogPathLabel.Visible = false;
            // 
            // cmbBriefLogList
            // 
            this.cmbBriefLogList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBriefLogList.FormattingEnabled = true;
            this.cmbBriefLogList.Location = new Point(101, 6);
            this.cmbBriefLogList.Name = "cmbBriefLogList";
            this.cmbBriefLogList.Size = new Size(363, 21);
            this.cmbBriefLogList.TabIndex = 0;
            this.cmbBriefLogList.SelectedIndexChanged += new EventHandler(this.cmbBriefLogList_SelectedIndexChanged_1);
            // 
            // pnlExecutionHistory
            // 
            this.pnlExecutionHistory.BackColor = Color.Transparent;
            this.pnlExecutionHistory.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlExecutionHistory.Controls.Add(this.label5);
            this.pnlExecutionHistory.Controls.Add(this.dgvExecutionHistory);
            this.pnlExecutionHistory.Location = new Point(12, 39);
            this.pnlExecutionHistory.Name = "pnlExecutionHistory";
            this.pnlExecutionHistory.Size = new Size(0, 0);
            this.pnlExecutionHistory.TabIndex = 145;
            this.pnlExecutionHistory.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(24, 358);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0, 13);
            this.label5.TabIndex = 143;
            // 
            // dgvExecutionHistory
            // 
            this.dgvExecutionHistory.AllowUserToAddRows = false;
            this.dgvExecutionHistory.AllowUserToDeleteRows = false;
            this.dgvExecutionHistory.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.Lavender;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.dgvExecutionHistory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvExecutionHistory.BackgroundColor = Color.White;
            this.dgvExecutionHistory.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.SteelBlue;
            dataGridViewCellStyle6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvExecutionHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvExecutionHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExecutionHistory.Cursor = Cursors.Hand;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.ActiveCaption;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvExecutionHistory.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvExecutionHistory.Location = new Point(21, 27);
            this.dgvExecutionHistory.Margin = new Padding(1);
            this.dgvExecutionHistory.MultiSelect = false;
            this.dgvExecutionHistory.Name = "dgvExecutionHistory";
            this.dgvExecutionHistory.ReadOnly = true;
            this.dgvExecutionHistory.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(241, 239, 236);
            dataGridViewCellStyle8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgvExecutionHistory.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvExecutionHistory.RowHeadersVisible = false;
            this.dgvExecutionHistory.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvExecutionHistory.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Lavender;
            this.dgvExecutionHistory.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgvExecutionHistory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvExecutionHistory.Size = new Size(923, 340);
            this.dgvExecutionHistory.TabIndex = 130;
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackgroundImage = ((Image)(resources.GetObject("btnPrevious.BackgroundImage")));
            this.btnPrevious.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPrevious.FlatStyle = FlatStyle.Popup;
            this.btnPrevious.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.btnPrevious.ForeColor = Color.White;
            this.btnPrevious.Location = new Point(661, 441);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new Size(78, 30);
            this.btnPrevious.TabIndex = 146;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Visible = false;
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = ((Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNext.FlatStyle = FlatStyle.Popup;
            this.btnNext.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.btnNext.ForeColor = Color.White;
            this.btnNext.Location = new Point(745, 441);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(70, 30);
            this.btnNext.TabIndex = 147;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Visible = false;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(897, 441);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(70, 30);
            this.btnClose.TabIndex = 145;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Visible = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmReplaceLogs
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(979, 477);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.pnlBriefLog);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.pnlUpdateList);
            this.Controls.Add(this.pnlExecutionHistory);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(995, 515);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(995, 515);
            this.Name = "frmReplaceLogs";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Application Updater Configuration 1.0 - Update";
            this.Load += new EventHandler(this.frmReplaceLogs_Load);
            this.pnlUpdateList.ResumeLayout(false);
            this.pnlUpdateList.PerformLayout();
            ((ISupportInitialize)(this.dgFileList)).EndInit();
            this.pnlBriefLog.ResumeLayout(false);
            this.pnlBriefLog.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlExecutionHistory.ResumeLayout(false);
            this.pnlExecutionHistory.PerformLayout();
            ((ISupportInitialize)(this.dgvExecutionHistory)).EndInit();
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// Pairs display text with an arbitrary value; ToString returns Text, which is what the
    /// ComboBox shows.
    /// </summary>
    public class ComboboxItem
    {
        private string mText;
        private object mValue;

        public string Text
        {
            get { return mText; }
            set { mText = value; }
        }

        public object Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Paints a check box inside a column header and toggles checkAll when that box is clicked.
    /// </summary>
    public class DGVColumnHeader : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// The same flag as the CheckAll property. Paint draws the box checked when it is true.
        /// </summary>
        public bool checkAll = false;
        /// <summary>
        /// Set in grid coordinates on each Paint; OnMouseClick reuses only its size.
        /// </summary>
        private Rectangle CheckBoxRegion;

        protected override void Paint(System.Drawing.Graphics graphics,
            System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value,
            object formattedValue, string errorText, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            //需先调用基类的方法
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value,
                formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            // Covers everything the base painted with light gray, so only the box and the text
            // drawn below stay visible.
            using (SolidBrush sbBack = new SolidBrush(Color.LightGray))
                graphics.FillRectangle(sbBack, cellBounds);

            // The box starts 15 px from the cell's left edge and is 20 px wide, inset 2 px top and
            // bottom; a 22 px header gives a 20 by 18 box.
            CheckBoxRegion = new Rectangle(cellBounds.Location.X + 15, cellBounds.Location.Y + 2, 20, cellBounds.Size.Height - 4);
            if (checkAll)
                ControlPaint.DrawCheckBox(graphics, CheckBoxRegion, ButtonState.Checked);
            else
                ControlPaint.DrawCheckBox(graphics, CheckBoxRegion, ButtonState.Normal);

            // Text begins 51 px in, past the box, and its width shrinks by 50.
            Rectangle textRect = new Rectangle(cellBounds.Location.X + 1 + 50, cellBounds.Location.Y, cellBounds.Size.Width - 50, cellBounds.Size.Height);
            using (SolidBrush sbText = new SolidBrush(cellStyle.ForeColor))
                graphics.DrawString(value.ToString(), cellStyle.Font, sbText, textRect);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // e.Location is relative to the cell, so the hit test uses the box's offset within the
            // cell (15, 2), as Paint draws it, with the size saved by the last Paint.
            Rectangle realCheckBoxRegion = new Rectangle(new Point(15, 2), CheckBoxRegion.Size);
            // Only a click on the box flips the flag, and the grid is repainted to show it.
            if (realCheckBoxRegion.Contains(e.Location))
            {
                checkAll = !checkAll;
                this.DataGridView.Invalidate();
            }
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Runs when the cell is attached to or detached from a grid.
        /// </summary>
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // Mono's grid raises ColumnHeaderMouseClick without calling the header cell's
            // OnMouseClick; its MouseClick event, raised just before, hands the click on.
            if (this.DataGridView != null && Type.GetType("Mono.Runtime") != null)
                this.DataGridView.MouseClick += DataGridView_MouseClick;
        }

        private void DataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            // HitTest takes grid client coordinates; only a click on this cell's own column header
            // is handled.
            DataGridView.HitTestInfo hitTest = this.DataGridView.HitTest(e.X, e.Y);
            if (hitTest.Type == DataGridViewHitTestType.ColumnHeader && hitTest.ColumnIndex == this.ColumnIndex)
            {
                Rectangle cellBounds = this.DataGridView.GetCellDisplayRectangle(hitTest.ColumnIndex, -1, false);
                // Subtracting the header's position gives cell-relative coordinates: a click at X
                // 30 on a header starting at X 10 becomes 20, which falls inside the box's 15 to
                // 35 range.
                OnMouseClick(new DataGridViewCellMouseEventArgs(hitTest.ColumnIndex, -1, e.X - cellBounds.X, e.Y - cellBounds.Y, e));
            }
        }

        /// <summary>
        /// Setting this changes only the flag; the grid is not repainted until something else
        /// invalidates it.
        /// </summary>
        public bool CheckAll
        {
            get
            {
                return this.checkAll;
            }

            set
            {
                this.checkAll = value;
            }
        }
    }
}
