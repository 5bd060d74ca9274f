/*
 * Tests frmSetup's applications tab: adding an application with its checks, editing, activating
 * and deactivating, saving email and time, refreshing and clearing, closing the window, another
 * machine, and the service connect buttons. Each test calls Load, which removes Applist.xml and
 * DBlist.xml, reseeds the database with one live row, starts the program and waits until the
 * window has loaded; it ends with Close. Helpers set the editors by their private field names and
 * call button handlers on the form's thread. The tests then read Applist.xml from the startup
 * folder, or the grid through Invoke, and answer message boxes through FormDriver.Answer. The
 * static form and program fields are shared by every helper and test.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ApplicationConfiguration;
using Xunit;

namespace Tests
{
    /// <summary>
    /// frmSetup's applications tab, with the stand-in database holding one live database.
    /// </summary>
    [Collection("Current directory")]
    public class ApplicationsTabTests
    {
        /// <summary>
        /// Set by Load and by the restart in the closing test; every helper reads it, so Load has
        /// to run first.
        /// </summary>
        internal static frmSetup form;
        /// <summary>
        /// The program's thread, joined by the closing test to prove the program exited.
        /// </summary>
        private static Thread program;

        /// <summary>
        /// Reads a private control by its field name; the cast fails at run time if the field has
        /// another type.
        /// </summary>
        private static T Control<T>(string strName)
        {
            return (T)FormDriver.Field(form, strName);
        }

        /// <summary>
        /// Gives "" when the file is absent, so the Contains checks used while polling fail instead
        /// of throwing.
        /// </summary>
        internal static string AppList()
        {
            string strPath = Path.Combine(Application.StartupPath, "Applist.xml");
            return File.Exists(strPath) ? File.ReadAllText(strPath) : "";
        }

        /// <summary>
        /// Starts the program with no applications configured and the stand-in's database live.
        /// </summary>
        internal static void Load()
        {
            // File.Delete does not throw for a missing file, so a first run with no lists works
            // the same way.
            File.Delete(Path.Combine(Application.StartupPath, "Applist.xml"));
            File.Delete(Path.Combine(Application.StartupPath, "DBlist.xml"));
            // Emptying the table before the insert leaves exactly one live database row, whatever
            // earlier tests left behind.
            FormDriver.Sql("delete from idba.databaseinformation");
            FormDriver.Sql("insert into idba.databaseinformation (EngineName, MachineName, MacID, ServiceName, IsLive, creadteddate, BranezaID, Status, uniquekey, PortNumber) values ('ims16', 'vm', '', 'SQL Anywhere - ims16', 1, now(), '10044', 1, 'k1', '2638')");
            program = FormDriver.StartProgram();
            form = FormDriver.OpenForm<frmSetup>();
            // As in the other tests, the controls are only touched once bIsLoaded is true.
            FormDriver.WaitFor(() => (bool)FormDriver.Field(form, "bIsLoaded") ? form : null);
        }

        internal static void Close()
        {
            // The test fails unless FormDriver.Close reports that the window closed.
            Assert.True(FormDriver.Close(form));
        }

        /// <summary>
        /// Fills the editors for the file application on this machine and clicks Add.
        /// </summary>
        internal static void Add(string strPath, string strEmail = "it@clinic.example", string strTime = "10:30", int iApplication = 1)
        {
            // Every editor is set and the handler called in one posted action, so the handler sees
            // all the values, and this thread stays free to read any message box it shows.
            FormDriver.Post(form, () =>
            {
                // Index 1 is the application that Applist.xml stores as "IMS Report Scheduler";
                // index 3 is one whose check asks for the "IMS Interface Service".
                Control<ComboBox>("cmbApplicationlist").SelectedIndex = iApplication;
                // Index 0 is this machine; the remote test adds a second entry after it.
                Control<ComboBox>("cmbMachineList").SelectedIndex = 0;
                Control<TextBox>("txtAppPath").Text = strPath;
                Control<ListBox>("lstDBService").SetSelected(0, true);
                Control<TextBox>("txtEmail").Text = strEmail;
                // The time is typed into the mask as hours and minutes; "99:99" and "25:99" are
                // refused by the handlers.
                Control<MaskedTextBox>("txtTime").Text = strTime;
                Control<TextBox>("txtDomain").Text = "WORKGROUP";
                FormDriver.Call(form, "btnAddNewRow_Click", form, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Adds the file application on this machine and waits until Applist.xml has it.
        /// </summary>
        private static string AddReportScheduler()
        {
            // Written empty so that the configured path names a real file.
            string strPath = Path.Combine(Path.GetTempPath(), "ReportScheduler.exe");
            File.WriteAllText(strPath, "");
            Add(strPath);
            // Applist.xml is written after the handler returns, so this polls, with a limit of 30,
            // until the path appears in the file.
            FormDriver.WaitFor(() => AppList().Contains(strPath) ? "" : null, 30);
            return strPath;
        }

        [Fact]
        public void AddPutsTheApplicationInTheGridAndTheFile()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Load();
                string strPath = AddReportScheduler();
                // Read on the form's thread through Invoke; a single add must give exactly one
                // grid row.
                Assert.Equal(1, (int)form.Invoke((Func<int>)(() => Control<DataGridView>("datagridApplist").RowCount)));
                Assert.Contains("<applicationname>IMS Report Scheduler</applicationname>", AppList());
                Assert.Contains("<emailaddress>it@clinic.example</emailaddress>", AppList());
                Close();
            });
        }

        [Fact]
        public void AddShowsTheCodesMessageForEachMissingOrWrongFieldAndRefusesAPathAlreadyConfigured()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Load();
                string strPath = Path.Combine(Path.GetTempPath(), "ReportScheduler.exe");
                File.WriteAllText(strPath, "");
                // Each bad field stops the add with its own message, answered with OK before the
                // next try: an empty email, a malformed email, an impossible time, an empty path,
                // and an application whose Windows service is not chosen.
                Add(strPath, "");
                Assert.Equal("Please set primary email address. To change default email address drag it on first column", FormDriver.Answer(DialogResult.OK));
                Add(strPath, "not-an-address");
                Assert.Equal("Please enter valid email address", FormDriver.Answer(DialogResult.OK));
                Add(strPath, strTime: "99:99");
                Assert.Equal("Please enter valid time", FormDriver.Answer(DialogResult.OK));
                Add("");
                Assert.Equal("Please select application path", FormDriver.Answer(DialogResult.OK));
                Add(strPath, iApplication: 3);
                // The expected text joins the message and the service name with no space between
                // them, as the handler shows it.
                Assert.Equal("Please select windows service nameIMS Interface Service", FormDriver.Answer(DialogResult.OK));

                // A valid add is waited for first, so the second identical add meets the
                // already-configured check.
                Add(strPath);
                FormDriver.WaitFor(() => AppList().Contains(strPath) ? "" : null, 30);
                Add(strPath);
                Assert.Equal("Application path already configured for {0}", FormDriver.Answer(DialogResult.OK));
                Close();
            });
        }

        [Fact]
        public void InactiveAndActiveChangeTheTickedRowsInTheGridAndTheFile()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Load();
                string strPath = AddReportScheduler();

                DataGridView grid = Control<DataGridView>("datagridApplist");
                // A tick in the first column marks the row for the Inactive and Active handlers,
                // which rewrite isactive in Applist.xml; each change is polled because the file is
                // written afterwards.
                FormDriver.Post(form, () => { grid.Rows[0].Cells[0].Value = true; FormDriver.Call(form, "btnInactive_Click", form, EventArgs.Empty); });
                FormDriver.WaitFor(() => AppList().Contains("<isactive>False</isactive>") ? "" : null, 30);
                FormDriver.Post(form, () => { grid.Rows[0].Cells[0].Value = true; FormDriver.Call(form, "btnActive_Click", form, EventArgs.Empty); });
                FormDriver.WaitFor(() => AppList().Contains("<isactive>True</isactive>") ? "" : null, 30);
                // After reactivation the grid's colactive cell must read "True" too, not only the
                // file.
                Assert.Equal("True", (string)form.Invoke((Func<string>)(() => Convert.ToString(grid.Rows[0].Cells["colactive"].Value))));
                Close();
            });
        }

        [Fact]
        public void SaveTimingStoresAValidEmailAndTimeAndRefusesAnInvalidOne()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Load();
                string strPath = AddReportScheduler();

                // An invalid time is refused first; then a valid time and email are saved
                // together, and both must appear in Applist.xml.
                FormDriver.Post(form, () => { Control<MaskedTextBox>("txtTime").Text = "25:99"; FormDriver.Call(form, "btnSaveTiming_Click", form, EventArgs.Empty); });
                Assert.Equal("Please enter valid time", FormDriver.Answer(DialogResult.OK));
                FormDriver.Post(form, () => { Control<MaskedTextBox>("txtTime").Text = "06:45"; Control<TextBox>("txtEmail").Text = "desk@clinic.example"; FormDriver.Call(form, "btnSaveTiming_Click", form, EventArgs.Empty); });
                Assert.Equal("Specified time and email id are saved successfully.", FormDriver.Answer(DialogResult.OK));
                Assert.Contains("<emailaddress>desk@clinic.example</emailaddress>", AppList());
                Assert.Contains("<timeforupdation>06:45</timeforupdation>", AppList());
                Close();
            });
        }

        [Fact]
        public void EditSavesTheChangedRowAndTheButtonSaysAddAgain()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Load();
                string strPath = Path.Combine(Path.GetTempPath(), "ReportScheduler.exe");
                string strNewPath = Path.Combine(Path.GetTempPath(), "ReportScheduler2.exe");
                File.WriteAllText(strPath, "");
                File.WriteAllText(strNewPath, "");
                Add(strPath);
                FormDriver.WaitFor(() => AppList().Contains(strPath) ? "" : null, 30);

                // Kept in a local so the later Invoke lambdas can read its text.
                Button btnAddNewRow = Control<Button>("btnAddNewRow");
                // A double-click on the row's Application Name opens it for editing.
                form.Invoke((Action)(() => { Control<TabControl>("tbContent").SelectedIndex = 1; FormDriver.Click(Control<DataGridView>("datagridApplist"), 1, 0, true); }));
                // In edit mode the Add button reads Save, and the editors hold the chosen row's
                // values.
                Assert.Equal("Save", (string)form.Invoke((Func<string>)(() => btnAddNewRow.Text)));
                Assert.Equal(strPath, (string)form.Invoke((Func<string>)(() => Control<TextBox>("txtAppPath").Text)));
                // Saving the changed path replaces the old one in Applist.xml rather than adding a
                // row: the old path is gone, the button reads Add again, and one row remains.
                FormDriver.Post(form, () => { Control<TextBox>("txtAppPath").Text = strNewPath; FormDriver.Call(form, "btnAddNewRow_Click", form, EventArgs.Empty); });
                FormDriver.WaitFor(() => AppList().Contains(strNewPath) ? "" : null, 30);
                Assert.DoesNotContain("<applicationpath>" + strPath + "</applicationpath>", AppList());
                Assert.Equal("Add", (string)form.Invoke((Func<string>)(() => btnAddNewRow.Text)));
                Assert.Equal(1, (int)form.Invoke((Func<int>)(() => Control<DataGridView>("datagridApplist").RowCount)));
                Close();
            });
        }

        [Fact]
        public void RefreshReadsTheFileAgainAndClearEmptiesTheEditors()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Load();
                string strPath = AddReportScheduler();

                // The refresh reloads the grid from Applist.xml; a path is then typed and Clear
                // must empty it, all in one call on the form's thread.
                form.Invoke((Action)(() =>
                {
                    FormDriver.Call(form, "btnRefreshAppList_Click", form, EventArgs.Empty);
                    Control<TextBox>("txtAppPath").Text = strPath;
                    FormDriver.Call(form, "btnClear_Click", form, EventArgs.Empty);
                }));
                // After the refresh the grid still holds the one saved application.
                Assert.Equal(1, (int)form.Invoke((Func<int>)(() => Control<DataGridView>("datagridApplist").RowCount)));
                Assert.Equal("", (string)form.Invoke((Func<string>)(() => Control<TextBox>("txtAppPath").Text)));
                Close();
            });
        }

        [Fact]
        public void ClosingTheWindowAsksSavesEmailAndTimeAndExitsAndTheNextStartListsTheApplications()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Load();
                string strPath = AddReportScheduler();

                // Closing the window raises the same exit question as logout; answering Yes saves
                // the email typed just before and ends the program.
                FormDriver.Post(form, () => { Control<TextBox>("txtEmail").Text = "night@clinic.example"; form.Close(); });
                Assert.Equal("Are you sure you want to exit Configuration setup?", FormDriver.Answer(DialogResult.Yes));
                Assert.True(program.Join(20000));
                Assert.Contains("<emailaddress>night@clinic.example</emailaddress>", AppList());

                // A second start in the same domain reads Applist.xml afresh, so the saved
                // application must come back as active under the Active column.
                program = FormDriver.StartProgram();
                form = FormDriver.OpenForm<frmSetup>();
                FormDriver.WaitFor(() => (bool)FormDriver.Field(form, "bIsLoaded") ? form : null);
                DataGridView grid = Control<DataGridView>("datagridApplist");
                // Tab 1 is selected to show the applications grid before its column and first row
                // are read.
                form.Invoke((Action)(() => Control<TabControl>("tbContent").SelectedIndex = 1));
                Assert.Equal("Active|True", (string)form.Invoke((Func<string>)(() => grid.Columns["colactive"].HeaderText + "|" + grid.Rows[0].Cells["colactive"].Value)));
                Close();
            });
        }

        [Fact]
        public void AnotherMachineNeedsItsUserAndPasswordAndItsRunAsCheckEndsInTheCodesMessage()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Load();
                string strPath = Path.Combine(Path.GetTempPath(), "ReportScheduler.exe");
                File.WriteAllText(strPath, "");
                ComboBox cmbMachineList = Control<ComboBox>("cmbMachineList");
                // Fills the same editors as Add but picks the second machine, adding "OTHER-PC"
                // only while the list holds just this machine, so repeated calls keep index 1
                // valid.
                Action<string, string> addRemote = (strUser, strPassword) => FormDriver.Post(form, () =>
                {
                    Control<ComboBox>("cmbApplicationlist").SelectedIndex = 1;
                    if (cmbMachineList.Items.Count == 1)
                    {
                        cmbMachineList.Items.Add("OTHER-PC");
                    }
                    cmbMachineList.SelectedIndex = 1;
                    Control<TextBox>("txtAppPath").Text = strPath;
                    Control<ListBox>("lstDBService").SetSelected(0, true);
                    Control<TextBox>("txtEmail").Text = "it@clinic.example";
                    Control<MaskedTextBox>("txtTime").Text = "10:30";
                    Control<TextBox>("txtDomain").Text = "WORKGROUP";
                    Control<TextBox>("txtUserName").Text = strUser;
                    Control<TextBox>("txtPassword").Text = strPassword;
                    FormDriver.Call(form, "btnAddNewRow_Click", form, EventArgs.Empty);
                });
                // For another machine a user name is asked for first, then a password; with both
                // given, the handler's operating-system check ends in its error message.
                addRemote("", "");
                Assert.Equal("Please enter username", FormDriver.Answer(DialogResult.OK));
                addRemote("frontdesk", "");
                Assert.Equal("Please enter password", FormDriver.Answer(DialogResult.OK));
                addRemote("frontdesk", "secret");
                Assert.StartsWith("An error occured while getting operating system information", FormDriver.Answer(DialogResult.OK));
                // After that error the path is not written to Applist.xml.
                Assert.DoesNotContain(strPath, AppList());
                Close();
            });
        }

        [Fact]
        public void ConnectWithoutTheWindowsServiceEndsInTheCodesMessageAndTheLinksInItsLog()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Load();
                // With no Windows service to reach, Connect shows its failure and the button keeps
                // reading Connect; its text is then set to Disconnect to reach the other branch.
                FormDriver.Post(form, () => FormDriver.Call(form, "btnConnect_Click", form, EventArgs.Empty));
                Assert.Equal("  Unable to connect service ", FormDriver.Answer(DialogResult.OK));
                Assert.Equal("Connect", (string)form.Invoke((Func<string>)(() => Control<Button>("btnConnect").Text)));
                FormDriver.Post(form, () => { Control<Button>("btnConnect").Text = "Disconnect"; FormDriver.Call(form, "btnConnect_Click", form, EventArgs.Empty); });
                Assert.Equal("  Unable to disconnect service ", FormDriver.Answer(DialogResult.OK));
                // On the applications tab it first saves the email and time.
                FormDriver.Post(form, () => { Control<TabControl>("tbContent").SelectedIndex = 1; Control<TextBox>("txtEmail").Text = "desk@clinic.example"; Control<MaskedTextBox>("txtTime").Text = "06:45"; FormDriver.Call(form, "btnConnect_Click", form, EventArgs.Empty); });
                // The button still reads Disconnect, so the same failure follows, but the email
                // typed on this tab was saved before it.
                Assert.Equal("  Unable to disconnect service ", FormDriver.Answer(DialogResult.OK));
                Assert.Contains("<emailaddress>desk@clinic.example</emailaddress>", AppList());

                // The service log lives under ServiceLog(s), in a folder named by short month and
                // year, in a file named by month, day and year.
                string strLog = Path.Combine(Application.StartupPath, "ServiceLog(s)", string.Format("{0:MMM-yyyy}", DateTime.Now), string.Format("{0:MM-dd-yyyy}", DateTime.Now) + ".txt");
                // The length before the clicks, or 0 when there is no file, lets the wait below
                // see that the link handlers wrote to the log.
                long lLength = File.Exists(strLog) ? new FileInfo(strLog).Length : 0;
                form.Invoke((Action)(() =>
                {
                    // The website handler gets null event arguments; only the growth of the log is
                    // checked for either link.
                    FormDriver.Call(form, "lblwebsite_LinkClicked", form, null);
                    FormDriver.Call(form, "lnkHelp_Click_1", form, EventArgs.Empty);
                }));
                // Polls, with a limit of 30, until the log is longer than before the clicks.
                FormDriver.WaitFor(() => File.Exists(strLog) && new FileInfo(strLog).Length > lLength ? "" : null, 30);
                Close();
            });
        }
    }
}
