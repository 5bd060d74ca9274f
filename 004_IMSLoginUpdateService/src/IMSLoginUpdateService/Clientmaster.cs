/*
 * Refreshes each client's go-live date and status in tbl_ims_client_master from the earliest
 * interview start in tbl_ims_schedule_master, then marks the client as done. clientsMasterUpdate
 * reads every client row and, for each row whose client_id parses as an integer, calls
 * GoLiveUpdate, StatusUpdate and UpdateClientMaster in that order. All three share the single
 * Function instance for database access. Each step catches and logs its own exceptions, so a
 * failure in one step does not stop the later steps or the next client. A failure while reading
 * the client table ends the whole run after one log entry.
 */
using System;
using System.Data;
using System.IO;
using Framework;


namespace IMSLoginUpdateService
{
    class clientmaster
    {
        /// <summary>
        /// Shared by every method here: get_return_value yields rows, get_value a single text
        /// value, and execute_command runs the updates.
        /// </summary>
        Function fn = new Function();
        public void clientsMasterUpdate()
        {
            try
            {
                string updateClientQry = "select * from tbl_ims_client_master";

                DataTable dt = fn.get_return_value(updateClientQry);

                foreach (DataRow dro in dt.Rows)
                {

                    string clientid = dro["client_id"].ToString();

                    int clientNumber;
                    // The id is concatenated into SQL without quotes in several queries, so only
                    // rows whose text parses as an int go on. The id is rebuilt from the parsed
                    // number, so " 007" becomes "7".
                    if (!int.TryParse(clientid, out clientNumber))
                        continue;
                    clientid = clientNumber.ToString();

                    // The order matters: StatusUpdate compares Go_Live_Date with today, so the
                    // go-live date must be refreshed first.
                    GoLiveUpdate(clientid);

                    StatusUpdate(clientid);

                    UpdateClientMaster(clientid);

                }


            }
            catch (Exception ex)
            {
                errorLog("error in clientMasterUpdate::" + ex.ToString());
            }

        }


        private void GoLiveUpdate(string clientid)
        {
            try
            {
                string qry = "";
                string clientQry = "";
                string goLiveText = "";
                string newGoLiveText = "";
                string dayPadding = "";
                // Takes the first 12 characters of the text of the smallest non-empty interview
                // start for this client, which is the date part without the time.
                string query = "select left(convert(varchar(100),min(interviewStart_Date)),12) as interviewStart from tbl_ims_schedule_master where client_id=" + clientid + " and isnull(interviewStart_Date,'')!=''";
                string interviewStart = fn.get_value(query);
                if (interviewStart != "")
                {
                    // The schedule date fills Go_Live_Date only when that column is still empty,
                    // so a go-live date already stored is kept.
                    qry = "update tbl_ims_client_master set Go_Live_Date ='" + interviewStart.Replace("'", "''") + "' where client_id=" + clientid + " and isnull(Go_Live_Date,'')=''";

                }
                else
                {
                    clientQry = "select convert(varchar(100),Go_Live_Date) as goLive from tbl_ims_client_master where client_id=" + clientid;

                    // If this text is empty or not a date, Convert.ToDateTime throws, the catch
                    // logs it and no update is run for this client.
                    goLiveText = fn.get_value(clientQry);


                    DateTime goLiveDate = Convert.ToDateTime(goLiveText);
                    int monthNumber = goLiveDate.Month;

                    if (goLiveDate.Day < 10)
                    {
                        dayPadding = " ";

                    }
                    else
                    {
                        dayPadding = "";
                    }


                    // The month name comes from the current culture, so its first three letters
                    // match SQL Server's English abbreviations only under an English culture.
                    string monthName = System.Globalization.DateTimeFormatInfo.CurrentInfo.GetMonthName(monthNumber);

                    // The day is padded with a space to two places, as in SQL Server's default text
                    // form. For example, 7 Nov 2024 gives "Nov  7 2024" and 17 Nov 2024 "Nov 17 2024".
                    newGoLiveText = monthName.Substring(0, 3) + " " + dayPadding + System.Convert.ToString(goLiveDate.Day) + " " + Convert.ToString(goLiveDate.Year);

                    // In this branch the stored date is rewritten unconditionally, in the "Mon dd
                    // yyyy" form built above.
                    qry = "update a set a.go_live_Date='" + newGoLiveText.Replace("'", "''") + "' from tbl_ims_client_master a where client_id=" + clientid + "";
                }

                fn.execute_command(qry);
            }
            catch (Exception ex)
            {
                errorLog("error in goLiveUpdate::" + ex.ToString());
            }
        }

