using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.HelperClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.DaoClasses;
using NorvoVex.EntityClasses;


namespace NorvoVex.CollectionClasses
{
	/// <summary>Collection class for storing and retrieving <see cref="TicketEntity"/> objects.</summary>
	[Serializable]
	public class TicketCollection : EntityCollectionBase<TicketEntity>
	{
		/// <summary>CTor. Using this constructor will create a collection which will use a default <see cref="IEntityFactory"/> instance.</summary>
		public TicketCollection() : base(new TicketEntityFactory())
		{
		}
		
		/// <summary>CTor. Using this constructor will create a collection which will use the entityFactory object passed in.</summary>
		/// <param name="initialContents">Initial set of TicketEntity objects to add to this collection, can be null or empty</param>
		public TicketCollection(IList<TicketEntity> initialContents):base(new TicketEntityFactory())
		{
			// AddRange is handed the list as given; the summary allows null or empty, so the
			// collection may start with no items.
			this.AddRange(initialContents);
		}
		
		/// <summary>CTor. Using this constructor will create a collection which will use the passed in IEntityFactory object to create new entity objects when needed.</summary>
		/// <param name="entityFactoryToUse">The entity factory to use when the collection needs to create a new entity object.</param>
		public TicketCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TicketCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the multi many to one.</summary>
		/// <param name="assetInstance">Instance of Asset which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketStatusInstance">Instance of LookupTicketStatus which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketTypeInstance">Instance of LookupTicketType which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personSubmittedByInstance">Instance of PersonSubmittedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personServicedByInstance">Instance of PersonServicedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <returns>true if succeeded or false if failed</returns>
		public bool GetMultiManyToOne(IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance)
		{
			// Delegates with this collection's own limit and sort clauses, no filter, and page
			// number and size 0, which leaves paging off.
			return this.GetMultiManyToOne(assetInstance, lookupTicketStatusInstance, lookupTicketTypeInstance, personSubmittedByInstance, personServicedByInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, null, 0, 0);
		}

		/// <summary>Gets the multi many to one.</summary>
		/// <param name="assetInstance">Instance of Asset which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketStatusInstance">Instance of LookupTicketStatus which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketTypeInstance">Instance of LookupTicketType which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personSubmittedByInstance">Instance of PersonSubmittedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personServicedByInstance">Instance of PersonServicedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="filter">A predicate expression which should be used as a filter for the entities to return.</param>
		/// <returns>true if succeeded or false if failed</returns>
		public bool GetMultiManyToOne(IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance, IPredicateExpression filter)
		{
			// Same defaults as the overload above, with the caller's filter added; page number and
			// size 0 leave paging off.
			return GetMultiManyToOne(assetInstance, lookupTicketStatusInstance, lookupTicketTypeInstance, personSubmittedByInstance, personServicedByInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, filter, 0, 0);
		}

		/// <summary>Gets the multi many to one.</summary>
		/// <param name="assetInstance">Instance of Asset which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketStatusInstance">Instance of LookupTicketStatus which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketTypeInstance">Instance of LookupTicketType which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personSubmittedByInstance">Instance of PersonSubmittedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personServicedByInstance">Instance of PersonServicedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the database should return.</param>
		/// <param name="sortClauses">A collection with sort specifications. Pass in null if you don't want the resultset to be sorted.</param>
		/// <param name="filter">A predicate expression which should be used as a filter for the entities to return.</param>
		/// <returns>true if succeeded or false if failed</returns>
		public bool GetMultiManyToOne(IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicateExpression filter)
		{
			// Page number and size are passed as 0, so the full result up to
			// maxNumberOfItemsToReturn is fetched in one go.
			return GetMultiManyToOne(assetInstance, lookupTicketStatusInstance, lookupTicketTypeInstance, personSubmittedByInstance, personServicedByInstance, maxNumberOfItemsToReturn, sortClauses, filter, 0, 0);
		}
		
