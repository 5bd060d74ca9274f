/*
 * Tests a service exe under mono-service and its two static reply parsers. The start test runs the
 * exe from the root folder until the main log gains a start banner. The parser tests set the
 * static XMLResponse, call ParseResponse and read the static Query lists, whose Base64 fields come
 * back decoded. Malformed replies must leave the lists empty and add one parse error each to the
 * receive-data log.
 */
using System;
using System.IO;
using System.Text;
using LannoTra;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs the tests of a collection one at a time, so these never overlap with other
    /// classes that use the same collection name.
    /// </summary>
    [Collection("Current directory")]
    public class LannoTraTests
    {
        /// <summary>
        /// Logs are read below the assembly's folder, not the working directory the service is
        /// given.
        /// </summary>
        private static readonly string strBinPath = Path.GetDirectoryName(typeof(NetSuiteManager).Assembly.Location);

        private static string ReadLog(string strPrefix)
        {
            string strPath = Path.Combine(strBinPath, "ServiceLog(s)", string.Format("{0:MMM-yyyy}", DateTime.Now), strPrefix + string.Format("{0:MM-dd-yyyy}", DateTime.Now) + ".txt");
            return File.Exists(strPath) ? File.ReadAllText(strPath) : "";
        }

        private static string Base64(string strText)
        {
            // The text is encoded from its ASCII bytes, so "Off" becomes "T2Zm", the form the
            // parsers decode.
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(strText));
        }

        [Fact]
        public void ServiceStartsUnderMonoServiceLogsAndStops()
        {
            int iLogged = ReadLog("").Length;
            // Only text appended after the recorded length counts, so a banner from an earlier run
            // does not satisfy the wait.
            Func<bool> started = () => ReadLog("").Substring(iLogged).Contains("*  Service Started  *");

            Assert.True(MonoService.Run(Path.Combine(strBinPath, "LannoTra.exe"), "/", started, 30));
            // Run also returns true when the time simply runs out, so this separate check proves
            // the banner was actually written.
            Assert.True(started());
        }

        [Fact]
        public void ParsersTurnAReplyIntoTheirListsWithBase64FieldsDecoded()
        {
            // The two triples of tags in one Result become two items, in the order they appear.
            NetSuiteManager.XMLResponse = "<Response><Result><parameterid>P1</parameterid><name>Sync</name><status>" + Base64("Active") + "</status>"
                + "<parameterid>P2</parameterid><name>Push</name><status>" + Base64("Off") + "</status></Result></Response>";
            NetSuiteManager.ParseResponse();
            Assert.Equal(new[] { "P1|Sync|Active", "P2|Push|Off" }, NetSuiteManager.Query.ConvertAll(q => q.Parameter_ID + "|" + q.Name + "|" + q.Status));

            // FetchDataFrom sits outside Result and is read on its own. The Note field is parsed
            // but not checked.
            ExtraInfoManager.XMLResponse = "<FetchDataFrom>2</FetchDataFrom><Result><ID>7</ID><Type>Inventory</Type><SQLQuery>" + Base64("select 1") + "</SQLQuery><Note>n</Note>"
                + "<SQLCountQuery>" + Base64("select 2") + "</SQLCountQuery><ParameterID>P1</ParameterID><ItemDescription>Stock</ItemDescription></Result>";
            ExtraInfoManager.ParseResponse();
            Assert.Equal("2", ExtraInfoManager.FetchDataFrom);
            ExtraInfo item = Assert.Single(ExtraInfoManager.Query);
            Assert.Equal("7|Inventory|select 1|select 2|P1|Stock", item.ID + "|" + item.Type + "|" + item.SQLQuery + "|" + item.SQLCountQuery + "|" + item.ParameterID + "|" + item.ItemDescription);
        }

        [Fact]
        public void MalformedReplyIsLoggedToTheReceiveDataLogNotThrown()
        {
            int iLogged = ReadLog("MSReceiveData_").Length;
            // This reply has no Result element.
            NetSuiteManager.XMLResponse = "<Response><parameterid>P1</parameterid></Response>";
            NetSuiteManager.ParseResponse();
            // This SQLQuery is not valid Base64.
            ExtraInfoManager.XMLResponse = "<Result><ID>7</ID><Type>Inventory</Type><SQLQuery>not base64!</SQLQuery></Result>";
            ExtraInfoManager.ParseResponse();

            Assert.Empty(NetSuiteManager.Query);
            Assert.Empty(ExtraInfoManager.Query);
            string strLog = ReadLog("MSReceiveData_").Substring(iLogged);
            // Splitting on the message and subtracting one counts its occurrences, so each bad
            // reply must log exactly one error.
            Assert.Equal(2, strLog.Split(new[] { "Error while parsing response: " }, StringSplitOptions.None).Length - 1);
        }
    }
}
