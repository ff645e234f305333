using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;


using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.HelperClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.DaoClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>
	/// Collection class for storing and retrieving <see cref="LookupLocationEntity"/> instances.
	/// </summary>
	[Serializable]
	public class LookupLocationCollection : EntityCollectionBase<LookupLocationEntity>
	{
		/// <summary>
		/// CTor. Creates a new LookupLocationCollection into which live LookupLocationEntity objects are fetched from a database.
		/// </summary>
		public LookupLocationCollection()
			: base(new LookupLocationEntityFactory())
		{
		}

		/// <summary>CTor</summary>
		/// <remarks>Used by deserializer.</remarks>
		/// <param name="info">Holds the serialized object data.</param>
		/// <param name="context">Holds the context of the serialized object.</param>
		protected LookupLocationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">Instances which should be held by the collection at construction time.</param>
		public LookupLocationCollection(IList<LookupLocationEntity> initialContents)
			: base(new LookupLocationEntityFactory())
		{
			// The factory is set before the entities are added, so GetMulti and its relatives can
			// later fetch into this collection. The initial contents are added as given and are
			// not read from the database.
			AddRange(initialContents);
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The factory to use to construct new entities, used by GetMulti() and relatives. Has to be compatible with the content of the final collection.</param>
		public LookupLocationCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}


		/// <summary>Fetches all related entities of type 'LookupAssetStatus' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetStatusInstance">Entity instance of type 'LookupAssetStatus' which should be used as filter.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(IEntity lookupAssetStatusInstance)
		{
			// Takes the collection's own MaxNumberOfItemsToReturn and SortClauses. A page number
			// and page size of 0 mean the whole result set is fetched without paging.
			return GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(lookupAssetStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}

		/// <summary>Fetches all related entities of type 'LookupAssetStatus' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetStatusInstance">Entity instance of type 'LookupAssetStatus' which should be used as filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, no limitations are specified. To be used for client-server paging scenarios.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset returned (when sortClauses is empty, the resultset is fetched as-is without a sort being included).</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(IEntity lookupAssetStatusInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// A page number and page size of 0 turn paging off, so only maxNumberOfItemsToReturn
			// limits the number of rows.
			return GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(lookupAssetStatusInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Fetches all related entities of type 'LookupAssetStatus' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetStatusInstance">Entity instance of type 'LookupAssetStatus' which should be used as filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, no limitations are specified. To be used for client-server paging scenarios.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset returned (when sortClauses is empty, the resultset is fetched as-is without a sort being included).</param>
		/// <param name="pageNumber">The page number to retrieve, based on a virtual paging of the resultset of the query to execute with the sizing as specified using the pageSize parameter.</param>
		/// <param name="pageSize">The page size to apply to this query. When set to 0, no paging is applied.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public virtual bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(IEntity lookupAssetStatusInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{

			// When SuppressClearInGetMulti is set, the collection is not emptied first, so the
			// fetched entities are added to what it already holds instead of replacing it.
			if ( !SuppressClearInGetMulti )
			{
				this.Clear();
			}
			// A new DAO is created for each call, so no fetch state is carried between calls.
			LookupLocationDAO dao = DAOFactory.CreateLookupLocationDAO();
			// The collection passes itself as the target, so the DAO fills this instance.
			// EntityFactoryToUse decides which entity type is built for each row. base.Transaction
			// makes the fetch run inside the transaction the collection is part of, if there is
			// one.
			return dao.GetMultiUsingLookupAssetStatusCollectionViaAsset(base.Transaction, (IEntityCollection)this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupAssetStatusInstance, pageNumber, pageSize);
		}

		/// <summary>Fetches all related entities of type 'LookupAssetStatus' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetStatusInstance">Entity instance of type 'LookupAssetStatus' which should be used as filter.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch query.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(IEntity lookupAssetStatusInstance, IPrefetchPath prefetchPathToUse)
		{
			// This prefetch overload takes no paging arguments and uses the collection's current
			// limit and sort.
			return GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(lookupAssetStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}
		
		/// <summary>Fetches all related entities of type 'LookupAssetStatus' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetStatusInstance">Entity instance of type 'LookupAssetStatus' which should be used as filter.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch query.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, no limitations are specified. To be used for client-server paging scenarios.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset returned (when sortClauses is empty, the resultset is fetched as-is without a sort being included).</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(IEntity lookupAssetStatusInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{

			// This follows the same clearing rule as the paged overload. Without the clear,
			// entities from an earlier fetch would stay next to the new ones.
			if ( !SuppressClearInGetMulti )
			{
				this.Clear();
			}
			LookupLocationDAO dao = DAOFactory.CreateLookupLocationDAO();
			// The prefetch path is passed on with the fetch, so related entities are loaded by the
			// same call. There is no page number or page size on this route.
			return dao.GetMultiUsingLookupAssetStatusCollectionViaAsset(base.Transaction, (IEntityCollection)this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupAssetStatusInstance, prefetchPathToUse);
		}

		/// <summary>Fetches all related entities of type 'LookupAssetType' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetTypeInstance">Entity instance of type 'LookupAssetType' which should be used as filter.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance)
		{
			// Like the status variant, this uses the collection's defaults. The two zeros turn
			// paging off.
			return GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(lookupAssetTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}

		/// <summary>Fetches all related entities of type 'LookupAssetType' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetTypeInstance">Entity instance of type 'LookupAssetType' which should be used as filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, no limitations are specified. To be used for client-server paging scenarios.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset returned (when sortClauses is empty, the resultset is fetched as-is without a sort being included).</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// A page number and page size of 0 mean no paging is applied.
			return GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(lookupAssetTypeInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Fetches all related entities of type 'LookupAssetType' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetTypeInstance">Entity instance of type 'LookupAssetType' which should be used as filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, no limitations are specified. To be used for client-server paging scenarios.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset returned (when sortClauses is empty, the resultset is fetched as-is without a sort being included).</param>
		/// <param name="pageNumber">The page number to retrieve, based on a virtual paging of the resultset of the query to execute with the sizing as specified using the pageSize parameter.</param>
		/// <param name="pageSize">The page size to apply to this query. When set to 0, no paging is applied.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public virtual bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{

			// When SuppressClearInGetMulti is set, the fetched entities are added to the current
			// contents instead of replacing them.
			if ( !SuppressClearInGetMulti )
			{
				this.Clear();
			}
			LookupLocationDAO dao = DAOFactory.CreateLookupLocationDAO();
			// The filter here is an asset type entity, not an asset status. Apart from that, the
			// call has the same transaction, factory and target as the status variant.
			return dao.GetMultiUsingLookupAssetTypeCollectionViaAsset(base.Transaction, (IEntityCollection)this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupAssetTypeInstance, pageNumber, pageSize);
		}

		/// <summary>Fetches all related entities of type 'LookupAssetType' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetTypeInstance">Entity instance of type 'LookupAssetType' which should be used as filter.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch query.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance, IPrefetchPath prefetchPathToUse)
		{
			// This prefetch overload takes no paging arguments and uses the collection's current
			// limit and sort.
			return GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(lookupAssetTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}
		
		/// <summary>Fetches all related entities of type 'LookupAssetType' using a relation of type 'M:N', fetching the connected entities, at once.</summary>
		/// <param name="lookupAssetTypeInstance">Entity instance of type 'LookupAssetType' which should be used as filter.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch query.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. When set to 0, no limitations are specified. To be used for client-server paging scenarios.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset returned (when sortClauses is empty, the resultset is fetched as-is without a sort being included).</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{

			// This follows the same clearing rule as the other fetch overloads.
			if ( !SuppressClearInGetMulti )
			{
				this.Clear();
			}
			LookupLocationDAO dao = DAOFactory.CreateLookupLocationDAO();
			// The prefetch path goes along with the fetch. Paging is not available on this route.
			return dao.GetMultiUsingLookupAssetTypeCollectionViaAsset(base.Transaction, (IEntityCollection)this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupAssetTypeInstance, prefetchPathToUse);
		}


		#region GetMultiAsDataTable methods

		/// <summary>Gets all the contents of the collection in a datatable through informing the DAO to fetch results specified by the input parameters. If no parameters are specified, all data is fetched. Data is filtered using selectFilter, and the relations specified in relations. If filter or relations target other fields than the fields in this entities' fieldsinfo object, the query will fail. Although always possible, it's advised to specify the resultset you want by pagenumber and pagesize, and preferable also by sorting. </summary>
		/// <param name="selectFilter">A predicate expression which should be used as the filter for the entities to load.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the query will return, when set to 0, no limitations are specified. Useful for client/server like situations.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset, when it wouldn't be sorted on the sortClauses specified (when sortClauses is null, the resultset is fetched as-is without a sort, otherwise it's applied onto the resultset). </param>		
		/// <returns>DataTable with the fetched rows</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// Null relations means the filter may only use fields of this entity. A page number
			// and page size of 0 turn paging off.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Gets all the contents of the collection in a datatable through informing the DAO to fetch results specified by the input parameters. If no parameters are specified, all data is fetched. Data is filtered using selectFilter, and the relations specified in relations. If filter or relations target other fields than the fields in this entities' fieldsinfo object, the query will fail. Although always possible, it's advised to specify the resultset you want by pagenumber and pagesize, and preferable also by sorting. </summary>
		/// <param name="selectFilter">A predicate expression which should be used as the filter for the entities to load.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the query will return, when set to 0, no limitations are specified. Useful for client/server like situations.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset, when it wouldn't be sorted on the sortClauses specified (when sortClauses is null, the resultset is fetched as-is without a sort, otherwise it's applied onto the resultset). </param>
		/// <param name="relations">RelationCollection instance with the relations to walk to get to related entities to satisfy the predicate. Only relevant for queries on related data. Pass null or Relations.EmptyRelationsCollection if no relations are necessary.</param>
		/// <returns>DataTable with the fetched rows</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			// A page number and page size of 0 turn paging off, and only maxNumberOfItemsToReturn
			// limits the rows.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Gets all the contents of the collection in a datatable through informing the DAO to fetch results specified by the input parameters. If no parameters are specified, all data is fetched. Data is filtered using selectFilter, and the relations specified in relations. If filter or relations target other fields than the fields in this entities' fieldsinfo object, the query will fail.</summary>
		/// <param name="selectFilter">A predicate expression which should be used as the filter for the entities to load.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the query will return, when set to 0, no limitations are specified. Useful for client/server like situations.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset, when it wouldn't be sorted on the sortClauses specified (when sortClauses is null, the resultset is fetched as-is without a sort, otherwise it's applied onto the resultset).</param>
		/// <param name="relations">RelationCollection instance with the relations to walk to get to related entities to satisfy the predicate. Only relevant for queries on related data. Pass null or Relations.EmptyRelationsCollection if no relations are necessary.</param>
		/// <param name="pageNumber">The page number to retrieve when perform a paged fetch. For example, when retrieving 100000 rows, with a page size of 10, retrieving page 5 means retrieving row 40 to 50.</param>
		/// <param name="pageSize">The value of the page size when performing Paged Fetches.</param>
		/// <returns>DataTable with the fetched rows</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// This method is static, so there is no collection instance and no transaction is
			// passed. The DataTable fetch runs outside any transaction a collection is part of.
			LookupLocationDAO dao = DAOFactory.CreateLookupLocationDAO();
			// The DAO expects its arguments in a different order from this method: limit, sort,
			// filter, relations, page number, page size. Keep that order when editing the call.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		#endregion

		/// <summary>Retrieves the requested aggregate function over the field specified for the entities who are in the database and match the filter given. The filter doesn't use entity-oriented semantics but field semantics, which makes it possible to set filters on e.g. fields not part of the entity. Furthermore, this method uses the context and transaction if an active context and transaction are set, which means the query is executed within the boundaries set by the context and transaction. If you want to use a compatible projection instead of the entity, you can use the GetScalar methods with resultType and a projection as the expressionToExecute parameter. </summary>
		/// <param name="fieldIndex">The field index of the field to use in the aggregate function.</param>
		/// <param name="aggregateToApply">The aggregate function to apply over the field specified by fieldIndex</param>
		/// <returns>The aggregate result requested as an object instance or null if the query didn't yield a result</returns>
		public object GetScalar(LookupLocationFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			// The field's own expression and aggregate settings are used, and there is no filter,
			// relations or grouping. The aggregate runs over every row in the table.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Retrieves the requested aggregate function over the field specified for the entities who are in the database and match the filter given. The filter doesn't use entity-oriented semantics but field semantics, which makes it possible to set filters on e.g. fields not part of the entity. Furthermore, this method uses the context and transaction if an active context and transaction are set, which means the query is executed within the boundaries set by the context and transaction. If you want to use a resulttype which is compatible with the field you specify, you can use the GetScalar methods with resultType and a projection as the expressionToExecute parameter</summary>
		/// <param name="fieldIndex">The field index of the field to use in the aggregate function.</param>
		/// <param name="expressionToExecute">An expression containing a function call with the passed in field as the target of the function call.</param>
		/// <param name="aggregateToApply">The aggregate function to apply over the field specified by fieldIndex</param>
		/// <returns>The aggregate result requested as an object instance or null if the query didn't yield a result</returns>
		public object GetScalar(LookupLocationFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			// With no filter and no relations, the aggregate covers every row in the table.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary>Retrieves the requested aggregate function over the field specified for the entities who are in the database and match the filter given. The filter doesn't use entity-oriented semantics but field semantics, which makes it possible to set filters on e.g. fields not part of the entity. Furthermore, this method uses the context and transaction if an active context and transaction are set, which means the query is executed within the boundaries set by the context and transaction. If you want to use a compatible projection instead of the entity, you can use the GetScalar methods with resultType and a projection as the expressionToExecute parameter</summary>
		/// <param name="fieldIndex">The field index of the field to use in the aggregate function.</param>
		/// <param name="expressionToExecute">An expression containing a function call with the passed in field as the target of the function call.</param>
		/// <param name="aggregateToApply">The aggregate function to apply over the field specified by fieldIndex</param>
		/// <param name="filter">A predicate expression which should be used as the filter for the entities to load.</param>
		/// <returns>The aggregate result requested as an object instance or null if the query didn't yield a result</returns>
		public object GetScalar(LookupLocationFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			// The relations are passed as null, so the filter may only refer to fields of this
			// entity.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary>Retrieves the requested aggregate function over the field specified for the entities who are in the database and match the filter given. The filter doesn't use entity-oriented semantics but field semantics, which makes it possible to set filters on e.g. fields not part of the entity. Furthermore, this method uses the context and transaction if an active context and transaction are set, which means the query is executed within the boundaries set by the context and transaction. If you want to use a compatible projection instead of the entity, you can use the GetScalar methods with resultType and a projection as the expressionToExecute parameter</summary>
		/// <param name="fieldIndex">The field index of the field to use in the aggregate function.</param>
		/// <param name="expressionToExecute">An expression containing a function call with the passed in field as the target of the function call.</param>
		/// <param name="aggregateToApply">The aggregate function to apply over the field specified by fieldIndex</param>
		/// <param name="filter">A predicate expression which should be used as the filter for the entities to load.</param>
		/// <param name="groupByClause">The optional 'group by' clause instance, used to produce aggregate query results grouped on a certain field</param>
		/// <returns>The aggregate result requested as an object instance or null if the query didn't yield a result</returns>
		public object GetScalar(LookupLocationFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			// There are no relations, so the grouping and the filter must use fields of this
			// entity only.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}

		/// <summary>Retrieves the requested aggregate function over the field specified for the entities who are in the database and match the filter given. The filter doesn't use entity-oriented semantics but field semantics, which makes it possible to set filters on e.g. fields not part of the entity. Furthermore, this method uses the context and transaction if an active context and transaction are set, which means the query is executed within the boundaries set by the context and transaction. If you want to use a compatible projection instead of the entity, you can use the GetScalar methods with resultType and a projection as the expressionToExecute parameter.</summary>
		/// <param name="fieldIndex">The field index of the field to use in the aggregate function.</param>
		/// <param name="expressionToExecute">An expression containing a function call with the passed in field as the target of the function call.</param>
		/// <param name="aggregateToApply">The aggregate function to apply over the field specified by fieldIndex</param>
		/// <param name="filter">A predicate expression which should be used as the filter for the entities to load.</param>
		/// <param name="relations">RelationCollection instance with the relations to walk to get to related entities to satisfy the predicate. Only relevant for queries on related data. Pass null or Relations.EmptyRelationsCollection if no relations are necessary.</param>
		/// <param name="groupByClause">The optional 'group by' clause instance, used to produce aggregate query results grouped on a certain field</param>
		/// <returns>The aggregate result requested as an object instance or null if the query didn't yield a result</returns>
		public virtual object GetScalar(LookupLocationFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			// The scalar query returns exactly one column, so the field set has a single slot.
			EntityFields fieldsToReturn = new EntityFields(1);
			fieldsToReturn[0] = EntityFieldFactory.Create(fieldIndex); 
			// An expression already set on the created field is kept unless the caller passes one.
			// For example, if the field carries expression E, passing null keeps E and passing F
			// replaces it with F.
			if(fieldsToReturn[0].ExpressionToApply==null || expressionToExecute!=null)
			{ 
				fieldsToReturn[0].ExpressionToApply = expressionToExecute;
			}
			// The caller's AggregateFunction.None never removes an aggregate the field already
			// has. Any other value replaces it. For example, if the field has Sum, passing None
			// keeps Sum and passing Max gives Max.
			if(fieldsToReturn[0].AggregateFunctionToApply==AggregateFunction.None || aggregateToApply!=AggregateFunction.None)
			{
				fieldsToReturn[0].AggregateFunctionToApply = aggregateToApply;
			}

			// A new DAO is created for each call, so no fetch state is carried between calls.
			LookupLocationDAO dao = DAOFactory.CreateLookupLocationDAO();
			// base.Transaction makes the aggregate query see rows that are not yet committed in
			// the collection's transaction.
			return dao.GetScalar(fieldsToReturn, base.Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates a new DAO instance so code which is in the base class can do a call to the DAO cleanly.</summary>
		/// <returns>IDao instance</returns>
		protected override IDao CreateDAOInstance()
		{
			// The base class calls this to get a DAO of the matching entity type for the
			// operations it implements itself.
			return DAOFactory.CreateLookupLocationDAO();
		}

		/// <summary> Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			// The transaction is created with the caller's isolation level and name.
			return new Transaction(levelOfIsolation, name);
		}	
	}
}
