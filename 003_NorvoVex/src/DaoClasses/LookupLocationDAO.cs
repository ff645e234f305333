///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

using NorvoVex.FactoryClasses;
using NorvoVex.RelationClasses;
using NorvoVex.EntityClasses;
using NorvoVex.HelperClasses;
using NorvoVex;

namespace NorvoVex.DaoClasses
{
	/// <summary>
	/// DAO class for the LookupLocation Entity. This class is used by generated code.<br/><br/>
	/// </summary>
	public class LookupLocationDAO : DaoBase
	{
		#region Included Code

		#endregion
		
		
		/// <summary> CTor</summary>
		public LookupLocationDAO() : base(InheritanceInfoProviderSingleton.GetInstance(), new SD.LLBLGen.Pro.DQE.Access.DynamicQueryEngine(), SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, "LookupLocationEntity", new LookupLocationEntityFactory())
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>For internal use only</summary>
		internal LookupLocationDAO(SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider inheritanceInfoProviderToUse, SD.LLBLGen.Pro.ORMSupportClasses.DynamicQueryEngineBase dqeToUse, SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType typeOfInheritance, string entityName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactory) : base(inheritanceInfoProviderToUse, dqeToUse, typeOfInheritance, entityName, entityFactory)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary> Gets a bare-bone DataTable with all rows in the table mapped on the entity using the action as specified by the parameters.</summary>
		/// <remarks>Use for read-only, manually data-bound DataTables. This method was introduced solely for performance improvements for winforms.</remarks>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This is total number of items to return, not page size. </param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. Pass null, if sorting is not important.</param>
		/// <param name="selectFilter">Predicate to use as the filter for the query, pass null for no filter.</param>
		/// <param name="relations">RelationCollection with the relations to walk based on the predicate expression in the filter</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve. If 0 no page is applied, otherwise it'll grab that page with x amount of elements.</param>
		/// <returns>Filled DataTable.</returns>
		public virtual DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetMultiAsDataTable
			// __LLBLGENPRO_USER_CODE_REGION_END
			return PerformGetMultiAsDataTableAction(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}





