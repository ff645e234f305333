namespace NorvoVex.DaoClasses
{
	/// <summary>DAO class for the table LookupAssetType. Will hold all methods necessary to retrieve, insert, updated and delete data
	/// from the table 'LookupAssetType'.<br/><br/></summary>
	public class LookupAssetTypeDAO : SD.LLBLGen.Pro.ORMSupportClasses.DaoBase
	{
		/// <summary>CTor</summary>
		public LookupAssetTypeDAO() : base(NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, "LookupAssetTypeEntity", new NorvoVex.FactoryClasses.LookupAssetTypeEntityFactory()) {}

		/// <summary>CTor, only meant for internal use.</summary>
		internal LookupAssetTypeDAO(SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider inheritanceInfoProviderToUse, SD.LLBLGen.Pro.ORMSupportClasses.DynamicQueryEngineBase dqeToUse, SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType typeOfInheritance, string entityName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactory) : 
							base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory) {}

		/// <summary>Will return DataTable instance loaded with all entities of type 'LookupAssetTypeEntity', using the filter specified. If no filter is specified, all data is returned.<br/><br/>If maxNumberOfItemsToReturn is
		/// bigger than 0, only the first maxNumberOfItemsToReturn will be returned.</summary> 
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses specification</param>
		/// <param name="selectFilter">The filter to execute. This can be a PredicateExpression or a RelationPredicateBucket object</param>
		/// <param name="relations">The set of relations to walk to build up the FROM clause</param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		/// <returns>Filled DataTable.</returns>
		public virtual System.Data.DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Forwards every argument unchanged to the base action. The base class decides how
			// maxNumberOfItemsToReturn, the page settings and a null filter combine; this method
			// adds no checks of its own.
			return base.PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Retrieves in the calling collection all entities which are related via one or more relations to the specified related 'instance'.</summary>
		/// <param name="containingTransaction">If not null, the transaction object to use for the database actions.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return.</param>
		/// <param name="sortClauses">Sort clauses specification</param>
		/// <param name="entityFactoryToUse">The factory to use to create the entity objects to add to the collection.</param>
		/// <param name="lookupAssetStatusInstance">Related entity 'instance'. For the retrieval action, the specified relations will be used in conjunction with primary key values present in the related entity instance. </param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		public bool GetMultiUsingLookupAssetStatusCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, int pageNumber, int pageSize)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetTypeEntity);
			// The relations are walked in the order they are added. LookupAssetType is joined to
			// Asset first, then Asset is joined to LookupAssetStatus, so the second relation
			// starts from a table the first already brought in.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// The alias "Asset_" names the Asset side of this join. The next relation must give
			// the same alias as its start side, or it would join from a different, unaliased Asset
			// table.
			relations.Add(NorvoVex.EntityClasses.LookupAssetTypeEntity.Relations.AssetEntityUsingAssetTypeID, "Asset_");
			// This is the second hop, Asset to LookupAssetStatus, starting from the aliased Asset
			// table. string.Empty leaves the status table without an alias. JoinHint.None leaves
			// the join type to the relation's own default.
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupAssetStatusEntityUsingAssetStatusID, "Asset_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// A fresh filter is built on every call, so no state carries over between calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			// The filter uses the first field of the passed status entity, chosen by position, not
			// by name. If that entity's field order changes, the filter compares a different
			// column. A null lookupAssetStatusInstance throws here, before any query runs.
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(lookupAssetStatusInstance.Fields[0], SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			// This overload takes a page number and size. The prefetch overload below builds the
			// same joins and filter but does not page.
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary>Retrieves in the calling collection all entities which are related via one or more relations to the specified related 'instance'.</summary>
		/// <param name="containingTransaction">If not null, the transaction object to use for the database actions.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return.</param>
		/// <param name="sortClauses">Sort clauses specification</param>
		/// <param name="entityFactoryToUse">The factory to use to create the entity objects to add to the collection.</param>
		/// <param name="lookupAssetStatusInstance">Related entity 'instance'. For the retrieval action, the specified relations will be used in conjunction with primary key values present in the related entity instance. </param>
		/// <param name="prefetchPathToUse">Prefetch path to use with this action. This is necessary to fill other navigation properties of a resultset for specific requirements</param>
		public bool GetMultiUsingLookupAssetStatusCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetTypeEntity);
			// Same two joins as the paged status overload above: LookupAssetType to Asset as
			// "Asset_", then Asset to LookupAssetStatus. The alias must match across both calls.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			relations.Add(NorvoVex.EntityClasses.LookupAssetTypeEntity.Relations.AssetEntityUsingAssetTypeID, "Asset_");
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupAssetStatusEntityUsingAssetStatusID, "Asset_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			// The first field of the status entity is taken by position. A null instance throws
			// before the query.
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(lookupAssetStatusInstance.Fields[0], SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			// The prefetch path is passed on so related collections can be filled in the same
			// action. This overload takes no page arguments.
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary>Retrieves in the calling collection all entities which are related via one or more relations to the specified related 'instance'.</summary>
		/// <param name="containingTransaction">If not null, the transaction object to use for the database actions.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return.</param>
		/// <param name="sortClauses">Sort clauses specification</param>
		/// <param name="entityFactoryToUse">The factory to use to create the entity objects to add to the collection.</param>
		/// <param name="lookupLocationInstance">Related entity 'instance'. For the retrieval action, the specified relations will be used in conjunction with primary key values present in the related entity instance. </param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		public bool GetMultiUsingLookupLocationCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, int pageNumber, int pageSize)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetTypeEntity);
			// The join path runs through Asset again, this time ending at LookupLocation instead
			// of LookupAssetStatus.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// "Asset_" must match the start alias used by the next relation.
			relations.Add(NorvoVex.EntityClasses.LookupAssetTypeEntity.Relations.AssetEntityUsingAssetTypeID, "Asset_");
			// This hop goes from the aliased Asset table to LookupLocation over LocationID. The
			// location table gets no alias.
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupLocationEntityUsingLocationID, "Asset_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			// The filter uses the first field of the location entity, chosen by position. A null
			// lookupLocationInstance throws here.
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(lookupLocationInstance.Fields[0], SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			// This is the paged variant, with the same page semantics as the status overload.
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary>Retrieves in the calling collection all entities which are related via one or more relations to the specified related 'instance'.</summary>
		/// <param name="containingTransaction">If not null, the transaction object to use for the database actions.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return.</param>
		/// <param name="sortClauses">Sort clauses specification</param>
		/// <param name="entityFactoryToUse">The factory to use to create the entity objects to add to the collection.</param>
		/// <param name="lookupLocationInstance">Related entity 'instance'. For the retrieval action, the specified relations will be used in conjunction with primary key values present in the related entity instance. </param>
		/// <param name="prefetchPathToUse">Prefetch path to use with this action. This is necessary to fill other navigation properties of a resultset for specific requirements</param>
		public bool GetMultiUsingLookupLocationCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetTypeEntity);
			// Same joins as the paged location overload: LookupAssetType to Asset as "Asset_",
			// then Asset to LookupLocation.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			relations.Add(NorvoVex.EntityClasses.LookupAssetTypeEntity.Relations.AssetEntityUsingAssetTypeID, "Asset_");
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupLocationEntityUsingLocationID, "Asset_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			// The first field of the location entity is taken by position. A null instance throws
			// before the query.
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(lookupLocationInstance.Fields[0], SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			// This variant passes a prefetch path and no paging.
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary>Determines the connection to use in the underlying Dao framework. This method will examine the passed in transaction and if the transaction object has a connection to use set, it will return that connection. Otherwise,
		/// the pooled connection will be used.</summary>
		/// <param name="transactionToUse">The transaction to return its connection from, or to use in the fetch query.</param>
		/// <returns>Ready to use connection object</returns>
		protected override System.Data.IDbConnection DetermineConnectionToUse(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction transactionToUse)
		{
			// Connection choice is left to DbUtils, so every DAO that calls it picks connections
			// the same way.
			return NorvoVex.HelperClasses.DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary>Creates a data-adapter to use in the Dao methods of the actual dao implementation class</summary>
		/// <returns>Ready to use dataadapter of the requested type.</returns>
		protected override System.Data.Common.DbDataAdapter CreateDataAdapter()
		{
			// Adapter creation is left to DbUtils, so every DAO that calls it gets its adapters
			// the same way.
			return NorvoVex.HelperClasses.DbUtils.CreateDataAdapter();
		}
	}
}
