/*
 * Turns a text response held in a static string into a static list of records, using plain
 * substring searches rather than an XML parser. Each manager first cuts the text down to the part
 * between "<Result>" and "</Result>". It then reads one record's tags at a time and chops the text
 * past that record's closing tag. Callers set XMLResponse, call ParseResponse, then read Query;
 * all three are shared static state, so two parses running at once would overwrite each other. Any
 * exception is logged, and the list keeps whatever records were added before it.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolriVex;

namespace LannoTra
{
    public static class NetSuiteManager
    {
        public static string XMLResponse = "";
        public static List<NetSuiteInfo> Query;
        /// <summary>
        /// Query is replaced with a fresh list on every call, so records from an earlier response
        /// never carry over.
        /// </summary>
        public static void ParseResponse()
        {
            Query = new List<NetSuiteInfo>();
            string xmlCont = XMLResponse;
            string ParameterID = "";
            string Name = "";
            string Status = "";

            try
            {
                // If either Result tag is missing, IndexOf gives -1 and Substring throws (a
                // negative start or a negative length), which lands in the catch with an empty
                // list.
                xmlCont = xmlCont.Substring(xmlCont.IndexOf("<Result>"), xmlCont.IndexOf("</Result>") - xmlCont.IndexOf("<Result>"));

                while (xmlCont.IndexOf("<parameterid>") >= 0)
                {
                    ParameterID = Methods.GetTagContent(xmlCont, "<parameterid>", "</parameterid>", false);
                    Name = Methods.GetTagContent(xmlCont, "<name>", "</name>", false);
                    Status = Methods.GetTagContent(xmlCont, "<status>", "</status>", true);
                    // Drops everything up to and including the first "</status>", so the next pass
                    // finds the following record; this assumes status is the last tag of each
                    // record.
                    xmlCont = xmlCont.Substring(xmlCont.IndexOf("</status>") + "</status>".Length, xmlCont.Length - (xmlCont.IndexOf("</status>") + "</status>".Length));

                    NetSuiteInfo q1 = new NetSuiteInfo();
                    q1.Parameter_ID = ParameterID;
                    q1.Name = Name;
                    q1.Status = Status;

                    Query.Add(q1);
                    q1 = null;

                }

            }
            catch (Exception Ex)
            {
                Methods.WriteLog("Error while parsing response: " + Ex.Message, "RECEIVEDATA");
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();

            }
        }
    }


    public static class ExtraInfoManager
    {
        public static string XMLResponse = "";
        /// <summary>
        /// Kept across calls: if a response lacks the FetchDataFrom tag, the previous value,
        /// initially "1", stays in place.
        /// </summary>
        public static string FetchDataFrom = "1";
        public static List<ExtraInfo> Query;
        public static void ParseResponse()
        {
            Query = new List<ExtraInfo>();
            string xmlCont = XMLResponse;
            string ID = "";
            string Type = "";
            string SQLQuery = "";
            string Note = "";
            string SQLCountQuery = "";
            string ParameterID = "";
            string ItemDescription = "";

            try
            {
                try
                {
                    // When either FetchDataFrom tag is absent this Substring throws, the empty
                    // catch swallows it, and the assignment below is skipped.
                    string TXTtoWrite = xmlCont.Substring(xmlCont.IndexOf("<FetchDataFrom>"), xmlCont.IndexOf("</FetchDataFrom>") - xmlCont.IndexOf("<FetchDataFrom>"));
                    FetchDataFrom = Methods.GetTagContent(xmlCont, "<FetchDataFrom>", "</FetchDataFrom>", false);
                }
                catch { }

                xmlCont = xmlCont.Substring(xmlCont.IndexOf("<Result>"), xmlCont.IndexOf("</Result>") - xmlCont.IndexOf("<Result>"));

                while (xmlCont.IndexOf("<ID>") >= 0)
                {
                    ID = Methods.GetTagContent(xmlCont, "<ID>", "</ID>", false);
                    Type = Methods.GetTagContent(xmlCont, "<Type>", "</Type>", false);
                    SQLQuery = Methods.GetTagContent(xmlCont, "<SQLQuery>", "</SQLQuery>", true);
                    Note = Methods.GetTagContent(xmlCont, "<Note>", "</Note>", false);
                    SQLCountQuery = Methods.GetTagContent(xmlCont, "<SQLCountQuery>", "</SQLCountQuery>", true);
                    ParameterID = Methods.GetTagContent(xmlCont, "<ParameterID>", "</ParameterID>", false);
                    ItemDescription = Methods.GetTagContent(xmlCont, "<ItemDescription>", "</ItemDescription>", false);

                    // Advances past the first "</ItemDescription>", which closes the record just
                    // read, so the loop ends once no "<ID>" remains.
                    xmlCont = xmlCont.Substring(xmlCont.IndexOf("</ItemDescription>") + "</ItemDescription>".Length, xmlCont.Length - (xmlCont.IndexOf("</ItemDescription>") + "</ItemDescription>".Length));
                    ExtraInfo q1 = new ExtraInfo();
                    q1.ID = ID;
                    q1.Type = Type;
                    q1.Note = Note;
                    q1.SQLCountQuery = SQLCountQuery;
                    q1.SQLQuery = SQLQuery;
                    q1.ParameterID = ParameterID;
                    q1.ItemDescription = ItemDescription;
                    Query.Add(q1);
                    q1 = null;

                }

            }
            catch (Exception Ex)
            {
                Methods.WriteLog("Error while parsing response: " + Ex.Message, "RECEIVEDATA");
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();

            }
        }
    }
}
