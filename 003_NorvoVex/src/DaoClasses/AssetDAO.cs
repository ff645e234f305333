using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using System.Data.Common;
using NorvoVex;
using NorvoVex.EntityClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.CollectionClasses;

namespace NorvoVex.DaoClasses
{
	/// <summary>DAO class for the Entity: AssetEntity</summary>
	public class AssetDAO : SD.LLBLGen.Pro.ORMSupportClasses.DaoBase
	{
		/// <summary>CTor</summary>
		public AssetDAO() : base(NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, "AssetEntity", new NorvoVex.FactoryClasses.AssetEntityFactory())
		{
		}

		/// <summary> CTor, for creating a DAO class using an IInheritanceInfoProvider, an IDatabaseSpecificDqe instance, an InheritanceType value and an entity name.
		/// </summary>
		internal AssetDAO(SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider inheritanceInfoProviderToUse, SD.LLBLGen.Pro.ORMSupportClasses.DynamicQueryEngineBase dqeToUse, SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType typeOfInheritance, string entityName,SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactory) : base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName,entityFactory)
		{
		}



		/// <summary> Retrieves all Asset objects found in the persistent storage which match the filter specified, sorted by the parameter sortClauses and using the page number and page size specified. The posibilities for the Filter parametrization are: <br/><br/>			<i>(Filter != null) use the Filter PredicateExpression.</i><br/>			<i>(lookupAssetStatusInstance != null)</i> Uses the datasource from a specific instance. <br/>			<i>(lookupAssetTypeInstance != null)</i> Uses the datasource from a specific instance. <br/>			<i>(lookupLocationInstance != null)</i> Uses the datasource from a specific instance. <br/>		</summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <param name="filter">Optional extra filter to limit the resultset, can be null. Should not contain references to other tables than the main table of the entity, which is called: AssetEntity.</param>
		/// <param name="lookupAssetStatusInstance">If specified, it will use this LookupAssetStatus instance to base the relationship to objects in the datasource upon.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="lookupAssetTypeInstance">If specified, it will use this LookupAssetType instance to base the relationship to objects in the datasource upon.</param>
		/// <param name="lookupLocationInstance">If specified, it will use this LookupLocation instance to base the relationship to objects in the datasource upon.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMulti(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, int pageNumber, int pageSize)
		{
			// This sets the factory on the DAO instance, not per call. It stays in effect for
			// later fetches through the same instance.
			this.EntityFactoryToUse = entityFactoryToUse;
			IEntityFields fieldsToReturn = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.AssetEntity);   
			// The foreign-key predicates are built first and the caller's filter is ANDed onto
			// them. Null lookups add nothing, so with all three null and no filter every Asset row
			// matches, subject to paging and maxNumberOfItemsToReturn.
			IPredicateExpression selectFilter = CreateFilterUsingForeignKeys(lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance, fieldsToReturn);
			if(filter!=null)
			{
				// AddWithAnd nests the caller's expression as a single operand. Any OR inside the
				// caller's filter stays grouped and cannot widen the foreign-key conditions.
				selectFilter.AddWithAnd(filter);
			}
			// No relations are passed, so the caller's filter may only reference AssetEntity
			// fields.
			return PerformGetMultiAction(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, selectFilter, null, null, null, pageNumber, pageSize);
		}

		/// <summary> Retrieves all entities directly or indirectly related to the virtual resultset as defined by the following definition:
		/// <i>(fields in resultset set as defined by the fields in fieldsToRetrieve)  using relations specified in the relations collection, filters specified on the resultset by selectFilter and sorted by the parameter sortClauses, skipping the first skipNumberOfRows of rows and returning a subset of the rows, limited in size to maxNumberOfItemsToReturn. </i><br />
		/// </summary>
		/// <returns>DataTable with the results of the fetch query</returns>
		public virtual System.Data.DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn,  SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			// The relations and filter are passed unchanged, so the caller's filter may reference
			// joined tables here.
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}


		/// <summary> Retrieves all the Asset objects which are related to a specific Ticket. Any Asset which has a relation with the Ticket instance instance specified by the lookupTicketStatusInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="lookupTicketStatusInstance">The LookupTicketStatus instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance, int pageNumber, int pageSize)
		{
			// The returned fields object is discarded, so this call has no effect on the query
			// built below.
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			// The alias "Ticket_" given to the Ticket side of this join must match the start alias
			// of the next relation. The two joins then chain through the same Ticket row instead
			// of joining Ticket twice.
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.TicketEntityUsingAssetID, "Ticket_");
			// This joins from the aliased Ticket to LookupTicketStatus with no end alias, so an
			// Asset with several matching tickets can appear once per ticket row.
			relations.Add(NorvoVex.EntityClasses.TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			// Only the lookup entity's first field is compared, and the value comes from that
			// field's current value on the instance. A null lookupTicketStatusInstance throws
			// here, before any query runs, so callers must always pass an instance.
			filter.Add(new FieldCompareValuePredicate(lookupTicketStatusInstance.Fields[0], ComparisonOperator.Equal));

			
			// The relations collection is passed through to the base GetMulti. The filter can
			// therefore reference joined tables, which is not allowed for the filter of the
			// lookup-based GetMulti.
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific Ticket. Any Asset which has a relation with the Ticket instance instance specified by the lookupTicketStatusInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="lookupTicketStatusInstance">The LookupTicketStatus instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for fetching related entities along with the result.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			// The path is the same as in the paged overload; only the fetch variant differs, using
			// prefetchPathToUse instead of paging.
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.TicketEntityUsingAssetID, "Ticket_");
			relations.Add(NorvoVex.EntityClasses.TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			// If lookupTicketStatusInstance is null, this throws, so an instance is required here
			// too.
			filter.Add(new FieldCompareValuePredicate(lookupTicketStatusInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific Ticket. Any Asset which has a relation with the Ticket instance instance specified by the lookupTicketTypeInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="lookupTicketTypeInstance">The LookupTicketType instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance, int pageNumber, int pageSize)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			// The "Ticket_" alias links this join to the LookupTicketType join below, which must
			// use the same start alias.
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.TicketEntityUsingAssetID, "Ticket_");
			relations.Add(NorvoVex.EntityClasses.TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			// Only the lookup's first field is compared, using its current value. A null
			// lookupTicketTypeInstance throws here.
			filter.Add(new FieldCompareValuePredicate(lookupTicketTypeInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific Ticket. Any Asset which has a relation with the Ticket instance instance specified by the lookupTicketTypeInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="lookupTicketTypeInstance">The LookupTicketType instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for fetching related entities along with the result.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.TicketEntityUsingAssetID, "Ticket_");
			relations.Add(NorvoVex.EntityClasses.TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(lookupTicketTypeInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific Ticket. Any Asset which has a relation with the Ticket instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, int pageNumber, int pageSize)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.TicketEntityUsingAssetID, "Ticket_");
			// This joins on Ticket.ServicedBy, so it finds assets whose tickets were serviced by
			// the person. The overload without the trailing underscore uses SubmittedBy instead.
			relations.Add(NorvoVex.EntityClasses.TicketEntity.Relations.PersonEntityUsingServicedBy, "Ticket_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			// The Person's first field is the compare value. A null personInstance throws.
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific Ticket. Any Asset which has a relation with the Ticket instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for fetching related entities along with the result.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.TicketEntityUsingAssetID, "Ticket_");
			relations.Add(NorvoVex.EntityClasses.TicketEntity.Relations.PersonEntityUsingServicedBy, "Ticket_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific AssetHistory. Any Asset which has a relation with the AssetHistory instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaAssetHistory(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, int pageNumber, int pageSize)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			// The "AssetHistory_" alias must match the start alias of the Person join below, so
			// both joins use the same history row.
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.AssetHistoryEntityUsingAssetID, "AssetHistory_");
			// This joins on CheckedOutTo. The overloads with one and two trailing underscores use
			// CheckedOutBy and CheckedInBy, so the suffix decides which role the person plays.
			relations.Add(NorvoVex.EntityClasses.AssetHistoryEntity.Relations.PersonEntityUsingCheckedOutTo, "AssetHistory_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			// An asset with several matching history rows can be returned more than once. A null
			// personInstance throws.
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific AssetHistory. Any Asset which has a relation with the AssetHistory instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for fetching related entities along with the result.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaAssetHistory(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.AssetHistoryEntityUsingAssetID, "AssetHistory_");
			relations.Add(NorvoVex.EntityClasses.AssetHistoryEntity.Relations.PersonEntityUsingCheckedOutTo, "AssetHistory_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific AssetHistory. Any Asset which has a relation with the AssetHistory instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaAssetHistory_(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, int pageNumber, int pageSize)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.AssetHistoryEntityUsingAssetID, "AssetHistory_");
			// This joins on CheckedOutBy, unlike CheckedOutTo in the overload without an
			// underscore.
			relations.Add(NorvoVex.EntityClasses.AssetHistoryEntity.Relations.PersonEntityUsingCheckedOutBy, "AssetHistory_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific AssetHistory. Any Asset which has a relation with the AssetHistory instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for fetching related entities along with the result.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaAssetHistory_(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.AssetHistoryEntityUsingAssetID, "AssetHistory_");
			relations.Add(NorvoVex.EntityClasses.AssetHistoryEntity.Relations.PersonEntityUsingCheckedOutBy, "AssetHistory_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific AssetHistory. Any Asset which has a relation with the AssetHistory instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaAssetHistory__(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, int pageNumber, int pageSize)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.AssetHistoryEntityUsingAssetID, "AssetHistory_");
			// This joins on CheckedInBy.
			relations.Add(NorvoVex.EntityClasses.AssetHistoryEntity.Relations.PersonEntityUsingCheckedInBy, "AssetHistory_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific AssetHistory. Any Asset which has a relation with the AssetHistory instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for fetching related entities along with the result.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaAssetHistory__(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.AssetHistoryEntityUsingAssetID, "AssetHistory_");
			relations.Add(NorvoVex.EntityClasses.AssetHistoryEntity.Relations.PersonEntityUsingCheckedInBy, "AssetHistory_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific Ticket. Any Asset which has a relation with the Ticket instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, int pageNumber, int pageSize)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.TicketEntityUsingAssetID, "Ticket_");
			// This joins on SubmittedBy, unlike ServicedBy in the overload with a trailing
			// underscore.
			relations.Add(NorvoVex.EntityClasses.TicketEntity.Relations.PersonEntityUsingSubmittedBy, "Ticket_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves all the Asset objects which are related to a specific Ticket. Any Asset which has a relation with the Ticket instance instance specified by the personInstance parameter is retrieved. </summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="collectionToFill">The collection to fill with the found entities in the persistent storage if any.</param>
		/// <param name="sortClauses">The sortClauses when fetching the collection. If null, no sorting is performed. Not all DataAccessAdapter implementations support all SortExpression implementations below.<br/><br/>Use one of the created ISortExpression implementing classes to build a sort-expression:<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.SortExpression: a configurable sort expression support class which creates SortClause field-direction tuples in the query.<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.AscSortClause: Ascending SortClause object, using a field sort element or a function sort element<br/>
		/// SD.LLBLGen.Pro.ORMSupportClasses.DescSortClause: Descending SortClause object, using a field sort element or a function sort element</param>
		/// <param name="personInstance">The Person instance which is related to the desired Asset objects.</param>
		/// <param name="entityFactoryToUse">The factory to use, which will create the proper type of entity object depending on field values in the resultset.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for fetching related entities along with the result.</param>
		/// <returns>true if succeeded and at least 1 row was found, false otherwise</returns>
		public bool GetMultiUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
			RelationCollection relations = new RelationCollection();
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.TicketEntityUsingAssetID, "Ticket_");
			relations.Add(NorvoVex.EntityClasses.TicketEntity.Relations.PersonEntityUsingSubmittedBy, "Ticket_", string.Empty, JoinHint.None);
			
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(personInstance.Fields[0], ComparisonOperator.Equal));

			
			return this.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary> Deletes entities from the persistent storage using the values of the fields of lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance, if not null as a filter. If the instance is null, no filter is applied for that instance.</summary>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="lookupAssetStatusInstance">If specified, it will use the values of the fields of this LookupAssetStatus instance to perform the delete query</param>
		/// <param name="lookupAssetTypeInstance">If specified, it will use the values of the fields of this LookupAssetType instance to perform the delete query</param>
		/// <param name="lookupLocationInstance">If specified, it will use the values of the fields of this LookupLocation instance to perform the delete query</param>
		/// <returns>the amount of entities deleted
		/// Affected PK fields: 
		/// - AssetEntity.AssetID</returns>
		public int DeleteMulti(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance)
		{
			IEntityFields fieldsToReturn = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.AssetEntity);
			// With all three lookups null the filter is empty, and the delete then applies to
			// every Asset row.
			IPredicateExpression filter = CreateFilterUsingForeignKeys(lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance, fieldsToReturn);
			// The return value is the count of rows deleted; zero means nothing matched.
			return base.DeleteMulti(containingTransaction, filter);
		}

		/// <summary> Updates entity objects matching the filter given using entityWithNewValues. The new values for the fields are in the passed in entityWithNewValues parameter. Filter based on the fields of lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance, if not null as a filter. If an instance is null, no filter is applied for that instance.</summary>
		/// <param name="entityWithNewValues">Entity with new field values. For every field containing a new value which has to be updated in the persistent storage, the associated Field object must have IsChanged set to true</param>
		/// <param name="containingTransaction">If not null, the containing transaction object as initiated by the caller. If the caller doesn't want a transaction to be used or passed in, this parameter can be null. If a transaction is started, this object honors the current isolation level.</param>
		/// <param name="lookupAssetStatusInstance">If specified, it will use the values of the fields of this LookupAssetStatus instance to perform the update query</param>
		/// <param name="lookupAssetTypeInstance">If specified, it will use the values of the fields of this LookupAssetType instance to perform the update query</param>
		/// <param name="lookupLocationInstance">If specified, it will use the values of the fields of this LookupLocation instance to perform the update query</param>
		/// <returns>the amount of entities updated</returns>
		public int UpdateMulti(SD.LLBLGen.Pro.ORMSupportClasses.IEntity entityWithNewValues, SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance)
		{
			IEntityFields fieldsToReturn = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.AssetEntity);
			// With all lookups null the filter is empty, so every Asset row is updated. Only
			// fields with IsChanged set on entityWithNewValues are written.
			IPredicateExpression filter = CreateFilterUsingForeignKeys(lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance, fieldsToReturn);
			return base.UpdateMulti(entityWithNewValues, containingTransaction, filter);
		}
		/// <summary> Determines which connection to use for an actual database call. It will NOT assign the connection to the tran, only to the command. If no connection has to be used, null is returned.</summary>
		/// <param name="transactionToUse">The transaction to use.</param>
		/// <returns>IDbConnection to use or null.</returns>
		protected override System.Data.IDbConnection DetermineConnectionToUse(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction transactionToUse)
		{
			// The connection choice is delegated so that it comes from the transaction when one is
			// given.
			return NorvoVex.HelperClasses.DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary> Gets a new DbDataAdapter object.</summary>
		/// <returns>a new dbdataadapter object.</returns>
		protected override DbDataAdapter CreateDataAdapter()
		{
			// This returns a new adapter on every call.
			return NorvoVex.HelperClasses.DbUtils.CreateDataAdapter();
		}
		/// <summary> Creates a filter based on the values of the fields of the FK instances passed in. if the field value is null, no filter is appended, (default situation). If the field has a value, the field value is appended to the filter.</summary>
		/// <param name="lookupAssetStatusInstance">If specified, use its values to create a filter</param>
		/// <param name="lookupAssetTypeInstance">If specified, use its values to create a filter</param>
		/// <param name="lookupLocationInstance">If specified, use its values to create a filter</param>
		/// <param name="fieldsToReturn">The fields of the entity</param>
		private IPredicateExpression CreateFilterUsingForeignKeys(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, IEntityFields fieldsToReturn)
		{
			IPredicateExpression filter = new PredicateExpression();
			// Each non-null lookup adds one equality predicate with AND. For example, a status
			// plus a location gives AssetStatusID = s AND LocationID = l.
			if(lookupAssetStatusInstance != null)
			{
				// The cast means a lookup of the wrong entity type throws InvalidCastException
				// instead of being ignored. The compare value is the lookup's AssetStatusID at the
				// time of the call.
				filter.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)AssetFieldIndex.AssetStatusID], ComparisonOperator.Equal, ((NorvoVex.EntityClasses.LookupAssetStatusEntity)lookupAssetStatusInstance).AssetStatusID));

			}
			if(lookupAssetTypeInstance != null)
			{
				// The lookup must be a LookupAssetTypeEntity, or the cast throws. Its AssetTypeID
				// is matched against the Asset's AssetTypeID.
				filter.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)AssetFieldIndex.AssetTypeID], ComparisonOperator.Equal, ((NorvoVex.EntityClasses.LookupAssetTypeEntity)lookupAssetTypeInstance).AssetTypeID));

			}
			if(lookupLocationInstance != null)
			{
				// The lookup must be a LookupLocationEntity, or the cast throws. Its LocationID is
				// matched against the Asset's LocationID.
				filter.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)AssetFieldIndex.LocationID], ComparisonOperator.Equal, ((NorvoVex.EntityClasses.LookupLocationEntity)lookupLocationInstance).LocationID));

			}
			
			// The result may be empty. It is never null, so callers can AddWithAnd onto it without
			// checking.
			return filter;
		}
	}
}
