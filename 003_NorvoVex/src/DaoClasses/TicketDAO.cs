using System;
using System.Data;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.CollectionClasses;
using NorvoVex.HelperClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.DaoClasses
{
	/// <summary>Generic DAO class for the Ticket Entity. It will perform database oriented logic for entities.</summary>
	public class TicketDAO : DaoBase
	{

		/// <summary>CTor</summary>
		public TicketDAO() : base(InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), InheritanceHierarchyType.None, "TicketEntity", new TicketEntityFactory()) { }
		
		/// <summary>CTor which accepts an IInheritanceInfoProvider instance, a DynamicQueryEngine instance, the inheritance hierarchy type to use and entity name and entity factory.</summary>
		/// <param name="inheritanceInfoProviderToUse">IInheritanceInfoProvider instance to use.</param>
		/// <param name="dqeToUse">DynamicQueryEngine object to use.</param>
		/// <param name="typeOfInheritance">The inheritance hierarchy type it has to work with.</param>
		/// <param name="entityName">Name of the entity this DAO instance works for</param>
		/// <param name="entityFactory">the entity factory instance to use in GetMulti* calls to produce entity objects.</param>
		internal TicketDAO(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory) : base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory) { }

		/// <summary>Retrieves in the calling TicketCollection object all Ticket entities, using the relations specified in the parameters. This method is identical to DaoBase.GetMulti (with a different return type) but adds a typesafe return value. This method will execute dynamically specified SQL, but the SQL code doesn't have to be known to the caller.</summary>
		/// <param name="containingTransaction">A user-defined transaction to associate this fetch with. If not null, the actions are performed inside this transaction, otherwise not.</param>
		/// <param name="collectionToFill">TicketCollection to fill with the entity objects retrieved by this method.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <param name="entityFactoryToUse">The entity factory to use. For every row in the resultset produced by the selectFilter, entity factoryToUse.CreateEntityFromEntityCore will be called to create the necessary entity object.</param>
		/// <param name="filter">Predicate to use when fetching the data, if any. Can be null</param>
		/// <param name="assetInstance">AssetEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="personSubmittedByInstance">PersonEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="personServicedByInstance">PersonEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="pageNumber">Page number of the dataset to retrieve</param>
		/// <param name="pageSize">Page size of the dataset to retrieve</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicateExpression filter, IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance, int pageNumber, int pageSize)
		{
			// The factory is stored on the DAO before fetching so that every row read by
			// PerformGetMultiAction is materialized by the caller's factory, not by the one given
			// in the constructor.
			this.EntityFactoryToUse = entityFactoryToUse;
			// A fresh fields object supplies the TicketEntity fields that the foreign-key
			// predicates compare against. Each call builds its own, so no field state is shared
			// between queries.
			IEntityFields contextFieldsToUse = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.TicketEntity);
			// Every non-null related entity adds one equality test on its foreign-key column. If
			// all five are null the expression is empty, and the fetch is limited only by the
			// filter argument.
			IPredicateExpression selectFilterToUse = CreateFilterUsingForeignKeys(assetInstance, lookupTicketStatusInstance, lookupTicketTypeInstance, personSubmittedByInstance, personServicedByInstance, contextFieldsToUse);
			// The caller's filter is optional. When it is null, only the foreign-key predicates
			// restrict the rows.
			if (filter != null)
			{
				// The extra filter is joined with AND, so it can only narrow the foreign-key match
				// and never widen it.
				selectFilterToUse.AddWithAnd(filter);
			}
			// No relations, prefetch path or excluded fields are passed, so the query reads the
			// Ticket table alone. Any relation that the extra filter needs would be missing from
			// the query.
			return PerformGetMultiAction(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, selectFilterToUse, null, null, null, pageNumber, pageSize);
		}

		/// <summary>Retrieves the results of the passed in query as a datatable. This method performs the query given and builds a datatable from the values returned with the query.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <param name="selectFilter">Predicate to use when fetching the data, if any. Can be null</param>
		/// <param name="relations">The set of relations to walk to construct to total query.</param>
		/// <param name="pageNumber">Page number of the dataset to retrieve</param>
		/// <param name="pageSize">Page size of the dataset to retrieve</param>
		/// <returns>DataTable with the rows requested.</returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// This passes straight through to the base class. A null filter or relation set is
			// handed on unchanged.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}
		
		/// <summary>Deletes multiple rows of data in an optimized way, without the need to fetch the objects to delete first. Example: DELETE FROM table WHERE (omittedforbrevity).</summary>
		/// <param name="containingTransaction">A user-defined transaction to associate this fetch with. If not null, the actions are performed inside this transaction, otherwise not.</param>
		/// <param name="assetInstance">AssetEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="personSubmittedByInstance">PersonEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="personServicedByInstance">PersonEntity instance to be used as a filter in the WHERE clause</param>
		/// <returns>the amount of rows that are affected by deletion by this method</returns>
		public int DeleteMulti(ITransaction containingTransaction, IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance)
		{
			// The delete filter is built the same way as the fetch filter, from the foreign-key
			// values of the non-null instances.
			IEntityFields contextFieldsToUse = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.TicketEntity);
			// If every instance is null the predicate expression is empty, so the delete has no
			// foreign-key restriction at all. Callers should pass at least one instance.
			IPredicateExpression selectFilterToUse = CreateFilterUsingForeignKeys(assetInstance, lookupTicketStatusInstance, lookupTicketTypeInstance, personSubmittedByInstance, personServicedByInstance, contextFieldsToUse);
			// This calls the base-class overload that takes a predicate, so no rows are fetched
			// before deleting. The return value is the number of rows the database reports as
			// affected.
			return DeleteMulti(containingTransaction, selectFilterToUse);
		}

		/// <summary>Updates in an optimized way multiple rows of data at once. All rows that match the filter will be updated. Example: UPDATE table SET (omittedforbrevity) WHERE (omittedforbrevity).</summary>
		/// <param name="entityWithNewValues">Entity with new values for the rows which have to be updated. These values are in the fields in the given entity.</param>
		/// <param name="containingTransaction">A user-defined transaction to associate this fetch with. If not null, the actions are performed inside this transaction, otherwise not.</param>
		/// <param name="assetInstance">AssetEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="personSubmittedByInstance">PersonEntity instance to be used as a filter in the WHERE clause</param>
		/// <param name="personServicedByInstance">PersonEntity instance to be used as a filter in the WHERE clause</param>
		/// <returns>the amount of rows that are affected by updating by this method</returns>
		public int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance)
		{
			// The update filter uses the same foreign-key construction as the fetch and delete
			// filters.
			IEntityFields contextFieldsToUse = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.TicketEntity);
			// With all instances null the filter is empty, and the new values would apply to every
			// Ticket row.
			IPredicateExpression selectFilterToUse = CreateFilterUsingForeignKeys(assetInstance, lookupTicketStatusInstance, lookupTicketTypeInstance, personSubmittedByInstance, personServicedByInstance, contextFieldsToUse);
			// Only the fields set in entityWithNewValues are written, and only to rows that match
			// the foreign-key filter.
			return UpdateMulti(entityWithNewValues, containingTransaction, selectFilterToUse);
		}

		/// <summary>Determines which connection to use based on the transaction passed in.</summary>
		/// <param name="transactionToUse">ITransaction instance to use in determining which connection to use. If passed in, the connection referenced by the transaction is returned on the property Transaction.Connection. </param>
		/// <returns>IDbConnection instance</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse) {return DbUtils.DetermineConnectionToUse(transactionToUse);}
		
		/// <summary>Creates a new System.Data.Common.DbDataAdapter implementating object</summary>
		/// <returns>A new DataAdapter implementating object</returns>
		protected override System.Data.Common.DbDataAdapter CreateDataAdapter() { return DbUtils.CreateDataAdapter(); }
		
		/// <summary>Creates a filter (IPredicateExpression) which is used as a filter containing all foreign keys pointing to the passed in entity (which is used as the filter value on the FK fields)</summary>
		/// <param name="assetInstance">AssetEntity instance to be used as a filter in the WHERE clause</param> 
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity instance to be used as a filter in the WHERE clause</param> 
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity instance to be used as a filter in the WHERE clause</param> 
		/// <param name="personSubmittedByInstance">PersonEntity instance to be used as a filter in the WHERE clause</param> 
		/// <param name="personServicedByInstance">PersonEntity instance to be used as a filter in the WHERE clause</param> 
		private IPredicateExpression CreateFilterUsingForeignKeys(IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance, IEntityFields fieldsToReturn)
		{
			// The predicates are added in a fixed order: asset, status, type, submitter, servicer.
			// Add with no operator joins them with AND, so a row must match every instance that
			// was passed.
			IPredicateExpression toReturn = new PredicateExpression();
			// A null instance means that column is not filtered.
			if(assetInstance != null)
			{
				// The cast requires an AssetEntity. Any other IEntity type throws
				// InvalidCastException here.
				toReturn.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)TicketFieldIndex.AssetID], ComparisonOperator.Equal, ((AssetEntity)assetInstance).AssetID));
			}
			if(lookupTicketStatusInstance != null)
			{
				// The cast requires a LookupTicketStatusEntity and compares its TicketStatusID
				// against the ticket's status column.
				toReturn.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)TicketFieldIndex.TicketStatusID], ComparisonOperator.Equal, ((LookupTicketStatusEntity)lookupTicketStatusInstance).TicketStatusID));
			}
			if(lookupTicketTypeInstance != null)
			{
				// The cast requires a LookupTicketTypeEntity, matched on TicketTypeID.
				toReturn.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)TicketFieldIndex.TicketTypeID], ComparisonOperator.Equal, ((LookupTicketTypeEntity)lookupTicketTypeInstance).TicketTypeID));
			}
			if(personSubmittedByInstance != null)
			{
				// Both person filters read PersonID. This one is matched against the SubmittedBy
				// column.
				toReturn.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)TicketFieldIndex.SubmittedBy], ComparisonOperator.Equal, ((PersonEntity)personSubmittedByInstance).PersonID));
			}
			if(personServicedByInstance != null)
			{
				// The same PersonID key is matched against ServicedBy. Passing one person for
				// both arguments finds tickets that the person both submitted and serviced.
				toReturn.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)TicketFieldIndex.ServicedBy], ComparisonOperator.Equal, ((PersonEntity)personServicedByInstance).PersonID));
			}
			// The expression may be empty. Callers add to it or run it as it is.
			return toReturn;
		}
	}
}
