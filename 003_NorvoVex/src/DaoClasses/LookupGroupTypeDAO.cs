using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.Access;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.CollectionClasses;

namespace NorvoVex.DaoClasses
{
	/// <summary>DAO class for the entity LookupGroupTypeEntity. This class is used to perform database actions like fetching entities of type 'LookupGroupTypeEntity' from an actual persistent storage.</summary>
	/// <remarks>The purpose of this class is to centralize all database actions / code into one spot. DAO classes are part of the so called DataAccessAdapter concept.<br/><br/>
	/// <b>Notes:</b>
	/// <ul>
	///		<li>All DAO classes derive from DaoBase. This class contains the IDataAccessAdapter instance used for persistence. </li>
	/// </ul></remarks>
	public class LookupGroupTypeDAO : DaoBase
	{		
		/// <summary>CTor</summary>
		public LookupGroupTypeDAO() : base(InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), InheritanceHierarchyType.None, "LookupGroupTypeEntity", new LookupGroupTypeEntityFactory())				
		{
		}
		
		/// <summary>Internal CTor, is used when a scoped instance is neede.</summary>
		/// <param name="inheritanceInfoProviderToUse">the inheritance info provider to use for this instance.</param>
		/// <param name="dqeToUse">The DQE to use for this instance.</param>
		/// <param name="typeOfInheritance">The type of inheritance this instance's fetch logic is carrying out.</param>
		/// <param name="entityName">Name of the entity this DAO instance is for</param>
		/// <param name="entityFactory">Entity factory to use specifically when fetching entity instances. </param>
		internal LookupGroupTypeDAO(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory) : base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory)
		{
		}

		#region Custom DAO code

		/// <summary>Gets a datatable containing all the elements specified in the filter and sort order clauses, specified by their filters and anticipated pagesize, with the given relations attached to it.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This limit will only be effective on SQL Server 2005 persistence storages or higher and will be ignored for all other types of persistence storage.</param>
		/// <param name="sortClauses">A sort expression which will be used to sort the returned items.</param>
		/// <param name="selectFilter">An object which contains the filter which will be used within the where clause in the query to be executed</param>
		/// <param name="pageNumber">The page to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <param name="relations">A collection which contains the relations which will be used to perform this retrieval. This method allows retrieval of entity collections over many-to-many relations.</param>
		/// <returns>Filled datatable</returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter,  IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Paging arguments are forwarded unchanged to the base fetch; the argument order here
			// differs from the public collection methods, which take the filter first and the sort
			// clauses after the limit.
			return base.PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}
		/// <summary>Determines what connection to use. If no transactionToUse has been specified, it will select a connection from the connection pool. Otherwise
		/// the connection inside the transaction is picked.</summary>
		/// <param name="transactionToUse">transaction to use.</param>
		/// <returns>IDbConnection instance</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			// A transaction passed in decides the connection, so reads made here share that
			// transaction's connection and see its uncommitted changes; with no transaction a
			// pooled connection is used.
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}
		/// <summary>Creates a DataAdapter instance and returns it.</summary>
		/// <returns>the DataAdapter instance.</returns>
		protected override DbDataAdapter CreateDataAdapter()
		{
			// The adapter comes from the shared DbUtils helper so every DAO fills its DataTables
			// through the same database provider as the connection it uses.
			return DbUtils.CreateDataAdapter();
		}
		#endregion
	}
}
