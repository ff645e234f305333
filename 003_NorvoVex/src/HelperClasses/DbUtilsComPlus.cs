using System;
using System.Data;

namespace NorvoVex.HelperClasses
{
	/// <summary>
	/// Creates the connections the COM+ transaction (TransactionComPlus) runs on; the connection
	/// string is the one DbUtils reads from the configuration.
	/// </summary>
	public class DbUtilsComPlus
	{
		/// <summary>CTor</summary>
		public DbUtilsComPlus()
		{
		}

		/// <summary>Creates a new closed connection object based on the configured connection string.</summary>
		/// <returns>New closed connection object</returns>
		public IDbConnection CreateConnection()
		{
			return DbUtils.CreateConnection();
		}

		/// <summary>Creates a new closed connection object based on the passed in connection string.</summary>
		/// <param name="connectionString">Connection string to use</param>
		/// <returns>New closed connection object</returns>
		public IDbConnection CreateConnection(string connectionString)
		{
			return DbUtils.CreateConnection(connectionString);
		}
	}
}
