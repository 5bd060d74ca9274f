namespace ApplicationConfiguration
{
    partial class frmExecutionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExecutionForm));
            this.cmbLogsMonth = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvErrorlist = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorlist)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbLogsMonth
            // 
            this.cmbLogsMonth.FormattingEnabled = true;
            this.cmbLogsMonth.Location = new System.Drawing.Point(755, 21);
            this.cmbLogsMonth.Name = "cmbLogsMonth";
            this.cmbLogsMonth.Size = new System.Drawing.Size(121, 21);
            this.cmbLogsMonth.TabIndex = 2;
            this.cmbLogsMonth.SelectedIndexChanged += new System.EventHandler(this.cmbLogsMonth_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(714, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "label2";
            // 
            // dgvErrorlist
            // 
            this.dgvErrorlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvErrorlist.Location = new System.Drawing.Point(12, 68);
            this.dgvErrorlist.Name = "dgvErrorlist";
            this.dgvErrorlist.Size = new System.Drawing.Size(864, 257);
            this.dgvErrorlist.TabIndex = 0;
            // 
            // frmExecutionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(893, 337);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbLogsMonth);
            this.Controls.Add(this.dgvErrorlist);
            this.DoubleBuffered = true;
            this.Name = "frmExecutionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmExecutionForm";
            this.Load += new System.EventHandler(this.frmExecutionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbLogsMonth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvErrorlist;
        private System.Data.DataTable dtExecutionLog;
    }
}
