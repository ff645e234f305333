using System.EnterpriseServices;
using System.Data;
using NorvoVex.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Implementation of the ComPlus transaction class</summary>
	[MustRunInClientContextAttribute(true)]
	public class TransactionComPlus : TransactionComPlusBase
	{
		/// <summary>CTor</summary>
		public TransactionComPlus() : base()
		{
		}

		/// <summary>Creates the connection.</summary>
		/// <returns></returns>
		protected override IDbConnection CreateConnection()
		{
			// The COM+ version of the database utilities is used so the connection joins the
			// distributed transaction.
			DbUtilsComPlus dbUtils = new DbUtilsComPlus();
			return dbUtils.CreateConnection();
		}
		
		/// <summary>Creates the connection with the connection string specified.</summary>
		/// <param name="connectionString">The connection string.</param>
		/// <returns></returns>
		protected override IDbConnection CreateConnection(string connectionString)
		{
			// Same as above, but with the connection string given by the caller.
			DbUtilsComPlus dbUtils = new DbUtilsComPlus();
			return dbUtils.CreateConnection(connectionString);
		}


		/// <summary> Creates a new physical Transaction object. THIS IS A NO-OP CALL FOR this subclass.</summary>
		/// <returns></returns>
		protected override System.Data.IDbTransaction CreatePhysicalTransaction()
		{
			// Returns null because COM+ controls commit and rollback; no local database
			// transaction is opened.
			return null;
		}
	}
}
