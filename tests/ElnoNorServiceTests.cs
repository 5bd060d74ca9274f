/*
 * Runs the service exe under mono-service and calls its static log writer directly, then reads the
 * day's log files to check what was written. Each service test first records how long the day's
 * log already is, so only the lines this run appends are checked. The first test waits for one
 * full run of the job and checks the order of its log markers. The second test blocks the log
 * folder in a copy of the binaries and expects the service to start and stop all the same. The
 * third test points the log folder at a fresh temp folder and checks which file each kind of entry
 * lands in.
 */
using System;
using System.IO;
using ElnoNorService;
using Xunit;

namespace Tests
{
    public class ElnoNorServiceTests
    {
        /// <summary>
        /// The path is the log folder, then a folder named by the month and year, then the prefix
        /// and the date as MM-dd-yyyy with ".txt", with month names in the current culture. A file
        /// that does not exist reads as an empty string, so a first run starts from length 0.
        /// </summary>
        private static string ReadLog(string strLogPath, string strPrefix)
        {
            string strPath = Path.Combine(strLogPath, string.Format("{0:MMM-yyyy}", DateTime.Now), strPrefix + string.Format("{0:MM-dd-yyyy}", DateTime.Now) + ".txt");
            return File.Exists(strPath) ? File.ReadAllText(strPath) : "";
        }

        [Fact]
        public void ServiceStartsRunsItsJobUpToTheFirstWindowsOnlyCallAndStops()
        {
            string strBinPath = Path.GetDirectoryName(typeof(Service1).Assembly.Location);
            string strLogPath = Path.Combine(strBinPath, "ServiceLog(s)");
            // Earlier runs on the same day append to the same files, so these lengths let the
            // Substring calls below skip them.
            int iLogged = ReadLog(strLogPath, "").Length;
            int iSent = ReadLog(strLogPath, "SendData_").Length;

            // The job's first run comes one minute after the start.
            Assert.True(MonoService.Run(Path.Combine(strBinPath, "ElnoNorService.exe"), "/", () => ReadLog(strLogPath, "").Substring(iLogged).Contains("-- End"), 90));

            string strLog = ReadLog(strLogPath, "").Substring(iLogged);
            int iStarted = strLog.IndexOf("-- Service Started");
            // The newline makes this match only a line that ends right after "-- Start", not a
            // longer line that begins with those words.
            int iStart = strLog.IndexOf("-- Start" + Environment.NewLine);
            int iEnd = strLog.IndexOf("-- End");
            // The markers must appear in this order, and "Service Started" must be present. The
            // whole new log is the failure message, so a failed run shows what was written.
            Assert.True(0 <= iStarted && iStarted < iStart && iStart < iEnd && iEnd < strLog.IndexOf("-- Service Stopped"), strLog);

            string strSendData = ReadLog(strLogPath, "SendData_").Substring(iSent);
            // The send-data log must show that the call began and that two later lookups logged
            // errors instead of throwing, since the job still reached "-- End".
            Assert.Contains("SendDatabaseInfoToMOS called.", strSendData);
            Assert.Contains("Error in GetOSName", strSendData);
            Assert.Contains("Error on get sybase running services", strSendData);
        }

        [Fact]
        public void ServiceRunsOnWhenItsLogFolderCannotBeMade()
        {
            string strBinPath = Path.GetDirectoryName(typeof(Service1).Assembly.Location);
            // A fresh copy keeps the blocking file out of the shared bin folder that the other
            // tests log into.
            string strCopyPath = Path.Combine(Path.GetTempPath(), "elnonor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strCopyPath);
            foreach (string strFile in Directory.GetFiles(strBinPath))
            {
                File.Copy(strFile, Path.Combine(strCopyPath, Path.GetFileName(strFile)));
            }
            // A file where the log folder should be: the folder can't be made.
            File.WriteAllText(Path.Combine(strCopyPath, "ServiceLog(s)"), "");

            // The condition is never true, so the service runs the full 5 seconds. The test passes
            // only if the process exits within 10 seconds of SIGTERM and its lock file is gone.
            Assert.True(MonoService.Run(Path.Combine(strCopyPath, "ElnoNorService.exe"), "/", () => false, 5));
        }

        [Fact]
        public void WriteLogRoutesEachKindToItsOwnFile()
        {
            string strLogPath = Path.Combine(Path.GetTempPath(), "elnonor-" + Guid.NewGuid().ToString("N")) + "/";
            Program.LOGPATH = strLogPath;

            // "senddata" in lower case still reaches the SendData_ file, and a kind that matches
            // none of the others goes to the file with no prefix.
            Program.WriteLog("received", "RECEIVEDATA");
            Program.WriteLog("updated", "UPDATEDB");
            Program.WriteLog("pinged", "PINGMOS");
            Program.WriteLog("sent", "senddata");
            Program.WriteLog("other", "OTHER");

            // Each entry ends with " -- " and its text, followed by "\n".
            Assert.EndsWith(" -- received\n", ReadLog(strLogPath, "ReceiveData_"));
            Assert.EndsWith(" -- updated\n", ReadLog(strLogPath, "UpdateDb_"));
            Assert.EndsWith(" -- pinged\n", ReadLog(strLogPath, "CheckStatus_"));
            Assert.EndsWith(" -- sent\n", ReadLog(strLogPath, "SendData_"));
            Assert.EndsWith(" -- other\n", ReadLog(strLogPath, ""));
        }
    }
}
