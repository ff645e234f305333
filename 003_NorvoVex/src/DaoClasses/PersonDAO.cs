using System.Data;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.DaoClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;

using NorvoVex;
using NorvoVex.EntityClasses;
using NorvoVex.RelationClasses;
namespace NorvoVex.DaoClasses
{
	/// <summary>
	/// DAO class for the Person entity. It will perform the actual retrieval / persistence work in behalf the typed entity and its factory.  It demarcates the SD.LLBLGen.Pro.ORMSupportClasses.DynamicQueryEngine and has a mapping to a specific ADO.NET Dataprovider.
	/// </summary>
	public class PersonDAO: DaoBase
	{
		/// <summary>Creates a new instance of the DAO class for SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine</summary>
		public PersonDAO():base(InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), InheritanceHierarchyType.None, "PersonEntity", new PersonEntityFactory())
		{
}
		/// <summary>Creates a new instance of the DAO class for SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine, using a specific IEntityFactory instead of the default one. Only use if you know what you're doing.</summary>
		/// <param name="inheritanceInfoProviderToUse">The inheritance info provider instance to use.</param>
		/// <param name="dqeToUse">The DynamicQueryEngine instance to use to create queries.</param>
		/// <param name="typeOfInheritance">The type of inheritance.</param>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="entityFactory">The entity factory.</param>
		internal PersonDAO(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory) : base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory)
		{
		}
		/// <summary>Retrieves in the given collection all PersonEntity objects which match the filter and reference the given LookupGroupTypeEntity.</summary>
		public bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicateExpression filter, IEntity lookupGroupTypeInstance, int pageNumber, int pageSize)
		{
			// The factory is set before the query runs so the base class builds entities of the
			// requested type. It stays set on this DAO instance after the call returns.
			EntityFactoryToUse=entityFactoryToUse;
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
			// The group type filter is built first, and the caller's filter is ANDed onto it. With
			// both null the result is an empty expression, meaning no restriction.
			IPredicateExpression filterToUse = CreateFilterUsingForeignKeys(lookupGroupTypeInstance, fieldsReturned);
			if(filter!=null)
			{
				// AddWithAnd combines the caller's filter with the foreign key condition, so it
				// narrows the result and cannot widen it past the group type.
				filterToUse.AddWithAnd(filter);
			}
			// The three nulls leave out relations and other extras, so the caller's filter may
			// only refer to Person fields.
			return PerformGetMultiAction(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, filterToUse, null, null, null, pageNumber, pageSize);
		}
		
		/// <summary>Get all rows for the given SelectFilter in the form of a DataTable.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return.</param>
		/// <param name="sortClauses">A Precedence list of fields and their respective sort direction.</param>
		/// <param name="selectFilter">A user defined select filter.</param>
		/// <param name="relations">Relations collection that needs to be used (inner/left joins etc.)</param>
		/// <param name="pageNumber">Current pagenumber.</param>
		/// <param name="pageSize">Page size.</param>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// This delegates straight to the base action. The DataTable holds raw rows and does
			// not use the entity factory.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}
		

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingSubmittedBy' and 'TicketEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="pageNumber">Page number of the dataset to load</param>
		/// <param name="pageSize">Amount of entities to load per page</param>
		public bool GetMultiUsingAssetCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, int pageNumber, int pageSize)
		{
			// fieldsReturned is never read in this method; the field set passed to the base
			// GetMulti decides the columns.
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			// Joining through tickets yields one Person row per matching ticket, so a person with
			// several tickets on the same asset can appear more than once unless the base GetMulti
			// removes duplicates.
			relations.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy, "Ticket_");
			// The start alias "Ticket_" must match the alias given to the ticket side of the first
			// relation, or the second join cannot attach to it. The end side gets an empty alias
			// so the asset table keeps its plain name for the filter below.
			relations.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			// Only the field passed in supplies the compared value, so Fields[0] is assumed to be
			// the asset's primary key. The predicate is built from the asset's own field, so it
			// compares against the joined asset table, which the empty alias on the second
			// relation leaves unaliased.
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingSubmittedBy' and 'TicketEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. If prefetchPathToUse is null, no prefetch is done.</param>
		public bool GetMultiUsingAssetCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingServicedBy' and 'TicketEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="pageNumber">Page number of the dataset to load</param>
		/// <param name="pageSize">Amount of entities to load per page</param>
		public bool GetMultiUsingAssetCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, int pageNumber, int pageSize)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			// This overload differs from GetMultiUsingAssetCollectionViaTicket only in joining on
			// the ticket's serviced-by person instead of the submitter, so the two can return
			// different people for the same asset.
			relations.Add(PersonEntity.Relations.TicketEntityUsingServicedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			// Fields[0] of the asset is taken as its key, and its current value is the one
			// compared.
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingServicedBy' and 'TicketEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. If prefetchPathToUse is null, no prefetch is done.</param>
		public bool GetMultiUsingAssetCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.TicketEntityUsingServicedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'AssetHistoryEntityUsingCheckedInBy' and 'AssetHistoryEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="pageNumber">Page number of the dataset to load</param>
		/// <param name="pageSize">Amount of entities to load per page</param>
		public bool GetMultiUsingAssetCollectionViaAssetHistory__(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, int pageNumber, int pageSize)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			// This overload joins on the person who checked an asset in; the variants without the
			// trailing underscores join on checked-out-to and checked-out-by instead. The alias
			// "AssetHistory_" must be the same in both relation calls.
			relations.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedInBy, "AssetHistory_");
			relations.Add(AssetHistoryEntity.Relations.AssetEntityUsingAssetID, "AssetHistory_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			// Each history row that matches adds a row for its person, so repeated check-ins by
			// one person can produce duplicates in the result.
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'AssetHistoryEntityUsingCheckedInBy' and 'AssetHistoryEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. If prefetchPathToUse is null, no prefetch is done.</param>
		public bool GetMultiUsingAssetCollectionViaAssetHistory__(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedInBy, "AssetHistory_");
			relations.Add(AssetHistoryEntity.Relations.AssetEntityUsingAssetID, "AssetHistory_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'AssetHistoryEntityUsingCheckedOutTo' and 'AssetHistoryEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="pageNumber">Page number of the dataset to load</param>
		/// <param name="pageSize">Amount of entities to load per page</param>
		public bool GetMultiUsingAssetCollectionViaAssetHistory(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, int pageNumber, int pageSize)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			// This uses the checked-out-to relation, meaning the person who received the asset
			// rather than the one who handed it out.
			relations.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutTo, "AssetHistory_");
			relations.Add(AssetHistoryEntity.Relations.AssetEntityUsingAssetID, "AssetHistory_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'AssetHistoryEntityUsingCheckedOutTo' and 'AssetHistoryEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. If prefetchPathToUse is null, no prefetch is done.</param>
		public bool GetMultiUsingAssetCollectionViaAssetHistory(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutTo, "AssetHistory_");
			relations.Add(AssetHistoryEntity.Relations.AssetEntityUsingAssetID, "AssetHistory_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'AssetHistoryEntityUsingCheckedOutBy' and 'AssetHistoryEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="pageNumber">Page number of the dataset to load</param>
		/// <param name="pageSize">Amount of entities to load per page</param>
		public bool GetMultiUsingAssetCollectionViaAssetHistory_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, int pageNumber, int pageSize)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			// This uses the checked-out-by relation, in contrast to checked-out-to in the overload
			// without the underscore suffix.
			relations.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutBy, "AssetHistory_");
			relations.Add(AssetHistoryEntity.Relations.AssetEntityUsingAssetID, "AssetHistory_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'AssetHistoryEntityUsingCheckedOutBy' and 'AssetHistoryEntityUsingAssetID' as the relation to the AssetEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="assetInstance">AssetEntity object which is related to the entities to retrieve.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. If prefetchPathToUse is null, no prefetch is done.</param>
		public bool GetMultiUsingAssetCollectionViaAssetHistory_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.AssetHistoryEntityUsingCheckedOutBy, "AssetHistory_");
			relations.Add(AssetHistoryEntity.Relations.AssetEntityUsingAssetID, "AssetHistory_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);

		}


		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingServicedBy' and 'TicketEntityUsingTicketStatusID' as the relation to the LookupTicketStatusEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity object which is related to the entities to retrieve.</param>
		/// <param name="pageNumber">Page number of the dataset to load</param>
		/// <param name="pageSize">Amount of entities to load per page</param>
		public bool GetMultiUsingLookupTicketStatusCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketStatusInstance, int pageNumber, int pageSize)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			// The serviced-by variant of the ticket status lookup. The submitted-by variant is the
			// overload without the trailing underscore.
			relations.Add(PersonEntity.Relations.TicketEntityUsingServicedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			// Fields[0] of the status entity is taken to be its key, and a null instance throws a
			// NullReferenceException here before any query runs.
			filter.Add(new FieldCompareValuePredicate(lookupTicketStatusInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingServicedBy' and 'TicketEntityUsingTicketStatusID' as the relation to the LookupTicketStatusEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity object which is related to the entities to retrieve.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. If prefetchPathToUse is null, no prefetch is done.</param>
		public bool GetMultiUsingLookupTicketStatusCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketStatusInstance, IPrefetchPath prefetchPathToUse)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.TicketEntityUsingServicedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(lookupTicketStatusInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingSubmittedBy' and 'TicketEntityUsingTicketStatusID' as the relation to the LookupTicketStatusEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity object which is related to the entities to retrieve.</param>
		/// <param name="pageNumber">Page number of the dataset to load</param>
		/// <param name="pageSize">Amount of entities to load per page</param>
		public bool GetMultiUsingLookupTicketStatusCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketStatusInstance, int pageNumber, int pageSize)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			// Submitted-by join: the people returned are those who raised tickets in the given
			// status, not those servicing them.
			relations.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(lookupTicketStatusInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);

		}
		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingSubmittedBy' and 'TicketEntityUsingTicketStatusID' as the relation to the LookupTicketStatusEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="lookupTicketStatusInstance">LookupTicketStatusEntity object which is related to the entities to retrieve.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. If prefetchPathToUse is null, no prefetch is done.</param>
		public bool GetMultiUsingLookupTicketStatusCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketStatusInstance, IPrefetchPath prefetchPathToUse)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(lookupTicketStatusInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingServicedBy' and 'TicketEntityUsingTicketTypeID' as the relation to the LookupTicketTypeEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity object which is related to the entities to retrieve.</param>
		/// <param name="pageNumber">Page number of the dataset to load</param>
		/// <param name="pageSize">Amount of entities to load per page</param>
		public bool GetMultiUsingLookupTicketTypeCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketTypeInstance, int pageNumber, int pageSize)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.TicketEntityUsingServicedBy, "Ticket_");
			// The ticket-type join hangs off the same "Ticket_" alias, so changing the alias in
			// only one of these two lines breaks the join.
			relations.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			// Fields[0] of the ticket type is taken to be its key.
			filter.Add(new FieldCompareValuePredicate(lookupTicketTypeInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingServicedBy' and 'TicketEntityUsingTicketTypeID' as the relation to the LookupTicketTypeEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity object which is related to the entities to retrieve.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. If prefetchPathToUse is null, no prefetch is done.</param>
		public bool GetMultiUsingLookupTicketTypeCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketTypeInstance, IPrefetchPath prefetchPathToUse)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.TicketEntityUsingServicedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(lookupTicketTypeInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingSubmittedBy' and 'TicketEntityUsingTicketTypeID' as the relation to the LookupTicketTypeEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity object which is related to the entities to retrieve.</param>
		/// <param name="pageNumber">Page number of the dataset to load</param>
		/// <param name="pageSize">Amount of entities to load per page</param>
		public bool GetMultiUsingLookupTicketTypeCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketTypeInstance, int pageNumber, int pageSize)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			// Submitted-by variant of the ticket type lookup.
			relations.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(lookupTicketTypeInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);

		}

		/// <summary>Retrieves all entities of type 'PersonEntity' using a relation of type 'TicketEntityUsingSubmittedBy' and 'TicketEntityUsingTicketTypeID' as the relation to the LookupTicketTypeEntity.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved using this method.</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum number of objects to retrieve.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		/// <param name="entityFactoryToUse">The factory to use for creating entity objects. Required to be able to construct the right type of entity for the retrieved data.</param>
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity object which is related to the entities to retrieve.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. If prefetchPathToUse is null, no prefetch is done.</param>
		public bool GetMultiUsingLookupTicketTypeCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketTypeInstance, IPrefetchPath prefetchPathToUse)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
	
			RelationCollection relations = new RelationCollection();
			relations.Add(PersonEntity.Relations.TicketEntityUsingSubmittedBy, "Ticket_");
			relations.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);

			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(lookupTicketTypeInstance.Fields[0], ComparisonOperator.Equal));

			return GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);

		}
		
		/// <summary>Deletes from the persistent storage all PersonEntity objects which match the filter.</summary>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="lookupGroupTypeInstance">LookupGroupTypeEntity object referenced by the entities to delete.</param>
		public int DeleteMulti(ITransaction containingTransaction, IEntity lookupGroupTypeInstance)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
			// A null group type gives an empty filter, which makes this delete every Person row.
			// The return value is the number of rows deleted.
			IPredicateExpression filterToUse = CreateFilterUsingForeignKeys(lookupGroupTypeInstance, fieldsReturned);
			return DeleteMulti(containingTransaction, filterToUse);
		}
		/// <summary>Updates in the persistent storage all PersonEntity objects with the values in entityWithNewValues which match the filter.</summary>
		/// <param name="entityWithNewValues">PersonEntity instance which holds the new field values to update in the objects which have to be updated.</param>
		/// <param name="containingTransaction">A transaction object which contains the connection to use to execute this action in the persistent storage.</param>
		/// <param name="lookupGroupTypeInstance">LookupGroupTypeEntity object referenced by the entities to update.</param>
		public int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IEntity lookupGroupTypeInstance)
		{
			IEntityFields fieldsReturned = EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
			// A null group type gives an empty filter, so every Person row gets the new values.
			// The return value is the number of rows updated.
			IPredicateExpression filterToUse = CreateFilterUsingForeignKeys(lookupGroupTypeInstance, fieldsReturned);
			return UpdateMulti(entityWithNewValues, containingTransaction, filterToUse);
		}
	
		/// <param name="transactionToUse">The transaction to use.</param>
		/// <returns>Connection object to use, from the transaction if a transation is specified, a new connection otherwise.</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			// An active transaction's connection has to be reused so the work joins that
			// transaction; without one, a new connection is made.
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}


		/// <returns>A DbDataAdapter object which has the four generic commands set. </returns>
		protected override DbDataAdapter CreateDataAdapter()
		{
			// The adapter comes from DbUtils so it matches the Access provider that the query
			// engine targets.
			return DbUtils.CreateDataAdapter();
		}

		/// <summary>Creates a PredicateExpression which filters on the group type when a LookupGroupTypeEntity is specified.</summary>
		/// <param name="lookupGroupTypeInstance">LookupGroupTypeEntity instance to use as a filter, or null.</param>
		/// <param name="fieldsToReturn">IEntityFields implementation which forms the definition of the fieldset of the target entity.</param>
		/// <returns>A ready to use PredicateExpression based on the passed in foreign key value holders.</returns>
		private IPredicateExpression CreateFilterUsingForeignKeys(IEntity lookupGroupTypeInstance, IEntityFields fieldsToReturn)
		{
			// A new expression is built on every call, so callers can append to the result with
			// AddWithAnd without changing any shared filter.
			IPredicateExpression selectFilter = new PredicateExpression();
			// With a null group type the expression stays empty, so callers get no filter at all.
			// For DeleteMulti and UpdateMulti that means every Person row is affected.
			if(lookupGroupTypeInstance!=null)
			{
				// Index 4 is taken to be the Person field that holds the group type foreign key,
				// so reordering the Person fields without changing this index would silently
				// filter on a different column. The cast throws InvalidCastException when an
				// entity other than LookupGroupTypeEntity is passed in.
				selectFilter.Add(new FieldCompareValuePredicate(fieldsToReturn[4], ComparisonOperator.Equal, ((LookupGroupTypeEntity)lookupGroupTypeInstance).GroupTypeID));
			}
			return selectFilter;
		}
	}
}
