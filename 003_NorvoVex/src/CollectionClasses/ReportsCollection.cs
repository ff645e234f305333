using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.DaoClasses;
using NorvoVex.EntityClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>
	/// Collection class for storing and retrieving <see cref="ReportsEntity"/> objects.<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Creates a typed list which is capable of firing events.</remarks>
	[Serializable()]
	public class ReportsCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<NorvoVex.EntityClasses.ReportsEntity>
	{
		/// <summary> CTor</summary>
		public ReportsCollection():base(new ReportsEntityFactory())
		{
		}

		/// <summary> CTor</summary>
		/// <param name="initialContents">The inital contents of this collection.</param>
		public ReportsCollection(IList<ReportsEntity> initialContents) : base(new ReportsEntityFactory())
		{
			// The initial contents are added through the collection's normal add path, so they
			// raise the same events as later additions.
			this.AddRange(initialContents);
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The entity factory to use.</param>
		public ReportsCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected ReportsCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		/// <summary>Returns a new DataTable with the results of the filter built using the parameters supplied.</summary>
		/// <returns>Filled DataTable</returns>
		/// <param name="selectFilter">The SelectExpression which will be used to filter the entities which will be retrieved into the datatable using this collection.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items returned by the query using the filter. If set to 0, all qualifying rows are returned, otherwise a TOP X query is produced in the dbms.</param>
		/// <param name="sortClauses">Sortclauses. Has to be an instance of the ReportsEntity.</param>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Passes no relations and zero for page number and page size, which LLBLGen treats as
			// no paging, so only maxNumberOfItemsToReturn limits the rows.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}


		/// <summary>Returns a new DataTable with the results of the filter built using the parameters supplied. This method supports the usage of a IRelationCollection instance so relations can be specified dynamically.</summary>
		/// <returns>Filled DataTable</returns>
		/// <param name="selectFilter">The SelectExpression which will be used to filter the entities which will be retrieved into the datatable using this collection.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items returned by the query using the filter. If set to 0, all qualifying rows are returned, otherwise a TOP X query is produced in the dbms.</param>
		/// <param name="sortClauses">Sortclauses. Has to be an instance of the ReportsEntity.</param>
		/// <param name="relations">RelationCollection instance with relations which have to be used to build dynamic joins</param>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations)
		{
			// Same as the shorter overload but with caller-supplied joins; the zero page number
			// and size still mean the whole result set is returned, subject to
			// maxNumberOfItemsToReturn.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}


		/// <summary>Returns a new DataTable with the results of the filter built using the parameters supplied. This method supports the usage of a IRelationCollection instance so relations can be specified dynamically. Ideal for usage with paging.</summary>
		/// <returns>Filled DataTable</returns>
		/// <param name="selectFilter">The SelectExpression which will be used to filter the entities which will be retrieved into the datatable using this collection.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items returned by the query using the filter. If set to 0, all qualifying rows are returned, otherwise a TOP X query is produced in the dbms.</param>
		/// <param name="sortClauses">Sortclauses. Has to be an instance of the ReportsEntity.</param>
		/// <param name="relations">RelationCollection instance with relations which have to be used to build dynamic joins</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			// A fresh DAO is created per call, because this method is static and has no collection
			// instance to supply one.
			ReportsDAO dao = DAOFactory.CreateReportsDAO();
			// The DAO takes the row limit and sort clauses before the filter, which is a different
			// order from this method's parameters. Keep the mapping when editing either signature,
			// because swapping predicate and sort arguments would not compile, but reordering the
			// two ints would silently swap page number and page size.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}
				/// <summary>
		/// Returns the scalar value for the fieldIndex and aggregate function specified. Use this method to execute scalar queries.
		/// </summary> 
		/// <param name="fieldIndex">Fieldindex of the field to use to calculate the scalar.</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		public object GetScalar(ReportsFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			// Shortest form: no expression, filter, relations or grouping, so the aggregate runs
			// over every Reports row.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}
		
				/// <summary>
		/// Returns the scalar value for the fieldIndex and aggregate function specified. Use this method to execute scalar queries.
		/// </summary> 
		/// <param name="fieldIndex">Fieldindex of the field to use to calculate the scalar.</param>
		/// <param name="expressionToExecute">Expression to execute, usually containing the uberaggregate function, e.g. AVG(#).</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		public object GetScalar(ReportsFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			// No filter, so the expression and aggregate cover every row.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}
		
				/// <summary>
		/// Returns the scalar value for the fieldIndex and aggregate function specified. Use this method to execute scalar queries.
		/// </summary> 
		/// <param name="fieldIndex">Fieldindex of the field to use to calculate the scalar.</param>
		/// <param name="expressionToExecute">Expression to execute, usually containing the uberaggregate function, e.g. AVG(#).</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Filter to be used.</param>
		public object GetScalar(ReportsFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter)
		{
			// Relations stay null, so the filter may only refer to fields of the Reports entity
			// itself.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}
		
				/// <summary>
		/// Returns the scalar value for the fieldIndex and aggregate function specified. Use this method to execute scalar queries.
		/// </summary> 
		/// <param name="fieldIndex">Fieldindex of the field to use to calculate the scalar.</param>
		/// <param name="expressionToExecute">Expression to execute, usually containing the uberaggregate function, e.g. AVG(#).</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Filter to be used.</param>
		/// <param name="groupByClause">Group by to be used.</param>
		public object GetScalar(ReportsFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// Relations are passed as null while grouping is kept, so the group-by may only use
			// fields reachable without joins.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}
		
		/// <summary>
		/// Returns the scalar value for the fieldIndex and aggregate function specified. Use this method to execute scalar queries.
		/// </summary> 
		/// <param name="fieldIndex">Fieldindex of the field to use to calculate the scalar.</param>
		/// <param name="expressionToExecute">Expression to execute, usually containing the uberaggregate function, e.g. AVG(#).</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Filter to be used.</param>
		/// <param name="relations">Relations to be used.</param>
		/// <param name="groupByClause">Group by to be used.</param>
		public virtual object GetScalar(ReportsFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// create a new fields collection which only contains the field specified
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields(1);
			// The fields collection holds exactly one field, so the query selects a single column
			// and the DAO can return one scalar. For example, fieldIndex with
			// AggregateFunction.Count yields a COUNT over that column, filtered by filter and
			// joined through relations.
			fields[0] = EntityFieldFactory.Create(fieldIndex);
			// Keep any expression the field factory already attached to this field unless the
			// caller passed one, so a null expressionToExecute never clears a built-in expression
			// but a non-null one always replaces it.
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// The same rule for the aggregate: AggregateFunction.None from the caller leaves a
			// predefined aggregate in place, while any other value overrides it. When the field
			// has no aggregate and the caller passes None, the query returns the plain field value
			// rather than an aggregate.
			if(fields[0].AggregateFunctionToApply == SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None || aggregateToApply != SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			ReportsDAO dao = DAOFactory.CreateReportsDAO();
			// Runs inside this collection's current transaction, if any, so the scalar sees
			// uncommitted changes made through that transaction. The static GetMultiAsDataTable
			// overloads have no instance and so pass no transaction.
			return dao.GetScalar(fields, this.Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates the DAO instance for the DAO type specified and returns it.</summary>
		/// <returns>The requested DAO instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IDao CreateDAOInstance()
		{
			// The base class calls this whenever it needs data access for this collection; it must
			// return a DAO for ReportsEntity, or fetches and saves would target the wrong table.
			return DAOFactory.CreateReportsDAO();
		}

		/// <summary>Creates a new transaction object and returns it</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns>A new ITransaction instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			// Called by the base class when the collection starts its own transaction; the
			// isolation level and name pass straight through to the new Transaction.
			return new Transaction(levelOfIsolation, name);
		}
	}
}
