using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MedCommonLib
{
    public class CommonFunctions
    {
        /// <summary>
        /// Set by GetSybaseInstallationPath: which SQL Anywhere versions are installed.
        /// </summary>
        public bool bisSybase9, bisSybase12, bisSybase16;

        private readonly DBClass objDBClass = new DBClass();

        #region "Text"
        public string Decode64BitString(string strEncoded)
        {
            return Encoding.ASCII.GetString(Convert.FromBase64String(strEncoded));
        }

        /// <summary>
        /// A time of day as HH:mm.
        /// </summary>
        public bool IsTimeValid(string strTime)
        {
            DateTime dtTime;
            return DateTime.TryParseExact(strTime.Trim(), new[] { "HH:mm", "H:mm" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtTime);
        }

        public bool IsValidEmail(string strEmail)
        {
            return Regex.IsMatch(strEmail.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// A key of the program's config file; "" when it is not there.
        /// </summary>
        public string GetAppKeyConfigFile(string strKey)
        {
            return ConfigurationManager.AppSettings[strKey] ?? "";
        }
        #endregion

        #region "Machine"
        public bool IS64bitOS()
        {
            return Environment.Is64BitOperatingSystem;
        }

        /// <summary>
        /// A system environment variable of another machine (WMI, as that machine's user);
        /// PROCESSOR_ARCHITECTURE comes back as "64" or "32". "" when it cannot be read.
        /// </summary>
        public string GetSysInfo(string strDomainName, string strMachineName, string strUserName, string strPassword, string strVariableName)
        {
            try
            {
                ConnectionOptions options = new ConnectionOptions();
                options.Username = strDomainName != "" ? strDomainName + "\\" + strUserName : strUserName;
                options.Password = strPassword;
                ManagementScope scope = new ManagementScope("\\\\" + strMachineName + "\\root\\cimv2", options);
                scope.Connect();
                ObjectQuery query = new ObjectQuery("SELECT VariableValue FROM Win32_Environment WHERE SystemVariable=TRUE AND Name='" + strVariableName.Replace("'", "''") + "'");
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
                {
                    foreach (ManagementObject variable in searcher.Get())
                    {
                        string strValue = Convert.ToString(variable["VariableValue"]);
                        if (strVariableName.ToUpper() == "PROCESSOR_ARCHITECTURE")
                        {
                            return strValue.Contains("64") ? "64" : "32";
                        }
                        return strValue;
                    }
                }
            }
            catch (Exception ex)
            {
                FileOperations.LevelWriteLog(Level.Error, "Unable to read " + strVariableName + " of " + strMachineName + ": " + ex.Message);
            }
            return "";
        }

        /// <summary>
        /// Lists the domain of this machine's user in the combo box.
        /// </summary>
        public void ListNetworkDomains(ref ComboBox cmbDomainName)
        {
            cmbDomainName.Items.Clear();
            cmbDomainName.Items.Add(Environment.UserDomainName);
        }
        #endregion

        #region "SQL Anywhere"
        /// <summary>
        /// The install folder of the newest SQL Anywhere (16, 12, then Adaptive Server Anywhere
        /// 9) from the registry; sets the bisSybase flags for each installed version. "" when
        /// none is installed.
        /// </summary>
        public string GetSybaseInstallationPath()
        {
            string strPath9 = GetInstallLocation("Adaptive Server Anywhere\\9.0");
            string strPath12 = GetInstallLocation("SQL Anywhere\\12.0");
            string strPath16 = GetInstallLocation("SQL Anywhere\\16.0");
            bisSybase9 = strPath9 != "";
            bisSybase12 = strPath12 != "";
            bisSybase16 = strPath16 != "";
            return bisSybase16 ? strPath16 : bisSybase12 ? strPath12 : strPath9;
        }

        private string GetInstallLocation(string strProductKey)
        {
            foreach (string strRoot in new[] { "SOFTWARE\\Sybase\\", "SOFTWARE\\WOW6432Node\\Sybase\\" })
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(strRoot + strProductKey))
                {
                    if (key != null && Convert.ToString(key.GetValue("Location")) != "")
                    {
                        return Convert.ToString(key.GetValue("Location"));
                    }
                }
            }
            return "";
        }

        public void BindDoctorListwithBranezaID(ref DataTable dtDatabaseList, bool bIsIncludeDrug)
        {
            BindDoctorListwithBranezaID(ref dtDatabaseList, bIsIncludeDrug, false);
        }

        /// <summary>
        /// Lists the database services of this machine's SQL Anywhere engines, as the Windows
        /// services registry holds them (SYSTEM\CurrentControlSet\Services, display name "SQL
        /// Anywhere …" or "Adaptive Server Anywhere …", the engine (-n), port (-x …port=) and
        /// database file in the ImagePath). Drug databases only with bIsIncludeDrug; with
        /// bIsReadBranezaID each database's Braneza id (system parameter 44) is read from it.
        /// Columns: SrNo, ServiceName, DBList, DriverName, DBVersion, EngineName, DBName,
        /// BranezaID, PortNumber.
        /// </summary>
        public void BindDoctorListwithBranezaID(ref DataTable dtDatabaseList, bool bIsIncludeDrug, bool bIsReadBranezaID)
        {
            dtDatabaseList = new DataTable();
            foreach (string strColumn in new[] { "SrNo", "ServiceName", "DBList", "DriverName", "DBVersion", "EngineName", "DBName", "BranezaID", "PortNumber" })
            {
                dtDatabaseList.Columns.Add(strColumn);
            }

            using (RegistryKey servicesKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services"))
            {
                if (servicesKey == null)
                {
                    return;
                }
                foreach (string strServiceName in servicesKey.GetSubKeyNames())
                {
                    using (RegistryKey serviceKey = servicesKey.OpenSubKey(strServiceName))
                    {
                        string strDisplayName = Convert.ToString(serviceKey.GetValue("DisplayName"));
                        string strImagePath = Convert.ToString(serviceKey.GetValue("ImagePath"));
                        if (!(strDisplayName.ToLower().Contains("sql anywhere") || strDisplayName.ToLower().Contains("adaptive server anywhere"))
                            || (!bIsIncludeDrug && strDisplayName.ToLower().Contains("drug")))
                        {
                            continue;
                        }

                        Match version = Regex.Match(strImagePath, @"db(?:srv|eng)(\d+)", RegexOptions.IgnoreCase);
                        Match engine = Regex.Match(strImagePath, @"-n\s+(""[^""]+""|\S+)");
                        Match port = Regex.Match(strImagePath, @"port=(\d+)", RegexOptions.IgnoreCase);
                        Match database = Regex.Match(strImagePath, @"(""[^""]+\.db""|\S+\.db)\s*$", RegexOptions.IgnoreCase);
                        if (!version.Success || !engine.Success || !database.Success)
                        {
                            continue;
                        }

                        DataRow drDatabase = dtDatabaseList.NewRow();
                        drDatabase["SrNo"] = dtDatabaseList.Rows.Count + 1;
                        drDatabase["ServiceName"] = strServiceName;
                        drDatabase["DBList"] = strDisplayName;
                        drDatabase["DBVersion"] = "Sybase" + version.Groups[1].Value;
                        drDatabase["DriverName"] = version.Groups[1].Value == "9" ? "Adaptive Server Anywhere 9.0" : "SQL Anywhere " + version.Groups[1].Value;
                        drDatabase["EngineName"] = engine.Groups[1].Value.Trim('"');
                        drDatabase["DBName"] = Path.GetFileNameWithoutExtension(database.Groups[1].Value.Trim('"').Replace('\\', '/'));
                        drDatabase["PortNumber"] = port.Success ? port.Groups[1].Value : "2638";
                        drDatabase["BranezaID"] = "";
                        if (bIsReadBranezaID)
                        {
                            drDatabase["BranezaID"] = GetSystemParameters(((int)SystemParameters.BranezaHospitalCode).ToString(), "char_value", objDBClass.GenerateConnectionString("IMS", Convert.ToString(drDatabase["EngineName"]), Convert.ToString(drDatabase["DBName"]), Convert.ToString(drDatabase["DriverName"])));
                        }
                        dtDatabaseList.Rows.Add(drDatabase);
                    }
                }
            }
        }

        /// <summary>
        /// The databases of this machine that are registered live, with the drug databases when
        /// bIsIncludeDrug; same columns as BindDoctorListwithBranezaID.
        /// </summary>
        public void BindLiveDBwithBranezaID(ref DataTable dtDatabaseList, bool bIsIncludeDrug, bool bIsReadBranezaID)
        {
            BindDoctorListwithBranezaID(ref dtDatabaseList, bIsIncludeDrug, bIsReadBranezaID);
            foreach (DataRow drDatabase in dtDatabaseList.Select())
            {
                if (!Convert.ToString(drDatabase["DBList"]).ToLower().Contains("drug")
                    && !IsLiveDataBase(Convert.ToString(drDatabase["EngineName"]), Convert.ToString(drDatabase["DBName"]), objDBClass.GenerateConnectionString("IMS", Convert.ToString(drDatabase["EngineName"]), Convert.ToString(drDatabase["DBName"]), Convert.ToString(drDatabase["DriverName"]))))
                {
                    dtDatabaseList.Rows.Remove(drDatabase);
                }
            }
        }

        public bool IsLiveDataBase(string strEngineName, string strDatabaseName)
        {
            return IsLiveDataBase(strEngineName, strDatabaseName, objDBClass.GenerateConnectionString("IMS", strEngineName, strDatabaseName));
        }

        /// <summary>
        /// Whether the database is registered as the live one (its active idba.databaseinformation row).
        /// </summary>
        public bool IsLiveDataBase(string strEngineName, string strDatabaseName, string strConnectionString)
        {
            string strCount = objDBClass.ExecuteScallar("select count(*) from idba.databaseinformation where status=1 and IsLive=1", strConnectionString);
            return strCount != null && strCount != "0";
        }

        /// <summary>
        /// Whether a dba connection to the database opens, through the driver of its version.
        /// </summary>
        public bool ValidateDBConnection(string strEngineName, string strDatabaseName, string strDBVersion)
        {
            try
            {
                string strDriverName = strDBVersion == "Sybase9" ? "Adaptive Server Anywhere 9.0" : "SQL Anywhere " + strDBVersion.Replace("Sybase", "");
                using (OdbcConnection con = new OdbcConnection(objDBClass.GenerateConnectionString("IMS", strEngineName, strDatabaseName, strDriverName)))
                {
                    con.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                FileOperations.LevelWriteLog(Level.Error, "Unable to connect to " + strEngineName + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// One column of a system parameter of the database.
        /// </summary>
        public string GetSystemParameters(string strParameterID, string strColumnName, string strConnectionString)
        {
            return Convert.ToString(objDBClass.ExecuteScallar("SELECT " + strColumnName + " FROM system_parameters where UPPER(User_CD)='SYSTEM' and parameter_id = ?", strConnectionString, new OdbcParameter("parameter_id", strParameterID)));
        }

        /// <summary>
        /// Backs up the database of the connection into the folder (SQL Anywhere's BACKUP
        /// DATABASE); false when that fails.
        /// </summary>
        public bool TakeIMSDBBackup(string strBackupPath, string strConnectionString)
        {
            FileOperations.CreateDirectory(strBackupPath);
            return objDBClass.ExecuteScallar("BACKUP DATABASE DIRECTORY ?", strConnectionString, new OdbcParameter("directory", strBackupPath)) != null;
        }

        /// <summary>
        /// Backs up every drug database of this machine into the folder (a Backup folder beside
        /// the logs when none is given); false when there is none or a backup fails.
        /// </summary>
        public bool TakeDrugBackup(string strBackupPath)
        {
            DataTable dtDatabaseList = null;
            BindDoctorListwithBranezaID(ref dtDatabaseList, true, false);
            bool bIsTaken = false;
            foreach (DataRow drDatabase in dtDatabaseList.Rows)
            {
                if (Convert.ToString(drDatabase["DBList"]).ToLower().Contains("drug"))
                {
                    string strConnectionString = objDBClass.GenerateConnectionString("IMS", Convert.ToString(drDatabase["EngineName"]), Convert.ToString(drDatabase["DBName"]), Convert.ToString(drDatabase["DriverName"]));
                    bIsTaken = TakeIMSDBBackup(strBackupPath != "" ? strBackupPath : Path.Combine(FileOperations.LOGPATH, "Backup", Convert.ToString(drDatabase["EngineName"])), strConnectionString);
                    if (!bIsTaken)
                    {
                        return false;
                    }
                }
            }
            return bIsTaken;
        }
        #endregion
    }
}
