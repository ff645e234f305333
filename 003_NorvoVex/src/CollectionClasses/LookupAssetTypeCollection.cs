using System;
using System.Runtime.Serialization;
using NorvoVex.EntityClasses;
using NorvoVex.FactoryClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>
	/// Collection class for storing and retrieving <see cref="LookupAssetTypeEntity"/> objects. 
	/// </summary>
	[Serializable]
	public class LookupAssetTypeCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<LookupAssetTypeEntity>
	{
		/// <summary>
		/// Creates a new LookupAssetTypeCollection with a default LookupAssetTypeEntityFactory as the factory to use.
		/// </summary>
		public LookupAssetTypeCollection() : base(new NorvoVex.FactoryClasses.LookupAssetTypeEntityFactory())
		{
		}

		/// <summary>
		/// Creates a new LookupAssetTypeCollection
		/// </summary>
		/// <param name="initialContents">the objects to add to this collection initially</param>
		public LookupAssetTypeCollection(System.Collections.Generic.IList<LookupAssetTypeEntity> initialContents) : base(new NorvoVex.FactoryClasses.LookupAssetTypeEntityFactory())
		{
			AddRange(initialContents);
		}
		
		/// <summary>
		/// Creates a new LookupAssetTypeCollection using the factory specified
		/// </summary>
		/// <param name="entityFactoryToUse">Entity Factory to use</param>
		public LookupAssetTypeCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>CTor, for deserialization</summary>
		/// <param name="info">The seralization info</param>
		/// <param name="context">The streaming context</param>
		protected LookupAssetTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


#if !CF
		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupAssetStatusInstance">LookupAssetStatus on which the relation LookupAssetType.LookupAssetStatusCollectionViaAsset - LookupAssetType - LookupAssetStatus and LookupAssetType.LookupAssetStatusCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance)
		{
			return GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(lookupAssetStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}

		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupAssetStatusInstance">LookupAssetStatus on which the relation LookupAssetType.LookupAssetStatusCollectionViaAsset - LookupAssetType - LookupAssetStatus and LookupAssetType.LookupAssetStatusCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. '0' means: return all items fitting the specified criteria.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(lookupAssetStatusInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupAssetStatusInstance">LookupAssetStatus on which the relation LookupAssetType.LookupAssetStatusCollectionViaAsset - LookupAssetType - LookupAssetStatus and LookupAssetType.LookupAssetStatusCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. '0' means: return all items fitting the specified criteria.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute</param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public virtual bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupAssetTypeDAO dao = (NorvoVex.DaoClasses.LookupAssetTypeDAO)DAOFactory.CreateLookupAssetTypeDAO();
			return dao.GetMultiUsingLookupAssetStatusCollectionViaAsset(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupAssetStatusInstance, pageNumber, pageSize);
		}

		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupAssetStatusInstance">LookupAssetStatus on which the relation LookupAssetType.LookupAssetStatusCollectionViaAsset - LookupAssetType - LookupAssetStatus and LookupAssetType.LookupAssetStatusCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <param name="prefetchPathToUse">A predefined prefetch path to use with this get method. Use one of the constants defined on the resp. entity collection.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(lookupAssetStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupAssetStatusInstance">LookupAssetStatus on which the relation LookupAssetType.LookupAssetStatusCollectionViaAsset - LookupAssetType - LookupAssetStatus and LookupAssetType.LookupAssetStatusCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. '0' means: return all items fitting the specified criteria.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute</param>
		/// <param name="prefetchPathToUse">A predefined prefetch path to use with this get method. Use one of the constants defined on the resp. entity collection.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupAssetStatusCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupAssetTypeDAO dao = (NorvoVex.DaoClasses.LookupAssetTypeDAO)DAOFactory.CreateLookupAssetTypeDAO();
			return dao.GetMultiUsingLookupAssetStatusCollectionViaAsset(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupAssetStatusInstance, prefetchPathToUse);
		}

		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupLocationInstance">LookupLocation on which the relation LookupAssetType.LookupLocationCollectionViaAsset - LookupAssetType - LookupLocation and LookupAssetType.LookupLocationCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance)
		{
			return GetMultiManyToManyUsingLookupLocationCollectionViaAsset(lookupLocationInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}

		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupLocationInstance">LookupLocation on which the relation LookupAssetType.LookupLocationCollectionViaAsset - LookupAssetType - LookupLocation and LookupAssetType.LookupLocationCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. '0' means: return all items fitting the specified criteria.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingLookupLocationCollectionViaAsset(lookupLocationInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupLocationInstance">LookupLocation on which the relation LookupAssetType.LookupLocationCollectionViaAsset - LookupAssetType - LookupLocation and LookupAssetType.LookupLocationCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. '0' means: return all items fitting the specified criteria.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute</param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public virtual bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupAssetTypeDAO dao = (NorvoVex.DaoClasses.LookupAssetTypeDAO)DAOFactory.CreateLookupAssetTypeDAO();
			return dao.GetMultiUsingLookupLocationCollectionViaAsset(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupLocationInstance, pageNumber, pageSize);
		}

		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupLocationInstance">LookupLocation on which the relation LookupAssetType.LookupLocationCollectionViaAsset - LookupAssetType - LookupLocation and LookupAssetType.LookupLocationCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <param name="prefetchPathToUse">A predefined prefetch path to use with this get method. Use one of the constants defined on the resp. entity collection.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingLookupLocationCollectionViaAsset(lookupLocationInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary>Appends entities which fit the specified relations of the caller entity to this collection, using the filter and the sorting specified. The limit specified will be
		/// applied to the amount of items fetched by this routine.</summary>
		/// <param name="lookupLocationInstance">LookupLocation on which the relation LookupAssetType.LookupLocationCollectionViaAsset - LookupAssetType - LookupLocation and LookupAssetType.LookupLocationCollectionViaAsset_'s fields are used as predicate term during the fetch</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. '0' means: return all items fitting the specified criteria.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute</param>
		/// <param name="prefetchPathToUse">A predefined prefetch path to use with this get method. Use one of the constants defined on the resp. entity collection.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupLocationCollectionViaAsset(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupAssetTypeDAO dao = (NorvoVex.DaoClasses.LookupAssetTypeDAO)DAOFactory.CreateLookupAssetTypeDAO();
			return dao.GetMultiUsingLookupLocationCollectionViaAsset(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupLocationInstance, prefetchPathToUse);
		}

