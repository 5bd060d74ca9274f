/*
 * Lists the month folders under the log path and, when one is picked, parses every log file in it
 * into a three-column table shown in the grid. Load builds the table and fills the combo box;
 * selection then rebuilds the rows, reusing the shared drExecution field for each line.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ApplicationConfiguration
{
    public partial class frmExecutionForm : Form
    {
        DataRow drExecution;
        public frmExecutionForm()
        {
            InitializeComponent();
        }

        private void frmExecutionForm_Load(object sender, EventArgs e)
        {
            dtExecutionLog = new DataTable();
            dtExecutionLog.Columns.Add("Time");
            dtExecutionLog.Columns.Add("Type");
            dtExecutionLog.Columns.Add("Text");
            
            string[] directories = Directory.GetDirectories(Program.LOGPATH);
            foreach (string yearMonth in directories)
            {
                // LastIndexOf keeps the leading separator, so TrimStart removes it; a folder
                // ending in "\ab" is listed as "ab".
                cmbLogsMonth.Items.Add(yearMonth.Substring(yearMonth.LastIndexOf(Path.DirectorySeparatorChar)).TrimStart(new char[] { Path.DirectorySeparatorChar }));
            }
        }

        private void cmbLogsMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] sepI = { "[I]" };
            string[] sepW = { "[W]" };
            string[] sepE = { "[E]" };
            string[] sep = { "\n" };
            StringBuilder sb = new StringBuilder();
            // Clearing first keeps rows from an earlier selection from piling up.
            dtExecutionLog.Rows.Clear();
            // The path is plain concatenation, so Program.LOGPATH must end with a directory
            // separator.
            string[] files= System.IO.Directory.GetFiles(Program.LOGPATH+cmbLogsMonth.Text);
            foreach (string file in files)
            {
                sb.Clear();
                sb.Append(File.ReadAllText(file));
                string[] s2 = null;
                // Carriage returns are removed before splitting on newlines, so Windows line
                // endings leave no stray characters and blank lines are dropped.
                string[] sList = sb.Replace("\r", "").ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in sList)
                {
                    drExecution = dtExecutionLog.NewRow();
                    drExecution = dtExecutionLog.NewRow();
                    s2 = null;
                    if (s != "\r" && s != "")
                    {
                        try
                        {
                            // Markers are checked in the order I, W, E, and the first one found
                            // decides the type. For example, "--x[W]y" gives Time "x", Type "[W]",
                            // Text "y".
                            if (s.Contains("[I]"))
                            {
                                s2 = s.Split(sepI, StringSplitOptions.RemoveEmptyEntries);
                                drExecution["Type"] = "[I]";
                            }
                            else if (s.Contains("[W]"))
                            {
                                drExecution["Type"] = "[W]";
                                s2 = s.Split(sepW, StringSplitOptions.RemoveEmptyEntries);
                            }
                            else if (s.Contains("[E]"))
                            {
                                drExecution["Type"] = "[E]";
                                s2 = s.Split(sepE, StringSplitOptions.RemoveEmptyEntries);
                            }
                            // A line with no marker leaves s2 null, and a line beginning with its
                            // marker splits into only one part; either throws, is caught, and the
                            // line is skipped.
                            drExecution["Time"] = s2[0].Replace("--", "");
                            drExecution["Text"] = s2[1];
                            dtExecutionLog.Rows.Add(drExecution);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            dgvErrorlist.DataSource = dtExecutionLog;
        }
    }
}
