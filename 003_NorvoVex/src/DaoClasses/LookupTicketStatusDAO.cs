using System.Data;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using NorvoVex.EntityClasses;
namespace NorvoVex.DaoClasses
{
	/// <summary>DAO class for the LookupTicketStatusEntity. It will perform database specific action for it's related entity.</summary>
	public class LookupTicketStatusDAO : DaoBase
	{
		/// <summary>CTor</summary>
		public LookupTicketStatusDAO():base(InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), InheritanceHierarchyType.None, "LookupTicketStatusEntity", new LookupTicketStatusEntityFactory())
		{
		}
		/// <summary>CTor</summary>
		/// <param name="inheritanceInfoProviderToUse">The inheritance info provider to use.</param>
		/// <param name="dqeToUse">The query engine to use.</param>
		/// <param name="typeOfInheritance">The type of inheritance.</param>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="entityFactory">The entity factory.</param>
		internal LookupTicketStatusDAO(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory):base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory)
		{
		}
		
 		/// <summary>Retrieves entities of type LookupTicketStatusEntity from the persistent storage using a datatable as the resultset.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, all objects will be returned. When not 0, overflow logic will be used to conserve memory. This count is passed on to the TOP clause of SQL server, to limit memory usage. Set to 0 if you want all objects returned, however if more than maxNumberOfItemsToReturn items are present overflow logic will be used, which is charged to the runtime (memory) cost of the query, not the database.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute. Pass null or empty sort expression if not applicable</param>
		/// <param name="selectFilter">The predicate expression to use as the filter (where clause) for this query. Pass null to execute in an unfiltered manner</param>
		/// <param name="relations">the relations necessary to filter or sort the query. Pass null or empty collection if not applicable</param>
		/// <param name="pageNumber">Pagenumber to fetch. Pass 0 to have no paging</param>
		/// <param name="pageSize">Pagesize to fetch. Pass 0 to have no paging</param>
		/// <returns>DataTable with the fetched rows</returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Rows come back as a plain DataTable rather than as entities, so nothing changed in
			// that table is persisted through this DAO.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}
		
		/// <summary>Retrieves in CollectionToFill all AssetEntity objects which are related via a relation of type 'LookupTicketStatusEntity._ViaTicket'. Uses overflow logic to conserve memory. The amount of entities returned with this retrieval query is passed on to the TOP clause of SQL server, to limit memory usage. Be sure the relations are defined counter-clockwise. If you need clockwise relations, reverse clockwise relations which work in conjunction with the SelectionPredicates will not work because the subquery would have to be reversed in-line by hand by the developer.</summary>
		/// <param name="containingTransaction">A transaction object that encapsulates the transaction to use for the fetch.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, all objects will be returned. When not 0, overflow logic will be used to conserve memory. This count is passed on to the TOP clause of SQL server, to limit memory usage. Set to 0 if you want all objects returned, however if more than maxNumberOfItemsToReturn items are present overflow logic will be used which is charged to the runtime (memory) cost of the query, not the database.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute. Pass null or empty sort expression if not applicable</param>
		/// <param name="entityFactoryToUse">The entity factory to use during the load process. If null, the factory of the instance specified is used. If the instance is also null, the factory of the entity collection object is used.</param>
		/// <param name="assetInstance">AssetEntity instance for which the related entities have to be retrieved.</param>
		/// <param name="pageNumber">Pagenumber to fetch. Pass 0 to have no paging</param>
		/// <param name="pageSize">Pagesize to fetch. Pass 0 to have no paging</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingAssetCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, int pageNumber, int pageSize)
		{
			EntityFieldsFactory.CreateEntityFieldsObject( EntityType.LookupTicketStatusEntity );
			RelationCollection assetRelations = new RelationCollection();
			// Both joins share the alias Ticket_. This join names the ticket side, and the next
			// join starts from that same alias. Renaming one without the other breaks the chain
			// from ticket status through ticket to asset.
			assetRelations.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "Ticket_");
			// The asset end gets an empty alias so that the unaliased field in the filter below
			// binds to the asset table. JoinHint.None leaves the join type to the relation itself.
			assetRelations.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);
			IPredicateExpression filter = new PredicateExpression();
			// Only field 0 of the asset instance is compared, using the value that field holds on
			// the passed entity, so the match is on whatever field sits at index 0. A null
			// assetInstance throws NullReferenceException here, before any query is sent.
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));
			// The paging overload: pageNumber and pageSize of 0 fetch every matching row, and
			// maxNumberOfItemsToReturn of 0 sets no limit. The overload below builds the identical
			// joins and filter, so any change to the join chain has to be made in both.
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, assetRelations, pageNumber, pageSize); 
		}
		
 		/// <summary>Retrieves in CollectionToFill all AssetEntity objects which are related via a relation of type 'LookupTicketStatusEntity._ViaTicket'. Uses overflow logic to conserve memory. The amount of entities returned with this retrieval query is passed on to the TOP clause of SQL server, to limit memory usage. Be sure the relations are defined counter-clockwise. If you need clockwise relations, reverse clockwise relations which work in conjunction with the SelectionPredicates will not work because the subquery would have to be reversed in-line by hand by the developer.</summary>
		/// <param name="containingTransaction">A transaction object that encapsulates the transaction to use for the fetch.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, all objects will be returned. When not 0, overflow logic will be used to conserve memory. This count is passed on to the TOP clause of SQL server, to limit memory usage. Set to 0 if you want all objects returned, however if more than maxNumberOfItemsToReturn items are present overflow logic will be used which is charged to the runtime (memory) cost of the query, not the database.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute. Pass null or empty sort expression if not applicable</param>
		/// <param name="entityFactoryToUse">The entity factory to use during the load process. If null, the factory of the instance specified is used. If the instance is also null, the factory of the entity collection object is used.</param>
		/// <param name="assetInstance">AssetEntity instance for which the related entities have to be retrieved.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use, overruling the path provided by the entity factory to use. If null or empty, the prefetchPath of the factory is used.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingAssetCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			EntityFieldsFactory.CreateEntityFieldsObject( EntityType.LookupTicketStatusEntity );
			RelationCollection assetRelations = new RelationCollection();
			assetRelations.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "Ticket_");
			assetRelations.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(assetInstance.Fields[0], ComparisonOperator.Equal));
			// Same join chain and filter as the paging overload above. The prefetch path takes the
			// place of paging, so the whole filtered set is fetched, bounded only by
			// maxNumberOfItemsToReturn.
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, assetRelations, prefetchPathToUse); 
		}
		
		/// <summary>Retrieves in CollectionToFill all LookupTicketTypeEntity objects which are related via a relation of type 'LookupTicketStatusEntity._ViaTicket'. Uses overflow logic to conserve memory. The amount of entities returned with this retrieval query is passed on to the TOP clause of SQL server, to limit memory usage. Be sure the relations are defined counter-clockwise. If you need clockwise relations, reverse clockwise relations which work in conjunction with the SelectionPredicates will not work because the subquery would have to be reversed in-line by hand by the developer.</summary>
		/// <param name="containingTransaction">A transaction object that encapsulates the transaction to use for the fetch.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, all objects will be returned. When not 0, overflow logic will be used to conserve memory. This count is passed on to the TOP clause of SQL server, to limit memory usage. Set to 0 if you want all objects returned, however if more than maxNumberOfItemsToReturn items are present overflow logic will be used which is charged to the runtime (memory) cost of the query, not the database.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute. Pass null or empty sort expression if not applicable</param>
		/// <param name="entityFactoryToUse">The entity factory to use during the load process. If null, the factory of the instance specified is used. If the instance is also null, the factory of the entity collection object is used.</param>
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity instance for which the related entities have to be retrieved.</param>
		/// <param name="pageNumber">Pagenumber to fetch. Pass 0 to have no paging</param>
		/// <param name="pageSize">Pagesize to fetch. Pass 0 to have no paging</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingLookupTicketTypeCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketTypeInstance, int pageNumber, int pageSize)
		{
			EntityFieldsFactory.CreateEntityFieldsObject( EntityType.LookupTicketStatusEntity );
			RelationCollection lookupTicketTypeRelations = new RelationCollection();
			lookupTicketTypeRelations.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "Ticket_");
			// The second hop runs from the shared Ticket_ alias through the ticket type column.
			// The type side stays unaliased so the filter field below binds to it.
			lookupTicketTypeRelations.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);
			IPredicateExpression filter = new PredicateExpression();
			// Only field 0 of the ticket type instance is compared, with the value it currently
			// holds. A null lookupTicketTypeInstance throws NullReferenceException before any
			// query is built.
			filter.Add(new FieldCompareValuePredicate(lookupTicketTypeInstance.Fields[0], ComparisonOperator.Equal));
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, lookupTicketTypeRelations, pageNumber, pageSize); 
		}
		
 		/// <summary>Retrieves in CollectionToFill all LookupTicketTypeEntity objects which are related via a relation of type 'LookupTicketStatusEntity._ViaTicket'. Uses overflow logic to conserve memory. The amount of entities returned with this retrieval query is passed on to the TOP clause of SQL server, to limit memory usage. Be sure the relations are defined counter-clockwise. If you need clockwise relations, reverse clockwise relations which work in conjunction with the SelectionPredicates will not work because the subquery would have to be reversed in-line by hand by the developer.</summary>
		/// <param name="containingTransaction">A transaction object that encapsulates the transaction to use for the fetch.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, all objects will be returned. When not 0, overflow logic will be used to conserve memory. This count is passed on to the TOP clause of SQL server, to limit memory usage. Set to 0 if you want all objects returned, however if more than maxNumberOfItemsToReturn items are present overflow logic will be used which is charged to the runtime (memory) cost of the query, not the database.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute. Pass null or empty sort expression if not applicable</param>
		/// <param name="entityFactoryToUse">The entity factory to use during the load process. If null, the factory of the instance specified is used. If the instance is also null, the factory of the entity collection object is used.</param>
		/// <param name="lookupTicketTypeInstance">LookupTicketTypeEntity instance for which the related entities have to be retrieved.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use, overruling the path provided by the entity factory to use. If null or empty, the prefetchPath of the factory is used.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingLookupTicketTypeCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupTicketTypeInstance, IPrefetchPath prefetchPathToUse)
		{
			EntityFieldsFactory.CreateEntityFieldsObject( EntityType.LookupTicketStatusEntity );
			RelationCollection lookupTicketTypeRelations = new RelationCollection();
			lookupTicketTypeRelations.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "Ticket_");
			lookupTicketTypeRelations.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(lookupTicketTypeInstance.Fields[0], ComparisonOperator.Equal));
			// Prefetch variant of the ticket type lookup. Its joins and filter must stay identical
			// to the paging overload above.
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, lookupTicketTypeRelations, prefetchPathToUse); 
		}
		
		/// <summary>Retrieves in CollectionToFill all PersonEntity objects which are related via a relation of type 'LookupTicketStatusEntity._ViaTicket_'. Uses overflow logic to conserve memory. The amount of entities returned with this retrieval query is passed on to the TOP clause of SQL server, to limit memory usage. Be sure the relations are defined counter-clockwise. If you need clockwise relations, reverse clockwise relations which work in conjunction with the SelectionPredicates will not work because the subquery would have to be reversed in-line by hand by the developer.</summary>
		/// <param name="containingTransaction">A transaction object that encapsulates the transaction to use for the fetch.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, all objects will be returned. When not 0, overflow logic will be used to conserve memory. This count is passed on to the TOP clause of SQL server, to limit memory usage. Set to 0 if you want all objects returned, however if more than maxNumberOfItemsToReturn items are present overflow logic will be used which is charged to the runtime (memory) cost of the query, not the database.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute. Pass null or empty sort expression if not applicable</param>
		/// <param name="entityFactoryToUse">The entity factory to use during the load process. If null, the factory of the instance specified is used. If the instance is also null, the factory of the entity collection object is used.</param>
		/// <param name="personInstance">PersonEntity instance for which the related entities have to be retrieved.</param>
		/// <param name="pageNumber">Pagenumber to fetch. Pass 0 to have no paging</param>
		/// <param name="pageSize">Pagesize to fetch. Pass 0 to have no paging</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity personInstance, int pageNumber, int pageSize)
		{
			EntityFieldsFactory.CreateEntityFieldsObject( EntityType.LookupTicketStatusEntity );
			RelationCollection personRelations = new RelationCollection();
			personRelations.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "Ticket_");
			// This join goes through the SubmittedBy column. The underscored method returns
			// statuses of tickets a person submitted, while GetMultiUsingPersonCollectionViaTicket
			// joins through ServicedBy. Apart from that relation the two methods are identical, so
			// keep each name paired with its relation when editing.
			personRelations.Add(TicketEntity.Relations.PersonEntityUsingSubmittedBy, "Ticket_", string.Empty, JoinHint.None);
			IPredicateExpression filter = new PredicateExpression();
			// A null personInstance throws NullReferenceException here. Field 0 and its current
			// value form the whole filter.
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, personRelations, pageNumber, pageSize); 
		}
		
 		/// <summary>Retrieves in CollectionToFill all PersonEntity objects which are related via a relation of type 'LookupTicketStatusEntity._ViaTicket_'. Uses overflow logic to conserve memory. The amount of entities returned with this retrieval query is passed on to the TOP clause of SQL server, to limit memory usage. Be sure the relations are defined counter-clockwise. If you need clockwise relations, reverse clockwise relations which work in conjunction with the SelectionPredicates will not work because the subquery would have to be reversed in-line by hand by the developer.</summary>
		/// <param name="containingTransaction">A transaction object that encapsulates the transaction to use for the fetch.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, all objects will be returned. When not 0, overflow logic will be used to conserve memory. This count is passed on to the TOP clause of SQL server, to limit memory usage. Set to 0 if you want all objects returned, however if more than maxNumberOfItemsToReturn items are present overflow logic will be used which is charged to the runtime (memory) cost of the query, not the database.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute. Pass null or empty sort expression if not applicable</param>
		/// <param name="entityFactoryToUse">The entity factory to use during the load process. If null, the factory of the instance specified is used. If the instance is also null, the factory of the entity collection object is used.</param>
		/// <param name="personInstance">PersonEntity instance for which the related entities have to be retrieved.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use, overruling the path provided by the entity factory to use. If null or empty, the prefetchPath of the factory is used.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket_(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity personInstance, IPrefetchPath prefetchPathToUse)
		{
			EntityFieldsFactory.CreateEntityFieldsObject( EntityType.LookupTicketStatusEntity );
			RelationCollection personRelations = new RelationCollection();
			personRelations.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "Ticket_");
			// Like its paging overload, this one must keep the SubmittedBy relation, which is the
			// only thing that separates it from the ServicedBy pair.
			personRelations.Add(TicketEntity.Relations.PersonEntityUsingSubmittedBy, "Ticket_", string.Empty, JoinHint.None);
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, personRelations, prefetchPathToUse); 
		}
		
		/// <summary>Retrieves in CollectionToFill all PersonEntity objects which are related via a relation of type 'LookupTicketStatusEntity._ViaTicket'. Uses overflow logic to conserve memory. The amount of entities returned with this retrieval query is passed on to the TOP clause of SQL server, to limit memory usage. Be sure the relations are defined counter-clockwise. If you need clockwise relations, reverse clockwise relations which work in conjunction with the SelectionPredicates will not work because the subquery would have to be reversed in-line by hand by the developer.</summary>
		/// <param name="containingTransaction">A transaction object that encapsulates the transaction to use for the fetch.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, all objects will be returned. When not 0, overflow logic will be used to conserve memory. This count is passed on to the TOP clause of SQL server, to limit memory usage. Set to 0 if you want all objects returned, however if more than maxNumberOfItemsToReturn items are present overflow logic will be used which is charged to the runtime (memory) cost of the query, not the database.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute. Pass null or empty sort expression if not applicable</param>
		/// <param name="entityFactoryToUse">The entity factory to use during the load process. If null, the factory of the instance specified is used. If the instance is also null, the factory of the entity collection object is used.</param>
		/// <param name="personInstance">PersonEntity instance for which the related entities have to be retrieved.</param>
		/// <param name="pageNumber">Pagenumber to fetch. Pass 0 to have no paging</param>
		/// <param name="pageSize">Pagesize to fetch. Pass 0 to have no paging</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity personInstance, int pageNumber, int pageSize)
		{
			EntityFieldsFactory.CreateEntityFieldsObject( EntityType.LookupTicketStatusEntity );
			RelationCollection personRelations = new RelationCollection();
			personRelations.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "Ticket_");
			// This join goes through the ServicedBy column, unlike the underscored method, which
			// uses SubmittedBy. The person end stays unaliased so the filter field binds to it.
			personRelations.Add(TicketEntity.Relations.PersonEntityUsingServicedBy, "Ticket_", string.Empty, JoinHint.None);
			IPredicateExpression filter = new PredicateExpression();
			// Field 0 of the person instance and its current value form the whole filter. A null
			// personInstance throws NullReferenceException.
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, personRelations, pageNumber, pageSize); 
		}
		
 		/// <summary>Retrieves in CollectionToFill all PersonEntity objects which are related via a relation of type 'LookupTicketStatusEntity._ViaTicket'. Uses overflow logic to conserve memory. The amount of entities returned with this retrieval query is passed on to the TOP clause of SQL server, to limit memory usage. Be sure the relations are defined counter-clockwise. If you need clockwise relations, reverse clockwise relations which work in conjunction with the SelectionPredicates will not work because the subquery would have to be reversed in-line by hand by the developer.</summary>
		/// <param name="containingTransaction">A transaction object that encapsulates the transaction to use for the fetch.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, all objects will be returned. When not 0, overflow logic will be used to conserve memory. This count is passed on to the TOP clause of SQL server, to limit memory usage. Set to 0 if you want all objects returned, however if more than maxNumberOfItemsToReturn items are present overflow logic will be used which is charged to the runtime (memory) cost of the query, not the database.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute. Pass null or empty sort expression if not applicable</param>
		/// <param name="entityFactoryToUse">The entity factory to use during the load process. If null, the factory of the instance specified is used. If the instance is also null, the factory of the entity collection object is used.</param>
		/// <param name="personInstance">PersonEntity instance for which the related entities have to be retrieved.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use, overruling the path provided by the entity factory to use. If null or empty, the prefetchPath of the factory is used.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity personInstance, IPrefetchPath prefetchPathToUse)
		{
			EntityFieldsFactory.CreateEntityFieldsObject( EntityType.LookupTicketStatusEntity );
			RelationCollection personRelations = new RelationCollection();
			personRelations.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "Ticket_");
			// Must stay ServicedBy to match the paging overload of the same name.
			personRelations.Add(TicketEntity.Relations.PersonEntityUsingServicedBy, "Ticket_", string.Empty, JoinHint.None);
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, personRelations, prefetchPathToUse); 
		}
		
		#region Custom DAO code

		/// <summary>
		///   Determines the database connection to use based on the transaction to use and the attributes attached to the
		///   executing action.
		/// </summary>
		/// <param name="transactionToUse">The transaction to use.</param>
		/// <returns><see cref="IDbConnection" /> instance residing in the found transaction object. Or the TransactionalDbConnection if transactionToUse is null.</returns>
		protected override IDbConnection DetermineConnectionToUse(ITransaction transactionToUse)
		{
			// Connection choice is handed to DbUtils so every DAO resolves connections the same
			// way. A null transaction is an accepted input here; the connection then does not come
			// from a transaction.
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}
		
		/// <summary>
		///   Creates a new <see cref="DbDataAdapter" /> instance using supporting classes.
		/// </summary>
		/// <returns><see cref="DbDataAdapter" /> instance ready to use.</returns>
		protected override DbDataAdapter CreateDataAdapter()
		{
			// Adapter creation is also routed through DbUtils, which keeps the provider-specific
			// type choice in one place.
			return DbUtils.CreateDataAdapter();
		}
		#endregion
	}
}
