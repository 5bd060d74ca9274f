using System;
using System.IO;
using System.Reflection;
using ElnoNorService;
using Xunit;

namespace Tests
{
    public class ElnoNorServiceTests : IDisposable
    {
        private readonly string strLogPath = Path.Combine(Path.GetTempPath(), "elnonor-" + Guid.NewGuid().ToString("N")) + "/";

        public ElnoNorServiceTests()
        {
            Program.LOGPATH = strLogPath;
        }

        public void Dispose()
        {
            Directory.Delete(strLogPath, true);
        }

        private string ReadLog(string strPrefix)
        {
            return File.ReadAllText(Path.Combine(strLogPath, string.Format("{0:MMM-yyyy}", DateTime.Now), strPrefix + string.Format("{0:MM-dd-yyyy}", DateTime.Now) + ".txt"));
        }

        private static void Call(Service1 service, string strMethod, params object[] args)
        {
            typeof(Service1).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, args);
        }

        [Fact]
        public void ServiceStartsRunsItsJobUpToTheFirstWindowsOnlyCallAndStops()
        {
            Service1 service = new Service1();
            Call(service, "OnStart", new object[] { new string[0] });
            Call(service, "tmrReceiveData_Elapsed", null, null);
            Call(service, "OnStop");

            string strLog = ReadLog("");
            int iStarted = strLog.IndexOf("-- Service Started");
            int iStart = strLog.IndexOf("-- Start\n");
            int iEnd = strLog.IndexOf("-- End\n");
            Assert.True(0 <= iStarted && iStarted < iStart && iStart < iEnd && iEnd < strLog.IndexOf("-- Service Stopped"), strLog);

            string strSendData = ReadLog("SendData_");
            Assert.Contains("SendDatabaseInfoToMOS called.", strSendData);
            Assert.Contains("Error in GetOSName", strSendData);
            Assert.Contains("Error on get sybase running services", strSendData);
        }

        [Fact]
        public void WriteLogRoutesEachKindToItsOwnFile()
        {
            Program.WriteLog("received", "RECEIVEDATA");
            Program.WriteLog("updated", "UPDATEDB");
            Program.WriteLog("pinged", "PINGMOS");
            Program.WriteLog("sent", "senddata");
            Program.WriteLog("other", "OTHER");

            Assert.EndsWith(" -- received\n", ReadLog("ReceiveData_"));
            Assert.EndsWith(" -- updated\n", ReadLog("UpdateDb_"));
            Assert.EndsWith(" -- pinged\n", ReadLog("CheckStatus_"));
            Assert.EndsWith(" -- sent\n", ReadLog("SendData_"));
            Assert.EndsWith(" -- other\n", ReadLog(""));
        }
    }
}
