using System;
using System.Runtime.Serialization;
using NorvoVex.EntityClasses;
using NorvoVex.FactoryClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>
	/// Collection class for storing and retrieving <see cref="AssetHistoryEntity"/> objects. 
	/// </summary>
	[Serializable]
	public class AssetHistoryCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<AssetHistoryEntity>
	{
		/// <summary>
		/// Creates a new AssetHistoryCollection with a default AssetHistoryEntityFactory as the factory to use.
		/// </summary>
		public AssetHistoryCollection() : base(new NorvoVex.FactoryClasses.AssetHistoryEntityFactory())
		{
		}

		/// <summary>
		/// Creates a new AssetHistoryCollection
		/// </summary>
		/// <param name="initialContents">the objects to add to this collection initially</param>
		public AssetHistoryCollection(System.Collections.Generic.IList<AssetHistoryEntity> initialContents) : base(new NorvoVex.FactoryClasses.AssetHistoryEntityFactory())
		{
			AddRange(initialContents);
		}
		
		/// <summary>
		/// Creates a new AssetHistoryCollection using the factory specified
		/// </summary>
		/// <param name="entityFactoryToUse">Entity Factory to use</param>
		public AssetHistoryCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>CTor, for deserialization</summary>
		/// <param name="info">The seralization info</param>
		/// <param name="context">The streaming context</param>
		protected AssetHistoryCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


#if !CF
		/// <summary>
		/// Appends the objects related to the entity specified by passing instances for the entities related to it.  This method will do filtering, do paging and will accept
		/// additional predicates to filter the related entities on too.</summary>
		/// <param name="assetInstance">Instance of Asset to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedOutToInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedInByInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedOutByInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <returns>true if the method succeeded without an error, false otherwise</returns>
		public bool GetMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutToInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedInByInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutByInstance)
		{
			return GetMultiManyToOne(assetInstance, personCheckedOutToInstance, personCheckedInByInstance, personCheckedOutByInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, null, 0, 0);
		}

		/// <summary>
		/// Appends the objects related to the entity specified by passing instances for the entities related to it.  This method will do filtering, do paging and will accept
		/// additional predicates to filter the related entities on too.</summary>
		/// <param name="assetInstance">Instance of Asset to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedOutToInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedInByInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedOutByInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="filter">Extra filter to limit the objects to fetch.</param>
		/// <returns>true if the method succeeded without an error, false otherwise</returns>
		public bool GetMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutToInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedInByInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutByInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			return GetMultiManyToOne(assetInstance, personCheckedOutToInstance, personCheckedInByInstance, personCheckedOutByInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, filter, 0, 0);
		}

		/// <summary>
		/// Appends the objects related to the entity specified by passing instances for the entities related to it.  This method will do filtering, do paging and will accept
		/// additional predicates to filter the related entities on too.</summary>
		/// <param name="assetInstance">Instance of Asset to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedOutToInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedInByInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedOutByInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. '0' means: return all items fitting the specified criteria.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute</param>
		/// <param name="filter">Extra filter to limit the objects to fetch.</param>
		/// <returns>true if the method succeeded without an error, false otherwise</returns>
		public bool GetMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutToInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedInByInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutByInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			return GetMultiManyToOne(assetInstance, personCheckedOutToInstance, personCheckedInByInstance, personCheckedOutByInstance, maxNumberOfItemsToReturn, sortClauses, filter, 0, 0);
		}

		/// <summary>
		/// Appends the objects related to the entity specified by passing instances for the entities related to it.  This method will do filtering, do paging and will accept
		/// additional predicates to filter the related entities on too.</summary>
		/// <param name="assetInstance">Instance of Asset to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedOutToInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedInByInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="personCheckedOutByInstance">Instance of Person to use as a filter for this AssetHistory</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. '0' means: return all items fitting the specified criteria.</param>
		/// <param name="sortClauses">The sort clauses for the query to execute</param>
		/// <param name="filter">Extra filter to limit the objects to fetch.</param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		/// <returns>true if the method succeeded without an error, false otherwise</returns>
		public virtual bool GetMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutToInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedInByInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutByInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter, int pageNumber, int pageSize)
		{
			bool allNullFlag = true;
			allNullFlag &= (assetInstance==null);
			allNullFlag &= (personCheckedOutToInstance==null);
			allNullFlag &= (personCheckedInByInstance==null);
			allNullFlag &= (personCheckedOutByInstance==null);
			if(allNullFlag)
			{
				return this.GetMulti(filter, maxNumberOfItemsToReturn, sortClauses, null, pageNumber, pageSize);
			}
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.AssetHistoryDAO dao = (NorvoVex.DaoClasses.AssetHistoryDAO)DAOFactory.CreateAssetHistoryDAO();
			return dao.GetMulti(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, filter, assetInstance, personCheckedOutToInstance, personCheckedInByInstance, personCheckedOutByInstance, pageNumber, pageSize);
		}

		/// <summary>Deletes all entities directly or indirectly related to the passed in entity. (so the entity isn't deleted!)</summary>
		/// <param name="assetInstance">Instance of Asset to use for delete action</param>
		/// <param name="personCheckedOutToInstance">Instance of Person to use for delete action</param>
		/// <param name="personCheckedInByInstance">Instance of Person to use for delete action</param>
		/// <param name="personCheckedOutByInstance">Instance of Person to use for delete action</param>
		/// <returns>the amount of objects deleted</returns>
		public int DeleteMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutToInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedInByInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutByInstance)
		{
			NorvoVex.DaoClasses.AssetHistoryDAO dao = (NorvoVex.DaoClasses.AssetHistoryDAO)DAOFactory.CreateAssetHistoryDAO();
			return dao.DeleteMulti(this.Transaction, assetInstance, personCheckedOutToInstance, personCheckedInByInstance, personCheckedOutByInstance);
		}

		/// <summary>Updates all objects which directly or indirectly (supertype entities) related to the passed in entity reflecting it's current state. So not the Entity passed itself is updated
		/// but the entities which relate to it. Using this method for example the related entities in a 1:n relation can be updated, which is useful in some projects, mainly
		/// those based on small devices. </summary>
		/// <param name="entityWithNewValues">An entity with new values.</param>
		/// <param name="assetInstance">Instance of Asset used as the current filter value(s)</param>
		/// <param name="personCheckedOutToInstance">Instance of Person used as the current filter value(s)</param>
		/// <param name="personCheckedInByInstance">Instance of Person used as the current filter value(s)</param>
		/// <param name="personCheckedOutByInstance">Instance of Person used as the current filter value(s)</param>
		/// <returns>the amount of objects updated</returns>
		public int UpdateMultiManyToOne(NorvoVex.EntityClasses.AssetHistoryEntity entityWithNewValues, SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutToInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedInByInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity personCheckedOutByInstance)
		{
			NorvoVex.DaoClasses.AssetHistoryDAO dao = (NorvoVex.DaoClasses.AssetHistoryDAO)DAOFactory.CreateAssetHistoryDAO();
			return dao.UpdateMulti(entityWithNewValues, this.Transaction, assetInstance, personCheckedOutToInstance, personCheckedInByInstance, personCheckedOutByInstance);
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
			NorvoVex.DaoClasses.AssetHistoryDAO dao = (NorvoVex.DaoClasses.AssetHistoryDAO)DAOFactory.CreateAssetHistoryDAO();
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Retrieves a scalar value from the persistent storage marked with the LLBLGenProUsePersistentStorage attribute. Value can be either a value from a field or an aggregate, so COUNT(*) is applicable as well</summary>
		/// <param name="fieldIndex">The field index to use for the function call (when applicable).</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <returns>the scalar value calculated</returns>
		public object GetScalar(AssetHistoryFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Retrieves a scalar value from the persistent storage marked with the LLBLGenProUsePersistentStorage attribute. Value can be either a value from a field or an aggregate, so COUNT(*) is applicable as well</summary>
		/// <param name="fieldIndex">The field index to use for the function call (when applicable).</param>
		/// <param name="expressionToExecute">Expression to use after aggregate function call (when applicable, can be null)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <returns>the scalar value calculated</returns>
		public object GetScalar(AssetHistoryFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary>Retrieves a scalar value from the persistent storage marked with the LLBLGenProUsePersistentStorage attribute. Value can be either a value from a field or an aggregate, so COUNT(*) is applicable as well</summary>
		/// <param name="fieldIndex">The field index to use for the function call (when applicable).</param>
		/// <param name="expressionToExecute">Expression to use after aggregate function call (when applicable, can be null)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Additional filter to limit the rows used in the calculation</param>
		/// <returns>the scalar value calculated</returns>
		public object GetScalar(AssetHistoryFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter)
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
		public object GetScalar(AssetHistoryFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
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
		public virtual object GetScalar(AssetHistoryFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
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
			NorvoVex.DaoClasses.AssetHistoryDAO dao = (NorvoVex.DaoClasses.AssetHistoryDAO)DAOFactory.CreateAssetHistoryDAO();
			return dao.GetScalar(fields, this.Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Fully initialized DAO Instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IDao CreateDAOInstance()
		{
			return NorvoVex.FactoryClasses.DAOFactory.CreateAssetHistoryDAO();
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
