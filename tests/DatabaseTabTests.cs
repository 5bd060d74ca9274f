using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ApplicationConfiguration;
using Xunit;

namespace Tests
{
    /// <summary>
    /// frmSetup's database tab against the stand-ins of stubs/ (started by .ci/run).
    /// </summary>
    [Collection("Current directory")]
    public class DatabaseTabTests
    {
        private const string OTHERMACHINE = "<MacID>0A0B0C0D0E0F</MacID><MachineName>OTHER-PC</MachineName><IpAddress>10.0.0.9</IpAddress>";

        private static frmSetup form;
        private static Thread program;
        private static DataGridView grid;

        /// <summary>
        /// Leaves no registration behind in the database and DBlist.xml; the vendor's is dropped
        /// once the program runs (a web call before it would leave the program without its config).
        /// </summary>
        private static void Reset()
        {
            string strDBList = Path.Combine(Application.StartupPath, "DBlist.xml");
            strStaleKey = File.Exists(strDBList) && File.ReadAllText(strDBList).Contains("</UniqueKey>") ? Program.GetTagContent(File.ReadAllText(strDBList), "<UniqueKey>", "</UniqueKey>", false) : "";
            File.Delete(strDBList);
            FormDriver.Sql("delete from idba.databaseinformation");
            FormDriver.Sql("delete from system_parameters where parameter_id in ('K61','K62')");
            FormDriver.Sql("delete from updater_parameters where parameter_id in ('20','23')");
            FormDriver.Sql("drop user if exists idba");
        }

        private static string strStaleKey = "";

        private static void Load()
        {
            program = FormDriver.StartProgram();
            form = FormDriver.OpenForm<frmSetup>();
            FormDriver.WaitFor(() => (bool)FormDriver.Field(form, "bIsLoaded") ? form : null);
            grid = (DataGridView)FormDriver.Field(form, "dgvDatabaseList");
            if (strStaleKey != "")
            {
                Unregister(strStaleKey);
                strStaleKey = "";
            }
        }

        private static void Logout()
        {
            Assert.True(FormDriver.Close(form));
        }

        private static T OnUi<T>(Func<T> read)
        {
            return (T)form.Invoke(read);
        }

        /// <summary>
        /// Ticks the stand-in's database in the grid (a click on its box, unless it is ticked),
        /// with a version and the first build of it, and clicks the button.
        /// </summary>
        private static void TickAndClick(string strButtonHandler, string strVersion = "8.2", string strPort = null)
        {
            FormDriver.Post(form, () =>
            {
                DataGridViewRow row = grid.Rows[0];
                if (!Convert.ToBoolean(row.Cells[0].Value))
                {
                    FormDriver.Click(grid, 0, 0);
                }
                row.Cells["Version"].Value = strVersion;
                if (strVersion != "")
                {
                    FormDriver.Call(form, "GetVersionBuilds", strVersion);
                    row.Cells["BuildDate"].Value = Convert.ToString(((DataTable)FormDriver.Field(form, "dtBuild")).Rows[0]["BuildDate"]);
                }
                if (strPort != null)
                {
                    row.Cells["PortNumber"].Value = strPort;
                }
                FormDriver.Call(form, strButtonHandler, form, EventArgs.Empty);
            });
        }

        /// <summary>
        /// A call of the program's own IMS client (the type stands in 003 too, so it is named here
        /// through the program's assembly).
        /// </summary>
        private static string GetData(string strRequest)
        {
            object objIMS = Activator.CreateInstance(typeof(frmSetup).Assembly.GetType("IMS"));
            // As the program's config sends it: through the web stand-in.
            objIMS.GetType().GetProperty("Proxy").SetValue(objIMS, new System.Net.WebProxy("http://127.0.0.1:8790"));
            return (string)objIMS.GetType().GetMethod("getData").Invoke(objIMS, new object[] { strRequest });
        }

        private static string Registration(string strMachine)
        {
            return GetData("<Request><CommandType>IMS_SERVICE_INFORMATION</CommandType><BranezaID>10044</BranezaID>" + strMachine
                + "<EngineName>ims16</EngineName><ServiceName>SQL Anywhere - ims16</ServiceName></Request>");
        }

        private static void Unregister(string strKey)
        {
            GetData("<Request><CommandType>IMS_SERVICE_UNREGISTER</CommandType><key>" + strKey + "</key></Request>");
        }

        /// <summary>
        /// DBlist.xml once it holds the text (the program writes it after its message).
        /// </summary>
        private static string DBList(string strText)
        {
            string strPath = Path.Combine(Application.StartupPath, "DBlist.xml");
            return FormDriver.WaitFor(() => File.Exists(strPath) && File.ReadAllText(strPath).Contains(strText) ? File.ReadAllText(strPath) : null, 30);
        }

