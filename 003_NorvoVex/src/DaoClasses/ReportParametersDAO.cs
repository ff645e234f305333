using System;
using System.Data;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.CollectionClasses;
using NorvoVex.EntityClasses;
using NorvoVex.HelperClasses;

namespace NorvoVex.DaoClasses
{
	/// <summary>DAO class for the 'ReportParameters' table. This DAO class already contains all the methods to fetch entities, fetch collections or save/update/delete of entities to or from the persistent storage. 
	/// The data fetch methods communicate primarily through IPredicateExpressions, SortExpressions, IRelationCollection and IPrefetchPath instances.
	///	</summary>
	public class ReportParametersDAO : DaoBase
	{
		/// <summary>CTor.</summary>
		public ReportParametersDAO() : base(NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), InheritanceHierarchyType.None, "ReportParametersEntity", new ReportParametersEntityFactory())
		{
		}
		
		/// <summary>CTor. Only used for inheritance support and during deserialization.</summary>
		/// <param name="inheritanceInfoProviderToUse">Inheritance info provider to use</param>
		/// <param name="dqeToUse">The dqe to use.</param>
		/// <param name="typeOfInheritance">Type of inheritance</param>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="entityFactory">The entity factory of which this DAO is creating entity objects. Used for inheritance.</param>
		internal ReportParametersDAO(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory) : base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory)
		{
		}

		/// <summary>Retrieves in the collection passed in all ReportParametersEntity objects which match the filter passed in and are related to the ReportsEntity object passed as a parameter.</summary>
		/// <param name="containingTransaction">A transaction object which is passed to all (nested) method calls inside a generated class. It is used to make the called code use the same connection and transaction as is required by the caller. It should always be used when calling another method inside this action</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum amount of items to return with this retrieval query. Limits query resultset size when &gt; 0. When 0, no limitations are specified.</param>
		/// <param name="sortClauses">Sort clauses to sort the query resultset. If not specified, no sorting is performed.</param>
		/// <param name="entityFactoryToUse">The entity factory to use during the projection of each row in the resultset (if there is a resultset) to an entity object</param>
		/// <param name="filter">Extra filter to limit the resultset further.</param>
		/// <param name="reportsInstance">ReportsEntity instance to use as a filter for the ReportParametersEntity objects to return</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicateExpression filter, IEntity reportsInstance, int pageNumber, int pageSize)
		{
			// The factory is stored on the DAO before the fetch so that every row of the result is
			// projected through it; it stays set for later calls on this instance.
			base.EntityFactoryToUse = entityFactoryToUse;
			IEntityFields fieldsToReturn = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ReportParametersEntity);
			// The foreign-key filter is built first and any extra filter is joined to it with AND,
			// so the caller's filter can only narrow the rows of the given report, never widen
			// them.
			IPredicateExpression selectFilter = this.CreateFilterUsingForeignKeys(reportsInstance, fieldsToReturn);
			// With no extra filter and no report instance the predicate stays empty and every
			// ReportParameters row is fetched.
			if (filter != null)
			{
				selectFilter.AddWithAnd(filter);
			}
			
			// The three nulls mean no extra relations, no prefetch path and no exclusion list; the
			// page number and page size are passed through unchanged to the base paging logic.
			return base.PerformGetMultiAction(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, selectFilter, null, null, null, pageNumber, pageSize);
		}
		
		/// <summary>Retrieves ReportParametersEntity rows matching the filter and relations specified into a DataTable, sorted by sortClauses. The limit specified will be honored.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. Limits query resultset size when &gt; 0. When 0, no limitations are specified.</param>
		/// <param name="sortClauses">Sort clauses to sort the query resultset. If not specified, no sorting is performed.</param>
		/// <param name="selectFilter">Filter to be used to select the rows. When null, no filter is used.</param>
		/// <param name="relations">Extra relations which should be active during the retrieval of the data.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>DataTable with the rows requested.</returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Unlike GetMulti this does not add the report foreign-key filter, so the caller must
			// supply any limit to one report in selectFilter.
			return base.PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}
		
		/// <summary>Deletes from the persistent storage all Entity objects of type 'ReportParametersEntity' which are related via a relation of type 'm:1' with the passed in ReportsEntity object</summary>
		/// <param name="containingTransaction">A transaction object which is passed to all (nested) method calls inside a generated class. It is used to make the called code use the same connection and transaction as is required by the caller. It should always be used when calling another method inside this action</param>
		/// <param name="reportsInstance">ReportsEntity instance used to filter the ReportParametersEntity objects to delete</param>
		/// <returns>the amount of rows affected by the delete operation</returns>
		public int DeleteMulti(ITransaction containingTransaction, IEntity reportsInstance)
		{
			IEntityFields fieldsToReturn = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ReportParametersEntity);
			// A null report instance yields an empty predicate, so the delete then removes every
			// ReportParameters row in the table.
			IPredicateExpression selectFilter = this.CreateFilterUsingForeignKeys(reportsInstance, fieldsToReturn);
			
			// Passing the containing transaction lets the delete share the caller's connection and
			// roll back with it.
			return base.DeleteMulti(containingTransaction, selectFilter);
		}
		
		/// <summary>Updates in the data source all Entity objects of type 'ReportParametersEntity' which are related via a relation of type 'm:1' with the passed in ReportsEntity object. Only the fields which are changed ( which are marked as dirty ) are updated</summary>
		/// <param name="entityWithNewValues">Entity with field values which represent the new values for the updated field values</param>
		/// <param name="containingTransaction">A transaction object which is passed to all (nested) method calls inside a generated class. It is used to make the called code use the same connection and transaction as is required by the caller. It should always be used when calling another method inside this action</param>
		/// <param name="reportsInstance">ReportsEntity instance used to filter the ReportParametersEntity objects to update</param>
		/// <returns>amount of rows affected by the Update operation</returns>
		public int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IEntity reportsInstance)
		{
			IEntityFields fieldsToReturn = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ReportParametersEntity);
			// As with the delete, a null report instance leaves the filter empty and the dirty
			// fields of entityWithNewValues are written to every ReportParameters row.
			IPredicateExpression selectFilter = this.CreateFilterUsingForeignKeys(reportsInstance, fieldsToReturn);
			return base.UpdateMulti(entityWithNewValues, containingTransaction, selectFilter);
		}

		/// <summary>Gets the connection to use based on the transaction to use.</summary>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			// Both overrides route through DbUtils so this DAO uses the same OLE DB connection
			// string and the same adapter type as the rest of the layer.
			return NorvoVex.HelperClasses.DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary>Creates and returns a new data-adapter object</summary>
		protected override DbDataAdapter CreateDataAdapter()
		{
			return NorvoVex.HelperClasses.DbUtils.CreateDataAdapter();
		}
		
		/// <summary>
		/// Builds the predicate that limits rows to one report by matching ReportID; a fresh
		/// expression is returned on each call so callers may append to it without affecting other
		/// calls.
		/// </summary>
		private IPredicateExpression CreateFilterUsingForeignKeys(IEntity reportsInstance, IEntityFields fieldsToReturn)
		{
			IPredicateExpression filter = new PredicateExpression();
			if(reportsInstance != null)
			{
				// The cast requires the instance to be a ReportsEntity; any other entity type
				// throws InvalidCastException here.
				filter.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)NorvoVex.ReportParametersFieldIndex.ReportID], ComparisonOperator.Equal, ((ReportsEntity)reportsInstance).ReportID)); 
			}
			return filter;
		}
	}
}
