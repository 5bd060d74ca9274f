/*
 * Holds one record's descriptive strings, including a query and its count query, as settable
 * properties with no logic or checks.
 */
#region Using

using System;
using System.Data.SqlClient;

#endregion

namespace LannoTra
{
	public class ExtraInfo
	{		  	
		/// <summary>
		/// Each backing field starts as an empty string, so a new instance returns "" rather than
		/// null until a setter replaces it.
		/// </summary>
		private string _id = "";
		private string _type = "";
		private	string _sqlquery = "";
		private string _sqlcountquery = "";
		private	string _note = "";
		private string _parameterid = "";
		private string _itemdescription = "";
		
		public ExtraInfo()
		{
		}

		public string ID {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}

		public string Type {
			get {
				return _type;
			}
			set {
				_type = value;
			}
		}

		/// <summary>
		/// Only stores the query text; this class never runs or checks it.
		/// </summary>
		public string SQLQuery {
			get {
				return _sqlquery;
			}
			set {
				_sqlquery = value;
			}
		}

		public string SQLCountQuery {
			get {
				return _sqlcountquery;
			}
			set {
				_sqlcountquery = value;
			}
		}

		public string Note {
			get {
				return _note;
			}
			set {
				_note = value;
			}
		}
		
		public string ParameterID {
			get {
				return _parameterid;
			}
			set {
				_parameterid = value;
			}
		}
		
		public string ItemDescription {
			get {
				return _itemdescription;
			}
			set {
				_itemdescription = value;
			}
		}
	}
}
