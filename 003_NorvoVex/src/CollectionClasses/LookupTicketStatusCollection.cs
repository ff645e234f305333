namespace NorvoVex.CollectionClasses
{

	/// <summary>
	/// Collection class for storing and retrieving collections of LookupTicketStatusEntity objects.
	/// </summary>
	[System.Serializable]
	public class LookupTicketStatusCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<NorvoVex.EntityClasses.LookupTicketStatusEntity>
	{
		/// <summary>CTor</summary>
		public LookupTicketStatusCollection():base(new NorvoVex.FactoryClasses.LookupTicketStatusEntityFactory())
		{
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of this collection. All entities inside the list will be MOVED to this collection.</param>
		public LookupTicketStatusCollection(System.Collections.Generic.IList<NorvoVex.EntityClasses.LookupTicketStatusEntity> initialContents):base(new NorvoVex.FactoryClasses.LookupTicketStatusEntityFactory())
		{
			// AddRange moves the given entities into this collection, as the parameter doc states;
			// the source list should not be relied on afterwards.
			base.AddRange(initialContents);
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The entity factory to use.</param>
		public LookupTicketStatusCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse):base(entityFactoryToUse)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="info">Runtime serialization info object.</param>
		/// <param name="context">Streaming context object.</param>
		protected LookupTicketStatusCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance)
		{	
			// Uses the collection's own MaxNumberOfItemsToReturn and SortClauses, with page number
			// and page size 0. Passing 0 for both here and in the other overloads means no paging
			// is requested.
			return  GetMultiManyToManyUsingAssetCollectionViaTicket(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{	
			// Paging arguments of 0, 0 request the unpaged fetch; the caller-supplied limit and
			// sort still apply.
			return  GetMultiManyToManyUsingAssetCollectionViaTicket(assetInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public virtual bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses,  int pageNumber, int pageSize)
		{
			// When SuppressClearInGetMulti is set, fetched rows are appended to the existing
			// contents instead of replacing them. Repeated calls can then hold the same status
			// more than once if the result sets overlap. The same rule applies to every fetch
			// method below.
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			// Filling happens in place: this collection is passed as the target, and
			// EntityFactoryToUse builds each entity. A factory supplied through the constructor
			// therefore decides the concrete entity type created here. The bool result comes
			// straight from the DAO.
			return dao.GetMultiUsingAssetCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, pageNumber, pageSize);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Delegates to the prefetch overload rather than the paged one, so this path never
			// pages. The collection's stored limit and sort are used.
			return GetMultiManyToManyUsingAssetCollectionViaTicket(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			// The prefetch variant has no page number or size, so prefetching and paging cannot be
			// combined through this class.
			return dao.GetMultiUsingAssetCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, prefetchPathToUse);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance)
		{	
			return  GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(lookupTicketTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{	
			return  GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(lookupTicketTypeInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public virtual bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses,  int pageNumber, int pageSize)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			// Filling, clearing and factory rules match the asset-based fetch; only the DAO method
			// and the filtering instance differ.
			return dao.GetMultiUsingLookupTicketTypeCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketTypeInstance, pageNumber, pageSize);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(lookupTicketTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			return dao.GetMultiUsingLookupTicketTypeCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketTypeInstance, prefetchPathToUse);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance)
		{	
			// This overload family has a trailing underscore. It calls
			// GetMultiUsingPersonCollectionViaTicket_ on the DAO, which is a different DAO method
			// from the one behind the overloads without the underscore. Keep the two families
			// paired with their own DAO method.
			return  GetMultiManyToManyUsingPersonCollectionViaTicket_(personInstance, this.MaxNumberOfItemsToReturn, this.SortClauses);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{	
			return  GetMultiManyToManyUsingPersonCollectionViaTicket_(personInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public virtual bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses,  int pageNumber, int pageSize)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			// Paged fetch through the underscore-suffixed DAO method; the clearing rule and target
			// collection are the same as in the other fetches.
			return dao.GetMultiUsingPersonCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, personInstance, pageNumber, pageSize);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingPersonCollectionViaTicket_(personInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			return dao.GetMultiUsingPersonCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, personInstance, prefetchPathToUse);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance)
		{	
			return  GetMultiManyToManyUsingPersonCollectionViaTicket(personInstance, this.MaxNumberOfItemsToReturn, this.SortClauses);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{	
			return  GetMultiManyToManyUsingPersonCollectionViaTicket(personInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public virtual bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses,  int pageNumber, int pageSize)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			// Uses the DAO method without the underscore, distinct from the underscore variant
			// above.
			return dao.GetMultiUsingPersonCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, personInstance, pageNumber, pageSize);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingPersonCollectionViaTicket(personInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary>Gets a collection of related entities by traversing a relation via Ticket.</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			return dao.GetMultiUsingPersonCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, personInstance, prefetchPathToUse);
		}




		/// <summary>Retrieves in a new DataTable all LookupTicketStatusEntity objects which match the specified filter</summary>
		/// <returns>DataTable with the rows requested.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// The static DataTable overloads take no transaction and never touch a collection
			// instance. The query therefore runs outside any transaction held by a collection.
			// Null relations and 0, 0 paging mean no joins and no paging.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Retrieves in a new DataTable all LookupTicketStatusEntity objects which match the specified filter</summary>
		/// <returns>DataTable with the rows requested.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations)
		{
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Retrieves in a new DataTable all LookupTicketStatusEntity objects which match the specified filter</summary>
		/// <returns>DataTable with the rows requested.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			// Note that the DAO takes its arguments in a different order from this method: limit
			// and sort come before the filter. Keep that order when editing.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Gets a scalar value from the database. Uses ORMSupportClasses.EntityField.ToEntityField(...) to create an EntityField.</summary>
		/// <param name="fieldIndex">Field to select in aggregate</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <returns>the value of the aggregate specified as an object. Has to be unboxed by the caller.</returns>
		public object GetScalar(LookupTicketStatusFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			// Without an expression, filter, relations or group-by, this aggregates the field
			// across the whole table.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}
	
		/// <summary>Gets a scalar value from the database. Uses ORMSupportClasses.EntityField.ToEntityField(...) to create an EntityField.</summary>
		/// <param name="fieldIndex">Field to select in aggregate</param>
		/// <param name="expressionToExecute">Expression to execute.</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <returns>the value of the aggregate specified as an object. Has to be unboxed by the caller.</returns>
		public object GetScalar(LookupTicketStatusFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary>Gets a scalar value from the database. Uses ORMSupportClasses.EntityField.ToEntityField(...) to create an EntityField</summary>
		/// <param name="fieldIndex">Field to select in aggregate</param>
		/// <param name="expressionToExecute">Expression to execute.</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <param name="filter">Extra filter to limit the resultset</param>
		/// <returns>the value of the aggregate specified as an object. Has to be unboxed by the caller.</returns>
		public object GetScalar(LookupTicketStatusFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary>Gets a scalar value from the database. Uses ORMSupportClasses.EntityField.ToEntityField(...) to create an EntityField</summary>
		/// <param name="fieldIndex">Field to select in aggregate</param>
		/// <param name="expressionToExecute">The expression to execute.</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <param name="filter">Extra filter to limit the resultset</param>
		/// <param name="groupByClause">GroupBy clause to create subsets of data to aggregate</param>
		/// <returns>the value of the aggregate specified as an object. Has to be unboxed by the caller.</returns>
		public object GetScalar(LookupTicketStatusFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// Relations are passed as null here, so a filter or grouping that refers to fields of
			// another entity needs the full overload, which accepts relations.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}

		/// <summary>Gets a scalar value from the database. Uses ORMSupportClasses.EntityField.ToEntityField(...) to create an EntityField</summary>
		/// <param name="fieldIndex">Field to select in aggregate</param>
		/// <param name="expressionToExecute">The expression to execute.</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <param name="filter">Extra filter to limit the resultset</param>
		/// <param name="relations">Relations needed for filter or grouping</param>
		/// <param name="groupByClause">GroupBy clause to create subsets of data to aggregate</param>
		/// <returns>the value of the aggregate specified as an object. Has to be unboxed by the caller.</returns>
		public virtual object GetScalar(LookupTicketStatusFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// Builds a one-field projection from the requested field, so the query returns a
			// single value; any extra columns would break the scalar result.
			SD.LLBLGen.Pro.ORMSupportClasses.EntityFields fieldsToRetrieve = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields(1);
			fieldsToRetrieve[0] = NorvoVex.FactoryClasses.EntityFieldFactory.Create(fieldIndex);

			// Apply expression override if specified
			if((fieldsToRetrieve[0].ExpressionToApply == null) || (expressionToExecute != null))
			{
				fieldsToRetrieve[0].ExpressionToApply = expressionToExecute;
			}
			// Same rule for the aggregate: an explicit function (anything other than None) always
			// wins. Passing None keeps an aggregate the field already carries, so a None argument
			// does not strip a preset aggregate.
			if(fieldsToRetrieve[0].AggregateFunctionToApply == SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None || aggregateToApply != SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None)
			{
				// Apply the aggregate function if specified or if not yet set. 
				fieldsToRetrieve[0].AggregateFunctionToApply = aggregateToApply;
			}

			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO());
			// The field set must be fully prepared before this call, because the DAO receives the
			// fields as they are. The collection's current Transaction is passed so the query
			// joins that transaction when one is active. The result comes back boxed, so the
			// caller must unbox it to the type the aggregate produces.
			return dao.GetScalar(fieldsToRetrieve, this.Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>A new LookupTicketStatus DAO instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IDao CreateDAOInstance()
		{
			// The base class calls this to get a DAO of the matching type for its own operations.
			// A DAO is created on each call and never cached.
			return NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketStatusDAO();
		}

		/// <summary>Implementation of the overridden method. Creates the transaction for this type</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			// The base class calls this to create its transactions, so the transaction object it
			// uses is of this project's Transaction type.
			return new NorvoVex.HelperClasses.Transaction(levelOfIsolation, name); 
		} 

	}
}
