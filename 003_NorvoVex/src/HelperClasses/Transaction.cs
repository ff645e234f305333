using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>
	/// Transaction class for ADO.NET transactions, to be used with the entities and collections in SelfServicing.
	/// </summary>
	public class Transaction : TransactionBase
	{
		/// <summary>CTor. Starts the transaction on a new connection.</summary>
		/// <param name="transactionIsolationLevel">IsolationLevel to use in the transaction</param>
		/// <param name="name">The name of the transaction to use.</param>
		public Transaction(IsolationLevel transactionIsolationLevel, string name) : base(transactionIsolationLevel, name)
		{
		}

		/// <summary>Creates a new physical connection object.</summary>
		/// <returns>IDbConnection implementing connection object.</returns>
		protected override IDbConnection CreateConnection()
		{
			return DbUtils.CreateConnection();
		}

		/// <summary>Creates a new physical transaction object over the created connection. The connection is assumed to be open.</summary>
		/// <returns>a physical transaction object, like an instance of SqlTransaction.</returns>
		protected override IDbTransaction CreatePhysicalTransaction()
		{
			return DbUtils.CreateTransaction(base.ConnectionToUse, base.TransactionIsolationLevel, base.Name);
		}
	}
}
