using System;
using System.Data.Odbc;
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
            if (strDBVersion.ToLower() == "sybase16")
            {
                ExecuteScaller("GRANT ROLE SYS_AUTH_DBA_ROLE TO dba;", strConnectionString);
            }
            else
            {
                ExecuteScaller("GRANT DBA TO dba;", strConnectionString);
            }
        }
        #endregion

        #region "Execute Scaller"
        /// <summary>
        /// Runs one statement and returns its first value as text; "" when it fails.
        /// </summary>
        private string ExecuteScaller(string strQuery, string strConnectionString)
        {
            try
            {
                using (OdbcConnection con = new OdbcConnection(strConnectionString))
                {
                    con.Open();
                    using (OdbcCommand command = new OdbcCommand(strQuery, con))
                    {
                        return Convert.ToString(command.ExecuteScalar());
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion
    }
}
