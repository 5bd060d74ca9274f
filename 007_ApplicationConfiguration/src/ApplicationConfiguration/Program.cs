/*
 * Starts the setup window and offers static helpers that the forms call: database queries through
 * one shared DBClass, logging, unzipping, decryption and tag parsing. Each helper hands its work
 * to DBClass, Methods or FileOperations. The key and IV fields copy the values from Methods once,
 * when the class is first used. LOGPATH always ends with a directory separator, so a name can be
 * appended to it directly.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MedCommonLib;
using SolriVex;

namespace ApplicationConfiguration
{
    static class Program
    {
        public static string MESSAGETITLE = "Autoupdate Setup";

        /// <summary>
        /// The folder that holds the month folders of the application's levelled log
        /// (FileOperations.LevelWriteLog under the program's folder).
        /// </summary>
        public static string LOGPATH = Path.Combine(Application.StartupPath, "Log(s)") + Path.DirectorySeparatorChar;

        public static string sKy = Methods.sKy;
        public static string sIV = Methods.sIV;

        /// <summary>
        /// One DBClass instance serves every query made through this class.
        /// </summary>
        private static DBClass objDBClass = new DBClass();

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any window is created, so these calls run ahead
            // of Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmSetup());
        }

        /// <summary>
        /// The user the program runs for, as the main window greets him.
        /// </summary>
        public static string Login()
        {
            return "Welcome " + Environment.UserName;
        }

        public static string ExecuteScallar(string strQuery, string strConnectionString, string strLogFor)
        {
            string strResult = objDBClass.ExecuteScallar(strQuery, strConnectionString);
            // A null result is treated as a failed query. A message is logged under strLogFor, and
            // null is still returned, so callers must check for it.
            if (strResult == null)
            {
                WriteLog("Error from ExecuteScallar, see the application log.", strLogFor);
            }
            return strResult;
        }

        public static DataTable GetTable(string strQuery, string strConnectionString, string strLogFor)
        {
            return objDBClass.GetTable(strQuery, strConnectionString);
        }

        /// <summary>
        /// strLogFor defaults to empty, and both arguments are passed unchanged to
        /// Methods.WriteLog.
        /// </summary>
        public static void WriteLog(string strMessage, string strLogFor = "")
        {
            Methods.WriteLog(strMessage, strLogFor);
        }

        public static bool UnZipFile(string strZipFilePath, string strDestinationPath)
        {
            return FileOperations.UnZipFile(strZipFilePath, strDestinationPath);
        }

        public static string DecryptRJ256(string prm_key, string prm_iv, string prm_text_to_decrypt)
        {
            return Methods.DecryptRJ256(prm_key, prm_iv, prm_text_to_decrypt);
        }

        public static string GetTagContent(string strParseString, string strStartString, string strEndString, bool isDecode)
        {
            return Methods.GetTagContent(strParseString, strStartString, strEndString, isDecode);
        }
    }
}