        [Fact]
        public void LoadListsTheDatabasesWithBranezaIdVersionsAndRegisteredState()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Reset();
                File.WriteAllText(Path.Combine(Application.StartupPath, "DBlist.xml"), "<DocumentElement><tblRegisteredDatabase><GUID>g1</GUID><ServiceName>SQL Anywhere - ims16</ServiceName>"
                    + "<EngineName>ims16</EngineName><BranezaID>10044</BranezaID><DBName>ims16</DBName><Registered>True</Registered><IMSVersion>8.1</IMSVersion></tblRegisteredDatabase></DocumentElement>");
                Load();
                Assert.Equal("ims16|10044|True|8.1|2638|SQL Anywhere 16", OnUi(() => string.Join("|", new[] { "EngineName", "BranezaID", "Registered", "Version", "PortNumber", "DriverName" }
                    .Select(c => Convert.ToString(grid.Rows[0].Cells[c].Value)))));
                Assert.Equal(new[] { "8.1", "8.2" }, OnUi(() => ((DataTable)FormDriver.Field(form, "dtVersion")).AsEnumerable().Select(r => r.Field<string>("VersionName")).ToArray()));
                Logout();
                File.Delete(Path.Combine(Application.StartupPath, "DBlist.xml"));
            });
        }

        [Fact]
        public void RegisterUpdatePortAndUnregisterGoToTheVendorAndTheDatabase()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Reset();
                Load();

                // Choosing a version fills its build dates.
                form.Invoke((Action)(() => FormDriver.Call(form, "GetVersionBuilds", "8.1")));
                Assert.Equal(2, ((DataTable)FormDriver.Field(form, "dtBuild")).Rows.Count);

                TickAndClick("btnAddDatabase_Click", "8.2", "2638");
                Assert.Equal(" SQL Anywhere - ims16 database service(s) successfully registered.", FormDriver.Answer(DialogResult.OK));
                DBList("<Registered>True</Registered>");
                Assert.Equal("1", FormDriver.Sql("select count(*) from databaseinformation where status=1 and BranezaID='10044'"));
                Assert.Equal("1", FormDriver.Sql("select count(*) from mysql.user where user='idba'"));
                Assert.Equal("2", FormDriver.Sql("select count(distinct parameter_id) from system_parameters where parameter_id in ('K61','K62')"));
                Assert.Equal("N", FormDriver.Sql("select char_value from updater_parameters where parameter_id='20'"));
                // The stored idba password decrypts to its text alone, with no padding.
                string strPassword = Program.DecryptRJ256(Program.sKy, Program.sIV, FormDriver.Sql("select char_value from updater_parameters where parameter_id='23'"));
                Assert.Equal(strPassword.Trim('\0'), strPassword);
                // The vendor has it: another machine is refused the same Braneza id.
                Assert.Contains("<ipaddress>", Registration(OTHERMACHINE));

                // An empty or unreadable port is refused, and the stored one stays.
                TickAndClick("btnUpdatePort_Click", "8.2", "");
                Assert.Equal("Please enter port number on which SQL Anywhere - ims16 service is running.", FormDriver.Answer(DialogResult.OK));
                TickAndClick("btnUpdatePort_Click", "8.2", "x");
                Assert.Equal("Please select valid port number for SQL Anywhere - ims16 database service name.", FormDriver.Answer(DialogResult.OK));
                Assert.Equal("2638", OnUi(() => FormDriver.Sql("select portnumber from databaseinformation where status=1 and BranezaID='10044'")));

                // A key the vendor doesn't know: the unregister is refused and the row stays registered.
                FormDriver.Sql("update idba.databaseinformation set uniquekey=concat(uniquekey,'-x') where status=1");
                TickAndClick("btnUnRegister_Click", "8.2", "2638");
                Assert.Equal("There was some problem while un-registering SQL Anywhere - ims16 database service(s). Please contact your software vendor.", FormDriver.Answer(DialogResult.OK));
                Assert.Contains("<Registered>True</Registered>", OnUi(() => File.ReadAllText(Path.Combine(Application.StartupPath, "DBlist.xml"))));
                FormDriver.Sql("update idba.databaseinformation set uniquekey=replace(uniquekey,'-x','') where status=1");

                TickAndClick("btnUpdatePort_Click", "8.2", "2640");
                FormDriver.WaitFor(() => FormDriver.Sql("select portnumber from databaseinformation where status=1 and BranezaID='10044'") == "2640" ? "" : null, 30);

                TickAndClick("btnUnRegister_Click");
                Assert.Equal(" SQL Anywhere - ims16 database service(s) successfully un-registered.", FormDriver.Answer(DialogResult.OK));
                DBList("<Registered>False</Registered>");
                Assert.Equal("0", FormDriver.Sql("select count(*) from databaseinformation where status=1 and BranezaID='10044'"));
                // The vendor dropped it: another machine now gets the Braneza id.
                string strOtherKey = Program.GetTagContent(Registration(OTHERMACHINE), "<key>", "</key>", false);
                Unregister(strOtherKey);
                Assert.NotEqual("", strOtherKey);

                Logout();
            });
        }

        [Fact]
        public void RegisterRefusesARowWithoutVersionOrPortAndABranezaIdOfAnotherMachine()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Reset();
                Load();

                // The header's box (where it was last painted) ticks every row, and unticks them.
                Assert.Equal("True|False", OnUi(() => string.Join("|", new[] { 1, 2 }.Select(i => { grid.Refresh(); FormDriver.Click(grid, 0, -1); return Convert.ToString(grid.Rows[0].Cells[0].Value); }))));

                // A row without a version, or without a port, is not registered.
                TickAndClick("btnAddDatabase_Click", "");
                Assert.Equal("Please select IMS version for SQL Anywhere - ims16 database service name.", FormDriver.Answer(DialogResult.OK));
                TickAndClick("btnAddDatabase_Click", "8.2", "");
                Assert.Equal("Please enter port number on which SQL Anywhere - ims16 service is running.", FormDriver.Answer(DialogResult.OK));

                // While another machine has the Braneza id, this one is refused with the code's warning.
                string strOtherKey = Program.GetTagContent(Registration(OTHERMACHINE), "<key>", "</key>", false);
                try
                {
                    TickAndClick("btnAddDatabase_Click", "8.2", "2638");
                    Assert.StartsWith(" Braneza ID(10044) is already registered from other-pc for sql anywhere - ims16 database service.", FormDriver.Answer(DialogResult.OK));
                }
                finally
                {
                    Unregister(strOtherKey);
                }
                Logout();
            });
        }
    }
}
