/*
 * Windows service whose start hands control to Program.Main, passing the service's start
 * arguments.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;
using System.Net.Mail;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Net.Http;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolriVex;

namespace LannoTra
{
    public partial class Service0 : ServiceBase
    {
        public Service0()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // Runs on the start request's thread, so the start message is logged only after
            // Program.Main returns.
            Program.Main(args);
            Methods.WriteLog( DateTime.Now.ToString() + " ***********************  Service Started  ***********************     ", "WriteLog");
            return;
        }

        protected override void OnStop()
        {
        }
    }
}
