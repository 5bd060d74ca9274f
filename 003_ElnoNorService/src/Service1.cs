/*
 * Runs as a Windows service that, on a repeating timer, hands configuration values to FrameworkCom
 * and then inventories the running SQL Anywhere and Adaptive Server Anywhere services on this
 * machine. It posts that inventory as an XML request through objIMS.getData and applies the reply
 * to the listed databases. A second timer, checked daily, downloads and launches a registration
 * program on Saturdays. The inventory passes through shared fields: GetSybaseRunningServices
 * rebuilds dtServer from dblocate output and dtDBList from one dbsvc report per service, and
 * SendDatabaseInfoToMOS then reads dtDBList. Both timer handlers disable their timer while working
 * and re-enable it afterwards, so the next countdown starts only when the current pass ends.
 */
using System;
using System.Data;
using System.Configuration;
using System.IO;
using System.Text;
using System.ServiceProcess;
using System.Threading;
using System.Diagnostics;
using System.Xml;
using System.Management;
using System.Net.NetworkInformation;
using System.Net;
using Microsoft.Win32;
using MedCommonLib;

namespace ElnoNorService
{
    public partial class Service1 : ServiceBase
    {
        /// <summary>
        /// Registry subkeys for the SQL Anywhere 16 install. The WOW6432Node form is where a 32-bit
        /// install is registered on 64-bit Windows, and SYBASELOCATION names the value under either
        /// key that holds the install folder.
        /// </summary>
        private const string SYBASE1632BITPATH = "SOFTWARE\\Sybase\\SQL Anywhere\\16.0";
        private const string SYBASE1664BITPATH = "SOFTWARE\\WOW6432Node\\Sybase\\SQL Anywhere\\16.0";
        private const string SYBASELOCATION = "Location";

        /// <summary>
        /// Created in InitializeComponent with AutoReset off and a 24-hour interval (86,400,000
        /// ms), so it fires only once per enable and timer1_Elapsed must turn it back on.
        /// </summary>
        private System.Timers.Timer timer1;
        /// <summary>
        /// Drives the inventory cycle: OnStart gives it a one-minute first interval and its handler
        /// widens that to twelve hours.
        /// </summary>
        private System.Timers.Timer tmrReceiveData = new System.Timers.Timer();
        /// <summary>
        /// Shared result table. GetSybaseRunningServices clears and refills it with ten columns,
        /// BindRunningDatabaseList replaces it with a five-column table, and SendDatabaseInfoToMOS
        /// reads its EngineName, DBName and DBSize columns after the refill.
        /// </summary>
        private System.Data.DataTable dtDBList = new System.Data.DataTable();

        /// <summary>
        /// Filled by SendDatabaseInfoToMOS from the SQL Anywhere 16 registry key and the
        /// Bin32/Bin64 choice. BindRunningDatabaseList builds its dbsvc.exe path from these two
        /// fields, so it depends on SendDatabaseInfoToMOS having run first;
        /// GetSybaseRunningServices resolves its own paths instead.
        /// </summary>
        private string sybase16Path = string.Empty;
        private string sybase16BinPath = string.Empty;

        /// <summary>
        /// Recomputed on each SendDatabaseInfoToMOS pass and used there to pick between the native
        /// and the WOW6432Node registry key.
        /// </summary>
        private bool bis64bit = false;

        /// <summary>
        /// Carries the gateway request XML out and returns the reply text that
        /// SendDatabaseInfoToMOS parses.
        /// </summary>
        IMS objIMS = new IMS();

        /// <summary>
        /// Rows parsed from dblocate output, holding the service name, host text and database name.
        /// GetSybaseRunningServices rebuilds it before GetServiceDetails looks up port numbers in
        /// it.
        /// </summary>
        private System.Data.DataTable dtServer = new System.Data.DataTable();

        public Service1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts both cycles. timer1 is normally already enabled by InitializeComponent, so the
        /// check only matters if it was turned off; tmrReceiveData gets its Elapsed handler here.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            Program.WriteLog("Service Started", "");

            if (!timer1.Enabled)
                timer1.Enabled = true;

            // 1000 * 60 = 60,000 ms, so the first inventory pass runs about a minute after start;
            // tmrReceiveData_Elapsed replaces this interval on its first run.
            tmrReceiveData.Interval = 1000 * 60;
            tmrReceiveData.Elapsed += new System.Timers.ElapsedEventHandler(tmrReceiveData_Elapsed);
            tmrReceiveData.Enabled = true;
        }

        /// <summary>
        /// Only passes the stop message to Program.WriteLog.
        /// </summary>
        protected override void OnStop()
        {
            Program.WriteLog("Service Stopped", "");
        }

