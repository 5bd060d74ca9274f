/*
 * Starts programs locally through the SolriVex Methods helper and ends them by process name. It
 * does the same on another machine over WMI with explicit credentials.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using SolriVex;

namespace MedCommonLib
{
    public class ProcessClass
    {
        public void StartProcess(string strFileName, string strArguments, bool bIsWait, bool bEnableRaisingEvents, bool bIsHidden, string strWorkingDirectory)
        {
            Methods.StartProcess(strFileName, strArguments, bIsWait, bEnableRaisingEvents, bIsHidden, strWorkingDirectory, "");
        }

        /// <summary>
        /// Ends every running process of the given program; bIsStarted tells whether one ran.
        /// </summary>
        public void KillProcess(string strExePath, ref bool bIsStarted)
        {
            bIsStarted = false;
            // Process names carry no folder or extension, so "C:\App\Med.exe" is matched as "Med";
            // every process with that name is ended, wherever it was started from.
            foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(strExePath)))
            {
                bIsStarted = true;
                process.Kill();
                // Waiting for each process to exit means the caller goes on only once it is gone;
                // exceptions from Kill or WaitForExit reach the caller.
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Starts the program on another machine, or ends its running processes there (WMI,
        /// Win32_Process); bIsStarted tells whether it was running.
        /// </summary>
        public void StartStopRemoteProcess(string strProcessPath, string strMachineName, string strExePath, string strUserName, string strPassword, bool bIsStart, ref bool bIsStarted)
        {
            ConnectionOptions options = new ConnectionOptions();
            options.Username = strUserName;
            options.Password = strPassword;
            ManagementScope scope = new ManagementScope("\\\\" + strMachineName + "\\root\\cimv2", options);
            // Connect throws when the machine or the credentials are refused, before anything is
            // started or ended.
            scope.Connect();

            if (bIsStart)
            {
                using (ManagementClass processClass = new ManagementClass(scope, new ManagementPath("Win32_Process"), null))
                {
                    // Create takes a command line as its first argument and runs strExePath on the
                    // other machine.
                    processClass.InvokeMethod("Create", new object[] { strExePath });
                }
                bIsStarted = true;
            }
            else
            {
                bIsStarted = false;
                // WMI matches on the file name only, for example "App.exe" for "D:\App\App.exe";
                // any single quote in the name is doubled.
                ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Process WHERE Name='" + Path.GetFileName(strProcessPath).Replace("'", "''") + "'");
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
                {
                    foreach (ManagementObject process in searcher.Get())
                    {
                        bIsStarted = true;
                        // Every matching process is terminated; bIsStarted stays false when none
                        // is running.
                        process.InvokeMethod("Terminate", null);
                    }
                }
            }
        }
    }
}