        private void StatusUpdate(string clientid)
        {
            try
            {
                // The min is taken over non-empty start dates only, so 'Ongoing' comes back only
                // when the client has no dated schedule rows. Dates are read and written in style
                // 106, for example "07 Nov 2024".
                string query = "select ISNULL(CONVERT(varchar(100),CAST(min(convert(DateTime,interviewStart_Date,106)) AS DATE),106),'Ongoing')AS 'interviewStart' from tbl_ims_schedule_master where client_id=" + clientid + " and isnull(interviewStart_Date,'')!=''";

                string status = fn.get_value(query);

                if (status == "Ongoing")
                {
                    query = "update a set a.Status='Ongoing' from tbl_ims_client_master a where client_id ='" + clientid + "'";
                }
                else
                {
                    // DATEDIFF counts day boundaries. If today is the 5th, a go-live date on the
                    // 6th gives 1 (Upcoming), and one on the 5th gives 0 (Inactive). A NULL
                    // Go_Live_Date also falls to Inactive.
                    query = "update tbl_ims_client_master set Status =case when ((DATEDIFF ( day , getdate() ,Go_Live_Date)))>0 then 'Upcoming' else 'Inactive' end where client_id ='" + clientid + "'";
                }
                fn.execute_command(query);
            }
            catch (Exception ex)
            {
                errorLog("error in statusUpdate::" + ex.ToString());
            }
        }


        private void UpdateClientMaster(string clientId)
        {
            string sqlClientUpdate = "";
            try
            {

                // ims_action_time is set only the first time. Later runs keep the earlier
                // timestamp but still set updateStatus to 'Done'.
                sqlClientUpdate = "update tbl_ims_client_master set updateStatus='Done',ims_action_time=case when isnull(ims_action_time,'')='' then getdate() else ims_action_time end where client_id=" + clientId;

                // clientId always comes from int.ToString, so this conversion succeeds. Ids of
                // zero or below are never marked.
                if (Convert.ToInt32(clientId) > 0)
                    fn.execute_command(sqlClientUpdate);

            }
            catch (Exception ex)
            {
                // The SQL text is logged with the exception, so the failing statement can be rerun
                // by hand.
                errorLog("error in updateclientmaster::" + sqlClientUpdate + ",ex::" + ex.ToString());
            }

        }

        private void errorLog(string str)
        {
            string path = "C:/Logs/IMSLoginUpdateService";

            if (Directory.Exists(path))// For Error Logfile
            {

            }
            else
            {
                Directory.CreateDirectory(path);
            }

            // One file per day, for example Log07-11-2024.txt. Entries from the same day go into
            // the same file.
            string strLogFile = path + "\\" + "Log" + String.Format("{0:dd-MM-yyyy}", DateTime.Now) + ".txt";

            FileStream objFileStrem;

            if ((System.IO.File.Exists(strLogFile) == false))
            {
                // CreateNew is used only when the file is absent. An existing file is opened for
                // appending, so earlier entries are kept.
                objFileStrem = new FileStream(strLogFile, System.IO.FileMode.CreateNew);
            }
            else
            {
                objFileStrem = new FileStream(strLogFile, System.IO.FileMode.Append);
            }

            StreamWriter objStreamWriter = new StreamWriter(objFileStrem);
            objStreamWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);
            // Each entry is a timestamp line, the message, and a blank line that separates
            // entries.
            objStreamWriter.WriteLine(System.DateTime.Now);
            objStreamWriter.WriteLine(str);
            objStreamWriter.WriteLine();
            objStreamWriter.Close();
        }

    }
}
