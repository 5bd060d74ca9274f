namespace ApplicationConfiguration
{
    partial class frmReplaceLogs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlUpdateList;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.DataGridView dgFileList;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.Panel pnlBriefLog;
        private System.Windows.Forms.TextBox txtDisplayBrief;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblBriefLogPathLabel;
        private System.Windows.Forms.ComboBox cmbBriefLogList;
        private System.Windows.Forms.Panel pnlExecutionHistory;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgvExecutionHistory;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnClose;
    }
}
