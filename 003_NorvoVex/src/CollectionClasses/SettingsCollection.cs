using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using NorvoVex.FactoryClasses;
using NorvoVex.DaoClasses;
using NorvoVex.RelationClasses;
using NorvoVex.HelperClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>Collection class for storing and retrieving <see cref="SettingsEntity"/> objects. </summary>
	[Serializable]
	public class SettingsCollection : EntityCollectionBase<SettingsEntity>
	{
		/// <summary>CTor</summary>
		public SettingsCollection() : base(new SettingsEntityFactory())
		{
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of this collection.</param>
		public SettingsCollection(IList<SettingsEntity> initialContents)
			: base(new SettingsEntityFactory())
		{
			// Adds each passed entity in list order. A null list is not guarded here, so the
			// outcome is up to AddRange in the base collection.
			this.AddRange(initialContents);
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">Factory to use when creating entity objects inside this collection.</param>
		public SettingsCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected SettingsCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		/// <summary>	Fills up this collection with the data of all records which match the filter passed in.</summary>
		/// <param name="selectFilter">Predicate expression with the filter to select entities. When no with entities have to be selected, specify null</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		/// <returns>A DataTable object containing all entity data matching the query specified</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// Passing relations null and page number and page size 0 means no join and no paging,
			// so every match up to the maximum is returned in one table.
			return SettingsCollection.GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}
		
		/// <summary>	Fills up this collection with the data of all records which match the filter passed in.</summary>
		/// <param name="selectFilter">Predicate expression with the filter to select entities. When no with entities have to be selected, specify null</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		/// <param name="relations">The set of relations to walk to construct to total query.</param>
		/// <returns>A DataTable object containing all entity data matching the query specified</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			// Page number and page size 0 switch paging off, so only the maximum item count limits
			// the rows returned.
			return SettingsCollection.GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}
		
		/// <summary>	Fills up this collection with the data of all records which match the filter passed in.</summary>
		/// <param name="selectFilter">Predicate expression with the filter to select entities. When no with entities have to be selected, specify null</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Sort clauses.</param>
		/// <param name="relations">The set of relations to walk to construct to total query.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>A DataTable object containing all entity data matching the query specified</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// This is a static method with no collection instance, so it uses a fresh DAO and has
			// no transaction to join.
			SettingsDAO dao = DAOFactory.CreateSettingsDAO();
			// The DAO takes the maximum count and the sort before the filter, in a different order
			// from this method's parameters. Keep the arguments matched by name when editing.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary> Gets the scalar value of the specified aggregate function over the field specified, using the filter and relations specified</summary>
		/// <param name="fieldIndex">Field to execute the aggregate over</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <returns>the calculated sclar value</returns>
		public object GetScalar(SettingsFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			// Null expression, filter, relations and group-by mean a plain aggregate over the
			// whole table. For example, Count over a field returns the number of Settings rows.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}
		
		/// <summary> Gets the scalar value of the specified aggregate function over the field specified and applies the expression specified</summary>
		/// <param name="fieldIndex">Field to execute the aggregate over</param>
		/// <param name="expressionToExecute">Expression to apply.</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <returns>the calculated sclar value</returns>
		public object GetScalar(SettingsFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}
		
		/// <summary> Gets the scalar value of the specified aggregate function over the field specified and applies the expression specified</summary>
		/// <param name="fieldIndex">Field to execute the aggregate over</param>
		/// <param name="expressionToExecute">Expression to apply.</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>the calculated sclar value</returns>
		public object GetScalar(SettingsFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary> Gets the scalar value of the specified aggregate function over the field specified and applies the expression specified</summary>
		/// <param name="fieldIndex">Field to execute the aggregate over</param>
		/// <param name="expressionToExecute">Expression to apply.</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <param name="groupByClause">The group by clause to apply to the expression.</param>
		/// <returns>the calculated sclar value</returns>
		public object GetScalar(SettingsFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			// Relations are passed as null, so the group-by here cannot reach fields of related
			// entities.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}
		
		/// <summary>Gets the scalar value of the specified aggregate function over the field specified and applies the expression specified</summary>
		/// <param name="fieldIndex">Field to execute the aggregate over</param>
		/// <param name="expressionToExecute">Expression to apply.</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <param name="relations">Relations to walk to get to the related entities to aggregate on.</param>
		/// <param name="groupByClause">The group by clause to apply to the expression.</param>
		/// <returns>the calculated sclar value</returns>
		public virtual object GetScalar(SettingsFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			// The single-field set stands for the one column the scalar query selects.
			IEntityFields fields = new EntityFields(1);
			fields[0] = EntityFieldFactory.Create(fieldIndex);
			// An expression already set on the field is kept unless the caller supplies one. A
			// null argument therefore never clears an existing expression.
			if(fields[0].ExpressionToApply==null || expressionToExecute!=null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// Likewise, an aggregate already on the field is kept when the caller passes
			// AggregateFunction.None. An explicit aggregate always wins.
			if(fields[0].AggregateFunctionToApply==AggregateFunction.None || aggregateToApply!=AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			
			SettingsDAO dao = DAOFactory.CreateSettingsDAO();
			// Runs inside this collection's transaction when one is set, so the scalar sees
			// uncommitted changes made within that transaction.
			return dao.GetScalar(fields, this.Transaction, filter, relations, groupByClause);
		}
		
		/// <summary>Creates the DAO instance for this type</summary>
		protected override IDao CreateDAOInstance()
		{
			// The base class uses this to fetch and save the collection's entities. It must return
			// a DAO for Settings, or queries would target the wrong table.
			return DAOFactory.CreateSettingsDAO();
		}

		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			// Each call gives a new transaction object with the requested isolation level and
			// name.
			return new Transaction(levelOfIsolation, name);
		}

	}
}
