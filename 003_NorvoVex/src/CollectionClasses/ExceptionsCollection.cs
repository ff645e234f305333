using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using NorvoVex.EntityClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>
	/// Collection class for holding ExceptionsEntity objects.
	/// </summary>
	[Serializable]
	public class ExceptionsCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<ExceptionsEntity>
	{
		/// <summary>
		/// CTor. Creates an empty collection of ExceptionsEntity objects.
		/// </summary>
		public ExceptionsCollection() : base(new ExceptionsEntityFactory()) 
		{
		}
		
		/// <summary>
		/// CTor. Creates a collection of  ExceptionsEntity objects with the contents of the List passed in. 
		/// No copies are made of the entity objects passed in, only their references are copied over into the collection.
		/// (So it's a shallow copy, use CreateCopyCollection() if you want a deep copy)
		/// </summary>
		/// <param name="initialContents">The List whose elements have to be added to this collection.</param>
		public ExceptionsCollection(IList<ExceptionsEntity> initialContents) : base(new ExceptionsEntityFactory())
		{
			// References are shared with the passed list, so edits are visible through both.
			this.AddRange(initialContents);
		}

		/// <summary>
		/// CTor. Creates an empty collection of ExceptionsEntity objects. The factory passed in is used
		/// for (re)creating entities when lazy loading, refetching and transactional (re)fetches. As such, be sure to
		/// pass in the right factory for the entity stored in this collection. If null is passed, the factory used will always be that
		/// of the elements added. You can use this collection for all entities in an inheritance hierarchy which have no hierarchy-specific
		/// fields stored in the entity table.
		/// </summary>
		/// <param name="entityFactoryToUse">Entity factory to use when (re)creating entity instances during lazy loading and refetch actions. 
		/// Can be null. Only pass entity factories which create entities based on the same project file as this collection was constructed for.</param>
		public ExceptionsCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse) 
		{
		}

		/// <summary>
		/// CTor. Used by the runtime framework.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected ExceptionsCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		


		/// <summary>
		/// Helper method to create a datatable in 1 call.
		/// </summary>
		/// <param name="selectFilter">The filter to specify in the where clause.</param>
		/// <param name="maxNumberOfItemsToReturn">The max number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if any. If set, the TOP X part of the query is not generated.</param>
		/// <returns>Filled datatable</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// Zero page number and page size disable paging and no relations are walked.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}


		/// <summary>
		/// Helper method to create a datatable in 1 call
		/// </summary>
		/// <param name="selectFilter">The filter to specify in the where clause.</param>
		/// <param name="maxNumberOfItemsToReturn">The max number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if any. If set, the TOP X part of the query is not generated.</param>
		/// <param name="relations">The set of relations to walk to construct to total query.</param>
		/// <returns>Filled datatable</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			// Paging stays off; pass relations only when the filter touches other tables.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}


		/// <summary>
		/// Helper method to create a datatable in 1 call
		/// </summary>
		/// <param name="selectFilter">The filter to specify in the where clause.</param>
		/// <param name="maxNumberOfItemsToReturn">The max number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if any. If set, the TOP X part of the query is not generated.</param>
		/// <param name="relations">The set of relations to walk to construct to total query.</param>
		/// <param name="pageNumber">Page number to retrieve.</param>
		/// <param name="pageSize">Page size of the result page.</param>
		/// <returns>Filled datatable</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// A fresh DAO per call means this static helper is independent of any collection
			// instance and its transaction.
			DaoClasses.ExceptionsDAO dao = DAOFactory.CreateExceptionsDAO();
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}



		/// <summary>Gets a scalar value which represents an aggregate function applied to a field. </summary>
		/// <param name="fieldIndex">Field to apply aggregate function to.</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <returns>the scalar value, typically an integer value.</returns>
		public object GetScalar(ExceptionsFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}
		
		
		/// <summary>Gets a scalar value which represents an aggregate function applied to a field, with the filter specified. </summary>
		/// <param name="fieldIndex">Field to apply aggregate function to.</param>
		/// <param name="expressionToExecute">the expression to execute to achieve the scalar value.</param>
		/// <param name="aggregateToApply">Aggregate function to apply to the field or the expressionToExecute.</param>
		/// <returns>the scalar value, typically an integer value.</returns>
		public object GetScalar(ExceptionsFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}
		
		
		/// <summary>Gets a scalar value which represents an aggregate function applied to a field. </summary>
		/// <param name="fieldIndex">Field to apply aggregate function to.</param>
		/// <param name="expressionToExecute">the expression to execute to achieve the scalar value.</param>
		/// <param name="aggregateToApply">Aggregate function to apply to the field or the expressionToExecute.</param>
		/// <param name="filter">The filter to execute.</param>
		/// <returns>the scalar value, typically an integer value.</returns>
		public object GetScalar(ExceptionsFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}
		
		
		/// <summary>Gets a scalar value which represents an aggregate function applied to a field. </summary>
		/// <param name="fieldIndex">Field to apply aggregate function to.</param>
		/// <param name="expressionToExecute">the expression to execute to achieve the scalar value.</param>
		/// <param name="aggregateToApply">Aggregate function to apply to the field or the expressionToExecute.</param>
		/// <param name="filter">The filter to execute.</param>
		/// <param name="groupByClause">GROUP BY clause to group results</param>
		/// <returns>the scalar value, typically an integer value.</returns>
		public object GetScalar(ExceptionsFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}
		

		/// <summary>Gets a scalar value which represents an aggregate function applied to a field, with the filter specified.</summary>
		/// <param name="fieldIndex">Field to apply aggregate function to.</param>
		/// <param name="expressionToExecute">the expression to execute to achieve the scalar value.</param>
		/// <param name="aggregateToApply">Aggregate function to apply to the field or the expressionToExecute.</param>
		/// <param name="filter">The filter to execute.</param>
		/// <param name="relations">Set of relations to walk before applying the aggregate function. Using this overload you can 
		/// supply the group by clause.</param>
		/// <param name="groupByClause">GROUP BY clause to group results</param>
		/// <returns>the scalar value, typically an integer value</returns>
		public virtual object GetScalar(ExceptionsFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			// One field carries the aggregate, so the result is a single object, which may be
			// DBNull when no rows match.
			IEntityFields fields = new EntityFields(1);
			fields[0] = EntityFieldFactory.Create(fieldIndex);
			// An expression already on the field is kept unless the caller supplies a new one;
			// null never removes it.
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// A preset aggregate survives when the caller passes None; only a non-None value
			// overrides it.
			if(fields[0].AggregateFunctionToApply == AggregateFunction.None || aggregateToApply != AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}

			DaoClasses.ExceptionsDAO dao = DAOFactory.CreateExceptionsDAO();
			// The collection's Transaction lets the scalar include rows written earlier in the
			// same transaction.
			return dao.GetScalar(fields, Transaction, filter, relations, groupByClause);
		}
		
		
		/// <summary>
		/// Creates the DAO instance for this type
		/// </summary>
		/// <returns></returns>
		protected override IDao CreateDAOInstance() 
		{
			// The DAO must be for Exceptions so fetched rows map onto the ExceptionsFieldIndex
			// fields.
			return DAOFactory.CreateExceptionsDAO();
		}
		
		
		/// <summary>
		/// Creates a new transaction object
		/// </summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			// The project Transaction type is required so DbUtils can find its connection for
			// queries run inside it.
			return new Transaction(levelOfIsolation, name);
		}
	}
}