		/// <summary>Gets the multi many to one. If no related instance is given, only the filter is used.</summary>
		/// <param name="assetInstance">Instance of Asset which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketStatusInstance">Instance of LookupTicketStatus which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketTypeInstance">Instance of LookupTicketType which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personSubmittedByInstance">Instance of PersonSubmittedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personServicedByInstance">Instance of PersonServicedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the database should return.</param>
		/// <param name="sortClauses">A collection with sort specifications. Pass in null if you don't want the resultset to be sorted.</param>
		/// <param name="filter">A predicate expression which should be used as a filter for the entities to return.</param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		/// <returns>true if succeeded or false if failed</returns>
		public virtual bool GetMultiManyToOne(IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicateExpression filter, int pageNumber, int pageSize)
		{
			// allow ends up true if at least one related instance is given; each |= keeps it true
			// once any check has set it.
			bool allow = false;
			allow |= (assetInstance != null);
			allow |= (lookupTicketStatusInstance != null);
			allow |= (lookupTicketTypeInstance != null);
			allow |= (personSubmittedByInstance != null);
			allow |= (personServicedByInstance != null);
			// With every related instance null there is nothing to join on, so the plain GetMulti
			// runs on the filter alone and its relation argument is null.
			if(!allow)
			{
				return this.GetMulti(filter, maxNumberOfItemsToReturn, sortClauses, null, pageNumber, pageSize);
			}
			// Without this clear, fetched rows would be added after the entities already held;
			// setting SuppressClearInGetMulti lets a caller gather several fetches into one
			// collection.
			if(!this.SuppressClearInGetMulti)
			{
				// Clearing is done only on the related-instance path; the plain GetMulti path
				// above does its own handling.
				this.Clear();
			}
			// A fresh DAO is made for each call; the collection keeps no DAO between calls.
			NorvoVex.DaoClasses.TicketDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateTicketDAO();
			// Runs inside this collection's Transaction when one is set, so the read sees that
			// transaction's uncommitted changes. The non-null related instances limit which
			// tickets are fetched, together with the filter.
			return dao.GetMulti(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, EntityFactoryToUse, filter, assetInstance, lookupTicketStatusInstance, lookupTicketTypeInstance, personSubmittedByInstance, personServicedByInstance, pageNumber, pageSize);
		}

		/// <summary>Deletes the entities related to the instances passed in from the persistent storage.</summary>
		/// <param name="assetInstance">Instance of Asset which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketStatusInstance">Instance of LookupTicketStatus which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketTypeInstance">Instance of LookupTicketType which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personSubmittedByInstance">Instance of PersonSubmittedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personServicedByInstance">Instance of PersonServicedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <returns>Amount of rows that were affected in the persistent storage as a result of the delete action.</returns>
		public int DeleteMultiManyToOne(IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance)
		{
			// Deletes straight in the database through the DAO and does not touch the entities
			// held in this collection, so they can outlive their rows.
			NorvoVex.DaoClasses.TicketDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateTicketDAO();
			// Runs in this collection's Transaction, if any, so a rollback undoes the delete. The
			// related instances given limit which rows are deleted.
			return dao.DeleteMulti(this.Transaction, assetInstance, lookupTicketStatusInstance, lookupTicketTypeInstance, personSubmittedByInstance, personServicedByInstance);
		}

		/// <summary>Updates in the database the entities related to the instances passed in with the values of the entity passed in.</summary>
		/// <param name="entityWithNewValues">Entity which holds the updated values to persist.</param>
		/// <param name="assetInstance">Instance of Asset which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketStatusInstance">Instance of LookupTicketStatus which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="lookupTicketTypeInstance">Instance of LookupTicketType which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personSubmittedByInstance">Instance of PersonSubmittedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <param name="personServicedByInstance">Instance of PersonServicedBy which is related to TicketEntity over a many:1 relation, or null</param>
		/// <returns>Amount of rows that were affected in the persistent storage as a result of the update action.</returns>
		public int UpdateMultiManyToOne(TicketEntity entityWithNewValues, IEntity assetInstance, IEntity lookupTicketStatusInstance, IEntity lookupTicketTypeInstance, IEntity personSubmittedByInstance, IEntity personServicedByInstance)
		{
			// Rows are changed in the database only; entities already loaded in this collection
			// keep their old values until they are fetched again.
			NorvoVex.DaoClasses.TicketDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateTicketDAO();
			// entityWithNewValues is passed before the transaction here, the reverse of the order
			// DeleteMulti takes.
			return dao.UpdateMulti(entityWithNewValues, this.Transaction, assetInstance, lookupTicketStatusInstance, lookupTicketTypeInstance, personSubmittedByInstance, personServicedByInstance);
		}

