using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Runtime.Serialization;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


using NorvoVex.DaoClasses;
using NorvoVex.EntityClasses;
namespace NorvoVex.CollectionClasses
{
	/// <summary>Collection class for storing and retrieving <see cref="LookupGroupTypeEntity"/> objects.<br/><br/></summary>
	[Serializable]
	public class LookupGroupTypeCollection : EntityCollectionBase<LookupGroupTypeEntity>
	{
		/// <summary>Creates a new LookupGroupTypeCollection instance using the LookupGroupTypeEntityFactory to create new entities.</summary>
		public LookupGroupTypeCollection():base(new LookupGroupTypeEntityFactory())
		{
		}
		
		/// <summary>Adds the contents of the List to the collection.</summary>
		public LookupGroupTypeCollection(IList<LookupGroupTypeEntity> initialContents):base(new LookupGroupTypeEntityFactory())
		{
			// The entities are added through AddRange, so whatever checks AddRange applies also
			// run for the initial contents.
			AddRange(initialContents);
		}

		/// <summary>Creates a new LookupGroupTypeCollection instance using the LookupGroupTypeEntityFactory to create new entities.</summary>
		/// <remarks>Used by derived classes, use when not using LookupGroupTypeEntityFactory</remarks>
		/// <param name="entityFactoryToUse">Entity factory to use.</param>
		public LookupGroupTypeCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}
		
		/// <summary>CTor to allow deserialization</summary>
		protected LookupGroupTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		

		/// <summary>Gets a datatable with all the data in the database. Result is not cached!</summary>
		/// <param name="selectFilter">The select filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The max number of items to return.</param>
		/// <param name="sortClauses">The sort clauses.</param>
		/// <returns>A datatable with all the data in the database</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// 0 and 0 switch paging off. Null relations mean the filter and sort can only use
			// LookupGroupType's own fields.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}
		
				
		/// <summary>Gets a datatable with all the data in the database. Result is not cached!</summary>
		/// <param name="selectFilter">The select filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The max number of items to return.</param>
		/// <param name="sortClauses">The sort clauses.</param>
		/// <param name="relations">The relations.</param>
		/// <returns>A datatable with all the data in the database</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			// Same as above but with joins. Paging stays off.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}
	
		
		
		/// <summary>Gets a datatable with all the data in the database. Result is not cached!</summary>
		/// <param name="selectFilter">The select filter.</param>
		/// <param name="maxNumberOfItemsToReturn">The max number of items to return.</param>
		/// <param name="sortClauses">The sort clauses.</param>
		/// <param name="relations">The relations.</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">The page size.</param>
		/// <returns>A datatable with all the data in the database</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// This is a static method, so a new DAO is created on every call and no collection
			// transaction is involved.
			LookupGroupTypeDAO dao = DAOFactory.CreateLookupGroupTypeDAO();
			// The DAO takes the same values in a different order (limit, sort, filter) than this
			// method (filter, limit, sort). Keep that mapping when adding parameters.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}
				


