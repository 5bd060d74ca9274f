using System.ComponentModel;

namespace ApplicationConfiguration
{
    partial class frmSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLoadingText = new System.Windows.Forms.Label();
            this.lblUserWelcome = new System.Windows.Forms.Label();
            this.lblwebsite = new System.Windows.Forms.LinkLabel();
            this.lblemail = new System.Windows.Forms.LinkLabel();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.lnkLiveAgent = new System.Windows.Forms.LinkLabel();
            this.lnkLogout = new System.Windows.Forms.LinkLabel();
            this.tbContent = new System.Windows.Forms.TabControl();
            this.tbDatabaseConfiguration = new System.Windows.Forms.TabPage();
            this.dgvDatabaseList = new System.Windows.Forms.DataGridView();
            this.lblDBCountCaption = new System.Windows.Forms.Label();
            this.lblDBCount = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAddDatabase = new System.Windows.Forms.Button();
            this.btnUnRegister = new System.Windows.Forms.Button();
            this.btnUpdatePort = new System.Windows.Forms.Button();
            this.btnClearDatabase = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnBackupFolder = new System.Windows.Forms.Button();
            this.tbApplicationConfiguration = new System.Windows.Forms.TabPage();
            this.lblApplicationName = new System.Windows.Forms.Label();
            this.cmbApplicationlist = new System.Windows.Forms.ComboBox();
            this.lblAppType = new System.Windows.Forms.Label();
            this.lblMachineName = new System.Windows.Forms.Label();
            this.cmbMachineList = new System.Windows.Forms.ComboBox();
            this.lblAppPath = new System.Windows.Forms.Label();
            this.txtAppPath = new System.Windows.Forms.TextBox();
            this.btnGetFileName = new System.Windows.Forms.Button();
            this.lblWindowService = new System.Windows.Forms.Label();
            this.cmbWIndowsService = new System.Windows.Forms.ComboBox();
            this.lblServiceStatus = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.chkFetchDomainName = new System.Windows.Forms.CheckBox();
            this.cmbDomainName = new System.Windows.Forms.ComboBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.btnAddNewRow = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblDatabases = new System.Windows.Forms.Label();
            this.lstDBService = new System.Windows.Forms.ListBox();
            this.datagridApplist = new System.Windows.Forms.DataGridView();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.MaskedTextBox();
            this.btnSaveTiming = new System.Windows.Forms.Button();
            this.btnActive = new System.Windows.Forms.Button();
            this.btnInactive = new System.Windows.Forms.Button();
            this.btnQuickUpdate = new System.Windows.Forms.Button();
            this.btnRefreshAppList = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.tmrLoadScreen = new System.Windows.Forms.Timer(this.components);
            this.fbdFolderPath = new System.Windows.Forms.FolderBrowserDialog();
            this.fdbGetFilePath = new System.Windows.Forms.OpenFileDialog();
            this.tbContent.SuspendLayout();
            this.tbDatabaseConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatabaseList)).BeginInit();
            this.tbApplicationConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridApplist)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLoadingText
            // 
            this.lblLoadingText.AutoSize = true;
            this.lblLoadingText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblLoadingText.Location = new System.Drawing.Point(380, 300);
            this.lblLoadingText.Name = "lblLoadingText";
            this.lblLoadingText.Size = new System.Drawing.Size(190, 20);
            this.lblLoadingText.TabIndex = 0;
            this.lblLoadingText.Text = "Loading, please wait...";
            this.lblLoadingText.Visible = false;
            // 
            // lblUserWelcome
            // 
            this.lblUserWelcome.AutoSize = true;
            this.lblUserWelcome.Location = new System.Drawing.Point(12, 12);
            this.lblUserWelcome.Name = "lblUserWelcome";
            this.lblUserWelcome.Size = new System.Drawing.Size(0, 13);
            this.lblUserWelcome.TabIndex = 1;
            // 
            // lblwebsite
            // 
            this.lblwebsite.AutoSize = true;
            this.lblwebsite.Location = new System.Drawing.Point(450, 12);
            this.lblwebsite.Name = "lblwebsite";
            this.lblwebsite.Size = new System.Drawing.Size(120, 13);
            this.lblwebsite.TabIndex = 2;
            this.lblwebsite.TabStop = true;
            this.lblwebsite.Text = "http://www.vendor.example";
            this.lblwebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblwebsite_LinkClicked);
            // 
            // lblemail
            // 
            this.lblemail.AutoSize = true;
            this.lblemail.Location = new System.Drawing.Point(610, 12);
            this.lblemail.Name = "lblemail";
            this.lblemail.Size = new System.Drawing.Size(120, 13);
            this.lblemail.TabIndex = 3;
            this.lblemail.TabStop = true;
            this.lblemail.Text = "support@vendor.example";
            this.lblemail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblemail_LinkClicked);
            // 
            // lnkHelp
            // 
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.Location = new System.Drawing.Point(760, 12);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(29, 13);
            this.lnkHelp.TabIndex = 4;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Help";
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_Click_1);
            // 
            // lnkLiveAgent
            // 
            this.lnkLiveAgent.AutoSize = true;
            this.lnkLiveAgent.Location = new System.Drawing.Point(800, 12);
            this.lnkLiveAgent.Name = "lnkLiveAgent";
            this.lnkLiveAgent.Size = new System.Drawing.Size(58, 13);
            this.lnkLiveAgent.TabIndex = 5;
            this.lnkLiveAgent.TabStop = true;
            this.lnkLiveAgent.Text = "Live Agent";
            this.lnkLiveAgent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiveAgent_Click_1);
            // 
            // lnkLogout
            // 
            this.lnkLogout.AutoSize = true;
            this.lnkLogout.Location = new System.Drawing.Point(880, 12);
            this.lnkLogout.Name = "lnkLogout";
            this.lnkLogout.Size = new System.Drawing.Size(40, 13);
            this.lnkLogout.TabIndex = 6;
            this.lnkLogout.TabStop = true;
            this.lnkLogout.Text = "Logout";
            this.lnkLogout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogout_Click_1);
            // 
            // tbContent
            // 
            this.tbContent.Controls.Add(this.tbDatabaseConfiguration);
            this.tbContent.Controls.Add(this.tbApplicationConfiguration);
            this.tbContent.Location = new System.Drawing.Point(12, 36);
            this.tbContent.Name = "tbContent";
            this.tbContent.SelectedIndex = 0;
            this.tbContent.Size = new System.Drawing.Size(920, 593);
            this.tbContent.TabIndex = 7;
            this.tbContent.SelectedIndexChanged += new System.EventHandler(this.tbContent_SelectedIndexChanged);
            // 
            // tbDatabaseConfiguration
            // 
            this.tbDatabaseConfiguration.Controls.Add(this.dgvDatabaseList);
            this.tbDatabaseConfiguration.Controls.Add(this.lblDBCountCaption);
            this.tbDatabaseConfiguration.Controls.Add(this.lblDBCount);
            this.tbDatabaseConfiguration.Controls.Add(this.btnEdit);
            this.tbDatabaseConfiguration.Controls.Add(this.btnAddDatabase);
            this.tbDatabaseConfiguration.Controls.Add(this.btnUnRegister);
            this.tbDatabaseConfiguration.Controls.Add(this.btnUpdatePort);
            this.tbDatabaseConfiguration.Controls.Add(this.btnClearDatabase);
            this.tbDatabaseConfiguration.Controls.Add(this.btnRefresh);
            this.tbDatabaseConfiguration.Controls.Add(this.btnBackupFolder);
            this.tbDatabaseConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tbDatabaseConfiguration.Name = "tbDatabaseConfiguration";
            this.tbDatabaseConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tbDatabaseConfiguration.Size = new System.Drawing.Size(912, 567);
            this.tbDatabaseConfiguration.TabIndex = 0;
            this.tbDatabaseConfiguration.Text = "Database Configuration";
            this.tbDatabaseConfiguration.UseVisualStyleBackColor = true;
            // 
            // dgvDatabaseList
            // 
            this.dgvDatabaseList.AllowUserToAddRows = false;
            this.dgvDatabaseList.AllowUserToDeleteRows = false;
            this.dgvDatabaseList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDatabaseList.Location = new System.Drawing.Point(6, 6);
            this.dgvDatabaseList.Name = "dgvDatabaseList";
            this.dgvDatabaseList.RowHeadersVisible = false;
            this.dgvDatabaseList.Size = new System.Drawing.Size(900, 480);
            this.dgvDatabaseList.TabIndex = 0;
            this.dgvDatabaseList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDatabaseList_CellClick);
            this.dgvDatabaseList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDatabaseList_CellEnter);
            this.dgvDatabaseList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDatabaseList_ColumnHeaderMouseClick);
            this.dgvDatabaseList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDatabaseList_DataError);
            this.dgvDatabaseList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDatabaseList_EditingControlShowing);
            // 
            // lblDBCountCaption
            // 
            this.lblDBCountCaption.AutoSize = true;
            this.lblDBCountCaption.Location = new System.Drawing.Point(6, 495);
            this.lblDBCountCaption.Name = "lblDBCountCaption";
            this.lblDBCountCaption.Size = new System.Drawing.Size(145, 13);
            this.lblDBCountCaption.TabIndex = 1;
            this.lblDBCountCaption.Text = "Number of database services:";
            // 
            // lblDBCount
            // 
            this.lblDBCount.AutoSize = true;
            this.lblDBCount.Location = new System.Drawing.Point(160, 495);
            this.lblDBCount.Name = "lblDBCount";
            this.lblDBCount.Size = new System.Drawing.Size(13, 13);
            this.lblDBCount.TabIndex = 2;
            this.lblDBCount.Text = "0";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(6, 520);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 26);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAddDatabase
            // 
            this.btnAddDatabase.Location = new System.Drawing.Point(112, 520);
            this.btnAddDatabase.Name = "btnAddDatabase";
            this.btnAddDatabase.Size = new System.Drawing.Size(100, 26);
            this.btnAddDatabase.TabIndex = 4;
            this.btnAddDatabase.Text = "Register";
            this.btnAddDatabase.UseVisualStyleBackColor = true;
            this.btnAddDatabase.Click += new System.EventHandler(this.btnAddDatabase_Click);
            // 
            // btnUnRegister
            // 
            this.btnUnRegister.Location = new System.Drawing.Point(218, 520);
            this.btnUnRegister.Name = "btnUnRegister";
            this.btnUnRegister.Size = new System.Drawing.Size(100, 26);
            this.btnUnRegister.TabIndex = 5;
            this.btnUnRegister.Text = "Unregister";
            this.btnUnRegister.UseVisualStyleBackColor = true;
            this.btnUnRegister.Click += new System.EventHandler(this.btnUnRegister_Click);
            // 
            // btnUpdatePort
            // 
            this.btnUpdatePort.Location = new System.Drawing.Point(324, 520);
            this.btnUpdatePort.Name = "btnUpdatePort";
            this.btnUpdatePort.Size = new System.Drawing.Size(100, 26);
            this.btnUpdatePort.TabIndex = 6;
            this.btnUpdatePort.Text = "Update Port";
            this.btnUpdatePort.UseVisualStyleBackColor = true;
            this.btnUpdatePort.Click += new System.EventHandler(this.btnUpdatePort_Click);
            // 
            // btnClearDatabase
            // 
            this.btnClearDatabase.Location = new System.Drawing.Point(430, 520);
            this.btnClearDatabase.Name = "btnClearDatabase";
            this.btnClearDatabase.Size = new System.Drawing.Size(100, 26);
            this.btnClearDatabase.TabIndex = 7;
            this.btnClearDatabase.Text = "Clear";
            this.btnClearDatabase.UseVisualStyleBackColor = true;
            this.btnClearDatabase.Click += new System.EventHandler(this.btnClearDatabase_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(536, 520);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 26);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnBackupFolder
            // 
            this.btnBackupFolder.Location = new System.Drawing.Point(642, 520);
            this.btnBackupFolder.Name = "btnBackupFolder";
            this.btnBackupFolder.Size = new System.Drawing.Size(100, 26);
            this.btnBackupFolder.TabIndex = 9;
            this.btnBackupFolder.Text = "Backup Folder";
            this.btnBackupFolder.UseVisualStyleBackColor = true;
            this.btnBackupFolder.Click += new System.EventHandler(this.btnBackupFolder_Click);
            // 
            // tbApplicationConfiguration
            // 
            this.tbApplicationConfiguration.Controls.Add(this.lblApplicationName);
            this.tbApplicationConfiguration.Controls.Add(this.cmbApplicationlist);
            this.tbApplicationConfiguration.Controls.Add(this.lblAppType);
            this.tbApplicationConfiguration.Controls.Add(this.lblMachineName);
            this.tbApplicationConfiguration.Controls.Add(this.cmbMachineList);
            this.tbApplicationConfiguration.Controls.Add(this.lblAppPath);
            this.tbApplicationConfiguration.Controls.Add(this.txtAppPath);
            this.tbApplicationConfiguration.Controls.Add(this.btnGetFileName);
            this.tbApplicationConfiguration.Controls.Add(this.lblWindowService);
            this.tbApplicationConfiguration.Controls.Add(this.cmbWIndowsService);
            this.tbApplicationConfiguration.Controls.Add(this.lblServiceStatus);
            this.tbApplicationConfiguration.Controls.Add(this.lblUserName);
            this.tbApplicationConfiguration.Controls.Add(this.txtUserName);
            this.tbApplicationConfiguration.Controls.Add(this.lblPassword);
            this.tbApplicationConfiguration.Controls.Add(this.txtPassword);
            this.tbApplicationConfiguration.Controls.Add(this.lblDomain);
            this.tbApplicationConfiguration.Controls.Add(this.txtDomain);
            this.tbApplicationConfiguration.Controls.Add(this.chkFetchDomainName);
            this.tbApplicationConfiguration.Controls.Add(this.cmbDomainName);
            this.tbApplicationConfiguration.Controls.Add(this.chkActive);
            this.tbApplicationConfiguration.Controls.Add(this.btnAddNewRow);
            this.tbApplicationConfiguration.Controls.Add(this.btnClear);
            this.tbApplicationConfiguration.Controls.Add(this.lblDatabases);
            this.tbApplicationConfiguration.Controls.Add(this.lstDBService);
            this.tbApplicationConfiguration.Controls.Add(this.datagridApplist);
            this.tbApplicationConfiguration.Controls.Add(this.lblEmail);
            this.tbApplicationConfiguration.Controls.Add(this.txtEmail);
            this.tbApplicationConfiguration.Controls.Add(this.lblTime);
            this.tbApplicationConfiguration.Controls.Add(this.txtTime);
            this.tbApplicationConfiguration.Controls.Add(this.btnSaveTiming);
            this.tbApplicationConfiguration.Controls.Add(this.btnActive);
            this.tbApplicationConfiguration.Controls.Add(this.btnInactive);
            this.tbApplicationConfiguration.Controls.Add(this.btnQuickUpdate);
            this.tbApplicationConfiguration.Controls.Add(this.btnRefreshAppList);
            this.tbApplicationConfiguration.Controls.Add(this.btnConnect);
            this.tbApplicationConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tbApplicationConfiguration.Name = "tbApplicationConfiguration";
            this.tbApplicationConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tbApplicationConfiguration.Size = new System.Drawing.Size(912, 567);
            this.tbApplicationConfiguration.TabIndex = 1;
            this.tbApplicationConfiguration.Text = "Application Configuration";
            this.tbApplicationConfiguration.UseVisualStyleBackColor = true;
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.AutoSize = true;
            this.lblApplicationName.Location = new System.Drawing.Point(6, 12);
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.Size = new System.Drawing.Size(90, 13);
            this.lblApplicationName.TabIndex = 0;
            this.lblApplicationName.Text = "Application Name";
            // 
            // cmbApplicationlist
            // 
            this.cmbApplicationlist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplicationlist.FormattingEnabled = true;
            this.cmbApplicationlist.Location = new System.Drawing.Point(130, 9);
            this.cmbApplicationlist.Name = "cmbApplicationlist";
            this.cmbApplicationlist.Size = new System.Drawing.Size(300, 21);
            this.cmbApplicationlist.TabIndex = 1;
            this.cmbApplicationlist.SelectedIndexChanged += new System.EventHandler(this.cmbApplicationlist_SelectedIndexChanged);
            // 
            // lblAppType
            // 
            this.lblAppType.AutoSize = true;
            this.lblAppType.Location = new System.Drawing.Point(440, 12);
            this.lblAppType.Name = "lblAppType";
            this.lblAppType.Size = new System.Drawing.Size(0, 13);
            this.lblAppType.TabIndex = 2;
            // 
            // lblMachineName
            // 
            this.lblMachineName.AutoSize = true;
            this.lblMachineName.Location = new System.Drawing.Point(6, 40);
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.Size = new System.Drawing.Size(79, 13);
            this.lblMachineName.TabIndex = 3;
            this.lblMachineName.Text = "Machine Name";
            // 
            // cmbMachineList
            // 
            this.cmbMachineList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMachineList.FormattingEnabled = true;
            this.cmbMachineList.Location = new System.Drawing.Point(130, 37);
            this.cmbMachineList.Name = "cmbMachineList";
            this.cmbMachineList.Size = new System.Drawing.Size(300, 21);
            this.cmbMachineList.TabIndex = 4;
            this.cmbMachineList.SelectedIndexChanged += new System.EventHandler(this.cmbMachineList_SelectedIndexChanged);
            // 
            // lblAppPath
            // 
            this.lblAppPath.AutoSize = true;
            this.lblAppPath.Location = new System.Drawing.Point(6, 68);
            this.lblAppPath.Name = "lblAppPath";
            this.lblAppPath.Size = new System.Drawing.Size(84, 13);
            this.lblAppPath.TabIndex = 5;
            this.lblAppPath.Text = "Application Path";
            // 
            // txtAppPath
            // 
            this.txtAppPath.Location = new System.Drawing.Point(130, 65);
            this.txtAppPath.Name = "txtAppPath";
            this.txtAppPath.Size = new System.Drawing.Size(268, 20);
            this.txtAppPath.TabIndex = 6;
            // 
            // btnGetFileName
            // 
            this.btnGetFileName.Location = new System.Drawing.Point(404, 64);
            this.btnGetFileName.Name = "btnGetFileName";
            this.btnGetFileName.Size = new System.Drawing.Size(26, 22);
            this.btnGetFileName.TabIndex = 7;
            this.btnGetFileName.Text = "...";
            this.btnGetFileName.UseVisualStyleBackColor = true;
            this.btnGetFileName.Click += new System.EventHandler(this.btnGetFileName_Click);
            // 
            // lblWindowService
            // 
            this.lblWindowService.AutoSize = true;
            this.lblWindowService.Location = new System.Drawing.Point(6, 96);
            this.lblWindowService.Name = "lblWindowService";
            this.lblWindowService.Size = new System.Drawing.Size(117, 13);
            this.lblWindowService.TabIndex = 8;
            this.lblWindowService.Text = "Windows Service Name";
            // 
            // cmbWIndowsService
            // 
            this.cmbWIndowsService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWIndowsService.Enabled = false;
            this.cmbWIndowsService.FormattingEnabled = true;
            this.cmbWIndowsService.Location = new System.Drawing.Point(130, 93);
            this.cmbWIndowsService.Name = "cmbWIndowsService";
            this.cmbWIndowsService.Size = new System.Drawing.Size(300, 21);
            this.cmbWIndowsService.TabIndex = 9;
            this.cmbWIndowsService.SelectedIndexChanged += new System.EventHandler(this.cmbWIndowsService_SelectedIndexChanged);
            // 
            // lblServiceStatus
            // 
            this.lblServiceStatus.AutoSize = true;
            this.lblServiceStatus.Location = new System.Drawing.Point(440, 96);
            this.lblServiceStatus.Name = "lblServiceStatus";
            this.lblServiceStatus.Size = new System.Drawing.Size(0, 13);
            this.lblServiceStatus.TabIndex = 10;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(6, 124);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(60, 13);
            this.lblUserName.TabIndex = 11;
            this.lblUserName.Text = "User Name";
            // 
            // txtUserName
            // 
            this.txtUserName.Enabled = false;
            this.txtUserName.Location = new System.Drawing.Point(130, 121);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(300, 20);
            this.txtUserName.TabIndex = 12;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(6, 152);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 13;
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Enabled = false;
            this.txtPassword.Location = new System.Drawing.Point(130, 149);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(300, 20);
            this.txtPassword.TabIndex = 14;
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.Location = new System.Drawing.Point(6, 180);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(43, 13);
            this.lblDomain.TabIndex = 15;
            this.lblDomain.Text = "Domain";
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(130, 177);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(150, 20);
            this.txtDomain.TabIndex = 16;
            // 
            // chkFetchDomainName
            // 
            this.chkFetchDomainName.AutoSize = true;
            this.chkFetchDomainName.Location = new System.Drawing.Point(288, 179);
            this.chkFetchDomainName.Name = "chkFetchDomainName";
            this.chkFetchDomainName.Size = new System.Drawing.Size(88, 17);
            this.chkFetchDomainName.TabIndex = 17;
            this.chkFetchDomainName.Text = "Fetch domain";
            this.chkFetchDomainName.UseVisualStyleBackColor = true;
            this.chkFetchDomainName.CheckedChanged += new System.EventHandler(this.chkFetchDomainName_CheckedChanged);
            // 
            // cmbDomainName
            // 
            this.cmbDomainName.FormattingEnabled = true;
            this.cmbDomainName.Location = new System.Drawing.Point(380, 177);
            this.cmbDomainName.Name = "cmbDomainName";
            this.cmbDomainName.Size = new System.Drawing.Size(160, 21);
            this.cmbDomainName.TabIndex = 18;
            this.cmbDomainName.Visible = false;
            this.cmbDomainName.SelectedIndexChanged += new System.EventHandler(this.cmbDomainName_SelectedIndexChanged);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(130, 206);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 19;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // btnAddNewRow
            // 
            this.btnAddNewRow.Location = new System.Drawing.Point(130, 232);
            this.btnAddNewRow.Name = "btnAddNewRow";
            this.btnAddNewRow.Size = new System.Drawing.Size(100, 26);
            this.btnAddNewRow.TabIndex = 20;
            this.btnAddNewRow.Text = "Add";
            this.btnAddNewRow.UseVisualStyleBackColor = true;
            this.btnAddNewRow.Click += new System.EventHandler(this.btnAddNewRow_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(236, 232);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 26);
            this.btnClear.TabIndex = 21;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblDatabases
            // 
            this.lblDatabases.AutoSize = true;
            this.lblDatabases.Location = new System.Drawing.Point(560, 12);
            this.lblDatabases.Name = "lblDatabases";
            this.lblDatabases.Size = new System.Drawing.Size(58, 13);
            this.lblDatabases.TabIndex = 22;
            this.lblDatabases.Text = "Databases";
            // 
            // lstDBService
            // 
            this.lstDBService.FormattingEnabled = true;
            this.lstDBService.Location = new System.Drawing.Point(560, 30);
            this.lstDBService.Name = "lstDBService";
            this.lstDBService.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstDBService.Size = new System.Drawing.Size(340, 199);
            this.lstDBService.TabIndex = 23;
            // 
            // datagridApplist
            // 
            this.datagridApplist.AllowUserToAddRows = false;
            this.datagridApplist.AllowUserToDeleteRows = false;
            this.datagridApplist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridApplist.Location = new System.Drawing.Point(6, 266);
            this.datagridApplist.Name = "datagridApplist";
            this.datagridApplist.ReadOnly = true;
            this.datagridApplist.RowHeadersVisible = false;
            this.datagridApplist.Size = new System.Drawing.Size(900, 230);
            this.datagridApplist.TabIndex = 24;
            this.datagridApplist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridApplist_CellClick);
            this.datagridApplist.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridApplist_CellContentDoubleClick);
            this.datagridApplist.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.datagridApplist_ColumnHeaderMouseClick);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(6, 509);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 13);
            this.lblEmail.TabIndex = 25;
            this.lblEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(60, 506);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 20);
            this.txtEmail.TabIndex = 26;
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(270, 509);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(68, 13);
            this.lblTime.TabIndex = 27;
            this.lblTime.Text = "Update Time";
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(345, 506);
            this.txtTime.Mask = "00:00";
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(50, 20);
            this.txtTime.TabIndex = 28;
            this.txtTime.Leave += new System.EventHandler(this.txtTime_Leave);
            // 
            // btnSaveTiming
            // 
            this.btnSaveTiming.Location = new System.Drawing.Point(405, 503);
            this.btnSaveTiming.Name = "btnSaveTiming";
            this.btnSaveTiming.Size = new System.Drawing.Size(75, 26);
            this.btnSaveTiming.TabIndex = 29;
            this.btnSaveTiming.Text = "Save";
            this.btnSaveTiming.UseVisualStyleBackColor = true;
            this.btnSaveTiming.Click += new System.EventHandler(this.btnSaveTiming_Click);
            // 
            // btnActive
            // 
            this.btnActive.Location = new System.Drawing.Point(6, 536);
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(100, 26);
            this.btnActive.TabIndex = 30;
            this.btnActive.Text = "Active";
            this.btnActive.UseVisualStyleBackColor = true;
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // btnInactive
            // 
            this.btnInactive.Location = new System.Drawing.Point(112, 536);
            this.btnInactive.Name = "btnInactive";
            this.btnInactive.Size = new System.Drawing.Size(100, 26);
            this.btnInactive.TabIndex = 31;
            this.btnInactive.Text = "Inactive";
            this.btnInactive.UseVisualStyleBackColor = true;
            this.btnInactive.Click += new System.EventHandler(this.btnInactive_Click);
            // 
            // btnQuickUpdate
            // 
            this.btnQuickUpdate.Location = new System.Drawing.Point(218, 536);
            this.btnQuickUpdate.Name = "btnQuickUpdate";
            this.btnQuickUpdate.Size = new System.Drawing.Size(100, 26);
            this.btnQuickUpdate.TabIndex = 32;
            this.btnQuickUpdate.Text = "Quick Update";
            this.btnQuickUpdate.UseVisualStyleBackColor = true;
            this.btnQuickUpdate.Click += new System.EventHandler(this.btnQuickUpdate_Click);
            // 
            // btnRefreshAppList
            // 
            this.btnRefreshAppList.Location = new System.Drawing.Point(324, 536);
            this.btnRefreshAppList.Name = "btnRefreshAppList";
            this.btnRefreshAppList.Size = new System.Drawing.Size(100, 26);
            this.btnRefreshAppList.TabIndex = 33;
            this.btnRefreshAppList.Text = "Refresh";
            this.btnRefreshAppList.UseVisualStyleBackColor = true;
            this.btnRefreshAppList.Click += new System.EventHandler(this.btnRefreshAppList_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(806, 536);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(100, 26);
            this.btnConnect.TabIndex = 34;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // tmrLoadScreen
            // 
            this.tmrLoadScreen.Tick += new System.EventHandler(this.tmrLoadScreen_Tick);
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 641);
            this.Controls.Add(this.lblLoadingText);
            this.Controls.Add(this.lblUserWelcome);
            this.Controls.Add(this.lblwebsite);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.lnkHelp);
            this.Controls.Add(this.lnkLiveAgent);
            this.Controls.Add(this.lnkLogout);
            this.Controls.Add(this.tbContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetup_FormClosing);
            this.Load += new System.EventHandler(this.frmSetup_Load);
            this.tbContent.ResumeLayout(false);
            this.tbDatabaseConfiguration.ResumeLayout(false);
            this.tbDatabaseConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatabaseList)).EndInit();
            this.tbApplicationConfiguration.ResumeLayout(false);
            this.tbApplicationConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridApplist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLoadingText;
        private System.Windows.Forms.Label lblUserWelcome;
        private System.Windows.Forms.LinkLabel lblwebsite;
        private System.Windows.Forms.LinkLabel lblemail;
        private System.Windows.Forms.LinkLabel lnkHelp;
        private System.Windows.Forms.LinkLabel lnkLiveAgent;
        private System.Windows.Forms.LinkLabel lnkLogout;
        private System.Windows.Forms.TabControl tbContent;
        private System.Windows.Forms.TabPage tbDatabaseConfiguration;
        private System.Windows.Forms.DataGridView dgvDatabaseList;
        private System.Windows.Forms.Label lblDBCountCaption;
        private System.Windows.Forms.Label lblDBCount;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAddDatabase;
        private System.Windows.Forms.Button btnUnRegister;
        private System.Windows.Forms.Button btnUpdatePort;
        private System.Windows.Forms.Button btnClearDatabase;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnBackupFolder;
        private System.Windows.Forms.TabPage tbApplicationConfiguration;
        private System.Windows.Forms.Label lblApplicationName;
        private System.Windows.Forms.ComboBox cmbApplicationlist;
        private System.Windows.Forms.Label lblAppType;
        private System.Windows.Forms.Label lblMachineName;
        private System.Windows.Forms.ComboBox cmbMachineList;
        private System.Windows.Forms.Label lblAppPath;
        private System.Windows.Forms.TextBox txtAppPath;
        private System.Windows.Forms.Button btnGetFileName;
        private System.Windows.Forms.Label lblWindowService;
        private System.Windows.Forms.ComboBox cmbWIndowsService;
        private System.Windows.Forms.Label lblServiceStatus;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.CheckBox chkFetchDomainName;
        private System.Windows.Forms.ComboBox cmbDomainName;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Button btnAddNewRow;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblDatabases;
        private System.Windows.Forms.ListBox lstDBService;
        private System.Windows.Forms.DataGridView datagridApplist;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.MaskedTextBox txtTime;
        private System.Windows.Forms.Button btnSaveTiming;
        private System.Windows.Forms.Button btnActive;
        private System.Windows.Forms.Button btnInactive;
        private System.Windows.Forms.Button btnQuickUpdate;
        private System.Windows.Forms.Button btnRefreshAppList;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Timer tmrLoadScreen;
        private System.Windows.Forms.FolderBrowserDialog fbdFolderPath;
        private System.Windows.Forms.OpenFileDialog fdbGetFilePath;
    }
}
