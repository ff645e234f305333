using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;



using SD.LLBLGen.Pro.DQE.Access;
namespace NorvoVex.DaoClasses
{
	/// <summary>DAO class for the ReportCategory. It will perform database oriented actions for instances of ReportCategoryEntity. </summary>
	public class ReportCategoryDAO : DaoBase
	{
		/// <summary>CTor</summary>
		public ReportCategoryDAO() : base(InheritanceInfoProviderSingleton.GetInstance(), new DynamicQueryEngine(), InheritanceHierarchyType.None, "ReportCategoryEntity", new ReportCategoryEntityFactory())
		{
		}
		/// <summary>Initializes a new instance of the <see cref="ReportCategoryDAO"/> class.</summary>
		/// <param name="inheritanceInfoProviderToUse">The inheritance info provider to use.</param>
		/// <param name="dqeToUse">The dqe to use.</param>
		/// <param name="typeOfInheritance">The type of inheritance.</param>
		/// <param name="entityName">Name of the entity as defined in the DataAccessAdapter assembly.</param>
		/// <param name="entityFactory">The entity factory to use for creating new entity object references.</param>
		internal ReportCategoryDAO(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory) : base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory)
		{
		}

		/// <summary>Fetches entities of type ReportCategory using the datatable passed in. Using a datatable is equivalent to creating an adapter specific dynamic list, so the specific fields defined in the DataTable will be available inside the resultset's entities.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort Clause. Pass in null (Nothing in VB) if you don't want to sort. You can specify multiple sorts using the + operator on SortExpressions: mysortexpression1 + mysortexpression2 ...</param>
		/// <param name="selectFilter">Predicate expression used as the where-clause. If required, can be null (or Nothing in VB).</param>
		/// <param name='relations'>RelationCollections instace with relations to other Entities which have to be taken into account when making the selection. Can be null (or Nothing in VB)</param>
		/// <param name='pageNumber'>Pagenumber to get. The resultset will hold the entities found on this page.</param>
		/// <param name='pageSize'>The size/pagesize of the page. </param>
		/// <returns>DataTable with found entities, also inheriting this specific adapter (field set) as object derived from the corresponding DataTable object. The tablename property will be set to the name of the entity. When no exceptions occur, this datatable will always contain 0 or more rows. </returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// This hands straight off to the base class. A null sort, filter or relation
			// collection means no sort, no filter and no extra joins. A DataTable is returned, not
			// entity objects.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Determines what connection to use for the actual query execution.</summary>
		/// <param name="transactionToUse">The transaction to use.</param>
		/// <returns>An already opened connection if a transaction is specified, otherwise a new connection object</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			// Inside a transaction, the transaction's open connection is reused. Without one, a
			// new connection is created for this query.
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}
		
		/// <summary>Creates a new DataAdapter object and returns it</summary>
		/// <returns>a new IDataAdapter object</returns>
		protected override DbDataAdapter CreateDataAdapter()
		{
			// The Access-specific data adapter comes from DbUtils, so this DAO does not choose a
			// provider itself.
			return DbUtils.CreateDataAdapter();
		}
	}
}