		/// <summary>Retrieves in a LookupLocationCollection all LookupLocationEntity objects which are related via a path (or paths) to the specified LookupAssetStatusEntity.
		/// Uses the specified transaction object. Using this method overload the filter and sortclauses can be specified.</summary>
		/// <param name="containingTransaction">The transaction object to use for this fetch action.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This is total number of items to return, not page size. </param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. Pass null, if sorting is not important.</param>
		/// <param name="entityFactoryToUse">Factory to use for instantiating the entity objects.</param>
		/// <param name="lookupAssetStatusInstance">ORM Framework needs a mandatory entity instance of the type 'LookupAssetStatusEntity' for being able to determine what type of related entities to fetch.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve. If 0 no page is applied, otherwise it'll grab that page with x amount of elements.</param>
		/// <returns>Was Successful or Not</returns>
		public bool GetMultiUsingLookupAssetStatusCollectionViaAsset(ITransaction containingTransaction, IEntityCollection collectionToFill,  long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupAssetStatusInstance, int pageNumber, int pageSize)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetMultiUsingLookupAssetStatusCollectionViaAsset
			// __LLBLGENPRO_USER_CODE_REGION_END
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupLocationEntity); 
			// Locations are joined to assets on LocationID, then assets to the status table, so a
			// location shows up once per matching asset unless the base query removes duplicates.
			RelationCollection relationsToWalk = new RelationCollection();
			// Asset_ is the alias on the asset side of the first join.
			relationsToWalk.Add(LookupLocationEntity.Relations.AssetEntityUsingLocationID, "Asset_");
			// The second join reuses Asset_ as its start alias so both joins go through the same
			// asset row; the status side gets no alias.
			relationsToWalk.Add(AssetEntity.Relations.LookupAssetStatusEntityUsingAssetStatusID, "Asset_", string.Empty, JoinHint.None);
			IPredicateExpression filterToUse = new PredicateExpression();
			// The first field of the passed status entity supplies the value compared against. A
			// null instance throws here before any query runs, and an unset key matches no status.
			filterToUse.Add(new FieldCompareValuePredicate(lookupAssetStatusInstance.Fields[0], ComparisonOperator.Equal));
			// pageSize 0 turns paging off. maxNumberOfItemsToReturn caps the total count, not the
			// page size.
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filterToUse, relationsToWalk, pageNumber, pageSize);
		}
		
		/// <summary>Retrieves in a LookupLocationCollection all LookupLocationEntity objects which are related via a path (or paths) to the specified LookupAssetStatusEntity.</summary>
		/// <param name="containingTransaction">The transaction object to use for this fetch action.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This is total number of items to return, not page size. </param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. Pass null, if sorting is not important.</param>
		/// <param name="entityFactoryToUse">Factory to use for instantiating the entity objects.</param>
		/// <param name="lookupAssetStatusInstance">ORM Framework needs a mandatory entity instance of the type 'LookupAssetStatusEntity' for being able to determine what type of related entities to fetch.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, pass empty reference (to an empty prefetchpath object) if no prefetch paths are needed.</param>
		/// <returns>Was Successful or Not</returns>
		public bool GetMultiUsingLookupAssetStatusCollectionViaAsset(ITransaction containingTransaction, IEntityCollection collectionToFill,  long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupAssetStatusInstance, IPrefetchPath prefetchPathToUse)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetMultiUsingLookupAssetStatusCollectionViaAsset
			// __LLBLGENPRO_USER_CODE_REGION_END
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupLocationEntity); 
			// Same joins and filter as the paged overload; only the prefetch path differs.
			RelationCollection relationsToWalk = new RelationCollection();
			relationsToWalk.Add(LookupLocationEntity.Relations.AssetEntityUsingLocationID, "Asset_");
			relationsToWalk.Add(AssetEntity.Relations.LookupAssetStatusEntityUsingAssetStatusID, "Asset_", string.Empty, JoinHint.None);
			IPredicateExpression filterToUse = new PredicateExpression();
			// As above, the first field of lookupAssetStatusInstance must carry the status key,
			// and a null instance throws.
			filterToUse.Add(new FieldCompareValuePredicate(lookupAssetStatusInstance.Fields[0], ComparisonOperator.Equal));
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filterToUse, relationsToWalk, prefetchPathToUse);
		}




		/// <summary>Retrieves in a LookupLocationCollection all LookupLocationEntity objects which are related via a path (or paths) to the specified LookupAssetTypeEntity.
		/// Uses the specified transaction object. Using this method overload the filter and sortclauses can be specified.</summary>
		/// <param name="containingTransaction">The transaction object to use for this fetch action.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This is total number of items to return, not page size. </param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. Pass null, if sorting is not important.</param>
		/// <param name="entityFactoryToUse">Factory to use for instantiating the entity objects.</param>
		/// <param name="lookupAssetTypeInstance">ORM Framework needs a mandatory entity instance of the type 'LookupAssetTypeEntity' for being able to determine what type of related entities to fetch.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve. If 0 no page is applied, otherwise it'll grab that page with x amount of elements.</param>
		/// <returns>Was Successful or Not</returns>
		public bool GetMultiUsingLookupAssetTypeCollectionViaAsset(ITransaction containingTransaction, IEntityCollection collectionToFill,  long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupAssetTypeInstance, int pageNumber, int pageSize)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetMultiUsingLookupAssetTypeCollectionViaAsset
			// __LLBLGENPRO_USER_CODE_REGION_END
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupLocationEntity); 
			// Joins locations to assets on LocationID, then assets to the type table through the
			// shared Asset_ alias.
			RelationCollection relationsToWalk = new RelationCollection();
			relationsToWalk.Add(LookupLocationEntity.Relations.AssetEntityUsingLocationID, "Asset_");
			// Reusing Asset_ keeps the type filter tied to the same asset that linked to the
			// location.
			relationsToWalk.Add(AssetEntity.Relations.LookupAssetTypeEntityUsingAssetTypeID, "Asset_", string.Empty, JoinHint.None);
			IPredicateExpression filterToUse = new PredicateExpression();
			// The first field of lookupAssetTypeInstance supplies the compared value, so it must
			// hold the type key.
			filterToUse.Add(new FieldCompareValuePredicate(lookupAssetTypeInstance.Fields[0], ComparisonOperator.Equal));
			// pageSize 0 means no paging; maxNumberOfItemsToReturn limits the whole result.
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filterToUse, relationsToWalk, pageNumber, pageSize);
		}
		
		/// <summary>Retrieves in a LookupLocationCollection all LookupLocationEntity objects which are related via a path (or paths) to the specified LookupAssetTypeEntity.</summary>
		/// <param name="containingTransaction">The transaction object to use for this fetch action.</param>
		/// <param name="collectionToFill">Collection to fill with the entity objects retrieved.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This is total number of items to return, not page size. </param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. Pass null, if sorting is not important.</param>
		/// <param name="entityFactoryToUse">Factory to use for instantiating the entity objects.</param>
		/// <param name="lookupAssetTypeInstance">ORM Framework needs a mandatory entity instance of the type 'LookupAssetTypeEntity' for being able to determine what type of related entities to fetch.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, pass empty reference (to an empty prefetchpath object) if no prefetch paths are needed.</param>
		/// <returns>Was Successful or Not</returns>
		public bool GetMultiUsingLookupAssetTypeCollectionViaAsset(ITransaction containingTransaction, IEntityCollection collectionToFill,  long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IEntity lookupAssetTypeInstance, IPrefetchPath prefetchPathToUse)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetMultiUsingLookupAssetTypeCollectionViaAsset
			// __LLBLGENPRO_USER_CODE_REGION_END
			EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupLocationEntity); 
			RelationCollection relationsToWalk = new RelationCollection();
			relationsToWalk.Add(LookupLocationEntity.Relations.AssetEntityUsingLocationID, "Asset_");
			relationsToWalk.Add(AssetEntity.Relations.LookupAssetTypeEntityUsingAssetTypeID, "Asset_", string.Empty, JoinHint.None);
			IPredicateExpression filterToUse = new PredicateExpression();
			// Same rule as the paged overload: the first field must carry the type key, and a null
			// instance throws.
			filterToUse.Add(new FieldCompareValuePredicate(lookupAssetTypeInstance.Fields[0], ComparisonOperator.Equal));
			return base.GetMulti(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, entityFactoryToUse, filterToUse, relationsToWalk, prefetchPathToUse);
		}





		/// <summary> Determines which connection to use for the transaction passed in. If no transaction is passed in, it requests a new
		/// connection from the factory. </summary>
		/// <param name="transactionToUse">transaction to pass in, can be null</param>
		/// <returns>The connection object for the given transaction or connectionstring.</returns>
		protected override System.Data.IDbConnection DetermineConnectionToUse(SD.LLBLGen.Pro.ORMSupportClasses.ITransaction transactionToUse)
		{
			// A non-null transaction supplies its own connection so the read joins that
			// transaction; otherwise a new connection is created.
			return DbUtils.DetermineConnectionToUse(transactionToUse);
		}

		/// <summary> Creates a new DbDataAdapter object and sets the MissingSchemaAction property to AddWithKey.</summary>
		/// <returns>A new DbDataAdapter object.</returns>
		protected override System.Data.Common.DbDataAdapter CreateDataAdapter()
		{
			// Adapter creation is left to DbUtils, so every DAO builds its adapter the same way.
			return DbUtils.CreateDataAdapter();
		}
	}
}