		/// <summary>Performs an aggregate query using a field as operand and one as result or more. Any aggregate can be executed and on every value type, but not all aggregates will produce a resultset which can be read into the specified fields. Make sure the combination you have defined is valid. If more than one resultset is made / a resultset > 0 rows is fetched, no values will be read into the field specified.</summary>
		/// <param name="fieldIndex">The field to use as the operand.</param>
		/// <param name="aggregateToApply">The aggregate to apply</param>
		/// <returns>the result of the aggregate operation.</returns>
		public object GetScalar(LookupGroupTypeFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			// Delegates with no expression, filter, relations or grouping, which makes it an
			// aggregate over the whole table.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}
		
		
		/// <summary>Performs an aggregate query using a field as operand and one as result or more. Any aggregate can be executed and on every value type, but not all aggregates will produce a resultset which can be read into the specified fields. Make sure the combination you have defined is valid. If more than one resultset is made / a resultset > 0 rows is fetched, no values will be read into the field specified.</summary>
		/// <param name="fieldIndex">The field to use as the operand.</param>
		/// <param name="expressionToExecute">Expression to execute against the database, e.g. "min(entryfield) / 2". Not to be set by hand, it's set by the context and by set expressions</param>
		/// <param name="aggregateToApply">The aggregate to apply</param>
		/// <returns>the result of the aggregate operation.</returns>
		public object GetScalar(LookupGroupTypeFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}
		
		
		
		
		/// <summary>Performs an aggregate query using a field as operand and one as result or more. Any aggregate can be executed and on every value type, but not all aggregates will produce a resultset which can be read into the specified fields. Make sure the combination you have defined is valid. If more than one resultset is made / a resultset > 0 rows is fetched, no values will be read into the field specified.</summary>
		/// <param name="fieldIndex">The field to use as the operand.</param>
		/// <param name="expressionToExecute">Expression to execute against the database, e.g. "min(entryfield) / 2". Not to be set by hand, it's set by the context and by set expressions</param>
		/// <param name="aggregateToApply">The aggregate to apply</param>
		/// <param name="filter">Optional filter for the query. Can be null. If not, supply a valid predicate expression.</param>
		/// <returns>the result of the aggregate operation.</returns>
		public object GetScalar(LookupGroupTypeFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}
		
	
		
		
		/// <summary>Performs an aggregate query using a field as operand and one as result or more, using grouping. Any aggregate can be executed and on every value type, but not all aggregates will produce a resultset which can be read into the specified fields. Make sure the combination you have defined is valid. If more than one resultset is made / a resultset > 0 rows is fetched, no values will be read into the field specified. Make sure when you're using grouping, the field specified as the operand isn't in the groupByClause as well.</summary>
		/// <param name="fieldIndex">The field to use as the operand.</param>
		/// <param name="expressionToExecute">Expression to execute against the database, e.g. "min(entryfield) / 2". Not to be set by hand, it's set by the context and by set expressions</param>
		/// <param name="aggregateToApply">The aggregate to apply</param>
		/// <param name="filter">Optional filter for the query. Can be null. If not, supply a valid predicate expression.</param>
		/// <param name="groupByClause">Optional GroupBy collection to be used in the query. Can be null if not defined.</param>
		/// <returns>the result of the aggregate operation.</returns>
		public object GetScalar(LookupGroupTypeFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			// Relations go in as null, so the filter and grouping can only refer to
			// LookupGroupType fields.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}
		
		
		/// <summary>Performs an aggregate query using a field as operand and one as result or more, using grouping. Any aggregate can be executed and on every value type, but not all aggregates will produce a resultset which can be read into the specified fields. Make sure the combination you have defined is valid. If more than one resultset is made / a resultset > 0 rows is fetched, no values will be read into the field specified. Make sure when you're using grouping, the field specified as the operand isn't in the groupByClause as well.</summary>
		/// <param name="fieldIndex">The field to use as the operand.</param>
		/// <param name="expressionToExecute">Expression to execute against the database, e.g. "min(entryfield) / 2". Not to be set by hand, it's set by the context and by set expressions</param>
		/// <param name="aggregateToApply">The aggregate to apply</param>
		/// <param name="filter">Optional filter for the query. Can be null. If not, supply a valid predicate expression.</param>
		/// <param name="groupByClause">Optional GroupBy collection to be used in the query. Can be null if not defined.</param>
		/// <param name="relations">RelationCollection to use when joins are specified in the queries</param>
		/// <returns>the result of the aggregate operation.</returns>
		public virtual object GetScalar(LookupGroupTypeFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			// Exactly one field is selected, so the query yields a single column and the scalar is
			// read from it.
			EntityFields fieldsToSelect = new EntityFields(1);
			fieldsToSelect[0] = EntityFieldFactory.Create(fieldIndex);
			
			// An expression already set on the new field is kept unless the caller passes one. For
			// example, if the field carries expression E and the caller passes null, E stays; if
			// the caller passes X, X replaces E. When the field has none, assigning null changes
			// nothing.
			if(fieldsToSelect[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fieldsToSelect[0].ExpressionToApply = expressionToExecute;
			}

			// The same rule applies to the aggregate. AggregateFunction.None never clears an
			// aggregate the field already has, and any other value overrides it.
			if(fieldsToSelect[0].AggregateFunctionToApply == AggregateFunction.None || aggregateToApply != AggregateFunction.None)
			{
				fieldsToSelect[0].AggregateFunctionToApply = aggregateToApply;
			}

			LookupGroupTypeDAO dao = DAOFactory.CreateLookupGroupTypeDAO();
			// base.Transaction runs the aggregate inside the collection's current transaction when
			// one is set. The relations are passed through unchanged, so a filter on fields of
			// related entities needs them supplied.
			return dao.GetScalar(fieldsToSelect, base.Transaction, filter, relations, groupByClause);
		}

		#region Custom Collection Code

		/// <summary>
		///   Factory to create a new DAO instance to use for action execution
		/// </summary>
		/// <returns>New DAO instance ready to use</returns>
		protected override IDao CreateDAOInstance()
		{
			// The base class uses the DAO returned here for its own fetches, so it must be the
			// LookupGroupType DAO.
			return DAOFactory.CreateLookupGroupTypeDAO();
		}
		
		/// <summary>
		/// Creates a new Transaction object.
		/// </summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns>New Transaction instance</returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			// Transactions created by the collection use the same Transaction type as the rest of
			// this data layer.
			return new Transaction(levelOfIsolation, name);
		}
		#endregion
	}
}
