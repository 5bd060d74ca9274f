using System;
using System.IO;
using IMSLoginUpdateService;
using Xunit;

namespace Tests
{
    [Collection("Current directory")]
    public class IMSLoginUpdateServiceTests
    {
        private static string ReadErrorLog(string strWorkDirectory)
        {
            string strPath = Path.Combine(strWorkDirectory, "C:", "Logs", "IMSLoginUpdateService", "Log" + string.Format("{0:dd-MM-yyyy}", DateTime.Now) + ".txt");
            return File.Exists(strPath) ? File.ReadAllText(strPath) : "";
        }

        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "imslogin-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        [Fact]
        public void ServiceRunsTheClientMasterUpdateAndStops()
        {
            string strWorkDirectory = NewFolder();
            string strExe = Path.Combine(Path.GetDirectoryName(typeof(Service1).Assembly.Location), "IMSLoginUpdateService.exe");

            // The update's first run comes one minute after the start.
            Assert.True(MonoService.Run(strExe, strWorkDirectory, () => ReadErrorLog(strWorkDirectory) != "", 90));
            Assert.Contains("error in clientMasterUpdate::", ReadErrorLog(strWorkDirectory));
        }
    }
}
