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
	/// <summary>DAO class for the LookupTicketTypeEntity. It will perform database specific and database type specific actions for LookupTicketTypeEntity instances.</summary>
	public class LookupTicketTypeDAO : DaoBase
	{
		/// <summary>CTor</summary>
		public LookupTicketTypeDAO():base(NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, "LookupTicketTypeEntity", new LookupTicketTypeEntityFactory())	{}

		/// <summary>CTor, using specified parameters.</summary>
		/// <param name="inheritanceInfoProviderToUse">The inheritance info provider to use.</param>
		/// <param name="dqeToUse">The Dynamic Query Engine to use.</param>
		/// <param name="typeOfInheritance">The type of inheritance.</param>
		/// <param name="entityName">Type of the entity name.</param>
		/// <param name="entityFactory">The entity factory to use.</param>
		internal LookupTicketTypeDAO(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory)
			: base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory) {}


		/// <summary>Gets a collection of entities from the persistent storage, using the specified maximum number of elements to return, sort expression list, page number and page size, select filter/projection and relationset to walk </summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses"> The order by specifications for the sorting, when sorting is to be applied.</param>
		/// <param name="selectFilter">Predicate or SelectFilter which will be used as the where clause.</param>
		/// <param name="relations">RelationCollection with the relations to walk in the query</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns>Resultset as a Datatable.</returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Passes straight to the base action. A pageSize of 0 is taken by the base as "no
			// paging", and the relations decide which joins the where clause may refer to.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves in the calling LookupTicketTypeCollection object all LookupTicketTypeEntity objects which are related via a relation of type 'm:n' with the passed in AssetEntity.</summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">ISortExpression object if a sorted collection is requested.</param>
		/// <param name="entityFactoryToUse">Factory to use to create new entities when filling the collection.</param> 
		/// <param name="assetInstance">AssetEntity instance to be used as a filter in the query.</param> 
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingAssetCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, int pageNumber, int pageSize)
		{
			// The fields object built here is not kept. The filter below uses the field of the
			// passed entity instead.
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupTicketTypeEntity);
			RelationCollection relations = new RelationCollection();
			// The ticket side of this join gets the alias "Ticket_". The next relation must name
			// the same alias so that it chains from this ticket join rather than starting a second
			// one.
			relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "Ticket_");
			// The asset side is left without an alias (string.Empty). The filter field taken from
			// assetInstance carries no alias, so it binds to this joined table. Giving this side
			// an alias would leave the predicate pointing at an unjoined table.
			relations.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression selectFilter = new PredicateExpression();
			// No compare value is passed, so the predicate compares against the current value of
			// the first field of assetInstance. That field must be set before the call. A null
			// assetInstance throws here, before any query runs.
			selectFilter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));
			// A type linked to the asset through several tickets can come back once per ticket row
			// unless the base call filters duplicates. maxNumberOfItemsToReturn and paging apply
			// to that joined result.
			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves in the calling LookupTicketTypeCollection object all LookupTicketTypeEntity objects which are related via a relation of type 'm:n' with the passed in AssetEntity.</summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">ISortExpression object if a sorted collection is requested.</param>
		/// <param name="entityFactoryToUse">Factory to use to create new entities when filling the collection.</param> 
		/// <param name="assetInstance">AssetEntity instance to be used as a filter in the query.</param> 
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingAssetCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			// Same join and filter as the paged overload above. Here a prefetch path replaces page
			// number and size, so related entities are fetched after the main set.
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupTicketTypeEntity);
			RelationCollection relations = new RelationCollection();
			// The alias "Ticket_" must match the one on the next relation, or the second join
			// would not chain from the ticket table.
			relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "Ticket_");
			relations.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression selectFilter = new PredicateExpression();
			// Compares against the current value of the first field of assetInstance. If that
			// field is unset, the comparison is against no value rather than a real key.
			selectFilter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));
			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, selectFilter, relations, prefetchPathToUse);
		}

		/// <summary> Retrieves in the calling LookupTicketTypeCollection object all LookupTicketTypeEntity objects which are related via a relation of type 'm:n' with the passed in LookupTicketStatusEntity.</summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">ISortExpression object if a sorted collection is requested.</param>
		/// <param name="entityFactoryToUse">Factory to use to create new entities when filling the collection.</param> 
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity instance to be used as a filter in the query.</param> 
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingLookupTicketStatusCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketStatusInstance, int pageNumber, int pageSize)
		{
			// Chains ticket type to ticket to ticket status. The status side stays unaliased so
			// the filter field of lookupTicketStatusInstance binds to it.
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupTicketTypeEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "Ticket_");
			// The shared "Ticket_" alias ties this join to the ticket join above.
			relations.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression selectFilter = new PredicateExpression();
			// Uses the first field's current value of the status instance as the match value. A
			// null instance throws before the query is built.
			selectFilter.Add(new FieldCompareValuePredicate(lookupTicketStatusInstance.Fields[0], ComparisonOperator.Equal));
			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves in the calling LookupTicketTypeCollection object all LookupTicketTypeEntity objects which are related via a relation of type 'm:n' with the passed in LookupTicketStatusEntity.</summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">ISortExpression object if a sorted collection is requested.</param>
		/// <param name="entityFactoryToUse">Factory to use to create new entities when filling the collection.</param> 
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity instance to be used as a filter in the query.</param> 
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingLookupTicketStatusCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketStatusInstance, IPrefetchPath prefetchPathToUse)
		{
			// Prefetch variant of the status lookup. The joins and filter are identical to the
			// paged overload, so change both together.
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupTicketTypeEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "Ticket_");
			// The alias must stay equal to the one on the line above.
			relations.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression selectFilter = new PredicateExpression();
			// The match value is the current value of the first field of
			// lookupTicketStatusInstance.
			selectFilter.Add(new FieldCompareValuePredicate(lookupTicketStatusInstance.Fields[0], ComparisonOperator.Equal));
			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, selectFilter, relations, prefetchPathToUse);
		}

		/// <summary> Retrieves in the calling LookupTicketTypeCollection object all LookupTicketTypeEntity objects which are related via a relation of type 'm:n' with the passed in PersonEntity.</summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">ISortExpression object if a sorted collection is requested.</param>
		/// <param name="entityFactoryToUse">Factory to use to create new entities when filling the collection.</param> 
		/// <param name="personInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity personInstance, int pageNumber, int pageSize)
		{
			// Joins tickets through the SubmittedBy person.
			// GetMultiUsingPersonCollectionViaTicket_ uses ServicedBy instead, so the trailing
			// underscore is the only thing that tells the two queries apart.
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupTicketTypeEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "Ticket_");
			// The submitter relation chains from the aliased ticket join. The person side is
			// unaliased so the filter binds to it.
			relations.Add(TicketEntity.Relations.PersonEntityUsingSubmittedBy, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression selectFilter = new PredicateExpression();
			// The match value is the current value of the first field of personInstance. A null
			// personInstance throws here.
			selectFilter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));
			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves in the calling LookupTicketTypeCollection object all LookupTicketTypeEntity objects which are related via a relation of type 'm:n' with the passed in PersonEntity.</summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">ISortExpression object if a sorted collection is requested.</param>
		/// <param name="entityFactoryToUse">Factory to use to create new entities when filling the collection.</param> 
		/// <param name="personInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity personInstance, IPrefetchPath prefetchPathToUse)
		{
			// Prefetch variant of the SubmittedBy lookup. Keep its joins in step with the paged
			// overload.
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupTicketTypeEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "Ticket_");
			// The alias must equal "Ticket_" as used on the ticket join above.
			relations.Add(TicketEntity.Relations.PersonEntityUsingSubmittedBy, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression selectFilter = new PredicateExpression();
			selectFilter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));
			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, selectFilter, relations, prefetchPathToUse);
		}

		/// <summary> Retrieves in the calling LookupTicketTypeCollection object all LookupTicketTypeEntity objects which are related via a relation of type 'm:n' with the passed in PersonEntity.</summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">ISortExpression object if a sorted collection is requested.</param>
		/// <param name="entityFactoryToUse">Factory to use to create new entities when filling the collection.</param> 
		/// <param name="personInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity personInstance, int pageNumber, int pageSize)
		{
			// Same shape as the SubmittedBy query, but joins on ServicedBy. Passing the same
			// person returns the types of tickets that person serviced, not those they submitted.
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupTicketTypeEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "Ticket_");
			// The ServicedBy relation chains from the "Ticket_" alias. The person side stays
			// unaliased for the filter field.
			relations.Add(TicketEntity.Relations.PersonEntityUsingServicedBy, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression selectFilter = new PredicateExpression();
			// Compares against the current value of the first field of personInstance.
			selectFilter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));
			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves in the calling LookupTicketTypeCollection object all LookupTicketTypeEntity objects which are related via a relation of type 'm:n' with the passed in PersonEntity.</summary>
		/// <param name="containingTransaction">Transaction object containing current transaction.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">ISortExpression object if a sorted collection is requested.</param>
		/// <param name="entityFactoryToUse">Factory to use to create new entities when filling the collection.</param> 
		/// <param name="personInstance">PersonEntity instance to be used as a filter in the query.</param> 
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity personInstance, IPrefetchPath prefetchPathToUse)
		{
			// Prefetch variant of the ServicedBy lookup. Its joins and filter match the paged
			// overload.
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupTicketTypeEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "Ticket_");
			// The alias must match the ticket join above.
			relations.Add(TicketEntity.Relations.PersonEntityUsingServicedBy, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression selectFilter = new PredicateExpression();
			// The match value is the current value of the first field of personInstance.
			selectFilter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));
			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, selectFilter, relations, prefetchPathToUse);
		}
		
		

		/// <summary> Determines the connection to use for the actual query to execute. Uses transaction or connection string contained in passed in transaction or creates a new connection</summary>
		/// <param name="transactionToUse">transaction to use.</param>
		/// <returns>the to use connection when the action has to be performed overall.</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			// A connection held by the transaction keeps this query inside that transaction.
			// Without a transaction, a new connection is made from the configured connection
			// string.
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary>Creates a new DbDataAdapter object and returns it.</summary>
		/// <returns>A new IDbDataAdapter instance</returns>
		protected override DbDataAdapter CreateDataAdapter()
		{
			// The adapter type must match the Access query engine set in the constructor.
			return DbUtils.CreateDataAdapter();
		}
	}
}