		/// <summary>Retrieves the data of the entity into a datatable</summary>
		/// <param name="selectFilter">Predicate to use to filter the data.</param>
		/// <param name="maxNumberOfItemsToReturn">The max number of items to return.</param>
		/// <param name="sortClauses">The sort clauses to use for the query</param>
		/// <returns>DataTable with the requested data</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// Passes no relations and page number and size 0, which leaves paging off.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Retrieves the data of the entity into a datatable</summary>
		/// <param name="selectFilter">Predicate to use to filter the data.</param>
		/// <param name="maxNumberOfItemsToReturn">The max number of items to return.</param>
		/// <param name="sortClauses">The sort clauses to use for the query</param>
		/// <param name="relations">The relations to walk to gather data.</param>
		/// <returns>DataTable with the requested data</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			// Same as the overload above but walks the relations given; page number and size 0
			// leave paging off.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Retrieves the data of the entity into a datatable</summary>
		/// <param name="selectFilter">Predicate to use to filter the data.</param>
		/// <param name="maxNumberOfItemsToReturn">The max number of items to return.</param>
		/// <param name="sortClauses">The sort clauses to use for the query</param>
		/// <param name="relations">The relations to walk to gather data.</param>
		/// <param name="pageNumber">The page number to use to filter the data for.</param>
		/// <param name="pageSize">The page size to use to filter the data for. e.g. if page number = 2 and pagesize = 10, the first 10 rows are filtered, and rows 11-20 are returned.</param>
		/// <returns>DataTable with the requested data</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// A static method, so no collection Transaction is available and none is passed to the
			// DAO.
			NorvoVex.DaoClasses.TicketDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateTicketDAO();
			// The DAO takes the limit and sort before the filter, unlike this method's own
			// parameter order. Example: page 2 with size 10 returns rows 11 to 20.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Gets the scalar value of the aggregate specified using the field specified of the associated database table.</summary>
		/// <param name="fieldIndex">Field to aggregate on</param>
		/// <param name="aggregateToApply">Aggregate function to apply to the field in the database.</param>
		/// <returns>the scalar value</returns>
		public object GetScalar(TicketFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			// Passes no expression, filter, relations or group-by, so the aggregate covers every
			// ticket row.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Gets the scalar value of the aggregate specified using the field specified of the associated database table.</summary>
		/// <param name="fieldIndex">Field to execute the expression on</param>
		/// <param name="expressionToExecute">Expression to apply on field in the database.</param>
		/// <param name="aggregateToApply">Aggregate function to apply to the field in the database.</param>
		/// <returns>the scalar value</returns>
		public object GetScalar(TicketFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			// Passes no filter, relations or group-by, so the whole ticket table is aggregated.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary>Gets the scalar value of the aggregate specified using the field specified of the associated database table.</summary>
		/// <param name="fieldIndex">Field to aggregate on</param>
		/// <param name="expressionToExecute">Expression to apply on field in the database.</param>
		/// <param name="aggregateToApply">Aggregate function to apply to the field in the database.</param>
		/// <param name="filter">Extra filter to limit the resultset</param>
		/// <returns>the scalar value</returns>
		public object GetScalar(TicketFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			// Passes no relations or group-by.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary>Gets the scalar value of the aggregate specified using the field specified of the associated database table.</summary>
		/// <param name="fieldIndex">Field to aggregate on</param>
		/// <param name="expressionToExecute">Expression to apply on field in the database.</param>
		/// <param name="aggregateToApply">Aggregate function to apply to the field in the database.</param>
		/// <param name="filter">Extra filter to limit the resultset</param>
		/// <param name="groupByClause">GroupBy collection to group the resultset</param>
		/// <returns>the scalar value</returns>
		public object GetScalar(TicketFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			// Passes no relations; only the filter and the grouping are used.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}

		/// <summary>Gets the scalar value of the aggregate specified using the field specified of the associated database table.</summary>
		/// <param name="fieldIndex">Field to aggregate on</param>
		/// <param name="expressionToExecute">Expression to apply on field in the database.</param>
		/// <param name="aggregateToApply">Aggregate function to apply to the field in the database.</param>
		/// <param name="filter">Extra filter to limit the resultset</param>
		/// <param name="relations">Relations to walk</param>
		/// <param name="groupByClause">GroupBy collection to group the resultset</param>
		/// <returns>the scalar value</returns>
		public virtual object GetScalar(TicketFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			// Builds a one-field projection, so the query returns a single column and the result
			// is one scalar.
			IEntityFields fields = new EntityFields(1);
			fields[0] = EntityFieldFactory.Create(fieldIndex);
			// Replaces an expression already on the field only when a new one is given; a null
			// argument never wipes out an existing expression.
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// Replaces an aggregate already on the field only when a real one is given; passing
			// None keeps the field's own aggregate.
			if(fields[0].AggregateFunctionToApply == AggregateFunction.None || aggregateToApply != AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			NorvoVex.DaoClasses.TicketDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateTicketDAO();
			// Runs in this collection's Transaction, if any. The result is returned as object, so
			// the caller casts it and must allow for a DB null.
			return dao.GetScalar(fields, this.Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates the DAO instance for this type</summary>
		/// <returns>the DAO object created.</returns>
		protected override IDao CreateDAOInstance()
		{
			// Creates the ticket DAO, the one the collection's base class uses for its own
			// database work.
			return DAOFactory.CreateTicketDAO();
		}

		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			// Transactions made by this collection are always plain Transaction objects at the
			// requested isolation level, never the COM+ kind.
			return new Transaction(levelOfIsolation, name);
		}
	}
}