        /// <summary>
        /// AutoReset is off, so setting Enabled back to true after ProcessRegister returns starts a
        /// fresh 24-hour countdown from the end of this pass, and firing times drift later by
        /// however long ProcessRegister took. The weekday test uses local time. With 24-hour
        /// spacing, about one firing lands on each Saturday; on other days the handler only
        /// restarts the countdown.
        /// </summary>
        private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            timer1.Enabled = false;
            if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                ProcessRegister();
            timer1.Enabled = true;

        }

        /// <summary>
        /// One inventory pass: forwards configuration values to GetQueriesAndData and
        /// ExecuteDbChanges on FrameworkCom, then runs SendDatabaseInfoToMOS. Any exception is
        /// passed to Program.WriteLog and the timer is still re-enabled, so a failing pass is
        /// retried twelve hours later instead of stopping the cycle.
        /// </summary>
        private void tmrReceiveData_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                Program.WriteLog("Start", "");
                // 1000 * 60 * 60 * 12 = 43,200,000 ms. The timer is disabled right after the
                // interval changes, so the twelve-hour countdown only starts when Enabled is set
                // back to true at the end; consecutive passes are therefore twelve hours plus the
                // pass duration apart.
                tmrReceiveData.Interval = 1000 * 60 * 60 * 12; // to fires 2 time from a day --12 hours
                tmrReceiveData.Enabled = false;

                DateTime createTime = DateTime.MinValue;

                // The entry executable's file creation time, converted to UTC, goes into the last
                // slot as "yyyy-MM-dd HH:mm:ss". If the value is still DateTime.MinValue, an empty
                // string goes there instead.
                createTime = System.IO.File.GetCreationTime(System.Reflection.Assembly.GetEntryAssembly().Location).ToUniversalTime();

                FrameworkCom.FrameworkCom_Class objFrameworkCOM = new FrameworkCom.FrameworkCom_Class();

                // The values are positional and GetQueriesAndData receives them in this order,
                // with the creation time last. Reordering or inserting entries changes what each
                // slot carries.
                string[] strarrValues = { Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["TriggerName"]),
                                          Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["URLtoCall"]),
                                          Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["ProxyName"]),
                                          Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["ProductName"]),
                                          Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["CompanyName"]), 
                                          Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["CLSLogLevel"]), 
                                          createTime != DateTime.MinValue ? createTime.ToString("yyyy-MM-dd HH:mm:ss") : "" 
                                        };



                objFrameworkCOM.GetQueriesAndData(strarrValues);

                // A second positional array, URL first and then log level, for ExecuteDbChanges.
                // It runs after GetQueriesAndData in the same pass.
                string[] strarrDbChangeValues = { Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["DBURLtoCall"]),
                                                Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["DBLogLevel"])
                                                };
                objFrameworkCOM.ExecuteDbChanges(strarrDbChangeValues);

                // Runs last, after both FrameworkCom calls have returned, and does its own
                // exception handling.
                SendDatabaseInfoToMOS();

                Program.WriteLog("End", "");

                tmrReceiveData.Enabled = true;

            }
            catch (Exception ex)
            {
                Program.WriteLog("Error:" + ex.Message, "");
                tmrReceiveData.Enabled = true;
            }
        }

        /// <summary>
        /// Builds an IMS_SERVER_REGISTRATION_GATEWAY_INFO request from the machine identity plus
        /// one Services element per dtDBList row, sends it with objIMS.getData and walks the XML
        /// reply. The reply can replace ServerID.txt with a new gateway key and, for each service,
        /// insert or update the UMMD row in ims_item_master. Nothing is sent when
        /// GetSybaseRunningServices yields no rows. Any exception ends the pass and is passed to
        /// Program.WriteLog.
        /// </summary>
        private void SendDatabaseInfoToMOS()
        {
            string strServerID = string.Empty;
            string strIP = string.Empty;
            string strMac = string.Empty;
            string strDomainName = string.Empty;
            string strMachineName = string.Empty;
            string strOperatingSystem = string.Empty;
            string strResponseFromAgent = string.Empty;

            RegistryKey sybaseRegKy;
            StringBuilder strXmlRequestForGateway = new StringBuilder();

            try
            {
                Program.WriteLog("SendDatabaseInfoToMOS called.", Program.LogForSendData);

                // ServerID.txt holds the key saved from an earlier reply; when the file is absent,
                // GatewayID goes out empty. The file is written with WriteLine, so its content
                // ends with a line break, which is why the value is trimmed when placed in the
                // request.
                if (File.Exists(Program.applicationPath + "\\ServerID.txt"))
                {
                    strServerID = File.ReadAllText(Program.applicationPath + "\\ServerID.txt");
                    Program.WriteLog("Get content from " + Program.applicationPath + "\\ServerID.txt is: " + strServerID, Program.LogForSendData);
                }

                strIP = Program.GetIPAddress(Program.LogForSendData);
                Program.WriteLog("IP address: " + strIP, Program.LogForSendData);


                strMac = Program.GetMacAddress(Program.LogForSendData);
                Program.WriteLog("MAC address: " + strMac, Program.LogForSendData);

                strDomainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
                Program.WriteLog("Domain name: " + strDomainName, Program.LogForSendData);

                strMachineName = Environment.MachineName;
                Program.WriteLog("Machine name: " + strMachineName, Program.LogForSendData);

                strOperatingSystem = Program.GetOSName();
                Program.WriteLog("Operating system: " + strOperatingSystem, Program.LogForSendData);

                // If the Is64BitOperatingSystem call throws, a non-empty PROCESSOR_ARCHITEW6432
                // variable is taken as the 64-bit signal. Windows sets that variable for a 32-bit
                // process running on 64-bit Windows.
                try
                {
                    bis64bit = Environment.Is64BitOperatingSystem;
                }
                catch
                {
                    bis64bit = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"));
                }

                // On 32-bit Windows the native key and Bin32 are used; on 64-bit Windows the
                // WOW6432Node key and Bin64 are used. If the key is missing, sybase16Path keeps
                // its previous value, which starts empty.
                if (!bis64bit)
                {
                    sybaseRegKy = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SYBASE1632BITPATH);
                    sybase16BinPath = "Bin32";
                }
                else
                {
                    sybaseRegKy = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(SYBASE1664BITPATH);
                    sybase16BinPath = "Bin64";
                }


                if (sybaseRegKy != null)
                {
                    sybase16Path = Convert.ToString(sybaseRegKy.GetValue(SYBASELOCATION));
                }

                // Clears and refills dtDBList and dtServer. The return value is ignored because
                // the rows are read from the dtDBList field.
                GetSybaseRunningServices();
                if (dtDBList != null && dtDBList.Rows.Count > 0)
                {
                    // The header carries the stored gateway key and the identity values gathered
                    // above; the per-service elements follow inside the same Request root.
                    strXmlRequestForGateway.Append("<Request>");
                    strXmlRequestForGateway.Append("<CommandType>IMS_SERVER_REGISTRATION_GATEWAY_INFO</CommandType>");
                    strXmlRequestForGateway.Append("<GatewayID>" + strServerID.Trim() + "</GatewayID>");
                    strXmlRequestForGateway.Append("<IPAddress>" + strIP + "</IPAddress>");
                    strXmlRequestForGateway.Append("<MacID>" + strMac + "</MacID>");
                    strXmlRequestForGateway.Append("<MachineName>" + strMachineName + "</MachineName>");
                    strXmlRequestForGateway.Append("<OperatingSystem>" + strOperatingSystem + "</OperatingSystem>");
                    strXmlRequestForGateway.Append("<DomainName>" + strDomainName + "</DomainName>");
                    strXmlRequestForGateway.Append("<EmpID> </EmpID>");
                    

                    // Each dtDBList row yields one Services element. When ValidateIMSDBConnection
                    // returns false, only the failure message is written and an empty Services
                    // element is still appended, so the request keeps one entry per running
                    // service.
                    for (int i = 0; i <= dtDBList.Rows.Count - 1; i++)
                    {
                        strXmlRequestForGateway.Append("<Services>");
                        if (Program.ValidateIMSDBConnection(Convert.ToString(dtDBList.Rows[i]["EngineName"]), Convert.ToString(dtDBList.Rows[i]["DBName"])))
                        {
                            strXmlRequestForGateway.Append("<EngineName>" + Convert.ToString(dtDBList.Rows[i]["EngineName"]) + "</EngineName>");
                            strXmlRequestForGateway.Append("<DatabaseName>" + Convert.ToString(dtDBList.Rows[i]["DBName"]) + "</DatabaseName>");
                            strXmlRequestForGateway.Append("<DBSize>" + Convert.ToString(dtDBList.Rows[i]["DBSize"]) + "</DBSize>");
                            // Mismatch is sent as True for every service that validated.
                            strXmlRequestForGateway.Append("<Mismatch>True</Mismatch>");

                            // This query, the appdbversion lookup and the log-name query run on
                            // Program.connectionString, not on a connection built from the current
                            // row. Only the first databaseinformation row with status 1 is
                            // reported, and its three elements are left out when there is none.
                            DataTable dtIDBADetails = Program.GetTable("select * from idba.databaseinformation where status=1");
                            if (dtIDBADetails != null && dtIDBADetails.Rows.Count > 0)
                            {
                                strXmlRequestForGateway.Append("<IsLive>" + Convert.ToString(dtIDBADetails.Rows[0]["IsLive"]) + "</IsLive>");
                                strXmlRequestForGateway.Append("<Status>" + Convert.ToString(dtIDBADetails.Rows[0]["Status"]) + "</Status>");
                                strXmlRequestForGateway.Append("<IDBABranezaID>" + Convert.ToString(dtIDBADetails.Rows[0]["BranezaID"]) + "</IDBABranezaID>");
                            }

                            // Takes the created_date of the appdbversion entry with the highest
                            // tran_id.
                            string strAppDBVersionDetails = Program.ExecuteScaller("select top 1 created_date from appdbversion order by tran_id desc", Program.connectionString);
                            strXmlRequestForGateway.Append("<AppDBVersion>" + strAppDBVersionDetails + "</AppDBVersion>");

                            strXmlRequestForGateway.Append("<BranezaID>" + Program.GetSystemParameter("44") + "</BranezaID>");

                            // db_property('LogName') returns the transaction log file path, and
                            // its size is reported in megabytes with two decimals. If the path is
                            // empty or the file is missing, FileInfo throws, the outer catch ends
                            // the whole pass, and no request is sent.
                            string strLogNamePath = Program.ExecuteScaller("select db_property('LogName');", Program.connectionString);
                            FileInfo fiLog = new FileInfo(strLogNamePath);
                            string strLogSize = ConvertBytesToMegabytes(fiLog.Length).ToString("0.00");
                            strXmlRequestForGateway.Append("<LogSize>" + strLogSize + "</LogSize>");

                        }
                        else
                        {
                            Program.WriteLog("Could not connect service: " + Convert.ToString(dtDBList.Rows[i]["EngineName"]), Program.LogForSendData);
                        }

                        strXmlRequestForGateway.Append("</Services>");
                    }

                    strXmlRequestForGateway.Append("</Request>");
                    // The request and reply text are written to the log only when Program.loglevel
                    // is "1".
                    if (Program.loglevel == "1")
                        Program.WriteLog("Request to the server: " + strXmlRequestForGateway.ToString(), Program.LogForSendData);

                    strResponseFromAgent = objIMS.getData(strXmlRequestForGateway.ToString());
                    if (Program.loglevel == "1")
                        Program.WriteLog("Response from the server: " + strResponseFromAgent, Program.LogForSendData);

                    XmlReader xmlread;

                    string strCurrentElement = string.Empty;
                    string strEngineName = string.Empty;
                    string strDatabaseName = string.Empty;
                    string strExpiryDate = string.Empty;
                    string branezaID = string.Empty;


                    // The reply is read as a flat stream: strCurrentElement holds the name of the
                    // last opened element, and each text node is routed by that name, so nesting
                    // depth does not matter. A SERVICE start tag clears the four per-service
                    // values so that one service's values never carry into the next.
                    xmlread = XmlReader.Create(new StringReader(strResponseFromAgent));
                    while (xmlread.Read())
                    {
                        switch (xmlread.NodeType)
                        {
                            case XmlNodeType.Element:

                                strCurrentElement = string.Empty;
                                strCurrentElement = xmlread.Name;

                                if (strCurrentElement.ToUpper() == "SERVICE")
                                {
                                    branezaID = string.Empty;
                                    strExpiryDate = string.Empty;
                                    strEngineName = string.Empty;
                                    strDatabaseName = string.Empty;
                                }

                                break;
                            case XmlNodeType.Text:

                                // A GATEWAYUNIQUEKEY text replaces ServerID.txt with the new key
                                // plus a line break. The next pass reads it back, trimmed, as
                                // GatewayID.
                                if (strCurrentElement.ToUpper() == "GATEWAYUNIQUEKEY")
                                {
                                    if (File.Exists(Program.applicationPath + "\\ServerID.txt"))
                                    {
                                        File.Delete(Program.applicationPath + "\\ServerID.txt");
                                    }
                                    Program.WriteLog("Creating ServerID.txt file.", Program.LogForSendData);
                                    StreamWriter writer = new StreamWriter(Program.applicationPath + "\\ServerID.txt");
                                    writer.WriteLine(xmlread.Value);
                                    writer.Close();
                                }
                                else
                                {
                                    // A continue inside the switch continues the while loop, so a
                                    // text node directly under SERVICE skips the database block
                                    // below.
                                    if (strCurrentElement.ToUpper() == "SERVICE")
                                    {
                                        continue;
                                    }
                                    else if (strCurrentElement.ToUpper() == "ENGINENAME")
                                    {
                                        strEngineName = xmlread.Value;
                                    }
                                    else if (strCurrentElement.ToUpper() == "DATABASENAME")
                                    {
                                        strDatabaseName = xmlread.Value;
                                    }
                                    else if (strCurrentElement.ToUpper() == "BRANEZAID")
                                    {
                                        branezaID = xmlread.Value;
                                    }
                                    else if (strCurrentElement.ToUpper() == "EXPIRYDATE")
                                    {
                                        strExpiryDate = xmlread.Value;
                                    }

                                }
                                // This check runs after every text node except those directly
                                // under SERVICE. Once engine, database and ID are all set, it
                                // repeats on each later text node of the same service, so an
                                // ExpiryDate that arrives after them triggers another pass that
                                // writes the date. Each pass calls GrantDBA on the connection from
                                // GetiDBAConnectionString, writes the UMMD row, then revokes
                                // SYS_AUTH_DBA_ROLE from dba.
                                if (strEngineName != string.Empty && strDatabaseName != string.Empty && branezaID != string.Empty)
                                {
                                    if (Program.ValidateIMSDBConnection(strEngineName, strDatabaseName))
                                    {
                                        // The existence check runs on Program.connectionString,
                                        // while the write goes through strDBConnection. An empty
                                        // scalar result means there is no UMMD row yet, so one is
                                        // inserted; otherwise valid_upto is updated. An empty
                                        // expiry becomes NULL, and single quotes in the expiry
                                        // text are doubled before it goes into the SQL.
                                        string strDuplicateIMSID = Program.ExecuteScaller("select parameter_id from idba.ims_item_master where parameter_id ='UMMD'", Program.connectionString);
                                        if (strDuplicateIMSID == string.Empty)
                                        {
                                            string strDBConnection = Program.objMTDSNCrypt.GetiDBAConnectionString(branezaID, strEngineName, strDatabaseName, Program.connectionString);
                                            Program.objMTDSNCrypt.GrantDBA(strDBConnection, "sybase16");

                                            if (strExpiryDate == "")
                                            {
                                                Program.ExecuteScaller("Insert into ims_item_master(parameter_id,parameter_desc,status,valid_upto) values ('UMMD','UpdateMismatchDate','Y',NULL)", strDBConnection);
                                            }
                                            else
                                            {
                                                Program.ExecuteScaller("Insert into ims_item_master(parameter_id,parameter_desc,status,valid_upto) values ('UMMD','UpdateMismatchDate','Y','" + strExpiryDate.Replace("'", "''") + "')", strDBConnection);
                                            }

                                            // In both branches the revoke follows the insert or
                                            // update on the same connection.
                                            Program.ExecuteScaller("REVOKE ROLE SYS_AUTH_DBA_ROLE FROM dba;", strDBConnection);
                                        }
                                        else
                                        {
                                            string strDBConnection = Program.objMTDSNCrypt.GetiDBAConnectionString(branezaID, strEngineName, strDatabaseName, Program.connectionString);
                                            Program.objMTDSNCrypt.GrantDBA(strDBConnection, "sybase16");
                                            if (strExpiryDate == "")
                                            {
                                                Program.ExecuteScaller("Update ims_item_master set valid_upto=NULL where parameter_id='UMMD'", strDBConnection);
                                            }
                                            else
                                            {
                                                Program.ExecuteScaller("Update ims_item_master set valid_upto='" + strExpiryDate.Replace("'", "''") + "' where parameter_id='UMMD'", strDBConnection);
                                            }

                                            Program.ExecuteScaller("REVOKE ROLE SYS_AUTH_DBA_ROLE FROM dba;", strDBConnection);
                                        }
                                    }
                                }
                                break;
                            case XmlNodeType.EndElement:
                                break;
                            case XmlNodeType.Attribute:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.WriteLog("Error in SendDatabaseInfoToMOS: " + ex.Message, Program.LogForSendData);
            }
        }

        /// <summary>
        /// Saturday job: downloads ReleaseDate.txt into &lt;gateway&gt;\Installation, makes sure
        /// Registration.exe there is at least as new as that date, then runs it and waits for it to
        /// exit. Nothing happens when GetGatewayPath returns an empty string. Any other exception
        /// is passed to Program.WriteLog.
        /// </summary>
        private void ProcessRegister()
        {
            FtpWebRequest reqFTP;
            string gatwayExeDirectory = "";
            string ftpDateFilePath = "ftp://autoupdate.example/Registration/ReleaseDate.txt";
            string ftpFilePath = "ftp://autoupdate.example/Registration/Registration.exe";
            string username = "<FTP_USERNAME>";
            string password = "<FTP_PASSWORD>";
            try
            {
                gatwayExeDirectory = GetGatewayPath();
                if (gatwayExeDirectory != "")
                {
                    // The Installation folder holds both downloaded files and is created on first
                    // use.
                    if (!Directory.Exists(gatwayExeDirectory + "\\Installation\\"))
                        Directory.CreateDirectory(gatwayExeDirectory + "\\Installation\\");

                    // If the date file cannot be fetched, the catch below runs whatever
                    // Registration.exe is already present, or returns if there is none. Either
                    // way, the rest of the method is skipped.
                    try
                    {

                        FileStream inStreamDateStr = new FileStream(gatwayExeDirectory + "\\Installation\\ReleaseDate.txt", FileMode.Create);
                        reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(ftpDateFilePath));
                        reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                        reqFTP.UseBinary = true;
                        reqFTP.Credentials = new NetworkCredential(username, password);
                        FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                        Stream responseStream = response.GetResponseStream();
                        // Each Read asks for at most 2048 bytes into the larger buffer and returns
                        // 0 at end of stream, which ends the copy loop. The two executable
                        // downloads below copy the same way.
                        int bufferSize = 2048;
                        int readCount;
                        byte[] buffer = new byte[32 * 1024];

                        readCount = responseStream.Read(buffer, 0, bufferSize);
                        while (readCount > 0)
                        {
                            inStreamDateStr.Write(buffer, 0, readCount);
                            readCount = responseStream.Read(buffer, 0, bufferSize);
                        }

                        responseStream.Close();
                        inStreamDateStr.Close();
                        response.Close();




                    }
                    catch
                    {
                        try
                        {
                            string path = gatwayExeDirectory + "\\Installation\\Registration.exe";
                            if (File.Exists(path))
                            {
                                Process process = new Process();
                                process.EnableRaisingEvents = false;
                                process.StartInfo.FileName = path;
                                process.Start();
                                process.WaitForExit();
                                return;
                            }
                            return;
                        }
                        catch
                        {
                            return;
                        }

                    }
                    //Get the Date of the File
                    StreamReader sr = new StreamReader(gatwayExeDirectory + "\\Installation\\ReleaseDate.txt");
                    string value = sr.ReadToEnd();
                    sr.Close();
                    // Convert.ToDateTime parses with the current culture. Text it cannot parse
                    // throws, which ends the method through the outer catch without running the
                    // program.
                    DateTime serverFileDate = Convert.ToDateTime(value);

                    string path1 = gatwayExeDirectory + "\\Installation\\Registration.exe";
                    // Three cases. With no local copy, the program is downloaded and run. With a
                    // local copy older than the server date, a new copy is downloaded over it and
                    // run. Otherwise the local copy is run. A download stamps the file with the
                    // current time, so on later Saturdays a new copy is fetched only when the
                    // server date moves past the last download.
                    if (!File.Exists(path1))
                    {
                        FileStream outStream = new FileStream(path1, FileMode.Create);

                        reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(ftpFilePath));
                        reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                        reqFTP.UseBinary = true;
                        reqFTP.Credentials = new NetworkCredential(username, password);
                        FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                        Stream responseStream = response.GetResponseStream();
                        int bufferSize = 2048;
                        int readCount;
                        byte[] buffer = new byte[32 * 1024];

                        readCount = responseStream.Read(buffer, 0, bufferSize);
                        while (readCount > 0)
                        {
                            outStream.Write(buffer, 0, readCount);
                            readCount = responseStream.Read(buffer, 0, bufferSize);
                        }

                        responseStream.Close();
                        outStream.Close();
                        response.Close();

                        // WaitForExit blocks this timer thread until Registration.exe exits, so
                        // timer1 is not re-enabled before then.
                        Process process = new Process();
                        process.StartInfo.FileName = path1;
                        process.Start();
                        process.WaitForExit();
                    }
                    else
                    {
                        // Compares the local last-write time with the parsed release date;
                        // DateTime comparison ignores the Kind of either value.
                        DateTime localFileDate = File.GetLastWriteTime(path1);
                        if (localFileDate < serverFileDate)
                        {
                            FileStream outStream = new FileStream(path1, FileMode.Create);

                            reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(ftpFilePath));
                            reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                            reqFTP.UseBinary = true;
                            reqFTP.Credentials = new NetworkCredential(username, password);
                            FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                            Stream responseStream = response.GetResponseStream();
                            int bufferSize = 2048;
                            int readCount;
                            byte[] buffer = new byte[32 * 1024];

                            readCount = responseStream.Read(buffer, 0, bufferSize);
                            while (readCount > 0)
                            {
                                outStream.Write(buffer, 0, readCount);
                                readCount = responseStream.Read(buffer, 0, bufferSize);
                            }

                            responseStream.Close();
                            outStream.Close();
                            response.Close();

                            Process process = new Process();
                            process.StartInfo.FileName = path1;
                            process.Start();
                            process.WaitForExit();
                        }
                        else
                        {
                            Process process = new Process();
                            process.StartInfo.FileName = path1;
                            process.Start();
                            process.WaitForExit();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Program.WriteLog("Error in ProcessRegister:" + ex.Message, "");
            }

        }

        /// <summary>
        /// Reads the "Path" value of the App Paths entry for ElnoNor.exe and keeps the text before
        /// the first semicolon, so "C:\Gateway;C:\Other" gives "C:\Gateway". A semicolon at
        /// position 0 is not cut, because the test is &gt; 0. A missing key yields "". A missing
        /// value makes ToString throw, and the empty catch turns that into "" as well.
        /// </summary>
        private string GetGatewayPath()
        {
            string gatwayExeDirectory = "";

            try
            {
                RegistryKey elnoNorRegkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\ElnoNor.exe");
                if (elnoNorRegkey != null)
                {
                    gatwayExeDirectory = elnoNorRegkey.GetValue("Path").ToString();
                    gatwayExeDirectory = gatwayExeDirectory.IndexOf(';') > 0 ? gatwayExeDirectory.Substring(0, gatwayExeDirectory.IndexOf(';')) : gatwayExeDirectory;
                    elnoNorRegkey.Close();
                }
            }
            catch { }

            return gatwayExeDirectory;
        }

        /// <summary>
        /// An alternative inventory that rebuilds dtDBList with five columns and fills it through
        /// GetServerDetails, one dbsvc -g report per running SQL Anywhere service. It builds the
        /// dbsvc.exe path from sybase16Path and sybase16BinPath, so those fields must already be
        /// set; while that file is missing, each service is skipped with a message.
        /// ServerDetail.txt is overwritten for each service and deleted at the end.
        /// </summary>
        private void BindRunningDatabaseList(string strLogFor)
        {
            try
            {
                string strServerDetailFilePath = string.Empty;
                int iOfficeCnt = 0;
                dtDBList = new DataTable("DBList");
                dtDBList.Columns.Add("ServiceName");
                dtDBList.Columns.Add("DBVersion");
                dtDBList.Columns.Add("EngineName");
                dtDBList.Columns.Add("DBName");
                dtDBList.Columns.Add("DBSize");


                ServiceController[] scServices;
                scServices = ServiceController.GetServices();

                strServerDetailFilePath = Program.applicationPath + "\\ServerDetail.txt";
                foreach (ServiceController service in scServices)
                {
                    // Name tests are case-insensitive through ToLower. Services whose display name
                    // contains "drug" are skipped, as are those whose status text is not running;
                    // ServiceControllerStatus.ToString gives "Running" for a running service.
                    if (service.DisplayName.ToLower().Contains("sql anywhere"))
                    {
                        if (service.DisplayName.ToLower().Contains("drug"))
                            continue;

                        if (!(Convert.ToString(service.Status).ToLower() == "running") && !(Convert.ToString(service.Status).ToLower() == "started"))
                            continue;

                        if (File.Exists(sybase16Path + "\\" + sybase16BinPath + "\\dbsvc.exe"))
                        {
                            // Runs dbsvc -g through cmd with its output redirected into
                            // ServerDetail.txt. The service argument is the display name with the
                            // "SQL Anywhere - " prefix and any double quotes removed, so "SQL
                            // Anywhere - Main" becomes "Main".
                            Program.StartProcess("cmd.exe", "/C \"\"" + sybase16Path + "\\" + sybase16BinPath + "\\dbsvc\" -g \"" + service.DisplayName.Replace("SQL Anywhere - ", "").Replace("\"", "") + "\" > \"" + strServerDetailFilePath + "\"\"", true, false, true, "", strLogFor);
                        }
                        else
                        {
                            Program.WriteLog(sybase16Path + "\\" + sybase16BinPath + "\\dbsvc.exe not exists.", strLogFor);
                            continue;
                        }

                        GetServerDetails(strServerDetailFilePath, iOfficeCnt, service, false, strLogFor);

                        // Counts every service handed to GetServerDetails, whether or not a row
                        // was added.
                        iOfficeCnt += 1;
                    }

                }

                Program.WriteLog("Service Count:" + dtDBList.Rows.Count, strLogFor);

                Program.DeleteFile(strServerDetailFilePath);

            }
            catch (Exception ex)
            {
                Program.WriteLog("Error in BDL:" + ex.Message, strLogFor);
            }
        }

        /// <summary>
        /// Parses one dbsvc -g report for BindRunningDatabaseList into a dtDBList row. The report
        /// is split on four fixed labels, and the last piece holds the service command line. That
        /// piece is cut at each "-n"; the part after the last cut, with quotes removed, is split on
        /// spaces, and the first token is the engine name. Any failure, such as a missing database
        /// file, leaves no row and is logged.
        /// </summary>
        private void GetServerDetails(string strFileName, int iofficeCnt, ServiceController service, bool bisAdaptiveServer, string strLogFor)
        {
            int iLineCnt;

            int iLen;
            StringBuilder sbDBPath;
            DataRow dtrow;
            string strArr = string.Empty;
            string strOutData = Program.ReadFile(strFileName);
            string[] strarrTmpArrSplit2;
            string[] strarrTmpArrSplit;
            string[] strarrTmpArrSplitDBPath;

            string[] StrArrServiceOpt = { "Service command line options:", "SQL Anywhere Service Utility", "Display Name:", "Service group:" };

            try
            {

                strarrTmpArrSplit = new string[] { "-n" };


                strarrTmpArrSplit2 = strOutData.Split(StrArrServiceOpt, StringSplitOptions.RemoveEmptyEntries);


                iLen = strarrTmpArrSplit2.Length;
                // Newlines and tabs become spaces so the command line can be split on spaces. An
                // empty report leaves no pieces, so index iLen - 1 throws and control goes to the
                // catch.
                strArr = strarrTmpArrSplit2[iLen - 1].Replace("\r", " ").Replace("\t", " ").Replace("\n", " ");

                strarrTmpArrSplit2 = Convert.ToString(strArr).Split(strarrTmpArrSplit, StringSplitOptions.RemoveEmptyEntries);


                iLineCnt = strarrTmpArrSplit2.Length;

                strarrTmpArrSplit2[iLineCnt - 1] = strarrTmpArrSplit2[iLineCnt - 1].Replace("\"", "");

                strarrTmpArrSplit = new string[] { " " };
                strarrTmpArrSplitDBPath = strarrTmpArrSplit2[iLineCnt - 1].Split(strarrTmpArrSplit, StringSplitOptions.RemoveEmptyEntries);

                // With bisAdaptiveServer false, only the text before the first "@" is kept. The
                // tokens from the second onward are rejoined with single spaces as the path, so
                // "MAIN C:\My Data\main.db @opts" gives engine "MAIN", path "C:\My Data\main.db"
                // and DBName "main".
                if (!bisAdaptiveServer)
                {
                    strarrTmpArrSplit = new string[] { "@" };
                    strarrTmpArrSplitDBPath = strarrTmpArrSplit2[iLineCnt - 1].Split(strarrTmpArrSplit, StringSplitOptions.RemoveEmptyEntries);

                    strarrTmpArrSplit = new string[] { " " };
                    strarrTmpArrSplitDBPath = strarrTmpArrSplitDBPath[0].Split(strarrTmpArrSplit, StringSplitOptions.RemoveEmptyEntries);
                }

                sbDBPath = new StringBuilder();

                iLen = strarrTmpArrSplitDBPath.Length;
                for (int i = 1; i <= iLen - 1; i++)
                {
                    if (strarrTmpArrSplitDBPath[i].Trim() != "")
                    {
                        if (sbDBPath.Length == 0)
                        {
                            sbDBPath.Append(strarrTmpArrSplitDBPath[i].Replace("\"", ""));
                        }
                        else
                        {
                            sbDBPath.Append(" " + strarrTmpArrSplitDBPath[i].Replace("\"", ""));
                        }
                    }
                }

                dtrow = dtDBList.NewRow();
                // ServiceName gets ", IMS" appended. DBVersion is set only when the name contains
                // "sql anywhere - " and is left empty otherwise.
                dtrow["ServiceName"] = Convert.ToString(service.DisplayName).Replace("SQL Anywhere - ", "") + ", IMS" ;
                if (Convert.ToString(service.DisplayName).ToLower().Contains("sql anywhere - "))
                {
                    dtrow["DBVersion"] = "Sybase16";

                }

                dtrow["EngineName"] = strarrTmpArrSplitDBPath[0];
                dtrow["DBName"] = Path.GetFileNameWithoutExtension(sbDBPath.ToString());



                // DBSize is the file's byte length converted to megabytes with two decimals.
                FileInfo fi = new FileInfo(sbDBPath.ToString());
                String strDBSize = ConvertBytesToMegabytes(fi.Length).ToString("0.00");
                dtrow["DBSize"] = strDBSize;

                dtDBList.Rows.Add(dtrow);



            }
            catch (Exception ex)
            {
                Program.WriteLog("Error in GetServerDetails:" + ex.Message, strLogFor);
            }
        }

        /// <summary>
        /// Rebuilds the machine's database inventory. It reads the SQL Anywhere 16, SQL Anywhere 12
        /// and Adaptive Server Anywhere 9 install folders from the registry and picks one tool
        /// folder. It runs dblocate once to fill dtServer, then runs dbsvc -g for each running SQL
        /// Anywhere or Adaptive Server Anywhere service and lets GetServiceDetails add a row. It
        /// returns dtDBList, the same field SendDatabaseInfoToMOS reads; an error outside the inner
        /// try blocks is logged, and the rows added so far are returned.
        /// </summary>
        public DataTable GetSybaseRunningServices()
        {
            bool bIs64BitOperatingSystem = false;
            string strPathAS = string.Empty;

            string strPath12 = string.Empty;
            string strPath16 = string.Empty;
            string strServerDetailFilePath = string.Empty;

            string strBin16 = string.Empty;
            string strBin12 = string.Empty;

            try
            {

                bIs64BitOperatingSystem = Environment.Is64BitOperatingSystem;

                // On 64-bit Windows, RegistryEdit.CopyKey is asked to copy the IMS ODBC data
                // source key to the given Wow6432Node path. Any error there is ignored.
                if (bIs64BitOperatingSystem)
                {
                    try
                    {
                        RegistryEdit reDSN = new RegistryEdit();
                        reDSN.CopyKey(Microsoft.Win32.Registry.LocalMachine, "Software\\ODBC\\ODBC.INI\\IMS", "Software\\Wow6432Node\\SysWow64\\ODBC\\ODBC.INI\\IMS");
                    }
                    catch
                    {
                    }
                }


                RegistryKey sybaseRegKy = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(bIs64BitOperatingSystem == false ? "SOFTWARE\\Sybase\\Adaptive Server Anywhere\\9.0" : "SOFTWARE\\WOW6432Node\\Sybase\\Adaptive Server Anywhere\\9.0");

                if (sybaseRegKy != null)
                {
                    strPathAS = Convert.ToString(sybaseRegKy.GetValue(SYBASELOCATION));
                }


                // Same keys as SYBASE1632BITPATH and SYBASE1664BITPATH. A missing key leaves
                // strPath16 empty.
                sybaseRegKy = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(bIs64BitOperatingSystem == false ? SYBASE1632BITPATH : SYBASE1664BITPATH);

                if (sybaseRegKy != null)
                {
                    strPath16 = Convert.ToString(sybaseRegKy.GetValue(SYBASELOCATION));
                }

                strBin16 = bIs64BitOperatingSystem == false ? "Bin32" : "Bin64";



                sybaseRegKy = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(bIs64BitOperatingSystem == false ? "SOFTWARE\\Sybase\\SQL Anywhere\\12.0" : "SOFTWARE\\WOW6432Node\\Sybase\\SQL Anywhere\\12.0");

                if (sybaseRegKy != null)
                {
                    strPath12 = Convert.ToString(sybaseRegKy.GetValue(SYBASELOCATION));
                }

                strBin12 = bIs64BitOperatingSystem == false ? "Bin32" : "Bin64";


                // Clearing the columns and rows keeps the same DataTable instance;
                // GetServiceDetails fills these ten columns.
                dtDBList.Columns.Clear();
                dtDBList.Rows.Clear();

                dtDBList.Columns.Add("SrNo");
                dtDBList.Columns.Add("SR");
                dtDBList.Columns.Add("Display");
                dtDBList.Columns.Add("ServiceName");
                dtDBList.Columns.Add("Driver");
                dtDBList.Columns.Add("EngineName");
                dtDBList.Columns.Add("DBName");
                dtDBList.Columns.Add("DBSize");
                dtDBList.Columns.Add("PortNumber");
                dtDBList.Columns.Add("DBVersion");


                int iOfficeCnt = 0;

                ServiceController[] scServices;
                scServices = ServiceController.GetServices();

                strServerDetailFilePath = Program.applicationPath + "\\ServerDetail.txt";


                // The tool folder is chosen in this order: SQL Anywhere 16, then 12, then Adaptive
                // Server Anywhere 9 under Win32. If only 12 is installed, at C:\SA12 on 64-bit
                // Windows, the result is "C:\SA12\Bin64". If none is found, the path stays empty,
                // the dbsvc.exe checks below fail, and every service is skipped.
                string strPath = "";
                if (strPath16 != "")
                {
                    strPath = strPath16 + "\\" + strBin16;
                }
                else if (strPath12 != "")
                {
                    strPath = strPath12 + "\\" + strBin12;
                }
                else if (strPathAS != "")
                {
                    strPath = strPathAS + "\\Win32";
                }

                dtServer = new DataTable();
                dtServer.Columns.Add("ServiceName");
                dtServer.Columns.Add("MachineName");
                dtServer.Columns.Add("DatabaseName");

                string[] strarrTmpArrSplit = { "\r\n" };
                string[] strarrTmpArrSplit1;
                string[] strarrTmpArrSplit2;
                string[] strarrTmpArrSplit3 = { " " };
                // The assembly CodeBase is a file URI. Taking its directory and dropping the first
                // six characters, so "file:\C:\Svc" becomes "C:\Svc", gives a plain folder for
                // dblocate's output.
                string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Substring(6) + "\\DBLocate.txt";
                string strData = string.Empty;
                try
                {
                    // dblocate -d -n output is redirected into DBLocate.txt. The file is read next
                    // even if the launch failed; a read failure leaves strData empty, so dtServer
                    // stays empty.
                    Program.StartProcess("cmd.exe", "/C \"\"" + strPath + "\\dblocate\" -d -n>\"" + path + "\"\"", false, false, true, "", Program.LogForSendData);
                    FileOperations.LevelWriteLog(Level.Info, "End Start Process");
                }
                catch (Exception ex)
                {
                    strData = string.Empty;
                    Program.WriteLog("Error on Command:" + ex.Message, Program.LogForSendData);
                }
                try
                {
                    StreamReader sr = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                    strData = sr.ReadToEnd();
                    sr.Close();
                }
                catch (Exception ex)
                {
                    strData = string.Empty;
                    Program.WriteLog("Error on File Reading:" + ex.Message, Program.LogForSendData);
                }

                // Lines are split on CRLF with blank lines removed. The loop skips the first three
                // lines and the last line and treats each remaining line as one server: its
                // space-separated tokens give ServiceName, MachineName and DatabaseName, so "MAIN
                // HOST:5000 maindb" gives one row. A name already in dtServer is skipped, with
                // quotes doubled for the Select filter, and lines with a single token are ignored.
                strarrTmpArrSplit1 = strData.Split(strarrTmpArrSplit, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 3; i < strarrTmpArrSplit1.Length - 1; i++)
                {
                    strarrTmpArrSplit2 = strarrTmpArrSplit1[i].Split(strarrTmpArrSplit3, StringSplitOptions.RemoveEmptyEntries);

                    DataRow dtStrow = dtServer.NewRow();
                    if (dtServer.Select("ServiceName ='" + strarrTmpArrSplit2[0].Replace("'", "''") + "' ").Length == 0)
                    {
                        if (strarrTmpArrSplit2.Length > 2)
                        {
                            dtStrow[0] = strarrTmpArrSplit2[0];
                            dtStrow[1] = strarrTmpArrSplit2[1];
                            dtStrow[2] = strarrTmpArrSplit2[2];
                            dtServer.Rows.Add(dtStrow);
                        }
                        else if (strarrTmpArrSplit2.Length == 2)
                        {
                            dtStrow[0] = strarrTmpArrSplit2[0];
                            dtStrow[1] = strarrTmpArrSplit2[1];
                            dtServer.Rows.Add(dtStrow);
                        }
                    }
                }

                // For both product families, the display-name prefix is stripped for dbsvc -g and
                // the report goes to ServerDetail.txt, which is overwritten for each service. Both
                // branches call GetServiceDetails with bisAdaptiveServer true, and iOfficeCnt
                // rises after each call even when no row was added, so SrNo values can skip
                // numbers.
                foreach (ServiceController service in scServices)
                {
                    if (service.DisplayName.ToLower().Contains("sql anywhere"))
                    {
                        if (service.DisplayName.ToLower().Contains("drug"))
                            continue;

                        // ServiceControllerStatus.ToString yields names such as "Running", so the
                        // lowercase comparison matches running services.
                        if ((Convert.ToString(service.Status).ToLower() != "running") && (Convert.ToString(service.Status).ToLower() != "started"))
                            continue;

                        if (File.Exists(strPath + "\\dbsvc.exe"))
                        {
                            Program.StartProcess("cmd.exe", "/C \"\"" + strPath + "\\dbsvc\" -g \"" + service.DisplayName.Replace("SQL Anywhere - ", "").Replace("\"", "") + "\" > \"" + strServerDetailFilePath + "\"\"", true, false, true, "", Program.LogForSendData);
                        }
                        else
                        {
                            Program.WriteLog(strPath + "\\dbsvc.exe not exists.", Program.LogForSendData);
                            continue;
                        }
                        GetServiceDetails(strServerDetailFilePath, iOfficeCnt, service, true);

                        iOfficeCnt = iOfficeCnt + 1;
                    }

                    else if (service.DisplayName.ToLower().Contains("adaptive server anywhere"))
                    {
                        if (service.DisplayName.ToLower().Contains("drug"))
                            continue;

                        if ((Convert.ToString(service.Status).ToLower() != "running") && (Convert.ToString(service.Status).ToLower() != "started"))
                            continue;

                        if (File.Exists(strPath + "\\dbsvc.exe"))
                        {
                            Program.StartProcess("cmd.exe", "/C \"\"" + strPath + "\\dbsvc\" -g \"" + service.DisplayName.Replace("Adaptive Server Anywhere - ", "").Replace("\"", "") + "\" > \"" + strServerDetailFilePath + "\"\"", true, false, true, "", Program.LogForSendData);
                        }
                        else
                        {
                            Program.WriteLog(strPath + "\\dbsvc.exe not exists.", Program.LogForSendData);
                            continue;
                        }
                        GetServiceDetails(strServerDetailFilePath, iOfficeCnt, service, true);

                        iOfficeCnt = iOfficeCnt + 1;

                    }
                }

            }

            catch (Exception ex)
            {
                Program.WriteLog("Error on get sybase running services, Error:" + ex.Message, Program.LogForSendData);
            }

            return dtDBList;

        }

        /// <summary>
        /// Turns one dbsvc -g report into a dtDBList row. The report is split on four fixed labels:
        /// the last piece is the command line, and the piece before it is searched for the server
        /// executable name to set DBVersion and Driver. The command line is cut at each "-n"; the
        /// text after the last cut, stripped of quotes and split on spaces, gives the engine name
        /// as token 0 and the database file path as token 1. "... -n MAIN C:\Data\main.db" gives
        /// engine "MAIN", path "C:\Data\main.db" and DBName "main".
        /// </summary>
        private void GetServiceDetails(string strFileName, int iofficeCnt, ServiceController service, bool bisAdaptiveServer)
        {
            try
            {
                string strOutData = ReadFile(strFileName);
                string[] StrArrServiceOpt = { "Service command line options:", "SQL Anywhere Service Utility", "Display Name:", "Service group:" };
                string[] strarrServiceSections = strOutData.Split(StrArrServiceOpt, StringSplitOptions.RemoveEmptyEntries);

                // An empty or unreadable report, for which ReadFile returns "", leaves no pieces,
                // so iLen - 1 is -1 and the indexing throws into the catch. A report that yields
                // only one piece fails later at iLen - 2.
                int iLen = strarrServiceSections.Length;
                string strArr = strarrServiceSections[iLen - 1].Replace("\r", " ").Replace("\t", " ").Replace("\n", " ");
                string[] strarrTmpArrSplit = new string[] { "-n" };

                string[] strarrTmpArrSplit2 = Convert.ToString(strArr).Split(strarrTmpArrSplit, StringSplitOptions.RemoveEmptyEntries);


                int iLineCnt = strarrTmpArrSplit2.Length;

                strarrTmpArrSplit2[iLineCnt - 1] = strarrTmpArrSplit2[iLineCnt - 1].Replace("\"", "");

                strarrTmpArrSplit = new string[] { " " };
                string[] strarrTmpArrSplitDBPath = strarrTmpArrSplit2[iLineCnt - 1].Split(strarrTmpArrSplit, StringSplitOptions.RemoveEmptyEntries);

                if (bisAdaptiveServer == false)
                {
                    strarrTmpArrSplit = new string[] { "@" };
                    strarrTmpArrSplitDBPath = strarrTmpArrSplit2[iLineCnt - 1].Split(strarrTmpArrSplit, StringSplitOptions.RemoveEmptyEntries);

                    strarrTmpArrSplit = new string[] { " " };
                    strarrTmpArrSplitDBPath = strarrTmpArrSplitDBPath[0].Split(strarrTmpArrSplit, StringSplitOptions.RemoveEmptyEntries);
                }

                StringBuilder sbDBPath = new StringBuilder();
                int cnt1 = strarrTmpArrSplitDBPath.Length;

                // With fewer than two tokens the path stays empty and new FileInfo("") throws, so
                // no row is added. A path to a missing file throws on Length the same way.
                if (cnt1 > 1)
                {
                    sbDBPath.Append(strarrTmpArrSplitDBPath[1].Trim());
                }
                FileInfo fi = new FileInfo(sbDBPath.ToString());
                String strDBSize = ConvertBytesToMegabytes(fi.Length).ToString("0.00");
                string strDBname = Path.GetFileNameWithoutExtension(sbDBPath.ToString());
                string strPortNumber = Convert.ToString(strarrServiceSections[iLen - 2]);

                DataRow dtrow = dtDBList.NewRow();
                // Numbering starts at 1: iofficeCnt 0 gives SrNo 1 and Sr "(1)".
                dtrow["SrNo"] = iofficeCnt + 1;
                dtrow["Sr"] = "(" + (iofficeCnt + 1) + ")";
                dtrow["Display"] = strarrTmpArrSplitDBPath[0] + ", " + strDBname;
                dtrow["ServiceName"] = Convert.ToString(service.DisplayName).Replace("Adaptive Server Anywhere - ", "").Replace("SQL Anywhere - ", "");;

                // These are substring tests on the executable text. None of the six names contains
                // another, so the order of the tests does not change the result. When nothing
                // matches, DBVersion and Driver stay empty.
                if ((strPortNumber.Contains("dbsrv12")) || (strPortNumber.Contains("dbeng12")))
                {
                    dtrow["DBVersion"] = "Sybase12";
                    dtrow["Driver"] = "SQL Anywhere 12";
                }
                else if ((strPortNumber.Contains("dbsrv16")) || (strPortNumber.Contains("dbeng16")))
                {
                    dtrow["DBVersion"] = "Sybase16";
                    dtrow["Driver"] = "SQL Anywhere 16";
                }
                else if ((strPortNumber.Contains("dbsrv9")) || (strPortNumber.Contains("dbeng9")))
                {
                    dtrow["DBVersion"] = "Sybase9";
                    dtrow["Driver"] = "SQL Anywhere 9";
                }

                dtrow["EngineName"] = strarrTmpArrSplitDBPath[0];
                dtrow["DBName"] = strDBname;
                dtrow["DBSize"] = strDBSize;


                // The port comes from the dtServer row whose ServiceName equals the engine name.
                // Its MachineName text must split on ':' into exactly two parts, so "HOST:5000"
                // gives "5000"; any other split gives an empty string. With no matching row,
                // PortNumber is left unset.
                DataRow[] foundrows;
                foundrows = dtServer.Select("ServiceName='" + strarrTmpArrSplitDBPath[0].Replace("'", "''") + "'");
                if (foundrows.Length > 0)
                {
                    string strServerDetails = Convert.ToString(foundrows[0]["MachineName"]);
                    var servers = strServerDetails.Split(':');
                    if (servers.Length == 2)
                    {
                        dtrow["PortNumber"] = servers[1];
                    }
                    else
                    {
                        dtrow["PortNumber"] = "";
                    }
                }
                dtDBList.Rows.Add(dtrow);
            }
            catch (Exception ex)
            {
                Program.WriteLog("Error in GetServiceDetails:" + ex.Message, Program.LogForSendData);
            }
        }

        /// <summary>
        /// Reads the whole file. On any failure the message is passed to Program.WriteLog and "" is
        /// returned, which the callers' splitting then treats as an empty report.
        /// </summary>
        public static string ReadFile(string strFilePath)
        {
            try
            {
                StreamReader sr = new StreamReader(File.OpenRead(strFilePath));
                string strData = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
                return strData;

            }
            catch (Exception ex)
            {

                Program.WriteLog("Error reading file, Error:" + ex.Message, Program.LogForSendData);
                return "";
            }
        }

        /// <summary>
        /// The division runs in single-precision float before widening to double: 1,572,864 bytes
        /// gives 1.5, which callers show as "1.50" with their "0.00" format. Float keeps about
        /// seven significant digits, so very large sizes are rounded.
        /// </summary>
        public static double ConvertBytesToMegabytes(long bytes)
        {
            return bytes / 1024f / 1024f;
        }

    }
}
