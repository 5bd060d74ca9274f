using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Framework
{
    /// <summary>
    /// Runs SQL Server statements over the connection string named "ConnectionString" in the
    /// application's config file. Errors are not caught here: they reach the caller.
    /// </summary>
    public class Function
    {
        private readonly string strConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;

        public DataTable get_return_value(string strQuery)
        {
            DataTable dtTable = new DataTable();
            using (SqlDataAdapter dataAdapter = new SqlDataAdapter(strQuery, strConnectionString))
            {
                dataAdapter.Fill(dtTable);
            }
            return dtTable;
        }

        /// <summary>
        /// The first column of the first row as text; "" for NULL or no row.
        /// </summary>
        public string get_value(string strQuery)
        {
            using (SqlConnection con = new SqlConnection(strConnectionString))
            using (SqlCommand command = new SqlCommand(strQuery, con))
            {
                con.Open();
                return Convert.ToString(command.ExecuteScalar());
            }
        }

        public int execute_command(string strQuery)
        {
            using (SqlConnection con = new SqlConnection(strConnectionString))
            using (SqlCommand command = new SqlCommand(strQuery, con))
            {
                con.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
