using System.Data;
using System.Data.Common;
using NorvoVex.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.OleDb;

namespace NorvoVex.HelperClasses
{
	/// <summary>
	/// Utility class which is used throughout the entire generated code. Will contain different kinds of static methods and properties to aid the generated code. 
	/// Place static methods in this class that are to be used in general or specific situations. 
	/// </summary>
	public class DbUtils
	{
		/// <summary>
		/// Empty means not yet resolved; the parameterless CreateConnection fills it on first use,
		/// and assigning it beforehand overrides that default.
		/// </summary>
		public static string ActualConnectionString = string.Empty;
		/// <summary>
		/// This field alone does not reach the query engine; only the CommandTimeOut setter pushes
		/// a value to it.
		/// </summary>
		private static int _commandTimeOut = 30;
		private const string connectionKeyString = "Main.ConnectionString";
	
		/// <summary>
		/// Private CTor - this class will contain only public static methods so no public CTor is required.
		/// </summary>
		private DbUtils()
		{
		}
		
		#region Class Property Declarations
		/// <summary>Creates and returns a new connection.</summary>
		/// <param name="connectionString">The connection string to use for the connection</param>
		/// <returns>The connection object.</returns>
		public static System.Data.OleDb.OleDbConnection CreateConnection(string connectionString)
		{
			return new System.Data.OleDb.OleDbConnection(connectionString);
		}
		
		/// <summary>Creates and returns a new connection, which is initialized with the standard ConnectionString</summary>
		/// <returns>The connection object.</returns>
		public static System.Data.OleDb.OleDbConnection CreateConnection()
		{
			// The lookup happens once per process; after that the cached string is reused even if
			// Utilities.gsConnString later changes.
			if(NorvoVex.HelperClasses.DbUtils.ActualConnectionString == string.Empty)
			{
				NorvoVex.HelperClasses.DbUtils.ActualConnectionString = Utilities.gsConnString;
			}
			return CreateConnection(NorvoVex.HelperClasses.DbUtils.ActualConnectionString);
		}
		
		/// <summary>Gets the connection to use for the routine given the current transaction.</summary>
		/// <param name="containingTransaction">The transaction.</param>
		/// <returns>
		/// the connection to use, whenever the transaction is null, a new connection is returned  otherwise the transaction's connection is returned
		/// </returns>
		public static IDbConnection DetermineConnectionToUse(ITransaction containingTransaction)
		{
			if(containingTransaction != null)
			{
				// The transaction's own connection is returned so that all work inside it runs on
				// one connection; opening a second one would place the work outside the
				// transaction.
				return containingTransaction.ConnectionToUse;
			}
			else
			{
				// A new, unopened connection is returned on every call when there is no
				// transaction, and the caller owns it.
				return CreateConnection();
			}
		}
		
		/// <summary>Creates and returns the data adapter.</summary>
		/// <returns>the data adapter</returns>
		public static System.Data.OleDb.OleDbDataAdapter CreateDataAdapter()
		{
			return new System.Data.OleDb.OleDbDataAdapter();
		}

		/// <summary>Creates a new transaction object using the connection to use and the isolation level specified</summary>
		/// <param name="connectionToUse">The connection to use.</param>
		/// <param name="isolationLevelToUse">Isolation level to use</param>
		/// <param name="name">Transaction name</param>
		/// <returns>the transaction</returns>
		public static System.Data.OleDb.OleDbTransaction CreateTransaction(IDbConnection connectionToUse, System.Data.IsolationLevel isolationLevelToUse, string name)
		{
			// The name argument is not passed on, and the cast requires an OleDbConnection that is
			// already open.
			return ((System.Data.OleDb.OleDbConnection)connectionToUse).BeginTransaction(isolationLevelToUse);
		}
		
		/// <summary>Sets the command timeout in seconds for all activities on the database</summary>
		public static int CommandTimeOut
		{
			set
			{
				_commandTimeOut=value;
				// The value is also copied to the static engine setting, so it applies to every
				// DAO in the process, not just one call.
				DynamicQueryEngineBase.CommandTimeOut = _commandTimeOut;
			}
			get
			{
				return _commandTimeOut;
			}
		}
		#endregion
	}
}
