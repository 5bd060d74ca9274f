/*
 * Forwards the windows' calls to the service assembly's Program, reached through the extern alias
 * Service, so both programs share one set of database, network and process helpers. Where
 * Program's methods take one more argument than the windows supply, the address, MAC and process
 * helpers pass an empty string for it. The database members share Program's static state rather
 * than holding any of their own.
 */
extern alias Service;
using System.Data;
using Service::ElnoNorService;

namespace ElnoNor
{
    /// <summary>
    /// The helpers of the service's Program (003_ElnoNorService) in the call forms of the windows.
    /// ValidateIMSDBConnection leaves connectionString set to the database it opened, which
    /// GetTable, GetSystemParameter and the one-argument ExecuteScaller then use.
    /// </summary>
    static class Common
    {
        /// <summary>
        /// Read from Program on every access, not copied, so it shows the connection string as last
        /// set on Program's side.
        /// </summary>
        public static string connectionString
        {
            get { return Program.connectionString; }
        }

        public static MTDSNCrypting.MTDSNCrypt objMTDSNCrypt
        {
            get { return Program.objMTDSNCrypt; }
        }

        public static string GetIPAddress()
        {
            return Program.GetIPAddress("");
        }

        public static string GetMacAddress()
        {
            return Program.GetMacAddress("");
        }

        public static string GetOSName()
        {
            return Program.GetOSName();
        }

        public static bool ValidateIMSDBConnection(string engineName, string databaseName)
        {
            return Program.ValidateIMSDBConnection(engineName, databaseName);
        }

        public static DataTable GetTable(string strQuery)
        {
            return Program.GetTable(strQuery);
        }

        /// <summary>
        /// Program.connectionString is read at call time, so before any successful
        /// ValidateIMSDBConnection this queries whatever Program holds then.
        /// </summary>
        public static string ExecuteScaller(string strQuery)
        {
            return Program.ExecuteScaller(strQuery, Program.connectionString);
        }

        /// <summary>
        /// For queries against a database other than the one last validated.
        /// </summary>
        public static string ExecuteScaller(string strQuery, string connectionstring)
        {
            return Program.ExecuteScaller(strQuery, connectionstring);
        }

        public static string GetSystemParameter(string strParameterID)
        {
            return Program.GetSystemParameter(strParameterID);
        }

        public static string ReadFile(string strFilePath)
        {
            return Program.ReadFile(strFilePath);
        }

        public static void StartProcess(string strFileName, string strArguments, bool bIsWait, bool bEnableRaisingEvents, bool bIsHidden, string strWorkingDirectory)
        {
            Program.StartProcess(strFileName, strArguments, bIsWait, bEnableRaisingEvents, bIsHidden, strWorkingDirectory, "");
        }
    }
}
