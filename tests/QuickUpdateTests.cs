/*
 * Drives the setup program's Quick Update window through FormDriver, inside an app domain that
 * carries the program's config. Open configures one application (or three, when asked) on the
 * setup window, clicks Quick Update and waits for the file grid to fill. Close presses the
 * window's Close and ends the program. Tests call private handlers and methods by reflection on
 * the window's thread, and click the grid with mouse messages. They then check the grid, the
 * status label, the files on disk, rows in the database over ODBC, and the JSON lines kept in the
 * update server's state folder. The shared static form is set by Open, so every test calls Open
 * first.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApplicationConfiguration;
using Xunit;

namespace Tests
{
    /// <summary>
    /// frmReplaceLogs as frmSetup's Quick Update opens it, with the IMS Report Scheduler configured
    /// on this machine, the stand-in database live and the stand-in update server offering its
    /// build 4601 (4.6, 2024/03/20).
    /// </summary>
    [Collection("Current directory")]
    public class QuickUpdateTests
    {
        /// <summary>
        /// Open sets this field, and the update test replaces it when it reopens Quick Update. All
        /// helpers read it.
        /// </summary>
        private static frmReplaceLogs form;

        /// <summary>
        /// Control reads a private field of the current form by name and casts it, without touching
        /// the window's thread.
        /// </summary>
        private static T Control<T>(string strName)
        {
            return (T)FormDriver.Field(form, strName);
        }

        private static T OnForm<T>(Func<T> get)
        {
            // Invoke runs the delegate on the window's thread and waits for its result, so control
            // properties are read on the thread that owns them.
            return (T)form.Invoke(get);
        }

        /// <summary>
        /// Configures the Report Scheduler in a folder of its own (and, when asked, one more whose
        /// file is then removed and the Web Portal in that folder) and opens Quick Update; returns
        /// the scheduler's path.
        /// </summary>
        private static string Open(bool bIsWithMissingPath = false)
        {
            ApplicationsTabTests.Load();
            string strPath = NewApplication();
            // This content is what the update test later expects to find in the backup.
            File.WriteAllText(strPath, "installed build");
            ApplicationsTabTests.Add(strPath);
            // WaitFor needs a reference type, so the check maps to "" when true and null when
            // false, and it waits up to 30 seconds.
            FormDriver.WaitFor(() => ApplicationsTabTests.AppList().Contains(strPath) ? "" : null, 30);
            if (bIsWithMissingPath)
            {
                string strMissing = NewApplication();
                File.WriteAllText(strMissing, "");
                ApplicationsTabTests.Add(strMissing);
                FormDriver.WaitFor(() => ApplicationsTabTests.AppList().Contains(strMissing) ? "" : null, 30);
                // The file is removed only after it has been listed, so the update check finds its
                // path missing.
                File.Delete(strMissing);
                // A product run from the IMS server (apprunningon 2), configured by its folder.
                string strPortal = Path.GetDirectoryName(strMissing);
                // The folder itself is added as a second application, and the wait looks for it
                // followed by "<" in the list text.
                ApplicationsTabTests.Add(strPortal, iApplication: 2);
                FormDriver.WaitFor(() => ApplicationsTabTests.AppList().Contains(strPortal + "<") ? "" : null, 30);
            }
            frmSetup setup = ApplicationsTabTests.form;
            // Post returns at once, so the test thread is not held if the handler blocks on a
            // message box.
            FormDriver.Post(setup, () => FormDriver.Call(setup, "btnQuickUpdate_Click", setup, EventArgs.Empty));
            form = FormDriver.OpenForm<frmReplaceLogs>();
            // Columns in the file grid are taken as the sign that Quick Update has loaded.
            FormDriver.WaitFor(() => OnForm(() => Control<DataGridView>("dgFileList").ColumnCount > 0) ? form : null);
            return strPath;
        }

        /// <summary>
        /// Closes Quick Update with its Close button, then the program.
        /// </summary>
        private static void Close()
        {
            FormDriver.Post(form, () => FormDriver.Call(form, "btnClose_Click", form, EventArgs.Empty));
            // The window counts as closed once it is no longer visible.
            FormDriver.WaitFor(() => form.Visible ? null : form, 30);
            ApplicationsTabTests.Close();
        }

        private static string NewApplication()
        {
            // Each call makes its own folder, so paths differ between tests and runs.
            string strFolder = Path.Combine(Path.GetTempPath(), "quickupdate-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            return Path.Combine(strFolder, "ReportScheduler.exe");
        }

        private static string[] Row(DataGridView grid, int iRow)
        {
            // Only visible cells are taken, and a null value becomes "", so the indices used below
            // count visible columns only.
            return OnForm(() => grid.Rows[iRow].Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => Convert.ToString(c.Value)).ToArray());
        }

        [Fact]
        public void CheckForUpdatesListsEachApplicationWithTheServersBuildAndReportsAMissingPath()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                string strPath = Open(true);
                DataGridView grid = Control<DataGridView>("dgFileList");
                // Two rows appear, the scheduler and the folder entry; the removed path gives no
                // row.
                Assert.Equal(2, OnForm(() => grid.RowCount));
                Assert.Equal("IMS Web Portal", Row(grid, 1)[1]);
                // An unset check cell reads as "", so it is mapped to "False" before the
                // comparison.
                Assert.Equal(new[] { "False", "IMS Report Scheduler", strPath, "4.6", "2024/03/20", "Update Available" }, Row(grid, 0).Select(s => s == "" ? "False" : s).ToArray());
                Assert.StartsWith("Application not found at specified location: ", OnForm(() => Control<Label>("lblStatus").Text));
                // The header's box (drawn 15 to 35 px in) ticks every row; a click beside it doesn't.
                OnForm(() => { grid.Refresh(); FormDriver.Click(grid, 0, -1, iCellX: 60); return true; });
                Assert.DoesNotContain("True", OnForm(() => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray()));
                // A click 25 px in falls inside the 15 to 35 px box.
                OnForm(() => { FormDriver.Click(grid, 0, -1, iCellX: 25); return true; });
                Assert.Equal(new[] { "True", "True" }, OnForm(() => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray()));
                Close();
            });
        }

        [Fact]
        public void UpdateReplacesTheFilesAfterTheirBackupLogsItAndShowsItInTheExecutionLogs()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                string strPath = Open();
                // The row's check click and the Replace handler run in one posted action on the
                // window's thread, in that order.
                FormDriver.Post(form, () =>
                {
                    FormDriver.Click(Control<DataGridView>("dgFileList"), 0, 0);
                    FormDriver.Call(form, "btnReplace_Click", form, EventArgs.Empty);
                });
                // Both the status text and the cleared thread flag are needed, so the background
                // work has ended before the files are read; the wait is up to 120 seconds.
                FormDriver.WaitFor(() => OnForm(() => Control<Label>("lblStatus").Text == "Update completed." && !(bool)FormDriver.Field(form, "isThreadRunning")) ? form : null, 120);

                Assert.StartsWith("Stand-in payload of IMS Report Scheduler 4.6", File.ReadAllText(strPath));
                // concat_ws joins the columns with "|", and ordering by tran_id descending with
                // limit 1 takes the newest log row.
                string strLog = FormDriver.Sql("select concat_ws('|', product_version, product_version_name, isreplacedall, replacedpath, isTablebackup, backuppath, updatedby) from autoupdate_app_log where applicationpath = '" + strPath + "' order by tran_id desc limit 1");
                string[] strFields = strLog.Split('|');
                // The expected fields are version id 21, version 4.6, all files replaced, the
                // replaced file name, and the table backup done.
                Assert.Equal(new[] { "21", "4.6", "1", "ReportScheduler.exe", "1" }, strFields.Take(5).ToArray());
                Assert.Equal("QuickUpdate", strFields[6]);
                // Exactly one copy of the old exe lies somewhere below the backup folder, and it
                // holds the content written by Open.
                Assert.Equal("installed build", File.ReadAllText(Directory.GetFiles(strFields[5], "ReportScheduler.exe", SearchOption.AllDirectories).Single()));
                Assert.True(File.Exists(Path.Combine(strFields[5], "Table", "system_parameters.xml")));
                Assert.Equal("12|8.2", FormDriver.Sql("select concat_ws('|', ims_version, ims_version_name) from autoupdate_app_master where applicationpath = '" + strPath + "'"));
                // The update server records each call it receives as one JSON line in the folder
                // named by UPDATE_SERVER_STATE.
                string strMOS = File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("UPDATE_SERVER_STATE"), "mos_saveApplicationUpdateDetails.jsonl"));
                Assert.Contains("\"strAppPath\": \"" + strPath + "\", \"strIMSEngineName\": \"ims16\"", strMOS);
                Assert.Contains("\"strAppVersion\": \"4.6\", \"intAppVersionId\": \"21\"", strMOS);

                FormDriver.Post(form, () => FormDriver.Call(form, "btnNext_Click", form, EventArgs.Empty));
                DataGridView history = Control<DataGridView>("dgvExecutionHistory");
                FormDriver.WaitFor(() => OnForm(() => history.Visible && history.RowCount == 1) ? form : null, 30);
                // Column 5 is the path minus its last 20 characters, the separator plus the
                // 19-character file name, so it is the application's folder.
                Assert.Equal(new[] { "Update Available", "IMS Report Scheduler", strPath, "ReportScheduler.exe", "", strPath.Substring(0, strPath.Length - 20), "4.6" }, Row(history, 0));

                // Quick Update opened again finds the build in its log (SELECT TOP 1 … autoupdate_app_log).
                FormDriver.Post(form, () => FormDriver.Call(form, "btnClose_Click", form, EventArgs.Empty));
                FormDriver.WaitFor(() => form.Visible ? null : form, 30);
                frmSetup setup = ApplicationsTabTests.form;
                FormDriver.Post(setup, () => FormDriver.Call(setup, "btnQuickUpdate_Click", setup, EventArgs.Empty));
                // The closed window may still be listed among the open forms, so the wait looks
                // for a new instance.
                form = FormDriver.WaitFor(() => Application.OpenForms.OfType<frmReplaceLogs>().FirstOrDefault(f => f != form));
                FormDriver.WaitFor(() => OnForm(() => Control<DataGridView>("dgFileList").ColumnCount > 0) ? form : null);
                // Reopened, the grid reads Latest Build in column 5, since the log now holds the
                // installed build.
                Assert.Equal("Latest Build", Row(Control<DataGridView>("dgFileList"), 0)[5]);
                Close();
            });
        }

        [Fact]
        public void BriefLogStepListsTheRunsBriefLogsAndShowsTheChosenOne()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Open();
                // The brief log is placed under the program's LogFiles folder, in the folder for
                // the current month.
                string strBriefLog = Path.Combine(Application.StartupPath, "LogFiles", string.Format("{0:MMM-yyyy}", DateTime.Now), "ims16_brieflog_dbchange_20240320_121326120000.txt");
                Directory.CreateDirectory(Path.GetDirectoryName(strBriefLog));
                File.WriteAllText(strBriefLog, "// Error in dbchange_20240320.sql\n-- Error: Table 'x' not found\n");
                ((System.Collections.ArrayList)FormDriver.Field(form, "arrLogFileNames")).Add(strBriefLog);

                FormDriver.Post(form, () => FormDriver.Call(form, "btnNext_Click", form, EventArgs.Empty));
                ComboBox cmbBriefLogList = Control<ComboBox>("cmbBriefLogList");
                FormDriver.WaitFor(() => OnForm(() => cmbBriefLogList.Items.Count == 1) ? form : null, 30);
                // The list shows the file's name without its extension.
                Assert.Equal("ims16_brieflog_dbchange_20240320_121326120000", OnForm(() => cmbBriefLogList.Items[0].ToString()));
                Assert.Equal(File.ReadAllText(strBriefLog), OnForm(() => Control<TextBox>("txtDisplayBrief").Text));
                // The window's title changes to show the Brief Log step.
                Assert.Equal("Application Updater Configuration 1.0 - Brief Log(s)", OnForm(() => form.Text));
                File.Delete(strBriefLog);
                Close();
            });
        }
        [Fact]
        public void OnlyAnotherBuildThanTheInstalledOneIsDownloaded()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Open();
                string strFolder = Path.Combine(Path.GetTempPath(), "quickupdate-" + Guid.NewGuid().ToString("N"));
                // The link's fields are separated by "|||", and its build date matches the
                // installed date passed first below.
                string strLink = "http://127.0.0.1:8790/files/ReportScheduler_20240320.zip|||2024/03/20|||21|||4.6|||8.2";
                DataRow drApplication = ((DataTable)FormDriver.Field(form, "dtApplicationList")).Rows[0];
                // DownLoadFiles is called on the window's thread with the installed build date. It
                // returns "LatestBuild" when nothing newer is offered; otherwise it returns the
                // path of the downloaded zip.
                Func<string, string> download = strBuildDate => OnForm(() => (string)form.GetType().GetMethod("DownLoadFiles", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { strBuildDate, strFolder, strLink, drApplication }));

                Assert.Equal("LatestBuild", download("2024-03-20 00:00:00.000"));
                // Also where dates are written with another separator (the culture goes with the call).
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("nl-NL");
                Assert.Equal("LatestBuild", download("2024-03-20 00:00:00.000"));
                // The thread's earlier culture is restored so the later steps run as before.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                // When the build is already installed, no download folder is created.
                Assert.False(Directory.Exists(strFolder));
                DataRow drLog = ((DataTable)FormDriver.Field(form, "dtApplicationReplacementLogs")).Rows[0];
                // The replacement log records Latest Build together with the offered version.
                Assert.Equal("Latest Build|4.6", drLog["isupdateavailable"] + "|" + drLog["updateversion"]);

                // With an older installed date, the zip is downloaded into the folder, and the
                // returned path is joined with a backslash.
                Assert.Equal(strFolder + "\\ReportScheduler_20240320.zip", download("2024-01-15 00:00:00.000"));
                Assert.True(File.Exists(Path.Combine(strFolder, "ReportScheduler_20240320.zip")));
                Close();
            });
        }

        [Fact]
        public void ExtractedPackageGivesTheApplicationAndDatabaseZipsAndReplacementBacksUpFirstAndStaysInTheFolder()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Open();
                string strFolder = Path.Combine(Path.GetTempPath(), "quickupdate-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(strFolder);
                // GetDBZipfile fills its two out arguments with the database zip and the
                // application zip. A zip that is not chosen comes back as an empty name.
                Func<string[]> layout = () =>
                {
                    object[] args = { Path.Combine(strFolder, "ReportScheduler_20240320.zip"), null, null };
                    form.Invoke((Action)(() => form.GetType().GetMethod("GetDBZipfile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string).MakeByRefType(), typeof(string).MakeByRefType() }, null).Invoke(form, args)));
                    return new[] { Path.GetFileName((string)args[1]), Path.GetFileName((string)args[2]) };
                };
                File.WriteAllText(Path.Combine(strFolder, "dbchange_20240320.zip"), "");
                // The database zip alone yields neither name until the application zip exists as
                // well.
                Assert.Equal(new[] { "", "" }, layout());
                File.WriteAllText(Path.Combine(strFolder, "ReportScheduler.zip"), "");
                Assert.Equal(new[] { "dbchange_20240320.zip", "ReportScheduler.zip" }, layout());
                File.Delete(Path.Combine(strFolder, "dbchange_20240320.zip"));
                // Without the database zip, only the application zip is returned.
                Assert.Equal(new[] { "", "ReportScheduler.zip" }, layout());

                string strApplication = Path.Combine(strFolder, "app");
                string strBackup = Path.Combine(strFolder, "backup");
                Directory.CreateDirectory(strApplication);
                File.WriteAllText(Path.Combine(strApplication, "ReportScheduler.exe"), "installed build");
                string strZip = Path.Combine(strFolder, "ReportScheduler.zip");
                Action<string[]> zipOf = strEntries =>
                {
                    using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(strZip)))
                    {
                        foreach (string strEntry in strEntries)
                        {
                            zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(strEntry));
                            byte[] data = System.Text.Encoding.ASCII.GetBytes("new " + strEntry);
                            zip.Write(data, 0, data.Length);
                        }
                    }
                };
                // The second entry's ".." would climb out of the application folder.
                zipOf(new[] { "ReportScheduler.exe", "../outside.txt" });
                Assert.True(OnForm(() => (bool)form.GetType().GetMethod("UnZipFileAndTakeBackup", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { strZip, strApplication, strBackup })));
                Assert.Equal("installed build", File.ReadAllText(Path.Combine(strBackup, "ReportScheduler.exe")));
                Assert.Equal("new ReportScheduler.exe", File.ReadAllText(Path.Combine(strApplication, "ReportScheduler.exe")));
                Assert.False(File.Exists(Path.Combine(strFolder, "outside.txt")));
                // The fields hold the names of the replaced and not-replaced files, and the
                // climbing entry is listed by its file name alone.
                Assert.Equal("ReportScheduler.exe|outside.txt", FormDriver.Field(form, "sbReplacedFiles") + "|" + FormDriver.Field(form, "sbNotReplacedFiles"));

                // Another file whose name holds the entry's stays; a file in a subfolder is backed up
                // into the same subfolder of a backup folder that is already there.
                Directory.CreateDirectory(Path.Combine(strApplication, "bin"));
                // With the exe deleted, the only file whose name contains the entry's name is the
                // older one.
                File.Delete(Path.Combine(strApplication, "ReportScheduler.exe"));
                File.WriteAllText(Path.Combine(strApplication, "ReportSchedulerOld.exe"), "old build");
                File.WriteAllText(Path.Combine(strApplication, "bin", "a.dll"), "installed a.dll");
                zipOf(new[] { "ReportScheduler.exe", "bin/a.dll" });
                Assert.True(OnForm(() => (bool)form.GetType().GetMethod("UnZipFileAndTakeBackup", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { strZip, strApplication, strBackup })));
                Assert.Equal("old build", File.ReadAllText(Path.Combine(strApplication, "ReportSchedulerOld.exe")));
                Assert.Equal("new ReportScheduler.exe", File.ReadAllText(Path.Combine(strApplication, "ReportScheduler.exe")));
                // The backup folder already exists from the previous call, and the new copy goes
                // into its bin subfolder.
                Assert.Equal("installed a.dll", File.ReadAllText(Path.Combine(strBackup, "bin", "a.dll")));
                Assert.Equal("new bin/a.dll", File.ReadAllText(Path.Combine(strApplication, "bin", "a.dll")));
                Close();
            });
        }
    }
}
