/*
 * Runs the login window of a WPF desktop client. When the window loads, it makes sure a local
 * Windows service exists and is running, then reports the machine's database servers to a remote
 * endpoint. Login builds an XML request from the typed credentials and sends it through an IMS
 * object's getData. It reads the XML reply and, on success, copies the user's details into static
 * App fields, starts SendData on a thread pool thread and opens the next window. For the database
 * report, GetSybaseRunningServices fills the shared dtDBList and dtServer tables by running the
 * dblocate and dbsvc tools into text files and parsing them; SendDatabaseInfoToMOS then sends one
 * Services element per row and applies settings from the reply to each database. The ProductID app
 * setting, read as "1" or "2", selects captions, visible controls, the endpoint and the window
 * shown after login.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Net.NetworkInformation;
using System.Xml;
using System.Data.Odbc;
using System.Data;
using Microsoft.Win32;
using System.ServiceProcess;
using System.IO;
using System.Reflection;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Net;
using System.Xml.Serialization;

namespace ElnoNor
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set once a login succeeds; the Enter-key handlers of both text boxes check it so a
        /// second Enter does not send another request.
        /// </summary>
        bool bIsLoggedIn = false;
        /// <summary>
        /// Sent as UserType in the login request; Login sets it to MEM or VAR before building the
        /// request.
        /// </summary>
        private string usertype = "MEM";
        /// <summary>
        /// These hold Result, CommandArg, ResultCode, UserID and CompanyId from the last login
        /// reply. As fields, they keep their values from one attempt to the next when a later reply
        /// lacks the element.
        /// </summary>
        string result = "";
        string userid = "";
        string companyid = "";
        /// <summary>
        /// Counts failed logins; Login closes the window once it has reached 3 and another failure
        /// arrives.
        /// </summary>
        int attempt = 0;
        string cmdarg = "";
        string rcode = "";
        /// <summary>
        /// Caption for most message boxes. It is static and set by the constructor from ProductID,
        /// and stays empty for any other ProductID value.
        /// </summary>
        public static string strMessageTitle = "";
        /// <summary>
        /// A single tooltip instance that txtPassword_PasswordChanged reuses to show the Caps Lock
        /// warning.
        /// </summary>
        System.Windows.Controls.ToolTip tt = new System.Windows.Controls.ToolTip();
        /// <summary>
        /// Registry keys holding the install Location of version 16: one for a 32-bit OS and one
        /// under WOW6432Node for a 64-bit OS. SYBASELOCATION is the value name read under these
        /// keys and the other version keys.
        /// </summary>
        private const string SYBASE1632BITPATH = @"SOFTWARE\Sybase\SQL Anywhere\16.0";
        private const string SYBASE1664BITPATH = @"SOFTWARE\WOW6432Node\Sybase\SQL Anywhere\16.0";
        private const string SYBASELOCATION = "Location";
        /// <summary>
        /// Install folder and Bin32/Bin64 subfolder of version 16. SendDatabaseInfoToMOS fills
        /// them, and BindDoctorList reads them to find dbsvc.exe.
        /// </summary>
        string sybase16Path = string.Empty;
        string sybase16BinPath = string.Empty;
        /// <summary>
        /// Database list rebuilt by GetSybaseRunningServices, one row per running database service,
        /// and read by SendDatabaseInfoToMOS.
        /// </summary>
        private DataTable dtDBList = new DataTable();
        /// <summary>
        /// Output of dblocate as ServiceName, MachineName and DatabaseName rows; GetServiceDetails
        /// looks up a port in it.
        /// </summary>
        DataTable dtServer = new DataTable();
        /// <summary>
        /// Reads ProductID from app settings three times. "1" and "2" pick the welcome caption and
        /// message title, and "1" also hides the VAR checkbox and its label. Any exception is shown
        /// in a plain message box and window creation continues.
        /// </summary>
        public MainWindow()
        {
            try
            {
                InitializeComponent();
                if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "1")
                {
                    label6.Content = " Welcome to IPS Gateway";
                    strMessageTitle = "IPS Gateway";
                }
                else if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "2")
                {
                    label6.Content = " Welcome to IMS Gateway";
                    strMessageTitle = "IMS Gateway";
                }
                txtUserName.Focus();

                if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "1")
                {
                    label3.Visibility = Visibility.Hidden;
                    chkVAR.Visibility = Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            Login();
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Flag bits for the value InternetGetConnectedState writes through lpdwFlags. Several can
        /// be set at once, so test each with a bitwise AND.
        /// </summary>
        [System.Flags]
        private enum InternetConnectionState_e : int
        {
            INTERNET_CONNECTION_MODEM = 0x1,
            INTERNET_CONNECTION_LAN = 0x2,
            INTERNET_CONNECTION_PROXY = 0x4,
            INTERNET_RAS_INSTALLED = 0x10,
            INTERNET_CONNECTION_OFFLINE = 0x20,
            INTERNET_CONNECTION_CONFIGURED = 0x40
        }

        /// <summary>
        /// Win32 call from wininet.dll that returns whether the system reports a connection and
        /// fills the flags above; dwReserved must be 0.
        /// </summary>
        [DllImport("wininet.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private extern static bool InternetGetConnectedState(ref InternetConnectionState_e lpdwFlags, int dwReserved);

        /// <summary>
        /// Runs on load. It ticks VAR by default, makes sure the ElnoNorService Windows service is
        /// registered and running, then sends the database report. All of this runs on the UI
        /// thread, so the window waits for both sc calls and the whole report.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                chkVAR.IsChecked = true;
                ServiceController[] services = ServiceController.GetServices();
                bool isExists = false;
                bool isStarted = false;
                // The match is a case-insensitive substring test on the display name; the first
                // matching service decides both flags and the loop stops.
                foreach (ServiceController service in services)
                {
                    if (service.DisplayName.ToLower().Contains("elnonorservice"))
                    {
                        isExists = true;
                        if (service.Status == ServiceControllerStatus.Running)
                            isStarted = true;
                        break;
                    }
                }
                // When the service is absent, sc create registers it with automatic start and a
                // binary path in the Installation folder beside the executable. cmd /C runs
                // hidden, and WaitForExit blocks until sc returns, so the start below only runs
                // after registration.
                if (!isExists)
                {
                    Process registerService = new Process();
                    registerService.EnableRaisingEvents = false;
                    registerService.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    registerService.StartInfo.FileName = "cmd.exe";
                    registerService.StartInfo.Arguments = "/C \"sc create \"ElnoNorService\" start= auto binpath= \"" + System.Windows.Forms.Application.StartupPath + "\\Installation\\ElnoNorService.exe\"\"";
                    registerService.Start();
                    registerService.WaitForExit();
                }
                // Reached both for a stopped service and for one just created, because isStarted
                // stays false in that case; the outcome of sc start is not checked.
                if (!isStarted)
                {
                    Process startService = new Process();
                    startService.EnableRaisingEvents = false;
                    startService.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    startService.StartInfo.FileName = "cmd.exe";
                    startService.StartInfo.Arguments = "/C \"sc start ElnoNorService\"";
                    startService.Start();
                    startService.WaitForExit();
                }
                // An exception in the service steps above skips this report; the report's own
                // errors are logged inside it rather than shown.
                SendDatabaseInfoToMOS();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the password box logs in, unless a login has already succeeded.
        /// </summary>
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    if (!bIsLoggedIn)
                        Login();
                }
            }//end of try
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }//end of catch
        }

        /// <summary>
        /// Validates the input, sends a VALIDATE_USER request and acts on the reply. Each failure
        /// path shows a message and returns, leaving the window open for another try.
        /// </summary>
        private void Login()
        {
            try
            {
                // These are process-wide ServicePointManager settings, so they apply to every
                // later request made through ServicePointManager in this process, not just this
                // login.
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                IMS ims_object = new IMS();
                // Checks run in this order: both fields empty, then user name empty, then (after
                // the endpoint is set) password empty. Whitespace-only input counts as empty
                // because of Trim, but the untrimmed password is what gets sent.
                if (txtUserName.Text.Trim() == "" && txtPassword.Password.Trim() == "")
                {
                    MessageBox.Show("Please enter your username and password to login.", strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    txtUserName.Focus();
                    return;
                }
                if (txtUserName.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter username to login.", strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    txtUserName.Focus();
                    return;
                }
                // The endpoint is chosen by ProductID; for any other value, Url keeps whatever the
                // new IMS instance holds. Within each branch, an empty or "false" (any case)
                // MOSDown setting selects the first assignment.
                if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "1")
                {
                    if (Convert.ToString(ConfigurationManager.AppSettings["MOSDown"]) == "" || Convert.ToString(ConfigurationManager.AppSettings["MOSDown"]).ToLower() == "false")
                        ims_object.Url = "https://ips.gateway.example/webservice/apps.php";
                    else
                        ims_object.Url = "https://ips.gateway.example/webservice/apps.php";
                }
                else if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "2")
                {
                    if (Convert.ToString(ConfigurationManager.AppSettings["MOSDown"]) == "" || Convert.ToString(ConfigurationManager.AppSettings["MOSDown"]).ToLower() == "false")
                        ims_object.Url = "https://ims.gateway.example/apps.php";
                    else
                        ims_object.Url = "https://ims.gateway.example/apps.php";
                }
                if (txtPassword.Password.Trim() == "")
                {
                    MessageBox.Show("Please enter password to login.", strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    txtPassword.Focus();
                    return;
                }
                // Short user names are padded on the left with zeros, e.g. "12" becomes "0012".
                // The padded text is written back to the box and later stored in App.memid.
                if (txtUserName.Text.Length < 4)
                    txtUserName.Text = txtUserName.Text.PadLeft(4, '0');

                string login_sql = "";
                string tmpData = "";
                // ProductID 1 always sends MEM. ProductID 2 sends VAR when the checkbox is ticked
                // and MEM otherwise. Any other ProductID keeps the previous usertype.
                if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "1")
                    usertype = "MEM";
                else if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "2")
                {
                    if (chkVAR.IsChecked == true)
                        usertype = "VAR";
                    else
                        usertype = "MEM";
                }

                // SecurityElement.Escape replaces <, >, &, quotes and apostrophes in the user name
                // and password so they cannot break the XML. usertype is one of two fixed strings.
                // Example: user 0012 with password a<b gives
                // <Username>0012</Username><Password>a&lt;b</Password>.
                login_sql = "<Request><CommandType>VALIDATE_USER</CommandType><Username>" + System.Security.SecurityElement.Escape(txtUserName.Text.Trim()) + "</Username><Password>" + System.Security.SecurityElement.Escape(txtPassword.Password) + "</Password><UserType>" + usertype + "</UserType></Request>";
                tmpData = "";

                try
                {
                    // Any exception from getData is reported as a connectivity failure and logged;
                    // no attempt is counted.
                    tmpData = ims_object.getData(login_sql);
                    App.WriteLog(tmpData);
                }//end of try
                catch (Exception ex)
                {
                    App.WriteLog(ex.Message);
                    MessageBox.Show("Verification of username/password failed. Please check internet connectivity.", strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }//end of catch
                // A null or empty reply also stops here without counting an attempt.
                if (tmpData == null || tmpData == "")
                {
                    MessageBox.Show("Error in verifying username/password. Please contact your software vendor.", strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }


                XmlDocument xmld = new XmlDocument();
                // With no resolver, LoadXml does not fetch DTDs or external entities named in the
                // reply.
                xmld.XmlResolver = null;

                try
                {
                    string fname = "", lname = "";
                    xmld.LoadXml(tmpData.Trim());
                    // Only direct children of the root element are read, matched by exact,
                    // case-sensitive name. Unknown elements are ignored, and a repeated element
                    // overwrites the earlier value.
                    int cnt = xmld.DocumentElement.ChildNodes.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        switch (xmld.DocumentElement.ChildNodes[i].Name)
                        {
                            case "Result":
                                result = xmld.DocumentElement.ChildNodes[i].InnerText;
                                break;
                            case "CommandArg":
                                cmdarg = xmld.DocumentElement.ChildNodes[i].InnerText;
                                // CommandArg is also published through App.arg so other windows
                                // can read it.
                                App.arg = cmdarg;
                                break;
                            case "ResultCode":
                                rcode = xmld.DocumentElement.ChildNodes[i].InnerText;
                                break;
                            case "UserID":
                                userid = xmld.DocumentElement.ChildNodes[i].InnerText;
                                break;
                            case "FirstName":
                                fname = xmld.DocumentElement.ChildNodes[i].InnerText;
                                break;
                            case "LastName":
                                lname = xmld.DocumentElement.ChildNodes[i].InnerText;
                                break;
                            case "CompanyId":
                                companyid = xmld.DocumentElement.ChildNodes[i].InnerText;
                                break;
                        }//end of switch
                    }//end of for

                    // Only the exact string "-1" is a failed login. Any other Result, including
                    // one kept from an earlier reply, takes the success branch.
                    if (result == "-1")
                    {
                        MessageBox.Show("Please enter valid username and password.", strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                        // attempt starts at 0 and rises by one per failure. The first three
                        // failures each allow another try; the fourth failure finds attempt == 3
                        // and closes the window.
                        if (attempt == 3)
                            this.Close();
                        else
                        {
                            attempt++;
                            txtUserName.Focus();
                            return;
                        }
                    }
                    else
                    {
                        // The support radio button maps to "S" in App.as_for; anything else maps
                        // to "V".
                        if (rbSupport.IsChecked == true)
                            App.as_for = "S";
                        else
                            App.as_for = "V";
                        App.memid = txtUserName.Text;
                        App.empid = userid;
                        App.companyid = companyid;
                        // Login details go into static App fields so code running after this
                        // window is hidden can still read them.
                        App.mempassword = txtPassword.Password;
                        App.isVar = chkVAR.IsChecked;
                        // SendData runs on a thread pool thread, so the next window opens without
                        // waiting for it; it swallows its own exceptions.
                        ThreadPool.QueueUserWorkItem(new WaitCallback(state => { SendData(); }));
                        // ProductID 1 opens ApplicationList directly. ProductID 2 opens
                        // ApplicationList only when doctorlist.txt exists in the base directory,
                        // and DoctorList otherwise. For other values no window opens, yet
                        // bIsLoggedIn is still set.
                        if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "1")
                        {
                            ApplicationList al = new ApplicationList();
                            if (rbVersion14SP1.IsChecked == true)
                                al.isForSP1 = "Y";
                            else
                                al.isForSP1 = "N";
                            // Title example: fname "User1" with Support selected gives "[User1 has
                            // logged in as Support]"; with the other radio button it ends in
                            // Implementor.
                            al.tiltle = "[" + fname + " has logged in as " + (rbSupport.IsChecked == true ? "Support" : "Implementor") + "]";
                            al.Show();
                            // The window is hidden rather than closed, so it stays alive behind
                            // the next one.
                            this.Hide();
                        }
                        else if (Convert.ToString(ConfigurationManager.AppSettings["ProductID"]) == "2")
                        {
                             if (System.IO.File.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "doctorlist.txt"))
                             {
                                 ApplicationList al = new ApplicationList();
                                 if (rbVersion14SP1.IsChecked == true)
                                     al.isForSP1 = "Y";
                                 else
                                     al.isForSP1 = "N";

                                 // ProductID 2 adds the VAR prefix: fname "User1" with VAR ticked
                                 // and Support selected gives "[User1 has logged in as VAR
                                 // Support]".
                                 al.tiltle = "[" + fname + " has logged in as " + (chkVAR.IsChecked == true ? "VAR " : "") + (rbSupport.IsChecked == true ? "Support" : "Implementor") + "]";
                                 al.Show();
                                 this.Hide();
                             }
                             else
                             {
                                 DoctorList dl = new DoctorList();
                                 dl.t = "[" + fname + " has logged in as " + (chkVAR.IsChecked == true ? "VAR " : "") + (rbSupport.IsChecked == true ? "Support" : "Implementor") + "]";
                                 dl.Show();
                                 this.Hide();
                             }
                        }
                        bIsLoggedIn = true;
                    }
                }//end of try
                catch (Exception ex)
                {
                    // Failures while parsing the reply or opening the next window are logged with
                    // their stack trace and shown as a generic message.
                    App.WriteLog(ex.Message + Environment.NewLine + "stack trace:" + ex.StackTrace);

                    MessageBox.Show("Unexpected error occured." + Environment.NewLine + "Please contact your software vendor.", strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }//end of catch

            }//end of try
            catch (Exception ex)
            {
                // Catches anything outside the inner blocks, such as errors reading the controls
                // or app settings, and shows its message.
                MessageBox.Show(ex.Message, strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }//end of catch
        }

        /// <summary>
        /// Runs on a thread pool thread after login. It passes app settings and a timestamp to
        /// FrameworkCom_Class in two calls, GetQueriesAndData then ExecuteDbChanges. Every
        /// exception is discarded, so after a failure only the Start log line remains.
        /// </summary>
        public void SendData()
        {
            try
            {
                App.WriteLog("Start Sending data");
                // The timestamp is the creation time of the entry assembly file in UTC, formatted
                // as yyyy-MM-dd HH:mm:ss; when it equals DateTime.MinValue, an empty string is
                // sent instead.
                DateTime buildTime = File.GetCreationTime(Assembly.GetEntryAssembly().Location  ).ToUniversalTime();
                FrameworkCom.FrameworkCom_Class frameWorkObject = new FrameworkCom.FrameworkCom_Class();
                // The array is positional: trigger name, URL, proxy, product name, company name,
                // log level, timestamp. A missing setting appears as a null entry.
                string[] arrStr = { ConfigurationManager.AppSettings["TriggerName"], ConfigurationManager.AppSettings["URLtoCall"], ConfigurationManager.AppSettings["ProxyName"], ConfigurationManager.AppSettings["ProductName"], ConfigurationManager.AppSettings["CompanyName"], ConfigurationManager.AppSettings["CLSLogLevel"], buildTime != DateTime.MinValue ? buildTime.ToString("yyyy-MM-dd HH:mm:ss") : "" };
                frameWorkObject.GetQueriesAndData(arrStr);
                // The second call gets only the database URL and its log level.
                arrStr = new string[] { ConfigurationManager.AppSettings["DBURLtoCall"], ConfigurationManager.AppSettings["DBLogLevel"] };
                frameWorkObject.ExecuteDbChanges(arrStr);
                App.WriteLog("End");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Each change first closes and detaches the tooltip. While Caps Lock is toggled on, it
        /// reopens the tooltip below the password box, so the warning follows the key state as the
        /// user types.
        /// </summary>
        private void txtPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                tt.IsOpen = false;
                txtPassword.ToolTip = null;
                if (Keyboard.GetKeyStates(Key.CapsLock) == KeyStates.Toggled)
                {
                    tt.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                    tt.PlacementTarget = txtPassword;
                    txtPassword.ToolTip = null;
                    tt.Content = "Caps Lock is ON";
                    txtPassword.ToolTip = tt;
                    tt.IsOpen = true;
                }
                else
                {
                    tt.Content = "";
                    tt.IsOpen = false;
                }
            }//end of try
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }//end of catch

        }

        /// <summary>
        /// Selects all existing characters on focus, so typing replaces the password.
        /// </summary>
        private void txtPassword_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as PasswordBox).SelectAll();
        }

        /// <summary>
        /// Enter on the VAR checkbox reaches Login through btnLogin_Click with null arguments;
        /// unlike the text box handlers, it does not check bIsLoggedIn.
        /// </summary>
        private void chkVAR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                btnLogin_Click(null, null);
        }

        #region "Detect id of User And Plan Care"

        /// <summary>
        /// Enter in the user name box behaves like Enter in the password box.
        /// </summary>
        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.Key == Key.Return)
                {
                    if (!bIsLoggedIn)
                        Login();
                }
            }//end of try
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, strMessageTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }//end of catch
        }

        #endregion

        /// <summary>
        /// Starts a drag of the whole window from any mouse press that reaches this handler.
        /// </summary>
        private void Window_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        /// <summary>
        /// Collects machine identity and, for each database row from GetSybaseRunningServices, its
        /// details, and sends them all as one IMS_SERVER_REGISTRATION_GATEWAY_INFO request. It then
        /// reads the reply to store a gateway key and per-database expiry settings. Nothing is sent
        /// when no database service is found, and any exception ends the method with only a log
        /// line.
        /// </summary>
        private void SendDatabaseInfoToMOS()
        {
            string gatewayID = string.Empty;
            string ipAddress = string.Empty;
            string macAddress = string.Empty;
            string domain = string.Empty;
            string machineName = string.Empty;
            string operatingSystem = string.Empty;
            bool is64BitSystem = false;
            RegistryKey softwareKey;
            IMS imsObject = new IMS();
            StringBuilder sb = new StringBuilder();
            // This local result shadows the field of the same name that Login uses.
            string result = string.Empty;
            try
            {
                App.WriteLog("SendDatabaseInfoToMOS called.");

                // Get Gateway Id from Server
                if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\ServerID.txt"))
                {
                    // The gateway ID saved from an earlier reply's GATEWAYUNIQUEKEY; when the file
                    // is absent, an empty GatewayID is sent.
                    gatewayID = File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\ServerID.txt").Trim();
                    App.WriteLog("Get content from " + System.Windows.Forms.Application.StartupPath + "\\ServerID.txt is: " + gatewayID);
                }

                // Get IP address
                ipAddress = Common.GetIPAddress();
                App.WriteLog("IP address: " + ipAddress);

                // Get MAC address
                macAddress = Common.GetMacAddress();
                App.WriteLog("MAC address: " + macAddress);

                // Get domain
                domain = IPGlobalProperties.GetIPGlobalProperties().DomainName;
                App.WriteLog("Domain name: " + domain);

                // Get machine name
                machineName = Environment.MachineName;
                App.WriteLog("Machine name: " + machineName);

                operatingSystem = Common.GetOSName();
                App.WriteLog("Operating system: " + operatingSystem);

                try
                {
                    // Is64BitOperatingSystem is tried first. The fallback treats a set
                    // PROCESSOR_ARCHITEW6432 variable, which Windows defines for 32-bit processes
                    // on a 64-bit system, as meaning a 64-bit OS.
                    is64BitSystem = Environment.Is64BitOperatingSystem;
                }
                catch
                {
                    is64BitSystem = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"));
                }

                // Fills sybase16Path and sybase16BinPath. When the key is missing, sybase16Path
                // keeps its earlier value, which starts empty.
                if (!is64BitSystem)
                {
                    softwareKey = Registry.LocalMachine.OpenSubKey(SYBASE1632BITPATH);
                    sybase16BinPath = "Bin32";
                }
                else
                {
                    softwareKey = Registry.LocalMachine.OpenSubKey(SYBASE1664BITPATH);
                    sybase16BinPath = "Bin64";
                }

                if (softwareKey != null)
                {
                    sybase16Path = Convert.ToString(softwareKey.GetValue(SYBASELOCATION));
                    softwareKey.Close();
                }

                // Rebuilds dtDBList, which the next lines read.
                GetSybaseRunningServices();
                // With no rows, no request is built and no reply is handled.
                if (dtDBList != null && dtDBList.Rows.Count > 0)
                {
                    sb.Append("<Request>");
                    sb.Append("<CommandType>IMS_SERVER_REGISTRATION_GATEWAY_INFO</CommandType>");
                    sb.Append("<GatewayID>" + gatewayID + "</GatewayID>");
                    sb.Append("<IPAddress>" + ipAddress + "</IPAddress>");
                    sb.Append("<MacID>" + macAddress + "</MacID>");
                    sb.Append("<MachineName>" + machineName + "</MachineName>");
                    sb.Append("<OperatingSystem>" + operatingSystem + "</OperatingSystem>");
                    sb.Append("<DomainName>" + domain + "</DomainName>");
                    // EmpID always holds a single space in this request.
                    sb.Append("<EmpID> </EmpID>");

                    // Adds one Services element per row, in list order. A row whose connection
                    // check fails still yields an empty <Services></Services>, so the number of
                    // Services elements always equals the row count.
                    for (int i = 0; i <= dtDBList.Rows.Count - 1; i++)
                    {
                        sb.Append("<Services>");
                        // ValidateIMSDBConnection decides whether this row gets details. The
                        // queries that follow take no connection argument and run through Common.
                        if (Common.ValidateIMSDBConnection(Convert.ToString(dtDBList.Rows[i]["EngineName"]), Convert.ToString(dtDBList.Rows[i]["DBName"])))
                        {
                            sb.Append("<EngineName>" + Convert.ToString(dtDBList.Rows[i]["EngineName"]) + "</EngineName>");
                            sb.Append("<DatabaseName>" + Convert.ToString(dtDBList.Rows[i]["DBName"]) + "</DatabaseName>");
                            sb.Append("<DBSize>" + Convert.ToString(dtDBList.Rows[i]["DBSize"]) + "</DBSize>");
                            // Mismatch is always sent as True.
                            sb.Append("<Mismatch>True</Mismatch>");

                            // Only the first row with status=1 is reported; when there is none,
                            // the IsLive, Status and IDBABranezaID elements are left out.
                            DataTable dtDBInfo = Common.GetTable("select * from idba.databaseinformation where status=1");
                            if (dtDBInfo != null && dtDBInfo.Rows.Count > 0)
                            {
                                sb.Append("<IsLive>" + Convert.ToString(dtDBInfo.Rows[0]["IsLive"]) + "</IsLive>");
                                sb.Append("<Status>" + Convert.ToString(dtDBInfo.Rows[0]["Status"]) + "</Status>");
                                sb.Append("<IDBABranezaID>" + Convert.ToString(dtDBInfo.Rows[0]["BranezaID"]) + "</IDBABranezaID>");
                            }

                            // Creation date of the appdbversion row with the highest tran_id.
                            string strAppLastUpdated = Common.ExecuteScaller("select top 1 created_date from appdbversion order by tran_id desc");
                            sb.Append("<AppDBVersion>" + strAppLastUpdated + "</AppDBVersion>");
                            // This BranezaID comes from Common.GetSystemParameter and is separate
                            // from the IDBABranezaID read above.
                            sb.Append("<BranezaID>" + Common.GetSystemParameter("44") + "</BranezaID>");

                            // Get Log size   
                            string logFilePath = Common.ExecuteScaller("select db_property('LogName');");
                            // db_property('LogName') gives the transaction log file path. If that
                            // file is missing, FileInfo.Length throws, and the exception ends the
                            // whole method before anything is sent.
                            FileInfo logFile = new FileInfo(logFilePath);
                            // Example: a 5,242,880-byte log becomes 5.00 through
                            // ConvertBytesToMegabytes.
                            string logSize = ConvertBytesToMegabytes(logFile.Length).ToString("0.00");
                            sb.Append("<LogSize>" + logSize + "</LogSize>");
                        }
                        else
                        {
                            App.WriteLog("Could not connect service: " + Convert.ToString(dtDBList.Rows[i]["EngineName"]));
                        }
                        sb.Append("</Services>");
                    }
                    sb.Append("</Request>");
                    // The reply is read as a stream: name holds the most recent element name, and
                    // each text node is stored according to that name.
                    result = imsObject.getData(sb.ToString());
                    string value = string.Empty;
                    string name = string.Empty;
                    string engineName = string.Empty;
                    string dbName = string.Empty;
                    string expDate = string.Empty;
                    string appId = string.Empty;
                    XmlReader xmlResult = XmlReader.Create(new StringReader(result));
                    while (xmlResult.Read())
                    {
                        switch (xmlResult.NodeType)
                        {
                            case XmlNodeType.Element:
                                name = string.Empty;
                                name = xmlResult.Name;
                                // Each SERVICE element, in any case, clears the four per-service
                                // values, so data from one service never carries into the next.
                                if (name.ToUpper() == "SERVICE")
                                {
                                    appId = string.Empty;
                                    expDate = string.Empty;
                                    engineName = string.Empty;
                                    dbName = string.Empty;
                                }
                                break;

                            case XmlNodeType.Text:
                                // GATEWAYUNIQUEKEY text replaces ServerID.txt, which is read back
                                // as GatewayID on the next run. WriteLine adds a line break, which
                                // the Trim on that read removes.
                                if (name.ToUpper() == "GATEWAYUNIQUEKEY")
                                {
                                    if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\ServerID.txt"))
                                    {
                                        File.Delete(System.Windows.Forms.Application.StartupPath + "\\ServerID.txt");
                                    }
                                    App.WriteLog("Creating ServerID.txt file.");
                                    StreamWriter sw = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\ServerID.txt");
                                    sw.WriteLine(xmlResult.Value);
                                    sw.Close();
                                }
                                else
                                {
                                    if (name.ToUpper() == "SERVICE")
                                    {
                                        // continue applies to the enclosing while loop, so text
                                        // directly inside a SERVICE element skips the update check
                                        // below.
                                        continue;
                                    }
                                    // Names are compared upper-cased, so element case does not
                                    // matter; other elements are ignored.
                                    if (name.ToUpper() == "ENGINENAME")
                                    {
                                        engineName = xmlResult.Value;
                                    }
                                    else if (name.ToUpper() == "DATABASENAME")
                                    {
                                        dbName = xmlResult.Value;
                                    }
                                    else if (name.ToUpper() == "BRANEZAID")
                                    {
                                        appId = xmlResult.Value;
                                    }
                                    else if (name.ToUpper() == "EXPIRYDATE")
                                    {
                                        expDate = xmlResult.Value;
                                    }

                                }

                                // This runs on every text node once engine, database and BranezaID
                                // are all non-empty, not once per service. Example: with elements
                                // in the order EngineName, DatabaseName, BranezaID, ExpiryDate, it
                                // runs after BranezaID with an empty expiry and again after
                                // ExpiryDate with its text, so the last run decides the stored
                                // value.
                                if (engineName != string.Empty && dbName != string.Empty && appId != string.Empty)
                                {
                                    if (Common.ValidateIMSDBConnection(engineName, dbName))
                                    {
                                        // An empty result means no UMMD row exists yet, which
                                        // selects the insert rather than the update below.
                                        string params_Count = Common.ExecuteScaller("select parameter_id from idba.ims_item_master where parameter_id ='UMMD'", Common.connectionString);
                                        // Builds a connection string for this database from the
                                        // reply's BranezaID, then raises its rights before the
                                        // writes; the role is revoked after them.
                                        string connectionString = Common.objMTDSNCrypt.GetiDBAConnectionString(appId, engineName, dbName, Common.connectionString);
                                        Common.objMTDSNCrypt.GrantDBA(connectionString, "sybase16");
                                        // An empty ExpiryDate stores NULL in valid_upto. Otherwise
                                        // the text is stored with single quotes doubled, so a
                                        // value a'b is written as 'a''b'.
                                        if (expDate == "")
                                        {
                                            if (params_Count == "")
                                            {
                                                //IMS_Item_Master DataEntry 
                                                Common.ExecuteScaller("Insert into ims_item_master(parameter_id,parameter_desc,status,valid_upto) values ('UMMD','UpdateMismatchDate','Y',NULL)", connectionString);
                                            }
                                            else
                                            {
                                                Common.ExecuteScaller("Update ims_item_master set valid_upto=NULL where parameter_id='UMMD'", connectionString);
                                            }
                                        }
                                        else
                                        {
                                            if (params_Count == "")
                                            {
                                                //IMS_Item_Master DataEntry 
                                                Common.ExecuteScaller("Insert into ims_item_master(parameter_id,parameter_desc,status,valid_upto) values ('UMMD','UpdateMismatchDate','Y','" + expDate.Replace("'", "''") + "')", connectionString);
                                            }
                                            else
                                            {
                                                Common.ExecuteScaller("Update ims_item_master set valid_upto='" + expDate.Replace("'", "''") + "' where parameter_id='UMMD'", connectionString);
                                            }
                                        }
                                        // The revoke runs only inside the successful validation
                                        // branch, the same branch that called GrantDBA above.
                                        Common.ExecuteScaller("REVOKE ROLE SYS_AUTH_DBA_ROLE FROM dba;", connectionString);
                                    }
                                }

                                break;

                            case XmlNodeType.EndElement:

                                break;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                App.WriteLog("Error in SendDatabaseInfoToMOS: " + ex.Message);
            }
        }

        /// <summary>
        /// Not in use; for testing purposes only.
        /// </summary>
        private void BindDoctorList()
        {
            try
            {
                string filename = string.Empty;
                int iServicesCnt = 0;
                // Replaces dtDBList with its own five columns; GetServerDetails writes into them
                // by index 0 to 2 and by the name DBSize.
                dtDBList = new DataTable("DBList");
                dtDBList.Columns.Add("ServiceName");
                dtDBList.Columns.Add("DBVersion");
                dtDBList.Columns.Add("EngineName");
                dtDBList.Columns.Add("DBName");
                dtDBList.Columns.Add("DBSize");

                ServiceController[] services = ServiceController.GetServices();
                filename = System.Windows.Forms.Application.StartupPath + "\\ServerDetail.txt";
                foreach (ServiceController service in services)
                {
                    if (service.DisplayName.ToLower().Contains("sql anywhere"))
                    {
                        // Services whose display name contains drug are skipped, as are services
                        // whose status text is not running or started.
                        if (service.DisplayName.ToLower().Contains("drug"))
                        {
                            continue;
                        }
                        if ((Convert.ToString(service.Status).ToLower() != "running") && (Convert.ToString(service.Status).ToLower() != "started"))
                        {
                            continue;
                        }
                        // dbsvc -g writes the service's configuration to ServerDetail.txt,
                        // overwriting it through >. When dbsvc.exe is absent, the parse below
                        // reads whatever ServerDetail.txt already holds.
                        if (File.Exists(sybase16Path + "\\" + sybase16BinPath + "\\dbsvc.exe"))
                        {
                            // The service argument is the display name without its prefix and
                            // quotes, e.g. "SQL Anywhere - eng1" becomes eng1.
                            Common.StartProcess("cmd.exe", "/C \"\"" + sybase16Path + "\\" + sybase16BinPath + "\\dbsvc\" -g \"" + service.DisplayName.Replace("SQL Anywhere - ", "").Replace("\"", "") + "\" > \"" + filename + "\"\"", true,false,true,"");
                        }
                        else
                        {
                            App.WriteLog(sybase16Path + "\\" + sybase16BinPath + "\\dbsvc.exe not exists.");
                        }
                        GetServerDetails(filename, iServicesCnt, service, true);
                        // The counter rises whether or not GetServerDetails added a row.
                        iServicesCnt++;
                    }
                }
                App.WriteLog("Service Count:" + dtDBList.Rows.Count);

            }//end of try
            catch (Exception exp)
            {
                App.WriteLog("Error in BDL:" + exp.Message);
            }
        }

        /// <summary>
        /// Parses ServerDetail.txt into one dtDBList row for BindDoctorList. The text after the
        /// last known heading is split at -n, and the part after the last -n is split on spaces
        /// into the engine name followed by the database path.
        /// </summary>
        private void GetServerDetails(string strFileName, int iofficeCnt, ServiceController service, bool bisAdaptiveServer)
        {
            try
            {
                string str = string.Empty;
                string val = Common.ReadFile(strFileName);
                string[] constStr = { "Service command line options:", "SQL Anywhere Service Utility", "Display Name:", "Service group:" };
                // Splitting on the four headings leaves the options text as the last piece; if
                // ReadFile returned "" there are no pieces, the index below throws, and no row is
                // added.
                string[] val1a = val.Split(constStr, StringSplitOptions.RemoveEmptyEntries);
                int arrS = val1a.Length;
                str = val1a[arrS - 1].Replace("\r", " ").Replace("\t", " ").Replace("\n", " ");
                string[] constStr1a = { "-n" };
                // Example: options text " -x tcpip -n eng1 C:\data\my db.db" splits at -n into "
                // -x tcpip " and " eng1 C:\data\my db.db". The last piece then splits on spaces
                // into eng1, C:\data\my and db.db.
                string[] valin = Convert.ToString(str).Split(constStr1a, StringSplitOptions.RemoveEmptyEntries);
                int arrInS = valin.Length;
                valin[arrInS - 1] = valin[arrInS - 1].Replace("\"", "");
                constStr1a[0] = " ";
                string[] arrIn = valin[arrInS - 1].Split(constStr1a, StringSplitOptions.RemoveEmptyEntries);
                // With bisAdaptiveServer false, the text is first cut at @ and only the part
                // before it is split on spaces; the caller in this class passes true.
                if (!bisAdaptiveServer)
                {
                    constStr1a[0] = "@";
                    arrIn = valin[arrInS - 1].Split(constStr1a, StringSplitOptions.RemoveEmptyEntries);
                    constStr1a[0] = " ";
                    arrIn = arrIn[0].Split(constStr1a, StringSplitOptions.RemoveEmptyEntries);
                }
                StringBuilder sb = new StringBuilder();
                int infS = arrIn.Length;
                // Tokens after the engine name are rejoined with single spaces, which restores a
                // path containing spaces: the example gives C:\data\my db.db.
                for (int i = 1; i < infS; i++)
                {
                    if (arrIn[i].Trim() != "")
                    {
                        if (sb.Length == 0)
                        {
                            sb.Append(arrIn[i].Replace("\"", ""));
                        }
                        else
                        {
                            sb.Append(" " + arrIn[i].Replace("\"", ""));
                        }
                    }
                }
                DataRow drW = dtDBList.NewRow();
                // The first column gets the display name without its prefix plus ", IMS".
                // DBVersion is set only for display names containing "sql anywhere - " in any
                // case.
                drW[0] = Convert.ToString(service.DisplayName).Replace("SQL Anywhere - ", "") + ", IMS";
                if (Convert.ToString(service.DisplayName).ToLower().Contains("sql anywhere - "))
                {
                    drW[1] = "Sybase16";
                }

                drW[2] = arrIn[0];
                // DBName is the file name without its extension ("my db" in the example), and
                // DBSize is the file length in megabytes with two decimals; a missing file throws
                // and the row is not added.
                drW[3] = Path.GetFileNameWithoutExtension(sb.ToString());
                FileInfo dbFile = new FileInfo(sb.ToString());
                string dbSize = ConvertBytesToMegabytes(dbFile.Length).ToString("0.00");
                drW["DBSize"] = dbSize;
                dtDBList.Rows.Add(drW);
            }//end of try
            catch (Exception exp)
            {
                App.WriteLog("Error in GetServerDetails: " + exp.Message.ToString());
            }
        }

        /// <summary>
        /// Divides by 1024 twice in single precision, then widens the result to double; e.g.
        /// 1,572,864 bytes gives 1.5.
        /// </summary>
        private double ConvertBytesToMegabytes(long bytes)
        {
            return (bytes / 1024f) / 1024f;
        }

        /// <summary>
        /// Rebuilds dtDBList and dtServer from the local database services and returns dtDBList. It
        /// picks a tools folder from registry install locations and runs dblocate into
        /// DBLocate.txt. Then, for each running service, it runs dbsvc -g into ServerDetail.txt and
        /// hands the file to GetServiceDetails. Errors are logged, and the table is returned as
        /// filled up to that point.
        /// </summary>
        public DataTable GetSybaseRunningServices()
        {
            bool is64BitSystem = false;
            string sybase9path = string.Empty;
            string sybase12path = string.Empty;
            string sybase16binpath = string.Empty;
            string sybase16path = string.Empty;
            string sybase12binpath = string.Empty;
            try
            {
                // On a 64-bit OS, the IMS ODBC data source key is copied into the Wow6432Node path
                // through MedCommonLib; any failure there is ignored.
                is64BitSystem = Environment.Is64BitOperatingSystem;
                if (is64BitSystem)
                {

                    try
                    {
                        MedCommonLib.RegistryEdit rgEdit = new MedCommonLib.RegistryEdit();
                        rgEdit.CopyKey(Registry.LocalMachine, @"Software\ODBC\ODBC.INI\IMS", @"Software\Wow6432Node\SysWow64\ODBC\ODBC.INI\IMS");
                    }
                    catch
                    {
                    }
                }

                RegistryKey softwareKey;
                // Install locations for versions 9, 16 and 12 are read from the 32-bit or
                // WOW6432Node view; a missing key leaves that path empty.
                softwareKey = Registry.LocalMachine.OpenSubKey(!is64BitSystem ? @"SOFTWARE\Sybase\Adaptive Server Anywhere\9.0" : @"SOFTWARE\WOW6432Node\Sybase\Adaptive Server Anywhere\9.0");
                if (softwareKey != null)
                {
                    sybase9path = Convert.ToString(softwareKey.GetValue(SYBASELOCATION));
                    softwareKey.Close();
                }

                softwareKey = Registry.LocalMachine.OpenSubKey(!is64BitSystem ? SYBASE1632BITPATH : SYBASE1664BITPATH);
                if (softwareKey != null)
                {
                    sybase16path = Convert.ToString(softwareKey.GetValue(SYBASELOCATION));
                    softwareKey.Close();
                }
                sybase16binpath = !is64BitSystem ? "Bin32" : "Bin64";

                softwareKey = Registry.LocalMachine.OpenSubKey(!is64BitSystem ? @"SOFTWARE\Sybase\SQL Anywhere\12.0" : @"SOFTWARE\WOW6432Node\Sybase\SQL Anywhere\12.0");
                if (softwareKey != null)
                {
                    sybase12path = Convert.ToString(softwareKey.GetValue(SYBASELOCATION));
                    softwareKey.Close();
                }
                sybase12binpath = !is64BitSystem ? "Bin32" : "Bin64";

                // Columns and rows are cleared and re-added on each call, so repeated calls start
                // from an empty table with the same ten columns.
                this.dtDBList.Columns.Clear();
                this.dtDBList.Rows.Clear();
                this.dtDBList.Columns.Add("SrNo");
                this.dtDBList.Columns.Add("SR");
                this.dtDBList.Columns.Add("Display");
                this.dtDBList.Columns.Add("ServiceName");
                this.dtDBList.Columns.Add("Driver");
                this.dtDBList.Columns.Add("EngineName");
                this.dtDBList.Columns.Add("DBName");
                this.dtDBList.Columns.Add("DBSize");
                this.dtDBList.Columns.Add("PortNumber");
                this.dtDBList.Columns.Add("DBVersion");

                int iServicesCnt = 0;
                ServiceController[] services = ServiceController.GetServices();
                string filename = System.Windows.Forms.Application.StartupPath + "\\ServerDetail.txt";
                string sybaseBinPath = "";
                // The tools folder is taken from version 16 first, then 12, then 9; version 9 uses
                // its Win32 subfolder. With none installed, sybaseBinPath stays empty.
                if (sybase16path != "")
                {
                    sybaseBinPath = sybase16path + "\\" + sybase12binpath;
                }
                else if (sybase12path != "")
                {
                    sybaseBinPath = sybase12path + "\\" + sybase12binpath;
                }
                else if (sybase9path != "")
                {
                    sybaseBinPath = sybase9path + "\\Win32";
                }

                dtServer = new DataTable();
                dtServer.Columns.Add("ServiceName");
                dtServer.Columns.Add("MachineName");
                dtServer.Columns.Add("DatabaseName");

                string[] name = { "\r\n" };
                string[] name2 = { " " };
                // CodeBase is a file URI. After GetDirectoryName, the first six characters (the
                // file: prefix and its separator) are cut off, leaving a plain folder path for
                // DBLocate.txt.
                string strFileNameCmd = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Substring(6) + "\\DBLocate.txt";
                try
                {
                    // dblocate -d -n writes its listing into DBLocate.txt. A failure to start it
                    // is only logged, and the read below then finds an older file or none.
                    Common.StartProcess("cmd.exe", "/C \"\"" + sybaseBinPath + "\\dblocate\" -d -n>\"" + strFileNameCmd + "\"\"", false, false, true, "");
                    MedCommonLib.FileOperations.LevelWriteLog(MedCommonLib.Level.Info, "End Start Process");
                }
                catch (Exception ex)
                {
                    App.WriteLog("Error on Command:" + ex.Message);
                }
                {
                    string result = string.Empty;
                    try
                    {
                        // The file is opened with FileShare.ReadWrite so the read works while
                        // another handle still has it open. A read failure leaves result empty,
                        // and dtServer gets no rows.
                        StreamReader s = new StreamReader(new FileStream(strFileNameCmd, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                        result = s.ReadToEnd();
                        s.Close();
                    }
                    catch (Exception ex)
                    {
                        result = string.Empty;
                        App.WriteLog("Error on File Reading:" + ex.Message);
                    }
                    string[] results = result.Split(name, StringSplitOptions.RemoveEmptyEntries);
                    // The first three lines and the last line are skipped. Each remaining line
                    // splits on spaces: "eng1 host:4000 mydb" gives ServiceName eng1, MachineName
                    // host:4000 and DatabaseName mydb.
                    for (int i = 3; i < results.Length - 1; i++)
                    {
                        string[] rows = results[i].Split(name2, StringSplitOptions.RemoveEmptyEntries);
                        DataRow drNW = dtServer.NewRow();
                        // A service name already in dtServer is skipped, so the first line for
                        // each name wins; lines with a single token are dropped.
                        if (dtServer.Select("ServiceName ='" + rows[0].Replace("'", "''") + "' ").Length == 0)
                        {
                            if (rows.Length > 2)
                            {
                                drNW[0] = rows[0];
                                drNW[1] = rows[1];
                                drNW[2] = rows[2];
                                dtServer.Rows.Add(drNW);
                            }
                            else if (rows.Length == 2)
                            {
                                drNW[0] = rows[0];
                                drNW[1] = rows[1];
                                dtServer.Rows.Add(drNW);
                            }
                        }
                    }
                }

                // Only running services whose display name contains sql anywhere or adaptive
                // server anywhere, and not drug, are parsed. Each is numbered by iServicesCnt in
                // the order ServiceController.GetServices returns them.
                foreach (ServiceController service in services)
                {
                    if (service.DisplayName.ToLower().Contains("sql anywhere"))
                    {
                        if (!service.DisplayName.ToLower().Contains("drug"))
                        {
                            if ((Convert.ToString(service.Status).ToLower() == "running") || (Convert.ToString(service.Status).ToLower() == "started"))
                            {
                                if (File.Exists(sybaseBinPath + "\\dbsvc.exe"))
                                {
                                    // dbsvc -g gets the display name without its prefix and
                                    // quotes, e.g. "SQL Anywhere - eng1" becomes eng1, and its
                                    // output overwrites ServerDetail.txt. With dbsvc.exe absent,
                                    // GetServiceDetails reads the file as it stands.
                                    Common.StartProcess("cmd.exe", "/C \"\"" + sybaseBinPath + "\\dbsvc\" -g \"" + service.DisplayName.Replace("SQL Anywhere - ", "").Replace("\"", "") + "\" > \"" + filename + "\"\"", true,false,true,"");
                                }
                                else
                                {
                                    App.WriteLog(sybaseBinPath + "\\dbsvc.exe not exists.");
                                }
                                GetServiceDetails(filename, iServicesCnt, service, true);
                                // The counter rises even when GetServiceDetails adds no row, so
                                // SrNo values can skip numbers.
                                iServicesCnt++;
                            }
                        }
                    }
                    else if (service.DisplayName.ToLower().Contains("adaptive server anywhere"))
                    {
                        if (!service.DisplayName.ToLower().Contains("drug"))
                        {
                            if ((Convert.ToString(service.Status).ToLower() == "running") || (Convert.ToString(service.Status).ToLower() == "started"))
                            {
                                if (File.Exists(sybaseBinPath + "\\dbsvc.exe"))
                                {
                                    Common.StartProcess("cmd.exe", "/C \"\"" + sybaseBinPath + "\\dbsvc\" -g \"" + service.DisplayName.Replace("Adaptive Server Anywhere - ", "").Replace("\"", "") + "\" > \"" + filename + "\"\"", true,false,true,"");
                                }
                                else
                                {
                                    App.WriteLog(sybaseBinPath + "\\dbsvc.exe not exists.");
                                }
                                GetServiceDetails(filename, iServicesCnt, service, true);
                                iServicesCnt++;
                            }
                        }
                    }
                }
            }//end of try
            catch (Exception exp)
            {
                App.WriteLog("Error on get sybase running services, Error:" + exp.Message);
            }
            return dtDBList;
        }

        /// <summary>
        /// Turns one dbsvc -g listing into a dtDBList row. The engine name and database file come
        /// from the options after the last -n, and the version and driver from the section before
        /// the options. The size comes from the database file, and the port from dtServer, which
        /// must already be filled. Any parse or file error is logged and no row is added.
        /// </summary>
        private void GetServiceDetails(string strFileName, int iofficeCnt, ServiceController service, bool bisAdaptiveServer)
        {
            try
            {
                string val = ReadFile(strFileName);
                string[] constStr = { "Service command line options:", "SQL Anywhere Service Utility", "Display Name:", "Service group:" };
                // If ReadFile returns "", the split yields no pieces, val1a[arrS - 1] throws, and
                // no row is added.
                string[] val1a = val.Split(constStr, StringSplitOptions.RemoveEmptyEntries);
                int arrS = val1a.Length;
                string str = val1a[arrS - 1].Replace("\r", " ").Replace("\t", " ").Replace("\n", " ");
                string[] constStr1a = { "-n" };
                // Example: options " -c 8M -n eng1 C:\db\main.db" leave " eng1 C:\db\main.db"
                // after the last -n, which splits into eng1 and C:\db\main.db.
                string[] valin = Convert.ToString(str).Split(constStr1a, StringSplitOptions.RemoveEmptyEntries);
                int arrInS = valin.Length;
                valin[arrInS - 1] = valin[arrInS - 1].Replace("\"", "");
                constStr1a[0] = " ";
                string[] arrIn = valin[arrInS - 1].Split(constStr1a, StringSplitOptions.RemoveEmptyEntries);
                if (!bisAdaptiveServer)
                {
                    constStr1a[0] = "@";
                    arrIn = valin[arrInS - 1].Split(constStr1a, StringSplitOptions.RemoveEmptyEntries);
                    constStr1a[0] = " ";
                    arrIn = arrIn[0].Split(constStr1a, StringSplitOptions.RemoveEmptyEntries);
                }
                StringBuilder sb = new StringBuilder();
                int infS = arrIn.Length;
                // Only the token right after the engine name is taken as the path. With no such
                // token, the path is empty and FileInfo throws, so no row is added.
                if (infS > 1)
                {
                    sb.Append(arrIn[1].Trim());
                }
                FileInfo dbFile = new FileInfo(sb.ToString());
                string dbSize = ConvertBytesToMegabytes(dbFile.Length).ToString("0.00");
                string fileName = Path.GetFileNameWithoutExtension(sb.ToString());
                // The piece just before the options text is searched for the server executable
                // name; with fewer than two pieces this index throws.
                string commandLine = Convert.ToString(val1a[arrS - 2]);
                DataRow drW = dtDBList.NewRow();
                // SrNo counts from 1, and Sr wraps the same number in parentheses, e.g. index 0
                // gives 1 and (1).
                drW["SrNo"] = iofficeCnt + 1;
                drW["Sr"] = "(" + (iofficeCnt + 1) + ")";
                drW["Display"] = arrIn[0] + ", " + fileName;
                drW["ServiceName"] = Convert.ToString(service.DisplayName).Replace("Adaptive Server Anywhere - ", "").Replace("SQL Anywhere - ", "");
                // When none of the six executable names appears, DBVersion and Driver stay empty.
                if (commandLine.Contains("dbsrv12") || commandLine.Contains("dbeng12"))
                {
                    drW["DBVersion"] = "Sybase12";
                    drW["Driver"] = "SQL Anywhere 12";
                }
                else if (commandLine.Contains("dbsrv16") || commandLine.Contains("dbeng16"))
                {
                    drW["DBVersion"] = "Sybase16";
                    drW["Driver"] = "SQL Anywhere 16";
                }
                else if (commandLine.Contains("dbsrv9") || commandLine.Contains("dbeng9"))
                {
                    drW["DBVersion"] = "Sybase9";
                    drW["Driver"] = "SQL Anywhere 9";
                }
                drW["EngineName"] = arrIn[0];
                drW["DBName"] = fileName;
                drW["DBSize"] = dbSize;
                // The port comes from the dtServer row with the same service name: MachineName
                // host:4000 splits on ':' into two parts and gives 4000. Any other shape gives an
                // empty port, and with no matching row the column is left unset.
                DataRow[] drFo = dtServer.Select("ServiceName='" + arrIn[0].Replace("'", "''") + "'");
                if (drFo.Length > 0)
                {
                    string[] ports = Convert.ToString(drFo[0]["MachineName"]).Split(':');
                    if (ports.Length == 2)
                    {
                        drW["PortNumber"] = ports[1];
                    }
                    else
                    {
                        drW["PortNumber"] = "";
                    }
                }
                dtDBList.Rows.Add(drW);
            }//end of try
            catch (Exception exp)
            {
                App.WriteLog("Error in GetServiceDetails: " + exp.Message);
            }
        }

        /// <summary>
        /// Returns the whole file as text, or an empty string after logging when opening or reading
        /// fails; GetServiceDetails uses it.
        /// </summary>
        public static string ReadFile(string strFilePath)
        {
            try
            {
                StreamReader s = new StreamReader(File.OpenRead(strFilePath));
                string content = s.ReadToEnd();
                s.Close();
                s.Dispose();
                return content;
            }//end of try
            catch (System.Exception exp)
            {
                App.WriteLog("Error reading file, Error:" + exp.Message);
                return "";
            }//end of catch

        }//end of ReadFile
    }
}
