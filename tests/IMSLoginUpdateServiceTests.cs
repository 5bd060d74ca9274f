/*
 * Runs the client-master update service against SQL Server, using the connection string from the
 * service exe's own config file so that the test and the service work on the same database. The
 * test empties both tables, seeds five clients and three interviews, then runs the exe under
 * mono-service from a new folder. It waits until four rows are marked Done, then checks each
 * client's go-live text, status, action time and the error log.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using IMSLoginUpdateService;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client master update against the SQL Server stand-in (stubs/SqlServer), which .ci/run starts.
    /// </summary>
    [Collection("Current directory")]
    public class IMSLoginUpdateServiceTests
    {
        /// <summary>
        /// The expected log sits in a folder literally named "C:" inside the work folder, with the
        /// date as dd-MM-yyyy in its name. A missing file reads as an empty string.
        /// </summary>
        private static string ReadErrorLog(string strWorkDirectory)
        {
            string strPath = Path.Combine(strWorkDirectory, "C:", "Logs", "IMSLoginUpdateService", "Log" + string.Format("{0:dd-MM-yyyy}", DateTime.Now) + ".txt");
            return File.Exists(strPath) ? File.ReadAllText(strPath) : "";
        }

        /// <summary>
        /// Each run gets its own work folder, so the error log read afterwards holds only that
        /// run's lines.
        /// </summary>
        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "imslogin-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>
        /// The same helper runs statements and selects. A statement gives an empty table, and the
        /// adapter opens and closes its own connection.
        /// </summary>
        private static DataTable Query(string strConnectionString, string strSql)
        {
            DataTable dtTable = new DataTable();
            using (SqlDataAdapter dataAdapter = new SqlDataAdapter(strSql, strConnectionString))
            {
                dataAdapter.Fill(dtTable);
            }
            return dtTable;
        }

        private static string InterviewDate(int iDays)
        {
            // The date is written as "dd MMM yyyy" in the invariant culture, so the string
            // inserted does not depend on the test machine's culture.
            return DateTime.Today.AddDays(iDays).ToString("dd MMM yyyy", CultureInfo.InvariantCulture);
        }

        // The first interview in SQL Server's default text form, cut to 12 characters: "Mar  5 2027 ".
        private static string GoLiveFromInterview(int iDays)
        {
            DateTime dtDate = DateTime.Today.AddDays(iDays);
            // The "{1,2}" format right-aligns the day to two places, so day 5 becomes " 5". The
            // parts then total 3 + 1 + 2 + 1 + 4 + 1 = 12 characters, including the trailing
            // space.
            return string.Format(CultureInfo.InvariantCulture, "{0:MMM} {1,2} {0:yyyy} ", dtDate, dtDate.Day);
        }

        [Fact]
        public void ServiceUpdatesEveryNumberedClientOfTheClientMaster()
        {
            string strWorkDirectory = NewFolder();
            string strExe = Path.Combine(Path.GetDirectoryName(typeof(Service1).Assembly.Location), "IMSLoginUpdateService.exe");
            string strConnectionString = ConfigurationManager.OpenExeConfiguration(strExe).ConnectionStrings.ConnectionStrings["ConnectionString"].ConnectionString;
            // Both tables are emptied so that the Done count can reach 4 only through this run's
            // updates.
            Query(strConnectionString, "delete from tbl_ims_schedule_master");
            Query(strConnectionString, "delete from tbl_ims_client_master");
            // 1: interviews to come; 2: one interview gone by; 3: a go-live date and no interview;
            // 4: neither, so its go-live step fails and is logged; X5: not a number, left alone.
            Query(strConnectionString, "insert into tbl_ims_client_master (client_id, Go_Live_Date, Status) values ('1', NULL, 'New'), ('2', '', 'New'), ('3', '05 Mar 2027', 'New'), ('4', NULL, 'New'), ('X5', NULL, 'New')");
            // Client 1 has interviews 40 and 30 days ahead, and client 2 has one that is 30 days
            // past.
            Query(strConnectionString, "insert into tbl_ims_schedule_master (client_id, interviewStart_Date) values ('1', '" + InterviewDate(40) + "'), ('1', '" + InterviewDate(30) + "'), ('2', '" + InterviewDate(-30) + "')");

            // The update's first run comes one minute after the start.
            Assert.True(MonoService.Run(strExe, strWorkDirectory, () => Query(strConnectionString, "select client_id from tbl_ims_client_master where updateStatus='Done'").Rows.Count == 4, 90));

            DataTable dtClients = Query(strConnectionString, "select * from tbl_ims_client_master order by client_id");
            // Client 1 takes its earlier upcoming interview (30 days, not 40) as its go-live date
            // and becomes Upcoming.
            Assert.Equal(new object[] { "1", GoLiveFromInterview(30), "Upcoming", "Done" }, new[] { dtClients.Rows[0][0], dtClients.Rows[0][1], dtClients.Rows[0][2], dtClients.Rows[0][3] });
            // Because its only interview is past, client 2 becomes Inactive.
            Assert.Equal(new object[] { "2", GoLiveFromInterview(-30), "Inactive", "Done" }, new[] { dtClients.Rows[1][0], dtClients.Rows[1][1], dtClients.Rows[1][2], dtClients.Rows[1][3] });
            // An existing go-live date is read back in SQL Server's default text form, and the
            // client becomes Ongoing.
            Assert.Equal(new object[] { "3", "Mar  5 2027", "Ongoing", "Done" }, new[] { dtClients.Rows[2][0], dtClients.Rows[2][1], dtClients.Rows[2][2], dtClients.Rows[2][3] });
            // Client 4 has neither an interview nor a date, so its go-live stays null, yet it is
            // still set to Ongoing and Done.
            Assert.Equal(new object[] { "4", DBNull.Value, "Ongoing", "Done" }, new[] { dtClients.Rows[3][0], dtClients.Rows[3][1], dtClients.Rows[3][2], dtClients.Rows[3][3] });
            // The whole row of the non-numeric client is unchanged, with its two update columns
            // still null.
            Assert.Equal(new object[] { "X5", DBNull.Value, "New", DBNull.Value, DBNull.Value }, dtClients.Rows[4].ItemArray);
            // Three minutes covers the one-minute delay before the first run plus the time the
            // test spent waiting.
            for (int i = 0; i < 4; i++)
                Assert.InRange((DateTime)dtClients.Rows[i]["ims_action_time"], DateTime.Now.AddMinutes(-3), DateTime.Now);
            // Client 4's failed go-live step is logged, but not as a SqlException.
            Assert.Contains("error in goLiveUpdate::", ReadErrorLog(strWorkDirectory));
            Assert.DoesNotContain("SqlException", ReadErrorLog(strWorkDirectory));
        }
    }
}
