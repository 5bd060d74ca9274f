extern alias Service;
using System;
using System.Collections.Generic;
using System.Windows;
using Service::ElnoNorService;

namespace ElnoNor
{
    /// <summary>
    /// Interaction logic for App.xaml: the session of the user who logged in, set by MainWindow and
    /// read by the other windows, and the log of the windows.
    /// </summary>
    public partial class App : Application
    {
        public static string arg = "";
        public static string as_for = "";
        public static string memid = "";
        public static string empid = "";
        public static string companyid = "";
        public static string mempassword = "";
        public static bool? isVar = false;
        public static List<IMSApplications> flist = new List<IMSApplications>();

        public App()
        {
            // The log goes through the service's Program, as its Main sets it up: ServiceLog(s)
            // beside the exe.
            Program.LOGPATH = AppDomain.CurrentDomain.BaseDirectory + "ServiceLog(s)\\";
        }

        public static void WriteLog(string strMessage)
        {
            Program.WriteLog(strMessage, "");
        }
    }
}
