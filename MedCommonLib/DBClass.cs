using System;
using System.Data;
using System.Data.Odbc;
using System.Text;

namespace MedCommonLib
{
    /// <summary>
    /// ODBC access to the product's SQL Anywhere databases.
    /// </summary>
    public class DBClass
    {
        /// <summary>
        /// The built-in dba password of the product's databases, Base64-encoded.
        /// </summary>
        public string strDefaultPassword = "c3Fs";

        /// <summary>
        /// The connection of the last GenerateConnectionString, used when no other is given.
        /// </summary>
        private string strConnectionString = "";

        /// <summary>
        /// The dba connection string of one database: through the ODBC driver when one is named,
        /// else through the data source strDSN.
        /// </summary>
        public string GenerateConnectionString(string strDSN, string strEngineName, string strDatabaseName = "", string strDriverName = "")
        {
            strConnectionString = (strDriverName != "" ? "Driver={" + strDriverName + "};" : "DSN=" + strDSN + ";")
                + " ENG=" + strEngineName + ";" + (strDatabaseName != "" ? "DBN=" + strDatabaseName + ";" : "")
                + " uid=dba; pwd=" + Encoding.ASCII.GetString(Convert.FromBase64String(strDefaultPassword)) + ";";
            return strConnectionString;
        }

        public string ExecuteScallar(string strQuery)
        {
            return ExecuteScallar(strQuery, strConnectionString);
        }

        /// <summary>
        /// Runs one statement and returns its first value as text: "" for NULL or no row, null
        /// when the connection or the statement fails (the error is logged).
        /// </summary>
        public string ExecuteScallar(string strQuery, string strConnection, params OdbcParameter[] parameters)
        {
            try
            {
                using (OdbcConnection con = new OdbcConnection(strConnection))
                using (OdbcCommand command = new OdbcCommand(strQuery, con))
                {
                    command.Parameters.AddRange(parameters);
                    con.Open();
                    return Convert.ToString(command.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                FileOperations.LevelWriteLog(Level.Error, "Error execute scaller: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The rows of a query; an empty table when the connection or the query fails (the error
        /// is logged).
        /// </summary>
        public DataTable GetTable(string strQuery, string strConnection)
        {
            DataTable dtTable = new DataTable();
            try
            {
                using (OdbcDataAdapter dataAdapter = new OdbcDataAdapter(strQuery, strConnection))
                {
                    dataAdapter.Fill(dtTable);
                }
            }
            catch (Exception ex)
            {
                FileOperations.LevelWriteLog(Level.Error, "Error from GetTable: " + ex.Message);
            }
            return dtTable;
        }
    }
}
