using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.Common;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.DaoClasses
{
	/// <summary>DAO class for the AssetHistoryEntity. It will perform database specific and database type specific actions for AssetHistoryEntity instances.</summary>
	public class AssetHistoryDAO : DaoBase
	{
		/// <summary>CTor</summary>
		public AssetHistoryDAO():base(NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, "AssetHistoryEntity", new AssetHistoryEntityFactory())	{}

		/// <summary>CTor, using specified parameters.</summary>
		/// <param name="inheritanceInfoProviderToUse">The inheritance info provider to use.</param>
		/// <param name="dqeToUse">The Dynamic Query Engine to use.</param>
		/// <param name="typeOfInheritance">The type of inheritance.</param>
		/// <param name="entityName">Type of the entity name.</param>
		/// <param name="entityFactory">The entity factory to use.</param>
		internal AssetHistoryDAO(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory)
			: base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory) {}



		/// <summary>Gets a collection of entities from the persistent storage which match the specified where clause. Filters using specific parameters and references. </summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="collectionToFill">The collection to fill.</param>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses"> The order by specifications for the sorting, when sorting is to be applied.</param>
		/// <param name="entityFactoryToUse">The entity factory to use.</param>
		/// <param name="filter">The filter to use.</param>
		/// <param name="assetInstance">AssetEntity instance to be used as a filter in the query.</param> 
		/// <param name="personCheckedOutToInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="personCheckedInByInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="personCheckedOutByInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicateExpression filter, IEntity assetInstance, IEntity personCheckedOutToInstance, IEntity personCheckedInByInstance, IEntity personCheckedOutByInstance, int pageNumber, int pageSize)
		{
			// Set before the query so that entities filled into collectionToFill come from the
			// caller's factory.
			this.EntityFactoryToUse = entityFactoryToUse;
			IEntityFields fieldsToReturn = NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetHistoryEntity);
			// Each non-null instance adds an equality on its foreign key field. With all four null
			// the filter is empty and only the caller's filter, if any, limits the rows.
			IPredicateExpression extraFilter = this.CreateFilterUsingForeignKeys(assetInstance, personCheckedOutToInstance, personCheckedInByInstance, personCheckedOutByInstance, fieldsToReturn);
			if(filter!=null)
			{
				// Appended with AND after the foreign key predicates, so the caller's filter can
				// only narrow the result.
				extraFilter.AddWithAnd(filter);
			}
			// Relations and prefetch are passed as null, so the caller's filter may refer only to
			// AssetHistory fields.
			return base.PerformGetMultiAction(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, extraFilter, null, null, null, pageNumber, pageSize);
		}

		/// <summary>Gets a collection of entities from the persistent storage using the passed in filter, sorting, paging and relation set, and returns the result as a DataTable.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses"> The order by specifications for the sorting, when sorting is to be applied.</param>
		/// <param name="selectFilter">Predicate or SelectFilter which will be used as the where clause.</param>
		/// <param name="relations">RelationCollection with the relations to walk in the query</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns>Resultset as a Datatable.</returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// The caller supplies every join the filter needs. This path ignores the foreign key
			// helper.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Deletes from the persistent storage all entities of type 'AssetHistory' using a predicate expression.</summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="assetInstance">AssetEntity instance to be used as a filter in the query.</param> 
		/// <param name="personCheckedOutToInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="personCheckedInByInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="personCheckedOutByInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <returns>affected Rows</returns>
		public int DeleteMulti(ITransaction containingTransaction, IEntity assetInstance, IEntity personCheckedOutToInstance, IEntity personCheckedInByInstance, IEntity personCheckedOutByInstance)
		{
			IEntityFields fieldsToReturn = NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetHistoryEntity);
			// Built the same way as for GetMulti. If all four instances are null the filter is
			// empty and the delete covers every AssetHistory row.
			IPredicateExpression extraFilter = this.CreateFilterUsingForeignKeys(assetInstance, personCheckedOutToInstance, personCheckedInByInstance, personCheckedOutByInstance, fieldsToReturn);
			// Returns the number of rows the database reports as deleted. The value is 0 when
			// nothing matched.
			return base.DeleteMulti(containingTransaction, extraFilter);
		}

		/// <summary>Updates in the persistent storage all entities of type 'AssetHistory'. All fields which have changed in entityWithNewValues are updated to the new value.
		/// </summary>
		/// <param name="entityWithNewValues">Entity which holds field/values to update.</param> 
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="assetInstance">AssetEntity instance to be used as a filter in the query.</param> 
		/// <param name="personCheckedOutToInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="personCheckedInByInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="personCheckedOutByInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <returns>affected rows</returns>
		public int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IEntity assetInstance, IEntity personCheckedOutToInstance, IEntity personCheckedInByInstance, IEntity personCheckedOutByInstance)
		{
			IEntityFields fieldsToReturn = NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetHistoryEntity);
			// Same foreign key filter as the delete. All-null instances give an empty filter, so
			// every row receives the changed fields of entityWithNewValues.
			IPredicateExpression extraFilter = this.CreateFilterUsingForeignKeys(assetInstance, personCheckedOutToInstance, personCheckedInByInstance, personCheckedOutByInstance, fieldsToReturn);
			// Only fields marked changed in entityWithNewValues are written. The return value is
			// the affected row count.
			return base.UpdateMulti(entityWithNewValues, containingTransaction, extraFilter);
		}




		/// <summary>Determines the connection to use for the actual query to execute. Uses transaction or connection string contained in passed in transaction or creates a new connection</summary>
		/// <param name="transactionToUse">transaction to use.</param>
		/// <returns>the to use connection when the action has to be performed overall.</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			// A connection held by the transaction keeps the work inside it. Otherwise a new
			// connection is made.
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary>Creates a new DbDataAdapter object and returns it.</summary>
		/// <returns>A new IDbDataAdapter instance</returns>
		protected override DbDataAdapter CreateDataAdapter()
		{
			// The adapter type must match the Access query engine given in the constructor.
			return DbUtils.CreateDataAdapter();
		}

		
		/// <summary>
		/// Creates and returns the filter used to create referential constrained queries (= use of FK values in the filter)
		/// </summary>
		/// <param name="assetInstance">Instance of Asset which is the PK, used to set the FK's</param>
		/// <param name="personCheckedOutToInstance">Instance of Person which is the PK, used to set the FK's</param>
		/// <param name="personCheckedInByInstance">Instance of Person which is the PK, used to set the FK's</param>
		/// <param name="personCheckedOutByInstance">Instance of Person which is the PK, used to set the FK's</param>
		/// <param name="fieldsToReturn">Empty EntityFields object which is used during construction of the filter if needed</param>
		/// <returns>Ready to use predicateexpression</returns>
		private IPredicateExpression CreateFilterUsingForeignKeys(IEntity assetInstance, IEntity personCheckedOutToInstance, IEntity personCheckedInByInstance, IEntity personCheckedOutByInstance, IEntityFields fieldsToReturn)
		{
			// Starts empty. Each argument that is not null adds one predicate, and the predicates
			// are joined with AND.
			IPredicateExpression extraFilter = new PredicateExpression();
			if(assetInstance!=null)
			{
				// Index 1 is the asset foreign key in AssetHistory's field order. Reordering the
				// entity's fields breaks this. A non-AssetEntity argument throws
				// InvalidCastException.
				extraFilter.Add(new FieldCompareValuePredicate(fieldsToReturn[1], ComparisonOperator.Equal, ((AssetEntity)assetInstance).AssetID));
			}
			if(personCheckedOutToInstance!=null)
			{
				// Index 2 holds the checked-out-to person. The value read is PersonID of the
				// passed person.
				extraFilter.Add(new FieldCompareValuePredicate(fieldsToReturn[2], ComparisonOperator.Equal, ((PersonEntity)personCheckedOutToInstance).PersonID));
			}
			if(personCheckedInByInstance!=null)
			{
				// Index 7 holds the checked-in-by person. The indexes are not in parameter order,
				// so each must be checked against the field list.
				extraFilter.Add(new FieldCompareValuePredicate(fieldsToReturn[7], ComparisonOperator.Equal, ((PersonEntity)personCheckedInByInstance).PersonID));
			}
			if(personCheckedOutByInstance!=null)
			{
				// Index 5 holds the checked-out-by person. Passing the same person in several
				// slots adds several predicates, and all of them must match.
				extraFilter.Add(new FieldCompareValuePredicate(fieldsToReturn[5], ComparisonOperator.Equal, ((PersonEntity)personCheckedOutByInstance).PersonID));
			}
			return extraFilter;
		}
	}	
}
