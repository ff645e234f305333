using System; 
using SD.LLBLGen.Pro.ORMSupportClasses; 
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using NorvoVex.DaoClasses;
using NorvoVex.HelperClasses;
using NorvoVex.EntityClasses;
using NorvoVex.FactoryClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>Collection class for storing and retrieving collections of LookupAssetStatusEntity objects</summary>
	[Serializable]
	public class LookupAssetStatusCollection : EntityCollectionBase<LookupAssetStatusEntity>
	{
		/// <summary>CTor</summary>
		public LookupAssetStatusCollection():base(new LookupAssetStatusEntityFactory())
		{
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">The elements to add to the collection initially.</param>
		public LookupAssetStatusCollection(IList<LookupAssetStatusEntity> initialContents):base(new LookupAssetStatusEntityFactory())
		{
			// This adds to the list that the base constructor just created. A null initialContents
			// list is handed to AddRange unchanged.
			AddRange(initialContents);
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The factory to use when the collection needs to create new entity objects.</param>
		public LookupAssetStatusCollection(IEntityFactory entityFactoryToUse):base(entityFactoryToUse)
		{
		}

		/// <summary>CTor for support of XML Serialization and deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected LookupAssetStatusCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
				

		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupAssetTypeEntity</summary>
		/// <param name="lookupAssetTypeInstance">LookupAssetTypeEntity on the other side of the relation</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance)
		{
			// This uses the collection's configured limit and sort order.
			return GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(lookupAssetTypeInstance, base.MaxNumberOfItemsToReturn, base.SortClauses);
		}
		
		
		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupAssetTypeEntity</summary>
		/// <param name="lookupAssetTypeInstance">LookupAssetTypeEntity on the other side of the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// Page number and size 0 and 0 mean no paging, so the whole result set up to the limit
			// is read.
			return GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(lookupAssetTypeInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupAssetTypeEntity</summary>
		/// <param name="lookupAssetTypeInstance">LookupAssetTypeEntity on the other side of the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <param name="pageNumber">Page number of the dataset to retrieve</param>
		/// <param name="pageSize">Page size of the dataset to retrieve</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public virtual bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Unless suppression is set, the collection is emptied first so the fetch replaces its
			// contents. With suppression set, the fetched rows are appended to the existing
			// contents.
			if(!base.SuppressClearInGetMulti)
			{
				// Clearing happens before the DAO call. If the fetch then fails, the collection
				// stays empty.
				base.Clear();
			}
			// Each call gets a new DAO from the factory. No DAO state carries over between
			// fetches.
			LookupAssetStatusDAO dao = DAOFactory.CreateLookupAssetStatusDAO();
			// The join runs from LookupAssetStatus through Asset to LookupAssetType. The
			// collection's own transaction and entity factory are used, so the fetch joins any
			// active transaction.
			return dao.GetMultiUsingLookupAssetTypeCollectionViaAsset(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, lookupAssetTypeInstance, pageNumber, pageSize);
		}

		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupAssetTypeEntity</summary>
		/// <param name="lookupAssetTypeInstance">LookupAssetTypeEntity on the other side of the relation</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance, IPrefetchPath prefetchPathToUse)
		{
			// This uses the collection defaults, with the prefetch path added to the fetch.
			return GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(lookupAssetTypeInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, prefetchPathToUse);
		}

		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupAssetTypeEntity</summary>
		/// <param name="lookupAssetTypeInstance">LookupAssetTypeEntity on the other side of the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupAssetTypeCollectionViaAsset(IEntity lookupAssetTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			// The same clear-unless-suppressed rule applies here as in the paged overload.
			if(!base.SuppressClearInGetMulti)
			{
				base.Clear();
			}
			// A new DAO is created for this call alone.
			LookupAssetStatusDAO dao = DAOFactory.CreateLookupAssetStatusDAO();
			// This overload takes a prefetch path and no page arguments, so it does not page.
			return dao.GetMultiUsingLookupAssetTypeCollectionViaAsset(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, lookupAssetTypeInstance, prefetchPathToUse);
		}

		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupLocationEntity</summary>
		/// <param name="lookupLocationInstance">LookupLocationEntity on the other side of the relation</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(IEntity lookupLocationInstance)
		{
			// This uses the collection's configured limit and sort order.
			return GetMultiManyToManyUsingLookupLocationCollectionViaAsset(lookupLocationInstance, base.MaxNumberOfItemsToReturn, base.SortClauses);
		}
		
		
		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupLocationEntity</summary>
		/// <param name="lookupLocationInstance">LookupLocationEntity on the other side of the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(IEntity lookupLocationInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// Page 0 with size 0 turns paging off.
			return GetMultiManyToManyUsingLookupLocationCollectionViaAsset(lookupLocationInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupLocationEntity</summary>
		/// <param name="lookupLocationInstance">LookupLocationEntity on the other side of the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <param name="pageNumber">Page number of the dataset to retrieve</param>
		/// <param name="pageSize">Page size of the dataset to retrieve</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public virtual bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(IEntity lookupLocationInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Unless suppression is set, earlier contents are dropped before the fetch. With
			// suppression set, the new rows are appended.
			if(!base.SuppressClearInGetMulti)
			{
				base.Clear();
			}
			// A new DAO is created for each fetch.
			LookupAssetStatusDAO dao = DAOFactory.CreateLookupAssetStatusDAO();
			// The join runs from LookupAssetStatus through Asset to LookupLocation, using the
			// collection's transaction and factory.
			return dao.GetMultiUsingLookupLocationCollectionViaAsset(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, lookupLocationInstance, pageNumber, pageSize);
		}

		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupLocationEntity</summary>
		/// <param name="lookupLocationInstance">LookupLocationEntity on the other side of the relation</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(IEntity lookupLocationInstance, IPrefetchPath prefetchPathToUse)
		{
			// This uses the collection defaults, with a prefetch path.
			return GetMultiManyToManyUsingLookupLocationCollectionViaAsset(lookupLocationInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, prefetchPathToUse);
		}

		/// <summary>Retrieves in this LookupAssetStatusCollection all LookupAssetStatusEntity objects which are related via a m:n relation to LookupLocationEntity</summary>
		/// <param name="lookupLocationInstance">LookupLocationEntity on the other side of the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <param name="prefetchPathToUse">Prefetch path to use.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(IEntity lookupLocationInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			// The same clear-unless-suppressed rule applies as in the other fetches.
			if(!base.SuppressClearInGetMulti)
			{
				base.Clear();
			}
			// A new DAO is created for this call alone.
			LookupAssetStatusDAO dao = DAOFactory.CreateLookupAssetStatusDAO();
			// This fetch goes through the location relation and loads the related data along the
			// given prefetch path.
			return dao.GetMultiUsingLookupLocationCollectionViaAsset(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, lookupLocationInstance, prefetchPathToUse);
		}

	
		/// <summary>Retrieves the results of the passed in query as a datatable. This method performs the query given and builds a datatable from the values returned with the query.</summary>
		/// <param name="selectFilter">Predicate to use when fetching the data, if any. Can be null</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <returns>DataTable with the rows requested.</returns>
  		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// No relations and page 0 with size 0, so the filter may only use LookupAssetStatus
			// fields, and there is no paging.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Retrieves the results of the passed in query as a datatable. This method performs the query given and builds a datatable from the values returned with the query.</summary>
		/// <param name="selectFilter">Predicate to use when fetching the data, if any. Can be null</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <param name="relations">The set of relations to walk to construct to total query.</param>
  		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			// Page 0 with size 0 turns paging off. The relations let the filter reach joined
			// tables.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

	
		/// <summary>Retrieves the results of the passed in query as a datatable. This method performs the query given and builds a datatable from the values returned with the query.</summary>
		/// <param name="selectFilter">Predicate to use when fetching the data, if any. Can be null</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses to sort the resultset. If empty, no sorting will happen and the resultset is returned in random order.</param>
		/// <param name="relations">The set of relations to walk to construct to total query.</param>
		/// <param name="pageNumber">Page number of the dataset to retrieve</param>
		/// <param name="pageSize">Page size of the dataset to retrieve</param>
		/// <returns>DataTable with the rows requested.</returns>
  		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// This method is static, so it uses no collection state: no transaction and no sort
			// defaults from an instance.
			LookupAssetStatusDAO dao = DAOFactory.CreateLookupAssetStatusDAO();
			// The DAO's parameter order differs from this method's. Here the limit and sort come
			// before the filter.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary> Retrieves the aggregate result passed in, potentially filtered using the passed in filter, using the passed in filter, evaluating all expressions in the collection and optionally using the relations supplied. This method will execute an optimized query, which means that only the aggregate result and the fields specified in fieldsToReturn will be set in resultset entities.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate.</param>
		/// <param name="aggregateToApply">The type of aggregate to apply.</param>
		/// <returns>Entity field object with the aggregate result set</returns>
  		public object GetScalar(LookupAssetStatusFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			// This has no expression, filter, relations or grouping, so the aggregate covers the
			// whole table.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}


		/// <summary> Retrieves the aggregate result passed in, potentially filtered using the passed in filter, using the passed in filter, evaluating all expressions in the collection and optionally using the relations supplied. This method will execute an optimized query, which means that only the aggregate result and the fields specified in fieldsToReturn will be set in resultset entities.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate.</param>
		/// <param name="expressionToExecute">The expression to execute</param>
		/// <param name="aggregateToApply">The type of aggregate to apply.</param>
		/// <returns>Entity field object with the aggregate result set</returns>
  		public object GetScalar(LookupAssetStatusFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			// An expression can replace the plain field value before the aggregate is applied.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary> Retrieves the aggregate result passed in, potentially filtered using the passed in filter, using the passed in filter, evaluating all expressions in the collection and optionally using the relations supplied. This method will execute an optimized query, which means that only the aggregate result and the fields specified in fieldsToReturn will be set in resultset entities.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate.</param>
		/// <param name="expressionToExecute">The expression to execute</param>
		/// <param name="aggregateToApply">The type of aggregate to apply.</param>
		/// <param name="filter">Predicate to filter the resultset with, when performing the data retrieval</param>
		/// <returns>Entity field object with the aggregate result set</returns>
  		public object GetScalar(LookupAssetStatusFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			// The filter limits the rows that are aggregated. No relations are passed, so the
			// filter must use only this entity's fields.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary> Retrieves the aggregate result passed in, potentially filtered using the passed in filter, using the passed in filter, evaluating all expressions in the collection and optionally using the relations supplied. This method will execute an optimized query, which means that only the aggregate result and the fields specified in fieldsToReturn will be set in resultset entities.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate.</param>
		/// <param name="expressionToExecute">The expression to execute</param>
		/// <param name="aggregateToApply">The type of aggregate to apply.</param>
		/// <param name="filter">Predicate to filter the resultset with, when performing the data retrieval</param>
		/// <param name="groupByClause">GroupBy collection to group the results by. If null, no group by will be applied.</param>
		/// <returns>Entity field object with the aggregate result set</returns>
  		public object GetScalar(LookupAssetStatusFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			// Relations are null here even though grouping is applied.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}


		/// <summary> Retrieves the aggregate result passed in, potentially filtered using the passed in filter, using the passed in filter, evaluating all expressions in the collection and optionally using the relations supplied. This method will execute an optimized query, which means that only the aggregate result and the fields specified in fieldsToReturn will be set in resultset entities.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate.</param>
		/// <param name="expressionToExecute">The expression to execute</param>
		/// <param name="aggregateToApply">The type of aggregate to apply.</param>
		/// <param name="filter">Predicate to filter the resultset with, when performing the data retrieval</param>
		/// <param name="relations">RelationCollection which contains relations which are necessary for the selectFilter. If selectFilter doesn't need any relations, you can pass an empty RelationCollection object</param>
		/// <param name="groupByClause">GroupBy collection to group the results by. If null, no group by will be applied.</param>
		/// <returns>IEntityField object with the scalar value requested.</returns>
  		public virtual object GetScalar(LookupAssetStatusFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			// A one-field set holds the single aggregated column that is read back as the scalar.
			EntityFields errorCheck = new EntityFields(1);
			// The field is created from its index and may already carry a preset expression or
			// aggregate.
			errorCheck[0] = EntityFieldFactory.Create(fieldIndex);
			// A preset expression is kept unless the caller passes one. If none is preset, even a
			// null argument is written, which leaves the field as a plain column.
			if((errorCheck[0].ExpressionToApply == null) || (expressionToExecute != null))
			{
				// The caller's expression replaces any expression that was preset on the field.
				errorCheck[0].ExpressionToApply = expressionToExecute;
			}
			// A preset aggregate wins when the caller passes None. For example, a field preset to
			// Sum called with None stays Sum, and the same field called with Count becomes Count.
			if(errorCheck[0].AggregateFunctionToApply == AggregateFunction.None || aggregateToApply != AggregateFunction.None)
			{
				// The caller's non-None aggregate overrides the preset, or None stays None.
				errorCheck[0].AggregateFunctionToApply = aggregateToApply;
			}
			// A new DAO is created for this call alone.
			LookupAssetStatusDAO dao = DAOFactory.CreateLookupAssetStatusDAO();
			// This runs in the collection's transaction. With a groupBy that yields several rows,
			// only the single scalar returned by the DAO is seen here.
			return dao.GetScalar(errorCheck, base.Transaction, filter, relations, groupByClause);
		}	
		
		#region Custom LLBLGen Pro Code

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		protected override IDao CreateDAOInstance()
		{
			// The base class uses this hook to get a DAO bound to LookupAssetStatus.
			return DAOFactory.CreateLookupAssetStatusDAO();
		}

		/// <summary>Creates a new Transaction object</summary>
		/// <param name="levelOfIsolation">As level of isoltion</param>
		/// <param name="name">The name.</param>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			// Transactions opened through this collection use the Transaction class with the given
			// isolation level and name.
			return new Transaction(levelOfIsolation, name);
		}

		#endregion
	}
}
