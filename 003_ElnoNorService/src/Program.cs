/*
 * Hosts a Windows service and supplies static helpers for it: dated log files, file and process
 * utilities, host identity lookups and ODBC access to a SQL Anywhere database.
 * ValidateIMSDBConnection picks the credentials and stores the working connection string in the
 * shared connectionString field. GetTable and GetSystemParameter read that field, so they depend
 * on validation having run first. Every query opens its own connection, runs the authentication
 * option statement, then the query. Most failures are written to the log and returned as empty,
 * null or false instead of being thrown.
 */
using System;
using System.Data.Odbc;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Threading;
using System.Management;
using System.Reflection;
using System.Configuration;


namespace ElnoNorService
{
    static class Program
    {
        /// <summary>
        /// Filled in Main with the folder holding the executing assembly; every log path is built
        /// from it.
        /// </summary>
        public static string applicationPath = string.Empty;
        public static string LOGPATH;

        /// <summary>
        /// Log category used by the database and host helpers; WriteLog maps it to SendData_ files.
        /// </summary>
        public static string LogForSendData = "SENDDATA";
        /// <summary>
        /// Starts empty and is set by ValidateIMSDBConnection to whichever credentials opened;
        /// GetTable and GetSystemParameter fail until then.
        /// </summary>
        public static string connectionString = string.Empty;
        public static MTDSNCrypting.MTDSNCrypt objMTDSNCrypt = new MTDSNCrypting.MTDSNCrypt();
        /// <summary>
        /// Used only to test-open a connection during validation; queries create their own
        /// connections.
        /// </summary>
        static OdbcConnection objConnection;
        /// <summary>
        /// Sent on each new connection in GetTable and ExecuteScaller before the caller's query
        /// runs.
        /// </summary>
        static string strAuthenticateConnection = "SET TEMPORARY OPTION CONNECTION_AUTHENTICATION='Company=Example Software Ltd;Application=IMS;Signature=<authentication-signature>';";

        public static string loglevel = string.Empty;
        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // CodeBase is a file URI, so GetDirectoryName leaves a "file:\" prefix on the folder;
            // Substring(6) removes those six characters to give a plain local path.
            applicationPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Substring(6);
            LOGPATH = (applicationPath + "\\ServiceLog(s)\\");

            // A missing or empty LogLevel setting leaves loglevel as an empty string.
            if (ConfigurationManager.AppSettings["LogLevel"] != null && Convert.ToString(ConfigurationManager.AppSettings["LogLevel"]) != "")
            {
                loglevel = Convert.ToString(ConfigurationManager.AppSettings["LogLevel"]);
            }

            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
            { 
                new Service1() 
            };
            // Blocks until the service control manager stops the service.
            ServiceBase.Run(ServicesToRun);
           
        }

        /// <summary>
        /// Each call reopens the log file, so entries from concurrent callers are not held together
        /// by any lock here.
        /// </summary>
        public static void WriteLog(string strMessage, string strLogFor)
        {
            DateTime dtNow = DateTime.Now;

            // One folder per month, named by abbreviated month and four-digit year, under the
            // ServiceLog(s) folder.
            string strDirectoryPath = LOGPATH + string.Format("{0:MMM-yyyy}", dtNow) + "\\";

            CreateDirectory(strDirectoryPath, strLogFor);

            // Categories are matched case-insensitively; a null category throws here.
            switch (strLogFor.ToUpper())
            {
                case "RECEIVEDATA":
                    strDirectoryPath += "ReceiveData_" + string.Format("{0:MM-dd-yyyy}", dtNow) + ".txt";
                    break;
                case "UPDATEDB":
                    strDirectoryPath += "UpdateDb_" + string.Format("{0:MM-dd-yyyy}", dtNow) + ".txt";
                    break;
                case "PINGMOS":
                    strDirectoryPath += "CheckStatus_" + string.Format("{0:MM-dd-yyyy}", dtNow) + ".txt";
                    break;
                case "SENDDATA":
                    strDirectoryPath += "SendData_" + string.Format("{0:MM-dd-yyyy}", dtNow) + ".txt";
                    break;
                // Unknown categories and the empty string used by ValidateIMSDBConnection go to a
                // file named only by the date.
                default:
                    strDirectoryPath += string.Format("{0:MM-dd-yyyy}", dtNow) + ".txt";
                    break;
            }

            // The blank line is written first, so each entry in the file is preceded by an empty
            // line.
            WriteFile(strDirectoryPath, "", true, true, strLogFor);
            WriteFile(strDirectoryPath, (Convert.ToString(dtNow) + " -- " + strMessage), true, true, strLogFor);


        }

