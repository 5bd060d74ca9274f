using MedCommonLib;
using SolriVex;

namespace MTDSNCrypting
{
    public class MTDSNCrypt
    {
        #region "idba connection"
        /// <summary>
        /// Builds the connection string of the idba user of one database. Its password is stored
        /// encrypted in updater_parameters 23 when the database is registered; the user's password
        /// is "idba_" followed by the decrypted value.
        /// </summary>
        public string GetiDBAConnectionString(string strBranezaID, string strEngineName, string strDatabaseName, string strConnectionString)
        {
            string strPassword = ExecuteScaller("select char_value from updater_parameters where parameter_id='23'", strConnectionString);
            strPassword = "idba_" + Methods.DecryptRJ256(Methods.sKy, Methods.sIV, strPassword).Trim('\0');
            return "DSN=IMS; ENG=" + strEngineName + ";DBN=" + strDatabaseName + "; uid=idba; pwd=" + strPassword + ";";
        }

        /// <summary>
        /// Gives the dba user DBA authority over the given connection: the SYS_AUTH_DBA_ROLE role
        /// on SQL Anywhere 16, the DBA authority on older versions.
        /// </summary>
        public void GrantDBA(string strConnectionString, string strDBVersion)
        {
            ExecuteScaller(strDBVersion.ToLower() == "sybase16" ? "GRANT ROLE SYS_AUTH_DBA_ROLE TO dba;" : "GRANT DBA TO dba;", strConnectionString);
        }

        /// <summary>
        /// Takes back what GrantDBA gave.
        /// </summary>
        public void RevokeDBA(string strConnectionString, string strDBVersion)
        {
            ExecuteScaller(strDBVersion.ToLower() == "sybase16" ? "REVOKE ROLE SYS_AUTH_DBA_ROLE FROM dba;" : "REVOKE DBA FROM dba;", strConnectionString);
        }

        /// <summary>
        /// The statement that authenticates a connection of the product to its SQL Anywhere
        /// (OEM) databases.
        /// </summary>
        public string GetAuthenticateString(string strDBVersion)
        {
            return Methods.strAuthenticateConnection;
        }
        #endregion

        #region "Execute Scaller"
        /// <summary>
        /// Runs one statement and returns its first value as text: "" for NULL or no row, null
        /// when it fails.
        /// </summary>
        public string ExecuteScaller(string strQuery, string strConnectionString)
        {
            return new DBClass().ExecuteScallar(strQuery, strConnectionString);
        }

        public string ExecuteScalar(string strQuery, string strConnectionString)
        {
            return ExecuteScaller(strQuery, strConnectionString);
        }
        #endregion
    }
}
