using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.DaoClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>Collection class for storing and retrieving collections of ReportParametersEntity objects. Uses typed list for actual storage of entity objects. Derives from <see cref=" EntityCollectionBase{T}"/></summary>
	[Serializable]
	public class ReportParametersCollection : EntityCollectionBase<ReportParametersEntity>
	{
		/// <summary>CTor</summary>
		public ReportParametersCollection()
			: base(new ReportParametersEntityFactory())
		{
		}
	
		/// <summary> CTor</summary>
		/// <param name="initialContents">The initial contents of this collection.</param>
		public ReportParametersCollection(IList<ReportParametersEntity> initialContents) : base(new ReportParametersEntityFactory())
		{
			// The given items are added after the factory is set, so the collection holds them
			// without any fetch; the list itself is not kept.
			this.AddRange(initialContents);
		}

		/// <summary> CTor. Using this CTor will result in an unsorted ResultsetFields instance, which will result in all fields in the entity being fetched</summary>
		/// <param name="entityFactoryToUse">Factory to use by the DAO instance saved inside the collection for creating new entity instances.</param>
		public ReportParametersCollection(IEntityFactory entityFactoryToUse)
			: base(entityFactoryToUse)
		{
		}
		
		/// <summary>CTor, used for serialization, do not use this ctor. </summary>
		protected ReportParametersCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the amount of items in the set for the specified range.</summary>
		/// <param name="reportsInstance">Range argument which is specified in the filter which is bound to a foreign key field in this entity field. If null is specified, all reports instances, which are related to any entity of this type are retrieved (all not null values in the fk field as in-set predicate)</param>
		/// <returns>true if the operation succeeded, false otherwise</returns>
		public bool GetMultiManyToOne(IEntity reportsInstance) 
		{
			// Zero page number and zero page size mean no paging, and the collection's own limit
			// and sort clauses are used as defaults.
			return GetMultiManyToOne(reportsInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, null, 0, 0);
		}
		
		/// <summary>Gets the amount of items in the set for the specified range and filterbucket.</summary>
		/// <param name="reportsInstance">Range argument which is specified in the filter which is bound to a foreign key field in this entity field. If null is specified, all reports instances, which are related to any entity of this type are retrieved (all not null values in the fk field as in-set predicate)</param>
		/// <param name="filter">Extra filter to limit the resultset, should only contain predicates on fields of the Entity this collection contains.</param>		
		/// <returns>true if the operation succeeded, false otherwise</returns>
		public bool GetMultiManyToOne(IEntity reportsInstance, IPredicateExpression filter) 
		{
			// Same defaults as the single-argument overload, with the extra filter applied on top
			// of the foreign key range.
			return GetMultiManyToOne(reportsInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, filter, 0, 0);
		}
		
		/// <summary>Gets the amount of items in the set for the specified range, filter bucket and sort clauses.</summary>
		/// <param name="reportsInstance">Range argument which is specified in the filter which is bound to a foreign key field in this entity field. If null is specified, all reports instances, which are related to any entity of this type are retrieved (all not null values in the fk field as in-set predicate)</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This limit will only be effective on SQL Server 2005 persistence storages or higher and will be ignored for all other types of persistence storage.</param>
		/// <param name="sortClauses">Sort clauses to sort the specified collection before returning the resultset. If no sorting is required, specify null or the static Empty field of the SortExpression class</param>
		/// <param name="filter">Extra filter to limit the resultset, should only contain predicates on fields of the Entity this collection contains.</param>
		/// <returns>true if the operation succeeded, false otherwise</returns>
		public bool GetMultiManyToOne(IEntity reportsInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicateExpression filter)
		{
			// Paging is turned off by passing zero for both page number and page size.
			return GetMultiManyToOne( reportsInstance, maxNumberOfItemsToReturn, sortClauses, filter, 0, 0);
		}
		
		/// <summary>Gets the amount of items in the set for the specified range, filter bucket and sort clauses, page size and page number.</summary>
		/// <param name="reportsInstance">Range argument which is specified in the filter which is bound to a foreign key field in this entity field. If null is specified, all reports instances, which are related to any entity of this type are retrieved (all not null values in the fk field as in-set predicate)</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This limit will only be effective on SQL Server 2005 persistence storages or higher and will be ignored for all other types of persistence storage.</param>
		/// <param name="sortClauses">Sort clauses to sort the specified collection before returning the resultset. If no sorting is required, specify null or the static Empty field of the SortExpression class</param>
		/// <param name="filter">Extra filter to limit the resultset, should only contain predicates on fields of the Entity this collection contains.</param>
		/// <param name="pageNumber">page number to retrieve, pass 0 to disable paging.</param>
		/// <param name="pageSize">page size of the page to retrieve. Pass 0 to disable paging.</param>
		/// <returns>true if the operation succeeded, false otherwise</returns>
		public virtual bool GetMultiManyToOne(IEntity reportsInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicateExpression filter, int pageNumber, int pageSize) 
		{
			// Without a related report instance there is no foreign key range, so the fetch falls
			// back to a plain filtered fetch.
			bool allowFetch=false;

			if(reportsInstance!=null) 
			{
				allowFetch= true;
			}

			if(!allowFetch) 
			{
				// This path leaves clearing to the base GetMulti, and the relations argument is
				// null, so only the filter limits the rows.
				return base.GetMulti(filter, maxNumberOfItemsToReturn, sortClauses, null, pageNumber, pageSize);
			}
			
			// Clearing first keeps the collection from holding rows of an earlier fetch mixed with
			// the new ones, unless the caller has asked to keep them by setting
			// SuppressClearInGetMulti.
			if(!SuppressClearInGetMulti) 
			{
				this.Clear();
			}

			ReportParametersDAO dao = DAOFactory.CreateReportParametersDAO();
			// The DAO fills this collection in place and builds the foreign key predicate from the
			// report instance; the collection's transaction, if any, is used for the read.
			return dao.GetMulti(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, filter, reportsInstance, pageNumber, pageSize );
		}
		
		/// <summary>Deletes all entities directly or indirectly related to the passed in instance using this collection's ITransaction (if set)</summary>
		/// <param name="reportsInstance">Range argument which is specified in the filter which is bound to a foreign key field in this entity field. If null is specified, all rows, which are related to any entity of this type are deleted (all not null values in the fk field as in-set predicate)</param>
		/// <returns>number of deleted entites</returns>
		public int DeleteMultiManyToOne(IEntity reportsInstance)
		{
			ReportParametersDAO dao = DAOFactory.CreateReportParametersDAO();
			// Runs as a set-based delete in the collection's transaction; entities already loaded
			// in this collection are not removed from it by this call.
			return dao.DeleteMulti(this.Transaction, reportsInstance);
		}
		
		/// <summary>Updates all rows which are directly or indirectly related to the passed in instance using this collection's ITransaction (if set)</summary>
		/// <param name="entityWithNewValues">Entity which holds the new values to set on the rows to update.</param>
		/// <param name="reportsInstance">Range argument which is specified in the filter which is bound to a foreign key field in this entity field. If null is specified, all rows, which are related to any entity of this type are updated (all not null values in the fk field as in-set predicate)</param>
		/// <returns>number of updated entites</returns>
		public int UpdateMultiManyToOne(ReportParametersEntity entityWithNewValues, IEntity reportsInstance)
		{
			ReportParametersDAO dao = DAOFactory.CreateReportParametersDAO();
			// Only fields changed on entityWithNewValues are written to every matching row; loaded
			// entities in this collection keep their old values.
			return dao.UpdateMulti(entityWithNewValues, this.Transaction, reportsInstance);
		}
		
		/// <summary>Gets a DataTable with the resultset of the filter and other parameters.</summary>
		/// <param name="selectFilter">The predicate expression to use in the where clause, used for selecting the elements to return</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This limit will only be effective on SQL Server 2005 persistence storages or higher and will be ignored for all other types of persistence storage.</param>
		/// <param name="sortClauses">Sort clauses to sort the specified collection before returning the resultset. If no sorting is required, specify null or the static Empty field of the SortExpression class</param>
		/// <returns>Filled DataTable instance.</returns>		
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// No relations and no paging, so the whole filtered result set comes back in one
			// table.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Gets a DataTable with the resultset of the filter and other parameters. Using this overload, a relation collection can be specified so relational queries can be build.</summary>
		/// <param name="selectFilter">The predicate expression to use in the where clause, used for selecting the elements to return</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This limit will only be effective on SQL Server 2005 persistence storages or higher and will be ignored for all other types of persistence storage.</param>
		/// <param name="sortClauses">Sort clauses to sort the specified collection before returning the resultset. If no sorting is required, specify null or the static Empty field of the SortExpression class</param>
		/// <param name="relations">The set of relations to walk to create the relational query. Use RelationCollection class</param>
		/// <returns>Filled DataTable instance.</returns>		
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			// Zero for page number and page size disables paging while still allowing a relational
			// query.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Gets a DataTable with the resultset of the filter and other parameters. Using this overload, a relation collection can be specified so relational queries can be build. The query will only return the specified page.</summary>
		/// <param name="selectFilter">The predicate expression to use in the where clause, used for selecting the elements to return</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query. This limit will only be effective on SQL Server 2005 persistence storages or higher and will be ignored for all other types of persistence storage.</param>
		/// <param name="sortClauses">Sort clauses to sort the specified collection before returning the resultset. If no sorting is required, specify null or the static Empty field of the SortExpression class</param>
		/// <param name="relations">The set of relations to walk to create the relational query. Use RelationCollection class</param>
		/// <param name="pageNumber">Page number to retrieve.</param>
		/// <param name="pageSize">Page size of the page to retrieve.</param>
		/// <returns>Filled DataTable instance</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Static, so no collection instance or its transaction is involved; the read uses a
			// pooled connection.
			ReportParametersDAO dao = DAOFactory.CreateReportParametersDAO();
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Returns the result of a aggregate selection query on this collection and the entities inside this collection. Uses truncate (null) as the field to execute the aggregate on.</summary>
		/// <param name="fieldIndex">Field index of the field to execute the aggregate on.</param>
		/// <param name="aggregateToApply">Aggregate to apply, e.g. avg(..)</param>
		/// <returns>the scalar value of the aggregate specified, under the filter specified on this collection</returns>		
		public object GetScalar(ReportParametersFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			// With no expression, filter, relations or group-by, the aggregate covers every row of
			// the table.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Returns the result of a aggregate selection query on this collection and the entities inside this collection. Uses truncate (null) as the field to execute the aggregate on.</summary>
		/// <param name="fieldIndex">Field index of the field to execute the aggregate on.</param>
		/// <param name="expressionToExecute">Expression index of the field/function to execute the aggregate on.</param>
		/// <param name="aggregateToApply">Aggregate to apply, e.g. avg(..)</param>
		/// <returns>the scalar value of the aggregate specified, under the filter specified on this collection</returns>		
		public object GetScalar(ReportParametersFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			// Filter, relations and group-by stay null, so the expression's aggregate is taken
			// over all rows.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary>Returns the result of a aggregate selection query on this collection and the entities inside this collection.</summary>
		/// <param name="fieldIndex">Field index of the field to execute the aggregate on.</param>
		/// <param name="expressionToExecute">Expression index of the field/function to execute the aggregate on.</param>
		/// <param name="aggregateToApply">Aggregate to apply, e.g. avg(..)</param>
		/// <param name="filter">Extra filter to limit the resultset, should only contain predicates on fields of the Entity this collection contains.</param>
		/// <returns>the scalar value of the aggregate specified, under the filter specified on this collection</returns>		
		public object GetScalar(ReportParametersFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			// No relations and no grouping; only the filter limits the rows aggregated.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary>Returns the result of a aggregate selection query on this collection and the entities inside this collection.</summary>
		/// <param name="fieldIndex">Field index of the field to execute the aggregate on.</param>
		/// <param name="expressionToExecute">Expression index of the field/function to execute the aggregate on.</param>
		/// <param name="aggregateToApply">Aggregate to apply, e.g. avg(..)</param>
		/// <param name="filter">Extra filter to limit the resultset, should only contain predicates on fields of the Entity this collection contains.</param>
		/// <param name="groupByClause">Group by clause to group the aggregate function results.</param>
		/// <returns>the scalar value of the aggregate specified, under the filter specified on this collection</returns>		
		public object GetScalar(ReportParametersFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			// Relations are null, so the filter may only use fields of this entity.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}

		/// <summary>Returns the result of a aggregate selection query on this collection and the entities inside this collection using a relationset.</summary>
		/// <param name="fieldIndex">Field index of the field to execute the aggregate on.</param>
		/// <param name="expressionToExecute">Expression index of the field/function to execute the aggregate on.</param>
		/// <param name="aggregateToApply">Aggregate to apply, e.g. avg(..)</param>
		/// <param name="filter">Extra filter to limit the resultset, should only contain predicates on fields of the Entity this collection contains.</param>
		/// <param name="relations">If not null it will be used as the relations to walk in the query to fetch the entities. This method allows calculation of aggregates over many-to-many relations using a filter.</param>
		/// <param name="groupByClause">Group by clause to group the aggregate function results.</param>
		/// <returns>the scalar value of the aggregate specified, under the filter specified on this collection</returns>		
		public virtual object GetScalar(ReportParametersFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			// A single field is enough because the query returns one scalar value.
			EntityFields fields = new EntityFields(1);
			fields[0] = EntityFieldFactory.Create(fieldIndex);
			// An expression already on the field is kept when none is passed in; a non-null
			// argument always replaces it.
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// Likewise, an aggregate already on the field is kept when AggregateFunction.None is
			// passed; any other value replaces it. If both are None the field is read without an
			// aggregate.
			if(fields[0].AggregateFunctionToApply == AggregateFunction.None || aggregateToApply != AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			ReportParametersDAO dao = DAOFactory.CreateReportParametersDAO();
			// The collection's transaction is used, so the scalar sees uncommitted changes made in
			// it.
			return dao.GetScalar(fields, this.Transaction, filter, relations, groupByClause);
		}

		/// <summary>returns a new IDao instance of the DataAccessAdapter this collection will use to (re)load itself. </summary>
		/// <returns>ready to use IDao instance</returns>
		protected override IDao CreateDAOInstance()
		{
			// A fresh DAO per call, so no DAO state is shared between loads.
			return DAOFactory.CreateReportParametersDAO();
		}

		/// <summary>returns a new ITransaction instance which will use the supplied name and level of isolation</summary>
		/// <returns>ready to use ITransaction instance. Will start the transaction for you</returns>
		protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			// The transaction starts as soon as it is created, with the given isolation level and
			// name.
			return new Transaction(levelOfIsolation, name);
		}
	}
}
