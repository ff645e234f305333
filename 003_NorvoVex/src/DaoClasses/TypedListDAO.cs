using System;
using System.Data;
using System.Data.Common;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.DaoClasses
{
	/// <summary>General DAO class for the TypedList and TypedView retrievals.</summary>
	public class TypedListDAO : DaoBase
	{
		/// <summary>CTor</summary>
		public TypedListDAO() : base(InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), InheritanceHierarchyType.None, string.Empty, null)
		{
		}

		/// <summary>Determines the connection to use. If transaction to use is null, a new connection is created, otherwise the connection of the transaction is used.</summary>
		/// <param name="transactionToUse">Transaction to use.</param>
		/// <returns>a ready to use connection object.</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary>Creates a new ADO.NET data adapter.</summary>
		/// <returns>ready to use ADO.NET data-adapter</returns>
		protected override DbDataAdapter CreateDataAdapter()
		{
			return DbUtils.CreateDataAdapter();
		}
	}
}
