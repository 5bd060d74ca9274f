/*
 * Loads an XML settings file into a new DataSet and removes the inactive rows from its application
 * list table. The changes stay in memory and the file is not written back.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Web;


using System.Data.Odbc;


using System.Media;

using MedCommonLib;



namespace SetupAutoupdateApplication
{
    public class UpdateProducts
    {
        #region Update all application for listed Database
        private bool UpdateApplications(string strAppXMLPath)
        {

            DataSet dsConfigurationSettings = new DataSet();
            dsConfigurationSettings.ReadXml(strAppXMLPath);
            DataTable dtConfigurationSettings = dsConfigurationSettings.Tables["tblApplicationlist"];
            DataRow[] foundRows;
            // Rows whose isactive compares equal to 'False' are removed. Any other value stays.
            foundRows = dtConfigurationSettings.Select("isactive ='False'");
            foreach (DataRow dr in foundRows)
            {
                dtConfigurationSettings.Rows.Remove(dr);
                dtConfigurationSettings.AcceptChanges();

            }
            return false;
        }
        #endregion

    }
}