        public static void CreateDirectory(string strDirectoryPath, string strLogFor)
        {
            try
            {
                // Converts the Windows separators to the platform separator; on Windows this
                // changes nothing.
                strDirectoryPath = strDirectoryPath.Replace('\\', Path.DirectorySeparatorChar);
                if (!Directory.Exists(strDirectoryPath))
                {
                    Directory.CreateDirectory(strDirectoryPath);
                }
            }
            catch (Exception ex)
            {
                // Not when the failed folder is the log's own: WriteLog would come back here.
                if (!strDirectoryPath.StartsWith(LOGPATH.Replace('\\', Path.DirectorySeparatorChar)))
                    WriteLog("Error from Create Directory:" + ex.Message, strLogFor);
            }
        }

        /// <summary>
        /// bIsSingleLine chooses WriteLine over Write, and bIsAppend chooses appending over
        /// overwriting; any error is swallowed, so a logging failure never reaches the caller.
        /// </summary>
        public static void WriteFile(string strFilePath, string strContent, bool bIsSingleLine, bool bIsAppend, string strLogFor)
        {
            try
            {
                StreamWriter sw = new StreamWriter(strFilePath, bIsAppend);

                if (bIsSingleLine)
                {
                    sw.WriteLine(Convert.ToString(strContent));
                }
                else
                {
                    sw.Write(Convert.ToString(strContent));
                }
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts each service in the console instead of under the service control manager.
        /// </summary>
        private static void RunInteractive(ServiceBase[] servicesToRun)
        {
            Console.WriteLine("Services running in interactive mode.");
            Console.WriteLine();

            // OnStart is protected, so it can only be called from here by reflection; each service
            // gets an empty argument array.
            MethodInfo onStartMethod = typeof(ServiceBase).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic);

            // The final sleep of 600,000,000 ms keeps the process up for about 6.9 days.
            foreach (ServiceBase service in servicesToRun)
            {
                Console.Write("Starting {0}...", service.ServiceName);
                onStartMethod.Invoke(service, new object[] { new string[] { } });
                Console.Write("Started");
            }

            Console.WriteLine("All services stopped.");

            // Keep the console alive for a while, to allow you to inspect the console..
            Thread.Sleep(600000000);
        }


        /// <summary>
        /// Returns the first IPv4 address in the local host's DNS entry, or an empty string if
        /// there is none or the lookup fails.
        /// </summary>
        public static string GetIPAddress(string strLogFor)
        {
            string strIPAddress = string.Empty;
            try
            {
                IPHostEntry host;
                host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ip in host.AddressList)
                {
                    // "InterNetwork" is the AddressFamily name for IPv4, so IPv6 entries are
                    // skipped.
                    if (Convert.ToString(ip.AddressFamily) == "InterNetwork")
                    {
                        strIPAddress = Convert.ToString(ip);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("Error getting ip address: " + ex.Message, strLogFor);
                strIPAddress = "";
            }
            return strIPAddress;
        }

        /// <summary>
        /// Returns the hardware address of the first interface whose status is Up, in enumeration
        /// order, as hex digits with no separators; errors give an empty string and are not logged.
        /// </summary>
        public static string GetMacAddress(string strLogFor)
        {
            string strMacAddress = string.Empty;
            try
            {
                NetworkInterface[] arrInterface = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface netowrkInterface in arrInterface)
                {
                    if (netowrkInterface.OperationalStatus == OperationalStatus.Up)
                    {
                        strMacAddress = Convert.ToString(netowrkInterface.GetPhysicalAddress());
                        break;
                    }
                }
            }
            catch
            {
                strMacAddress = "";
            }
            return strMacAddress;
        }

        /// <summary>
        /// Reads the Caption of the first Win32_OperatingSystem instance through WMI; on error it
        /// logs under SENDDATA and returns an empty string.
        /// </summary>
        public static string GetOSName()
        {
            string strOSName = string.Empty;
            try
            {
                ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
                foreach (ManagementObject managementObj in managementObjectSearcher.Get())
                {
                    strOSName = managementObj["Caption"].ToString();
                    break;
                }
            }
            catch (Exception ex)
            {
                WriteLog("Error in GetOSName: " + ex.Message, LogForSendData);
            }
            return strOSName;
        }

        /// <summary>
        /// Launch failures are logged under strLogFor rather than thrown; with bIsWait the caller
        /// blocks until the child exits.
        /// </summary>
        public static void StartProcess(string strFileName, string strArguments, bool bIsWait, bool bEnableRaisingEvents, bool bIsHidden, string strWorkingDirectory, string strLogFor)
        {
            Process ps = new Process();
            try
            {
                ps.EnableRaisingEvents = bEnableRaisingEvents;

                if (bIsHidden)
                {
                    ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                else
                {
                    ps.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                }

                ps.StartInfo.FileName = strFileName;
                ps.StartInfo.Arguments = strArguments;
                ps.Start();

                if (bIsWait)
                {
                    ps.WaitForExit();
                }

            }
            catch (Exception ex)
            {
                WriteLog(ex.Message, strLogFor);
            }
            finally
            {
                // Disposing only releases this Process object's handle and does not end the
                // started program.
                ps.Dispose();
            }
        }

        public static void DeleteFile(string strFilePath)
        {
            try
            {
                if (File.Exists(strFilePath))
                {
                    // Ensure that the target does not have the hidden attribute.
                    try
                    {
                        // Setting Normal also clears read-only, which File.Delete would refuse; if
                        // this fails the delete is still attempted.
                        File.SetAttributes(strFilePath, FileAttributes.Normal);
                    }
                    catch
                    { }

                    File.Delete(strFilePath);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any read error returns an empty string, so callers cannot tell an empty file from a
        /// failed read.
        /// </summary>
        public static string ReadFile(string strFilePath)
        {
            try
            {
                StreamReader objStreamReadFile = new StreamReader(strFilePath);
                string strFileContent = objStreamReadFile.ReadToEnd();
                objStreamReadFile.Close();
                objStreamReadFile.Dispose();

                return strFileContent;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Tries up to three connection attempts and returns true on the first one that opens. The
        /// first uses credentials parsed from fc.GetDBAPassword, or dba with the DBAPassword
        /// setting; the second and third both use dba with the DBAPassword setting. It returns
        /// false only when the last attempt fails, leaving connectionString set to that failed
        /// string.
        /// </summary>
        public static bool ValidateIMSDBConnection(string engineName, string databaseName)
        {
            string strCRbyUser = string.Empty;
            string strCRbyMD = string.Empty;
            string strUID = string.Empty;
            string strCR = string.Empty;
            string strCRByDefault = Convert.ToString(ConfigurationManager.AppSettings["DBAPassword"]);

            try
            {
                FrameworkCom.FrameworkCom_Class fc = new FrameworkCom.FrameworkCom_Class();

                // Template whose {uid} and {password} placeholders are filled in below.
                connectionString = "Driver={Sql anywhere 16}; ENG=" + engineName + ";DBN=" + databaseName + "; uid={uid}; pwd={password}; autostop=No;integrated=No;commbuffersize=5000;debug=Yes;disablemultirowfetch=No;commlinks=SharedMemory,TCPIP{};compress=No;";
                string[] arrDBCRForServer = fc.GetDBAPassword("IMS", "1", engineName, databaseName, "");

                if (arrDBCRForServer != null && arrDBCRForServer.Length >= 2)
                {
                    // Only the text before the first "???" in element 0 is used, as the mode flag.
                    if (arrDBCRForServer[0].Split(new[] { "???" }, StringSplitOptions.None).Length > 1)
                    {
                        strCRbyMD = Convert.ToString(arrDBCRForServer[0].Split(new[] { "???" }, StringSplitOptions.None)[0]);
                        WriteLog("IMS code is : " + strCRbyMD, "");
                        if (strCRbyMD == "1") //1 = CRByUser and 0 = CRByDefault
                        {
                            if (arrDBCRForServer[1].Split(new[] { "???" }, StringSplitOptions.None).Length > 1)
                            {
                                // From element 1 the text before the first "???" is split on "||":
                                // for "p||u???x" the password is "p" and the user id is "u".
                                string[] arrDBCRForServer1 = Convert.ToString(arrDBCRForServer[1].Split(new[] { "???" }, StringSplitOptions.None)[0]).Split(new[] { "||" }, StringSplitOptions.None);
                                if (arrDBCRForServer1.Length > 1)
                                {
                                    strCRbyUser = Convert.ToString(arrDBCRForServer1[0]);
                                    strUID = Convert.ToString(arrDBCRForServer1[1]);
                                    strCR = strCRbyUser;
                                }
                            }
                        }
                    }
                }
                // If only one of the two values was found, neither branch runs and the
                // placeholders stay in the string, so the open below runs against an unfilled
                // template.
                if (strCRbyUser != string.Empty && strUID != string.Empty)
                {
                    connectionString = connectionString.Replace("{uid}", strUID).Replace("{password}", strCRbyUser);
                }
                else if (strCRbyUser == string.Empty && strUID == string.Empty)
                {
                    strCR = strCRByDefault;
                    connectionString = connectionString.Replace("{uid}", "dba").Replace("{password}", strCRByDefault);
                }


                // The connection is only opened and closed to prove the credentials, and
                // connectionString keeps the string that worked.
                objConnection = new OdbcConnection(connectionString);

                try
                {
                    objConnection.Open();
                    WriteLog("Connection opened from user defined password for Engine Name: " + engineName + ".", LogForSendData);
                    objConnection.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    WriteLog("Error from ValidateIMSDBConnection:" + ex.Message, LogForSendData);

                    // Falls back to dba with the configured password; if this also fails, the
                    // outer catch tries the same credentials once more.
                    strCR = strCRByDefault;
                    connectionString = "Driver={Sql anywhere 16}; ENG=" + engineName + ";DBN=" + databaseName + "; uid=dba; pwd=" + strCRByDefault + "; autostop=No;integrated=No;commbuffersize=5000;debug=Yes;disablemultirowfetch=No;commlinks=SharedMemory,TCPIP{};compress=No;";

                    objConnection = new OdbcConnection(connectionString);
                    objConnection.Open();
                    objConnection.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Also reached when fc.GetDBAPassword or parsing throws, before any connection was
                // tried.
                WriteLog("Error from ValidateIMSDBConnection for Engine Name: " + engineName + "." + ex.Message, "");
                try
                {
                    connectionString = "Driver={Sql anywhere 16}; ENG=" + engineName + ";DBN=" + databaseName + "; uid=dba; pwd=" + strCRByDefault + "; autostop=No;integrated=No;commbuffersize=5000;debug=Yes;disablemultirowfetch=No;commlinks=SharedMemory,TCPIP{};compress=No;";

                    objConnection = new OdbcConnection(connectionString);
                    objConnection.Open();
                    objConnection.Close();
                    return true;

                }
                catch (Exception ee)
                {
                    WriteLog("Error while trying to connect with default credential for Engine Name: " + engineName + "." + ee.Message, LogForSendData);
                    return false;
                }
            }
        }

        /// <summary>
        /// Opens a fresh connection from the shared connectionString for each call and always
        /// returns a table, so callers cannot tell an empty result from a failure.
        /// </summary>
        public static DataTable GetTable(string strQuery)
        {
            DataTable dtTbl = new DataTable();
            try
            {
                OdbcConnection con = new OdbcConnection(connectionString);
                con.Open();
                try
                {

                    //To authenticate Database connection
                    try
                    {
                        // An authentication failure is ignored without logging, and the query is
                        // still run.
                        OdbcCommand Command = new OdbcCommand(strAuthenticateConnection, con);
                        Command.ExecuteNonQuery();
                        Command.Dispose();
                    }
                    catch { }
                    OdbcDataAdapter dataAdapter = new OdbcDataAdapter(strQuery, con);
                    dataAdapter.Fill(dtTbl);
                    return dtTbl;
                }
                catch (Exception ex)
                {
                    // Any query error is logged and returns the table as filled so far, often
                    // empty.
                    WriteLog("Error from GetTable:" + ex.Message, LogForSendData);
                    return dtTbl;
                }
                finally
                {
                    con.Close();
                    con.Dispose();
                }

            }
            catch (Exception ex)
            {
                // Reached when the connection cannot be opened, for example while connectionString
                // is still empty.
                WriteLog("Error from GetTable: " + ex.Message, LogForSendData);
                return dtTbl;
            }

        }
        /// <summary>
        /// Runs a query without parameters against the given connection string rather than the
        /// shared field.
        /// </summary>
        public static string ExecuteScaller(string strQuery, string connectionstring)
        {
            return ExecuteScaller(strQuery, connectionstring, null);
        }

        /// <summary>
        /// Returns null if the connection or query fails, and an empty string if the query returns
        /// no row or NULL, since Convert.ToString turns null and DBNull into "".
        /// </summary>
        private static string ExecuteScaller(string strQuery, string connectionstring, OdbcParameter[] parameters)
        {
            string result = null;
            try
            {
                OdbcConnection con;

                con = new OdbcConnection(connectionstring);
                con.Open();


                try
                {
                    //To authenticate Database connection
                    try
                    {
                        OdbcCommand Command = new OdbcCommand(strAuthenticateConnection, con);
                        Command.ExecuteNonQuery();
                        Command.Dispose();
                    }
                    catch (Exception exAuth)
                    {
                        // Unlike GetTable, an authentication failure is logged, but the query is
                        // still attempted.
                        WriteLog("Error while authentication, Error: " + exAuth.Message, LogForSendData);
                    }

                    try
                    {
                        try
                        {
                            OdbcCommand Command = new OdbcCommand(strQuery, con);
                            if (parameters != null)
                            {
                                // ODBC binds parameters to the "?" markers by position, so their
                                // order must match the query, and their names are not used.
                                Command.Parameters.AddRange(parameters);
                            }
                            result = Convert.ToString(Command.ExecuteScalar());
                            Command.Dispose();
                        }
                        catch (Exception ex)
                        {
                            WriteLog("Error execute scaller: " + ex.Message, LogForSendData);
                        }
                    }
                    finally
                    {
                        // Closes the connection whether or not the query succeeded.
                        con.Close();
                        con.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    WriteLog("Error execute scaller: " + ex.Message, LogForSendData);
                }

            }
            catch (Exception ex)
            {
                WriteLog("Error opening connection: " + ex.Message, LogForSendData);

            }
            return result;
        }


        /// <summary>
        /// Reads char_value for the given parameter id among SYSTEM rows, with a null id sent as an
        /// empty string. Because ExecuteScaller handles its own errors, a failed lookup usually
        /// returns null rather than the empty string from this catch.
        /// </summary>
        public static string GetSystemParameter(string strParameterID)
        {
            try
            {
                return ExecuteScaller("SELECT char_value FROM  system_parameters where UPPER(User_CD)='SYSTEM' and parameter_id = ?", connectionString, new OdbcParameter[] { new OdbcParameter("parameter_id", strParameterID ?? "") });
            }
            catch (Exception ex)
            {
                WriteLog("Error in GetSystemParameter: " + ex.Message, LogForSendData);
                return "";
            }
        }
    }
}
