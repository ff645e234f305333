using System.Data;

namespace NorvoVex.DaoClasses
{
	/// <summary>
	/// DAO class for the entity Report
	/// </summary>
	public class ReportsDAO : SD.LLBLGen.Pro.ORMSupportClasses.DaoBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ReportsDAO()
			: base(NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, "ReportsEntity", new FactoryClasses.ReportsEntityFactory())
		{
		}

		/// <summary>
		/// CTor
		/// </summary>
		internal ReportsDAO(SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider inheritanceInfoProviderToUse, SD.LLBLGen.Pro.ORMSupportClasses.DynamicQueryEngineBase dqeToUse, SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType typeOfInheritance, string entityName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactory) : 
			base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory)
		{
		}

		/// <summary>
		/// Performs the GetMulti query action which returns its results in the form of a datatable.
		/// </summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses (0..n), specified in the priority the sorts have to be executed. When no sorts are 
		/// specified, no sorting will take place at all. EntityFieldFactory can be used to produce IEntityFields objects.
		/// Can be NULL.</param>
		/// <param name="selectFilter">The predicateexpression to use as the filter for the query</param>
		/// <param name="relations">RelationCollection instance with the relations to walk to create the join clauses.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>Filled datatable</returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, 
																	   int pageNumber, int pageSize)												
		{
			// Arguments are passed in the base class order, which puts the limit and sort first
			// and the filter third; the collection helpers take the filter first, so reordering
			// here would silently swap filter and sort.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Determines the connection to use based on the transaction to use.</summary>
		/// <param name="transactionToUse">Transaction to use</param>
		/// <returns>Connection to use</returns>
		protected override IDbConnection DetermineConnectionToUse(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction transactionToUse)
		{
			// Routing through DbUtils means a query inside a transaction runs on that
			// transaction's connection; with no transaction, DbUtils picks the connection, so
			// every DAO shares one connection rule.
			return NorvoVex.HelperClasses.DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary>
		/// Creates a DataAdapter object which uses the connection specified, and has to perform its queries inside the optional transaction specified
		/// </summary>
		/// <remarks>Will throw a NotSupportedException if the dbms selected doesn't support dataadapters.</remarks>
		/// <returns>ready to use DbDataAdapter</returns>
		protected override System.Data.Common.DbDataAdapter CreateDataAdapter()
		{
			// Adapter creation is delegated to DbUtils so all DAOs in this layer build adapters
			// for the same Access provider the dynamic query engine above generates SQL for.
			return NorvoVex.HelperClasses.DbUtils.CreateDataAdapter();
		}
	}
}