#endif

		
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations)
		{
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Retrieves in a datatable all entities which have the same field values as the passed in filter object, projecting the results into the fields specified</summary>
		/// <param name="selectFilter">PredicateExpression to use for the filter into the db</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. '0' means: return all items fitting the specified criteria.</param>
		/// <param name="sortClauses">Sort expression which will be used as sort clauses in the executed query.</param>
		/// <param name="relations">Set of relations to walk to build up the FROM clause. Pass null to set no relations</param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		/// <returns>Filled DataTable</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			NorvoVex.DaoClasses.LookupAssetTypeDAO dao = (NorvoVex.DaoClasses.LookupAssetTypeDAO)DAOFactory.CreateLookupAssetTypeDAO();
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Retrieves a scalar value from the persistent storage marked with the LLBLGenProUsePersistentStorage attribute. Value can be either a value from a field or an aggregate, so COUNT(*) is applicable as well</summary>
		/// <param name="fieldIndex">The field index to use for the function call (when applicable).</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <returns>the scalar value calculated</returns>
		public object GetScalar(LookupAssetTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Retrieves a scalar value from the persistent storage marked with the LLBLGenProUsePersistentStorage attribute. Value can be either a value from a field or an aggregate, so COUNT(*) is applicable as well</summary>
		/// <param name="fieldIndex">The field index to use for the function call (when applicable).</param>
		/// <param name="expressionToExecute">Expression to use after aggregate function call (when applicable, can be null)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <returns>the scalar value calculated</returns>
		public object GetScalar(LookupAssetTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary>Retrieves a scalar value from the persistent storage marked with the LLBLGenProUsePersistentStorage attribute. Value can be either a value from a field or an aggregate, so COUNT(*) is applicable as well</summary>
		/// <param name="fieldIndex">The field index to use for the function call (when applicable).</param>
		/// <param name="expressionToExecute">Expression to use after aggregate function call (when applicable, can be null)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Additional filter to limit the rows used in the calculation</param>
		/// <returns>the scalar value calculated</returns>
		public object GetScalar(LookupAssetTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary>Retrieves a scalar value from the persistent storage marked with the LLBLGenProUsePersistentStorage attribute. Value can be either a value from a field or an aggregate, so COUNT(*) is applicable as well</summary>
		/// <param name="fieldIndex">The field index to use for the function call (when applicable).</param>
		/// <param name="expressionToExecute">Expression to use after aggregate function call (when applicable, can be null)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Additional filter to limit the rows used in the calculation</param>
		/// <param name="groupByClause">Group by clause to group rows.</param>
		/// <returns>the scalar value calculated</returns>
		public object GetScalar(LookupAssetTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}

		/// <summary>Retrieves a scalar value from the persistent storage marked with the LLBLGenProUsePersistentStorage attribute. Value can be either a value from a field or an aggregate, so COUNT(*) is applicable as well</summary>
		/// <param name="fieldIndex">The field index to use for the function call (when applicable).</param>
		/// <param name="expressionToExecute">Expression to use after aggregate function call (when applicable, can be null)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Additional filter to limit the rows used in the calculation</param>
		/// <param name="relations">Relations to walk</param>
		/// <param name="groupByClause">Group by clause to group rows.</param>
		/// <returns>the scalar value calculated</returns>
		public virtual object GetScalar(LookupAssetTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.EntityFields fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields(1);
			fields[0] = NorvoVex.FactoryClasses.EntityFieldFactory.Create(fieldIndex);
			if(fields[0].ExpressionToApply == null || expressionToExecute!=null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			if(fields[0].AggregateFunctionToApply == SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None || aggregateToApply!=SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			NorvoVex.DaoClasses.LookupAssetTypeDAO dao = (NorvoVex.DaoClasses.LookupAssetTypeDAO)DAOFactory.CreateLookupAssetTypeDAO();
			return dao.GetScalar(fields, this.Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Fully initialized DAO Instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IDao CreateDAOInstance()
		{
			return NorvoVex.FactoryClasses.DAOFactory.CreateLookupAssetTypeDAO();
		}
	
		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			return new NorvoVex.HelperClasses.Transaction(levelOfIsolation, name);
		}
	}
}
