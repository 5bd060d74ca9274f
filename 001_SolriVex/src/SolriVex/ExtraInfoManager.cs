/*
 * Turns a tag-delimited response string into a list of ExtraInfo records using plain string
 * searches, not an XML parser. A caller sets the static XMLResponse, calls ParseResponse, then
 * reads the static Query list and FetchDataFrom, so all three are shared state and calls must not
 * overlap. Each record's values come from Methods.GetTagContent working on the text between
 * <Result> and </Result>, and the two SQL fields are Base64-decoded as ASCII on the way. A parse
 * error is written to the RECEIVEDATA log and stops parsing, so Query keeps only the records built
 * before the failure.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Cryptography;


namespace SolriVex
{
    public class ExtraInfoManager
    {
        #region "Declarations"
            #region "Response Tag Declarations"
                /// <summary>
                /// has the parsed response
                /// </summary>
                public static List<ExtraInfo> Query;
                /// <summary>
                /// has XML response
                /// </summary>
                public static string XMLResponse = "";
                /// <summary>
                /// Changed only when the response has a readable FetchDataFrom tag; otherwise it
                /// keeps its value from startup or from an earlier parse.
                /// </summary>
                public static string FetchDataFrom = "1";
            #endregion
        #endregion


        public static void ParseResponse()
        {
            // A new list on every call, so records never carry over between responses, even when
            // this parse fails.
            Query = new List<ExtraInfo>();
            string strResponse = XMLResponse;
            try
            {
                string strID, strType, strSQLCountQuery, strSQLQuery, strNote, strParameterID, strItemDescription;

                try
                {
                    // Its own try, so a response without this tag still goes on to record parsing;
                    // GetTagContent throws when a tag is missing.
                    FetchDataFrom = Methods.GetTagContent(strResponse, "<FetchDataFrom>", "</FetchDataFrom>", false);
                }
                catch { }

                // Keeps the text from "<Result>" up to but not including "</Result>". If either
                // tag is missing, the offsets go out of range, Substring throws, and the outer
                // catch logs it with Query left empty.
                strResponse = strResponse.Substring(strResponse.IndexOf("<Result>"), strResponse.IndexOf("</Result>") - strResponse.IndexOf("<Result>"));
                // Each pass reads one record and cuts it off, so the loop ends when no "<ID>"
                // remains.
                while (strResponse.IndexOf("<ID>") >= 0)
                {
                    // GetTagContent finds the first match in the text that remains, so a record
                    // without one of these tags would take that value from a later record or
                    // throw.
                    strID = Methods.GetTagContent(strResponse, "<ID>", "</ID>", false);
                    strType = Methods.GetTagContent(strResponse, "<Type>", "</Type>", false);
                    // true here and for SQLCountQuery means these values arrive Base64-encoded and
                    // are decoded to ASCII text.
                    strSQLQuery = Methods.GetTagContent(strResponse, "<SQLQuery>", "</SQLQuery>", true);
                    strNote = Methods.GetTagContent(strResponse, "<Note>", "</Note>", false);
                    strSQLCountQuery = Methods.GetTagContent(strResponse, "<SQLCountQuery>", "</SQLCountQuery>", true);
                    strParameterID = Methods.GetTagContent(strResponse, "<ParameterID>", "</ParameterID>", false);
                    strItemDescription = Methods.GetTagContent(strResponse, "<ItemDescription>", "</ItemDescription>", false);
                    // Drops everything through the first "</ItemDescription>", so ItemDescription
                    // has to be each record's last tag. Any tag after it would be read as part of
                    // the next record.
                    strResponse = strResponse.Substring(strResponse.IndexOf("</ItemDescription>") + "</ItemDescription>".Length, strResponse.Length - (strResponse.IndexOf("</ItemDescription>") + "</ItemDescription>".Length));
                    
                    ExtraInfo objQuery = new ExtraInfo();
                    objQuery.ID = strID;
                    objQuery.Type = strType;
                    objQuery.Note = strNote;
                    objQuery.SQLCountQuery = strSQLCountQuery;
                    objQuery.SQLQuery = strSQLQuery;
                    objQuery.ParameterID = strParameterID;
                    objQuery.ItemDescription = strItemDescription;
                    Query.Add(objQuery);
                    objQuery = null;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the catch returns without rethrowing.
                Methods.WriteLog("Error while parsing response: " + ex.Message, "RECEIVEDATA");
            }
            finally
            {
                // Runs after every parse, whether it succeeded or failed.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
    public class ExtraInfo
    {
        #region "Variable Declarations"
            /// <summary>
            /// Every field starts as an empty string, so a property that was never set reads "" and
            /// not null.
            /// </summary>
            private string _id = "";
            private string _type = "";
            private string _sqlquery = "";
            private string _sqlcountquery = "";
            private string _note = "";
            private string _parameterid = "";
            private string _itemdescription = "";
        #endregion

        #region "Properties"
            /// <summary>
            /// ID from WS (For ex: InventoryAppID)
            /// </summary>
            public string ID { get { return _id; } set { _id = value; } }

            /// <summary>
            /// Type from WS (For ex: "Inventory")
            /// </summary>
            public string Type { get { return _type; } set { _type = value; } }

            /// <summary>
            /// SQL Query from WS
            /// </summary>
            public string SQLQuery { get { return _sqlquery; } set { _sqlquery = value; } }
            
            /// <summary>
            /// SQL Count query
            /// </summary>
            public string SQLCountQuery { get { return _sqlcountquery; } set { _sqlcountquery = value; } }

            /// <summary>
            /// SQL Note
            /// </summary>
            public string Note { get { return _note; } set { _note = value; } }

            /// <summary>
            /// ParameterID
            /// </summary>
            public string ParameterID { get { return _parameterid; } set { _parameterid = value; } }

            /// <summary>
            /// ItemDescription
            /// </summary>
            public string ItemDescription { get { return _itemdescription; } set { _itemdescription = value; } }
        #endregion
    }
}
