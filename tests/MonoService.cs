using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Runs a service exe the way the README starts it: under mono-service, from a given folder,
    /// until a condition holds or the time is up, then stops it with SIGTERM.
    /// </summary>
    static class MonoService
    {
        public static bool Run(string strExe, string strWorkDirectory, Func<bool> until, int iSeconds)
        {
            string strLock = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".lock");
            Process process = Process.Start(new ProcessStartInfo("mono-service", "--debug -d:" + strWorkDirectory + " -l:" + strLock + " \"" + strExe + "\"") { UseShellExecute = false });
            for (int i = 0; i < iSeconds * 10 && !until(); i++)
            {
                Thread.Sleep(100);
            }
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            return process.WaitForExit(10000) && !File.Exists(strLock);
        }
    }
}
