namespace NorvoVex.DaoClasses
{
	/// <summary>DAO class for the table LookupAssetStatus. Will hold all methods necessary to retrieve, insert, updated and delete data
	/// from the table 'LookupAssetStatus'.<br/><br/></summary>
	public class LookupAssetStatusDAO : SD.LLBLGen.Pro.ORMSupportClasses.DaoBase
	{
		/// <summary>CTor</summary>
		public LookupAssetStatusDAO() : base(NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, "LookupAssetStatusEntity", new NorvoVex.FactoryClasses.LookupAssetStatusEntityFactory()) {}

		/// <summary>CTor, only meant for internal use.</summary>
		internal LookupAssetStatusDAO(SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider inheritanceInfoProviderToUse, SD.LLBLGen.Pro.ORMSupportClasses.DynamicQueryEngineBase dqeToUse, SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType typeOfInheritance, string entityName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactory) : 
							base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory) {}

		/// <summary>Will return DataTable instance loaded with all entities of type 'LookupAssetStatusEntity', using the filter specified. If no filter is specified, all data is returned.<br/><br/>If maxNumberOfItemsToReturn is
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
			return base.PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Retrieves in the calling collection all entities which are related via one or more relations to the specified related 'instance'.</summary>
		/// <param name="containingTransaction">If not null, the transaction object to use for the database actions.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return.</param>
		/// <param name="sortClauses">Sort clauses specification</param>
		/// <param name="entityFactoryToUse">The factory to use to create the entity objects to add to the collection.</param>
		/// <param name="lookupAssetTypeInstance">Related entity 'instance'. For the retrieval action, the specified relations will be used in conjunction with primary key values present in the related entity instance. </param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		public bool GetMultiUsingLookupAssetTypeCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, int pageNumber, int pageSize)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetStatusEntity);
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			relations.Add(NorvoVex.EntityClasses.LookupAssetStatusEntity.Relations.AssetEntityUsingAssetStatusID, "Asset_");
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupAssetTypeEntityUsingAssetTypeID, "Asset_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(lookupAssetTypeInstance.Fields[0], SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, pageNumber, pageSize);
		}

		/// <summary>Retrieves in the calling collection all entities which are related via one or more relations to the specified related 'instance'.</summary>
		/// <param name="containingTransaction">If not null, the transaction object to use for the database actions.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return.</param>
		/// <param name="sortClauses">Sort clauses specification</param>
		/// <param name="entityFactoryToUse">The factory to use to create the entity objects to add to the collection.</param>
		/// <param name="lookupAssetTypeInstance">Related entity 'instance'. For the retrieval action, the specified relations will be used in conjunction with primary key values present in the related entity instance. </param>
		/// <param name="prefetchPathToUse">Prefetch path to use with this action. This is necessary to fill other navigation properties of a resultset for specific requirements</param>
		public bool GetMultiUsingLookupAssetTypeCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction containingTransaction, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetStatusEntity);
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			relations.Add(NorvoVex.EntityClasses.LookupAssetStatusEntity.Relations.AssetEntityUsingAssetStatusID, "Asset_");
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupAssetTypeEntityUsingAssetTypeID, "Asset_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(lookupAssetTypeInstance.Fields[0], SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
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
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetStatusEntity);
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			relations.Add(NorvoVex.EntityClasses.LookupAssetStatusEntity.Relations.AssetEntityUsingAssetStatusID, "Asset_");
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupLocationEntityUsingLocationID, "Asset_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(lookupLocationInstance.Fields[0], SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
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
			NorvoVex.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetStatusEntity);
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			relations.Add(NorvoVex.EntityClasses.LookupAssetStatusEntity.Relations.AssetEntityUsingAssetStatusID, "Asset_");
			relations.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupLocationEntityUsingLocationID, "Asset_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(lookupLocationInstance.Fields[0], SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal));
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filter, relations, prefetchPathToUse);
		}

		/// <summary>Determines the connection to use in the underlying Dao framework. This method will examine the passed in transaction and if the transaction object has a connection to use set, it will return that connection. Otherwise,
		/// the pooled connection will be used.</summary>
		/// <param name="transactionToUse">The transaction to return its connection from, or to use in the fetch query.</param>
		/// <returns>Ready to use connection object</returns>
		protected override System.Data.IDbConnection DetermineConnectionToUse(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction transactionToUse)
		{
			return NorvoVex.HelperClasses.DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary>Creates a data-adapter to use in the Dao methods of the actual dao implementation class</summary>
		/// <returns>Ready to use dataadapter of the requested type.</returns>
		protected override System.Data.Common.DbDataAdapter CreateDataAdapter()
		{
			return NorvoVex.HelperClasses.DbUtils.CreateDataAdapter();
		}
	}
}
