/*
 * Runs the project's retrieval stored procedures through OleDb and returns their result sets as
 * DataTables or filtered DataViews. Each public method builds a positional parameter array, sends
 * it to CallRetrievalStoredProcedure, and gets back a filled table. The search and history methods
 * then narrow the table again on the client by turning the same arguments into a DataView
 * RowFilter. In these filters, an ID of 0 adds no condition, and a flag string of "Y" or "N" (any
 * case) picks true or false. "B" adds no condition, and any other value, null included, adds a
 * condition no row can meet. AssetList and PersonList also insert a blank first row.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.HelperClasses;
using NorvoVex.HelperClasses;

namespace NorvoVex.StoredProcedureCallerClasses
{
	/// <summary>
	/// Class which contains all static methods to call the stored procedures for retrieval purposes for the actual project.
	/// </summary>
	public class RetrievalProcedures
	{
		#region Class Member Declarations
		/// <summary>
		/// Timeout in seconds, applied to every command built by CallRetrievalStoredProcedure and
		/// CallCommandText.
		/// </summary>
		private static int _commandTimeOut = 30;
		#endregion

		#region Class Constructor

		/// <summary>Private CTor, no instantiation possible.</summary>
		private RetrievalProcedures()
		{
		}
		#endregion

		/// <summary>Executes the sproc_AssetHistory stored procedure on the database using the passed parameters.</summary>
		public static DataView AssetHistory(System.Int32 assetID, System.Int32 personID, System.String personActive)
		{
			OleDbParameter[] toReturn = new OleDbParameter[3];
			// The constructor arguments are name, type, size, direction, nullable, precision,
			// scale, source column, row version and value. Integers get precision 10, and the
			// VarChar flags are limited to length 1.
			toReturn[0] = new OleDbParameter("@AssetID", OleDbType.Integer, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, assetID);
			toReturn[1] = new OleDbParameter("@PersonID", OleDbType.Integer, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, personID);
			toReturn[2] = new OleDbParameter("@PersonActive", OleDbType.VarChar, 1, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, personActive);
			DataTable dataToReturn = new DataTable("AssetHistory");
			// The OleDb provider binds stored procedure parameters by position, not by name, so
			// the array order must match the procedure's parameter order.
			CallRetrievalStoredProcedure("[sproc_AssetHistory]", toReturn, dataToReturn, null);
			DataView defaultDataView = dataToReturn.DefaultView;
			StringBuilder rowFilter = new StringBuilder();
			// The self-comparison keeps the filter a valid expression when there is no asset
			// condition, so every later clause can start with " and ". For example, assetID 5,
			// personID 0 and "y" give "AssetId = 5 and PersonId = PersonId and IsPersonActive =
			// true".
			if(assetID == 0)
			{
				rowFilter.Append("AssetId = AssetId");
			}
			else
			{
				rowFilter.Append("AssetId = " + assetID);
			}
			if(personID == 0)
			{
				rowFilter.Append(" and PersonId = PersonId");
			}
			else
			{
				rowFilter.Append(" and PersonId = " + personID);
			}
			if(personActive!=null && personActive.ToUpper() == "Y")
			{
				rowFilter.Append(" and IsPersonActive = true");
			}
			else if(personActive!=null && personActive.ToUpper() == "N")
			{
				rowFilter.Append(" and IsPersonActive = false");
			}
			else if(personActive!=null && personActive.ToUpper() == "B")
			{
			}
			else
			{
				// No row can be both true and false, so an unknown or null flag gives an empty
				// view.
				rowFilter.Append(" and IsPersonActive = True and IsPersonActive = False");
			}
			defaultDataView.RowFilter = rowFilter.ToString();
			return defaultDataView;
		}

		/// <summary>Executes the sproc_AssetList stored procedure on the database using the passed parameters.</summary>
		public static DataTable AssetList(System.String inPossession)
		{
			OleDbParameter[] toReturn = new OleDbParameter[1];
			toReturn[0] = new OleDbParameter("@InPossession", OleDbType.VarChar, 1, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, inPossession);
			DataTable dataToReturn = new DataTable("AssetList");
			// The columns written below must exist in the procedure's result set, because the
			// DataRow indexer throws for an unknown column name.
			CallRetrievalStoredProcedure("[sproc_AssetList]", toReturn, dataToReturn, null);
			// Add a blank row at the top
			DataRow dr = dataToReturn.NewRow();
			dr["AssetID"] = 0;
			dr["Barcode"] = "";
			dr["Description"] = "";
			dr["SerialNumber"] = "";
			// InsertAt 0 puts the blank row first, ahead of every retrieved row. Columns not set
			// here stay null.
			dataToReturn.Rows.InsertAt(dr, 0);
			return dataToReturn;
		}

		/// <summary>Executes the sproc_AssetSearch stored procedure on the database using the passed parameters.</summary>
		public static DataView AssetSearch(System.String searchText, System.Int32 assetTypeID, System.Int32 assetStatusID, System.Int32 personID, System.String inPossession, System.String loaner)
		{
			OleDbParameter[] toReturn = new OleDbParameter[6];
			toReturn[0] = new OleDbParameter("@SearchText", OleDbType.VarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, searchText);
			toReturn[1] = new OleDbParameter("@AssetTypeID", OleDbType.Integer, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, assetTypeID);
			toReturn[2] = new OleDbParameter("@AssetStatusID", OleDbType.Integer, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, assetStatusID);
			toReturn[3] = new OleDbParameter("@PersonID", OleDbType.Integer, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, personID);
			toReturn[4] = new OleDbParameter("@InPossession", OleDbType.VarChar, 1, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, inPossession);
			toReturn[5] = new OleDbParameter("@Loaner", OleDbType.VarChar, 1, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, loaner);
			DataTable dataToReturn = new DataTable("AssetSearch");
			CallRetrievalStoredProcedure("[sproc_AssetSearch]", toReturn, dataToReturn, null);
			DataView defaultDataView = dataToReturn.DefaultView;
			// The search text is escaped so that quotes and wildcard characters typed by the user
			// match literally. Null becomes empty, so each pattern becomes '%%'.
			string filterText = EscapeLikeValue(searchText);
			StringBuilder rowFilter = new StringBuilder();
			// Converting the numeric ID to a string lets LIKE match it against the text. For
			// example, "12" matches IDs 12, 112 and 1203.
			rowFilter.Append("(Convert(AssetID, 'System.String') like '%" + filterText + "%'");
			rowFilter.Append(" or Barcode like '%" + filterText + "%'");
			rowFilter.Append(" or AssetDescription like '%" + filterText + "%'");
			rowFilter.Append(" or SerialNumber like '%" + filterText + "%'");
			rowFilter.Append(" or AssetType like '%" + filterText + "%'");
			rowFilter.Append(" or AssetStatus like '%" + filterText + "%'");
			rowFilter.Append(" or Location like '%" + filterText + "%'");
			rowFilter.Append(" or CheckedOutToName like '%" + filterText + "%'");
			// The closing parenthesis groups all the text matches. Each " and " condition added
			// below then applies to the whole OR group, not just to its last term.
			rowFilter.Append(" or Notes like '%" + filterText + "%')");
			if(assetTypeID != 0)
			{
				rowFilter.Append(" and AssetTypeId = " + assetTypeID);
			}
			if(assetStatusID != 0)
			{
				rowFilter.Append(" and AssetStatusID = " + assetStatusID);
			}
			if(personID != 0)
			{
				// The person argument is compared with CheckedOutToID, so it narrows the results
				// to assets checked out to that person.
				rowFilter.Append(" and CheckedOutToID = " + personID);
			}
			if(inPossession!=null && inPossession.ToUpper() == "Y")
			{
				rowFilter.Append(" and IsInPossession = True");
			}
			else if(inPossession!=null && inPossession.ToUpper() == "N")
			{
				rowFilter.Append(" and IsInPossession = False");
			}
			else if(inPossession!=null && inPossession.ToUpper() == "B")
			{
			}
			else
			{
				// Each row whose IsInPossession holds True fails the first test, and each row
				// holding False fails the second. So an unknown or null flag excludes all such
				// rows.
				rowFilter.Append(" and IsInPossession <> True and IsInPossession <> False");
			}
			if(loaner!=null && loaner.ToUpper() == "Y")
			{
				rowFilter.Append(" and IsLoaner = True");
			}
			else if(loaner!=null && loaner.ToUpper() == "N")
			{
				rowFilter.Append(" and IsLoaner = False");
			}
			else if(loaner!=null && loaner.ToUpper() == "B")
			{
			}
			else
			{
				// The loaner flag follows the same Y/N/B scheme as the possession flag above. The
				// fallback excludes every row whose IsLoaner holds True or False.
				rowFilter.Append(" and IsLoaner <> True and IsLoaner <> False");
			}
			defaultDataView.RowFilter = rowFilter.ToString();
			// The filtered results are ordered by AssetDescription, ascending by default.
			defaultDataView.Sort = "AssetDescription";
			return defaultDataView;
		}

		/// <summary>Executes the sproc_Lookup_AssetStatus stored procedure on the database using the passed parameters.</summary>
		public static DataTable Lookup_AssetStatus()
		{
			// An empty array means the parameter loop in CallRetrievalStoredProcedure adds
			// nothing, and the procedure is called without arguments.
			OleDbParameter[] toReturn = new OleDbParameter[0];
			DataTable dataToReturn = new DataTable("Lookup_AssetStatus");
			CallRetrievalStoredProcedure("[sproc_Lookup_AssetStatus]", toReturn, dataToReturn, null);
			return dataToReturn;
		}

		/// <summary>Executes the sproc_Lookup_AssetType stored procedure on the database using the passed parameters.</summary>
		public static DataTable Lookup_AssetType()
		{
			OleDbParameter[] toReturn = new OleDbParameter[0];
			DataTable dataToReturn = new DataTable("Lookup_AssetType");
			CallRetrievalStoredProcedure("[sproc_Lookup_AssetType]", toReturn, dataToReturn, null);
			return dataToReturn;
		}

		/// <summary>Executes the sproc_Lookup_GroupType stored procedure on the database using the passed parameters.</summary>
		public static DataTable Lookup_GroupType()
		{
			OleDbParameter[] toReturn = new OleDbParameter[0];
			DataTable dataToReturn = new DataTable("Lookup_GroupType");
			CallRetrievalStoredProcedure("[sproc_Lookup_GroupType]", toReturn, dataToReturn, null);
			return dataToReturn;
		}

		/// <summary>Executes the sproc_Lookup_Location stored procedure on the database using the passed parameters.</summary>
		public static DataTable Lookup_Location()
		{
			OleDbParameter[] toReturn = new OleDbParameter[0];
			DataTable dataToReturn = new DataTable("Lookup_Location");
			CallRetrievalStoredProcedure("[sproc_Lookup_Location]", toReturn, dataToReturn, null);
			return dataToReturn;
		}

		/// <summary>Executes the sproc_Lookup_TicketStatus stored procedure on the database using the passed parameters.</summary>
		public static DataTable Lookup_TicketStatus()
		{
			OleDbParameter[] toReturn = new OleDbParameter[0];
			DataTable dataToReturn = new DataTable("Lookup_TicketStatus");
			CallRetrievalStoredProcedure("[sproc_Lookup_TicketStatus]", toReturn, dataToReturn, null);
			return dataToReturn;
		}

		/// <summary>Executes the sproc_Lookup_TicketType stored procedure on the database using the passed parameters.</summary>
		public static DataTable Lookup_TicketType()
		{
			OleDbParameter[] toReturn = new OleDbParameter[0];
			DataTable dataToReturn = new DataTable("Lookup_TicketType");
			CallRetrievalStoredProcedure("[sproc_Lookup_TicketType]", toReturn, dataToReturn, null);
			return dataToReturn;
		}

		/// <summary>Executes the sproc_PersonList stored procedure on the database using the passed parameters.</summary>
		public static DataView PersonList(System.String active, System.Boolean iT_Only)
		{
			OleDbParameter[] toReturn = new OleDbParameter[2];
			// The boolean is sent to the VarChar(1) parameter as "1" for true or "0" for false.
			String il_iT_Only = "0";
			if(iT_Only)
			{
				il_iT_Only="1";
			}
			toReturn[0] = new OleDbParameter("@Active", OleDbType.VarChar, 1, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, active);
			toReturn[1] = new OleDbParameter("@IT_Only", OleDbType.VarChar, 1, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, il_iT_Only);
			DataTable dataToReturn = new DataTable("PersonList");
			CallRetrievalStoredProcedure("[sproc_PersonList]", toReturn, dataToReturn, null);
			// Add a blank row at the top
			DataRow dr = dataToReturn.NewRow();
			dr["PersonID"] = 0;
			dr["Barcode"] = "";
			dr["PersonName"] = "";
			dr["UserName"] = "";
			// The blank row gets IsActive true and GroupTypeId 0. The trailing "or personid = 0"
			// clause below then keeps it whatever filters are chosen.
			dr["IsActive"] = true;
			dr["GroupTypeId"] = 0;
			dataToReturn.Rows.InsertAt(dr, 0);

			DataView defaultDataView = dataToReturn.DefaultView;
			StringBuilder rowFilter = new StringBuilder();
			// For example, active "N" with iT_Only true builds "(IsActive=IsActive and IsActive =
			// false and GroupTypeId = 3) or personid = 0". That keeps inactive people in that
			// group plus the blank row.
			rowFilter.Append("(IsActive=IsActive"); // weird but I don't know any other way to include the actives and blanks
			if(active!=null && active.ToUpper() == "Y")
			{
				rowFilter.Append(" and IsActive = true");
			}
			else if(active!=null && active.ToUpper() == "N")
			{
				rowFilter.Append(" and IsActive = false");
			}
			else if(active!=null && active.ToUpper() == "B")
			{
			}
			else
			{
				// An unknown or null active flag gives a condition no row can meet. Only the blank
				// row survives, through the PersonID 0 clause.
				rowFilter.Append(" and IsActive = True and IsActive = False");
			}
			if(iT_Only)
			{
				rowFilter.Append(" and GroupTypeId = 3");
			}
			rowFilter.Append(") or personid = 0"); // weird but I don't know any other way to include the actives and blanks
			defaultDataView.RowFilter = rowFilter.ToString();
			return defaultDataView;
		}

		/// <summary>Executes the sproc_PersonSearch stored procedure on the database using the passed parameters.</summary>
		public static DataView PersonSearch(System.String searchText, System.Int32 groupTypeID, System.String active)
		{
			OleDbParameter[] toReturn = new OleDbParameter[3];
			toReturn[0] = new OleDbParameter("@SearchText", OleDbType.VarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, searchText);
			toReturn[1] = new OleDbParameter("@GroupTypeID", OleDbType.Integer, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, groupTypeID);
			toReturn[2] = new OleDbParameter("@Active", OleDbType.VarChar, 1, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, active);
			DataTable dataToReturn = new DataTable("PersonSearch");
			CallRetrievalStoredProcedure("[sproc_PersonSearch]", toReturn, dataToReturn, null);
			DataView defaultDataView = dataToReturn.DefaultView;
			// The same escaping as in AssetSearch applies. The text columns searched here are ID,
			// barcode, name, group, email and notes.
			string filterText = EscapeLikeValue(searchText);
			StringBuilder rowFilter = new StringBuilder();
			rowFilter.Append("(Convert(PersonID, 'System.String') like '%" + filterText + "%'");
			rowFilter.Append(" or Barcode like '%" + filterText + "%'");
			rowFilter.Append(" or PersonName like '%" + filterText + "%'");
			rowFilter.Append(" or GroupName like '%" + filterText + "%'");
			rowFilter.Append(" or Email like '%" + filterText + "%'");
			rowFilter.Append(" or Notes like '%" + filterText + "%')");
			if(groupTypeID != 0)
			{
				// A group type of 0 means all groups, so no condition is added.
				rowFilter.Append(" and GroupTypeId = " + groupTypeID);
			}
			if(active!=null && active.ToUpper() == "Y")
			{
				rowFilter.Append(" and IsActive = true");
			}
			else if(active!=null && active.ToUpper() == "N")
			{
				rowFilter.Append(" and IsActive = false");
			}
			else if(active!=null && active.ToUpper() == "B")
			{
			}
			else
			{
				rowFilter.Append(" and IsActive = True and IsActive = False");
			}
			defaultDataView.RowFilter = rowFilter.ToString();
			return defaultDataView;
		}

		/// <summary>Executes the sproc_ReferenceLists stored procedure on the database using the passed parameters.</summary>
		public static DataTable ReferenceLists()
		{
			// This uses the same no-argument call as the lookup methods and returns the unfiltered
			// table.
			OleDbParameter[] toReturn = new OleDbParameter[0];
			DataTable dataToReturn = new DataTable("ReferenceLists");
			CallRetrievalStoredProcedure("[sproc_ReferenceLists]", toReturn, dataToReturn, null);
			return dataToReturn;
		}

		/// <summary>Executes the sproc_TicketSearch stored procedure on the database using the passed parameters.</summary>
		public static DataView TicketSearch(System.String searchText, System.Int32 personID, System.Int32 assetID, System.String open)
		{
			OleDbParameter[] toReturn = new OleDbParameter[4];
			toReturn[0] = new OleDbParameter("@SearchText", OleDbType.VarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, searchText);
			toReturn[1] = new OleDbParameter("@PersonID", OleDbType.Integer, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, personID);
			toReturn[2] = new OleDbParameter("@AssetID", OleDbType.Integer, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, assetID);
			toReturn[3] = new OleDbParameter("@Open", OleDbType.VarChar, 1, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, open);
			DataTable dataToReturn = new DataTable("TicketSearch");
			CallRetrievalStoredProcedure("[sproc_TicketSearch]", toReturn, dataToReturn, null);
			DataView defaultDataView = dataToReturn.DefaultView;
			string filterText = EscapeLikeValue(searchText);
			StringBuilder rowFilter = new StringBuilder();
			rowFilter.Append("(Convert(TicketId, 'System.String') like '%" + filterText + "%'");
			rowFilter.Append(" or AssetDescription like '%" + filterText + "%'");
			rowFilter.Append(" or SubmittedByName like '%" + filterText + "%'");
			rowFilter.Append(" or TicketDescription like '%" + filterText + "%'");
			rowFilter.Append(" or TicketStatus like '%" + filterText + "%'");
			rowFilter.Append(" or ServicedByName like '%" + filterText + "%'");
			rowFilter.Append(" or Notes like '%" + filterText + "%')");
			if(personID != 0)
			{
				// A person matches a ticket either as the submitter or as the servicer. The inner
				// parentheses keep the OR from escaping the surrounding AND chain.
				rowFilter.Append(" and (SubmittedById = " + personID + " or ServicedById = " + personID + ")");
			}
			if(assetID != 0)
			{
				rowFilter.Append(" and AssetId = " + assetID);
			}
			if(open!=null && open.ToUpper() == "Y")
			{
				// A null EndDate marks an open ticket, so "Y" keeps tickets with no end date and
				// "N" keeps those with one.
				rowFilter.Append(" and EndDate is null");
			}
			else if(open!=null && open.ToUpper() == "N")
			{
				rowFilter.Append(" and EndDate is not null");
			}
			else if(open!=null && open.ToUpper() == "B")
			{
			}
			else
			{
				// EndDate cannot both equal and differ from the same date, so an unknown or null
				// flag gives an empty view.
				rowFilter.Append(" and EndDate = '1/1/1900' and EndDate <> '1/1/1900'");
			}
			defaultDataView.RowFilter = rowFilter.ToString();
			// The matching tickets are ordered by StartDate.
			defaultDataView.Sort = "StartDate";
			return defaultDataView;
		}

		#region Class Helper constructs
		/// <summary>Wrapper for SQL/OleDb stored procedures which return a resultset, which is placed in the DataTable object which is passed.</summary>
		/// <returns>Always true, exception thrown otherwise.</returns>
		public static bool CallRetrievalStoredProcedure(string storedProcedureToCall, OleDbParameter[] parameters, DataTable tableToFill, ITransaction transactionToUse)
		{
			OleDbCommand executor;
			string toExecuteAlias = storedProcedureToCall;

			// With a transaction, the command reuses that transaction's connection and must be
			// enlisted in its physical transaction. Without one, a new connection is created for
			// this call only.
			if(transactionToUse != null)
			{
				executor = new OleDbCommand(toExecuteAlias, (OleDbConnection)transactionToUse.ConnectionToUse);
				executor.Transaction = (OleDbTransaction)transactionToUse.PhysicalTransaction;
			}
			else
			{
				// no transaction object, create the connection now
				executor = new OleDbCommand(toExecuteAlias, DbUtils.CreateConnection());
			}
			executor.CommandType = CommandType.StoredProcedure;
			executor.CommandTimeout = _commandTimeOut;
			// The adapter wraps the same command object, so parameters added to the command
			// afterwards are still used by Fill.
			OleDbDataAdapter toReturn = new OleDbDataAdapter(executor);
			for(int i = 0;i<parameters.Length;i++)
			{
				executor.Parameters.Add(parameters[i]);
			}
			try
			{
				// Fill opens a closed connection itself and closes it again afterwards. It appends
				// the result rows to the passed table and builds the columns if the table has
				// none.
				toReturn.Fill(tableToFill);
				return true;
			}
			finally
			{
				// The command and adapter are disposed whether Fill succeeds or throws. Any
				// exception then passes to the caller, so false is never returned.
				executor.Dispose();
				toReturn.Dispose();
			}
		}
		/// <summary>Wrapper for SQL CommandText retrieval procedures which return a resultset, which is placed in the DataTable object which is passed.</summary>
		/// <returns>Always true, exception thrown otherwise.</returns>
		public static bool CallCommandText(string CommandTextToCall, DataTable tableToFill, ITransaction transactionToUse)
		{
			OleDbCommand executor;

			// The transaction handling mirrors CallRetrievalStoredProcedure. The command text is
			// run as plain SQL with no parameters, so the caller must supply the full statement.
			if(transactionToUse != null)
			{
				executor = new OleDbCommand(CommandTextToCall, (OleDbConnection)transactionToUse.ConnectionToUse);
				executor.Transaction = (OleDbTransaction)transactionToUse.PhysicalTransaction;
			}
			else
			{
				// no transaction object, create the connection now
				executor = new OleDbCommand(CommandTextToCall, DbUtils.CreateConnection());
			}
			executor.CommandType = CommandType.Text;
			executor.CommandTimeout = _commandTimeOut;
			OleDbDataAdapter toReturn = new OleDbDataAdapter(executor);
			try
			{
				toReturn.Fill(tableToFill);
				return true;
			}
			finally
			{
				executor.Dispose();
				toReturn.Dispose();
			}
		}

		/// <summary>Escapes a value for use inside a quoted LIKE pattern of a DataView row filter.</summary>
		private static string EscapeLikeValue(string value)
		{
			// Null is treated as empty, so a missing search text leaves the LIKE pattern matching
			// any non-null value.
			if(value == null)
			{
				return string.Empty;
			}
			StringBuilder escaped = new StringBuilder(value.Length);
			foreach(char c in value)
			{
				switch(c)
				{
					case '\'':
						// Row filter literals are enclosed in single quotes, so a quote inside the
						// value is doubled. For example, O'Neil becomes O''Neil.
						escaped.Append("''");
						break;
					case '[':
					case ']':
					case '*':
					case '%':
						// In a DataView LIKE pattern, brackets make a character literal. For
						// example, "50%" becomes "50[%]", which matches the percent sign itself
						// rather than any text.
						escaped.Append('[').Append(c).Append(']');
						break;
					default:
						escaped.Append(c);
						break;
				}
			}
			return escaped.ToString();
		}
		#endregion
	}
}
