using System;
using System.Data;
using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;

using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.CollectionClasses;
using SD.LLBLGen.Pro.DQE.Access;
using NorvoVex.RelationClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.DaoClasses
{
	/// <summary>
	/// DAO class for the table/entity Settings. It will perform database specific retrieval and persistence operations for  entity objects. This class is used 
	/// by the concrete SettingsEntity object. <br/><br/>
	/// DAO classes are used internally in entity objects. So the DAO class should be seen as a helper class: entity
	/// objects delegate their DB related behavior for fetching entities to this class. Please don't use this class if
	/// you don't want to do a low-level customization of the persistence logic.
	/// </summary>
	public class SettingsDAO : DaoBase
	{
		/// <summary>CTor</summary>
		public SettingsDAO() : base(InheritanceInfoProviderSingleton.GetInstance(), new DynamicQueryEngine(),  InheritanceHierarchyType.None, "SettingsEntity", new SettingsEntityFactory()) 
		{
		}
    
		/// <summary>CTor for creating particapte in e.g. a unit of work / transaction object.</summary>
		/// <param name="inheritanceInfoProviderToUse">The InheritanceInfoProvider object to use.</param>
		/// <param name="dqeToUse">IDQE to use for database access.</param>
		/// <param name="typeOfInheritance">Type of inheritance used in the hierarchy.</param>
		/// <param name="entityName">Name of the entity this DAO is for.</param>
		/// <param name="entityFactory">Factory to use to create Entity objects</param>
		/// <remarks>USED INTERNALLY</remarks>
		internal SettingsDAO(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory) : base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory)
		{
		}

		/// <summary>Retrieves in the supplied datatable all entities of type 'SettingsEntity' which match the selectFilter specified</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query, in the case that selectFilter yields more elements than this value. Use this to prevent runtime errors, because large element sets are expensive in memory usage. If the maximum is exceeded, retrieval is stopped.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset.</param>
		/// <param name="selectFilter">Predicate to filter the result set upon</param>
		/// <param name="relations">Set of relations to walk to construct to-many result set.</param>
		/// <param name="pageNumber">The page number requested. 1 will retrieve the first page.</param>
		/// <param name="pageSize">The page size of a page.</param>
		/// <returns>A DataTable with the results specified by the passed in parameters.</returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Paging is done by the base class. Page number 1 is the first page, and page size 0
			// switches paging off.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Determines which connection to use for the transaction argument specified. Used for Transaction support.</summary>
		/// <param name="transactionToUse">the transaction to determine the connection for</param>
		/// <returns>The connection to use for the transaction specified.</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			// An enlisted transaction's connection is reused, so every statement in one
			// transaction shares a connection.
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}
		
		/// <summary>Generic method which will create a new, unco9nfigured DbDataAdapter object.</summary>
		/// <returns>ready to use DbDataAdapter object</returns>
		/// <remarks>Used by base class</remarks>
		protected override DbDataAdapter CreateDataAdapter()
		{
			// Returns a new adapter with no command set. The base class sets up the command before
			// filling the table.
			return DbUtils.CreateDataAdapter();
		}
	}
}
