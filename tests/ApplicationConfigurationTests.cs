/*
 * Drives the configuration program's main window and its execution-log form inside the program's
 * own domain. The first test starts the program, waits until the window reports it has loaded,
 * checks its tabs and load timer, then logs out and expects the program's thread to end. The
 * second writes a month folder with one log file under the program's log path and checks that the
 * form lists the folder and turns each well-formed line into a row.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ApplicationConfiguration;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which matters here because they share
    /// the program's folder and files.
    /// </summary>
    [Collection("Current directory")]
    public class ApplicationConfigurationTests
    {
        [Fact]
        public void MainWindowLoadsWithItsTwoTabsAndLogoutClosesIt()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Thread program = FormDriver.StartProgram();
                frmSetup form = FormDriver.OpenForm<frmSetup>();

                // The lambda yields the form once the private flag bIsLoaded is true and null
                // until then, so the controls are only read after loading ends.
                FormDriver.WaitFor(() => (bool)FormDriver.Field(form, "bIsLoaded") ? form : null);
                TabControl tbContent = (TabControl)FormDriver.Field(form, "tbContent");
                Assert.Equal(2, tbContent.TabPages.Count);
                Assert.False(((System.Windows.Forms.Timer)FormDriver.Field(form, "tmrLoadScreen")).Enabled);

                // Posted to the form rather than invoked, so this thread is free to answer the
                // confirmation box that the logout handler raises.
                FormDriver.Post(form, () => FormDriver.Call(form, "lnkLogout_Click_1", form, EventArgs.Empty));
                Assert.Equal("Are you sure you want to exit Configuration setup?", FormDriver.Answer(DialogResult.Yes));
                // Answering Yes must end the program: its thread has to finish within 20 seconds.
                Assert.True(program.Join(20000));
            });
        }

        [Fact]
        public void ExecutionFormShowsTheMonthFoldersAndEachLoggedLineAsTimeTypeAndText()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                // The folder name is the month's short name and year; the combo box lists these
                // folder names.
                string strMonth = System.IO.Path.Combine(Program.LOGPATH, "Nov-2026");
                System.IO.Directory.CreateDirectory(strMonth);
                // Three well-formed lines are mixed with one that has no marker and with one empty
                // line, so only three rows may result.
                System.IO.File.WriteAllText(System.IO.Path.Combine(strMonth, "Application_11-02-2026.txt"),
                    "11/02/2026 10:15:00--[I]Start execution process.\n11/02/2026 10:15:02--[W]Low disk\nno marker\n\n11/02/2026 10:16:00--[E]Error while extracting x.zip\n");
                frmExecutionForm form = new frmExecutionForm();
                form.Show();
                ComboBox cmbLogsMonth = (ComboBox)FormDriver.Field(form, "cmbLogsMonth");
                Assert.Contains("Nov-2026", cmbLogsMonth.Items.Cast<string>());
                cmbLogsMonth.SelectedItem = "Nov-2026";
                System.Data.DataTable dtLog = (System.Data.DataTable)FormDriver.Field(form, "dtExecutionLog");
                // Each row splits a line at "--" into Time, then the bracketed type and the text
                // after it, as the "[W]" line becoming Time, "[W]" and "Low disk" shows.
                Assert.Equal(new[] { "11/02/2026 10:15:00|[I]|Start execution process.", "11/02/2026 10:15:02|[W]|Low disk", "11/02/2026 10:16:00|[E]|Error while extracting x.zip" },
                    dtLog.Rows.Cast<System.Data.DataRow>().Select(r => r["Time"] + "|" + r["Type"] + "|" + r["Text"]).ToArray());
                form.Close();
                // Removed after the form closes, so other tests see no extra month folder.
                System.IO.Directory.Delete(strMonth, true);
            });
        }
    }
}
