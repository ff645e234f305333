namespace NorvoVex.CollectionClasses
{
	/// <summary>
	/// Collection class for the construction, modification, serialization and deserialization of a filtered list of AssetEntity instances. It keeps track of removed items, and item state, making sure it posts the correct action to the data storage when SaveMulti() is called.<br/>
	/// <br/>
	/// Opens up methods to perform complex queries on the data storage inside a transaction. Has full LLBLGen.Pro inheritance support, it will generate query results with the right type.<br/>
	/// It exposes generic base Entity Collection version methods as well to perform queries on the data storage without having to construct new collection classes.
	/// </summary>
	[System.Serializable()]
	public class AssetCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<NorvoVex.EntityClasses.AssetEntity> 
	{
		/// <summary> CTor</summary>
		public AssetCollection() : 
				base(new NorvoVex.FactoryClasses.AssetEntityFactory())
		{
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of this collection.</param>
		public AssetCollection(System.Collections.Generic.IList<NorvoVex.EntityClasses.AssetEntity> initialContents) : 
				base(new NorvoVex.FactoryClasses.AssetEntityFactory())
		{
			base.AddRange(initialContents);
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The factory to use.</param>
		public AssetCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse) : 
				base(entityFactoryToUse)
		{
		}

		/// <summary>CTor for serialization, creation of instance through deserialization</summary>
		protected AssetCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}




				
		/// <summary> Gets all the AssetEntity objects in the database by using the Many-to-One related entities. This method deletes all entities already  present in the collection and starts a new query to get all entities and refill the collection.
		/// </summary>
		/// <param name="lookupAssetStatusInstance">instance of Entity of type 'LookupAssetStatusEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetStatus' --&gt; 'LookupAssetStatus.AssetStatusCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="lookupAssetTypeInstance">instance of Entity of type 'LookupAssetTypeEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetType' --&gt; 'LookupAssetType.AssetTypeCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="lookupLocationInstance">instance of Entity of type 'LookupLocationEntity' which is related to 'AssetEntity' using the following field pairs: 'Location' --&gt; 'LookupLocation.LocationCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <returns>TRUE if succeeded, false otherwise</returns>
		public bool GetMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance)
		{
			// Uses the collection's own limit and sort settings, no extra filter, and page number
			// and size of 0, which request no paging.
			return GetMultiManyToOne(lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, null, 0, 0);
		}

		/// <summary> Gets all the AssetEntity objects in the database by using the Many-to-One related entities. This method deletes all entities already  present in the collection and starts a new query to get all entities and refill the collection.
		/// <br/><br/>Uses a predicate filter which is directly applied to AssetEntity
		/// </summary>
		/// <param name="lookupAssetStatusInstance">instance of Entity of type 'LookupAssetStatusEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetStatus' --&gt; 'LookupAssetStatus.AssetStatusCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="lookupAssetTypeInstance">instance of Entity of type 'LookupAssetTypeEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetType' --&gt; 'LookupAssetType.AssetTypeCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="lookupLocationInstance">instance of Entity of type 'LookupLocationEntity' which is related to 'AssetEntity' using the following field pairs: 'Location' --&gt; 'LookupLocation.LocationCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="filter">Predicate Expression which should be used.</param>
		/// <returns>TRUE if succeeded, false otherwise</returns>
		public bool GetMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			// Same defaults as the shorter overload, with the caller's filter applied to the asset
			// rows as well.
			return GetMultiManyToOne(lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, filter, 0, 0);
		}

		/// <summary> Gets all the AssetEntity objects in the database by using the Many-to-One related entities. This method deletes all entities already  present in the collection and starts a new query to get all entities and refill the collection.
		/// <br/><br/>Uses a predicate filter which is directly applied to AssetEntity
		/// </summary>
		/// <param name="lookupAssetStatusInstance">instance of Entity of type 'LookupAssetStatusEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetStatus' --&gt; 'LookupAssetStatus.AssetStatusCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="lookupAssetTypeInstance">instance of Entity of type 'LookupAssetTypeEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetType' --&gt; 'LookupAssetType.AssetTypeCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="lookupLocationInstance">instance of Entity of type 'LookupLocationEntity' which is related to 'AssetEntity' using the following field pairs: 'Location' --&gt; 'LookupLocation.LocationCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if clauses are specified. </param>
		/// <param name="filter">Predicate Expression which should be used.</param>
		/// <returns>TRUE if succeeded, false otherwise</returns>
		public bool GetMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			// Page number and size of 0 request the whole result rather than one page.
			return GetMultiManyToOne(lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance, maxNumberOfItemsToReturn, sortClauses, filter, 0, 0);
		}

		/// <summary> Gets all the AssetEntity objects in the database by using the Many-to-One related entities. This method deletes all entities already  present in the collection and starts a new query to get all entities and refill the collection.
		/// <br/><br/>Uses a predicate filter which is directly applied to AssetEntity
		/// </summary>
		/// <param name="lookupAssetStatusInstance">instance of Entity of type 'LookupAssetStatusEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetStatus' --&gt; 'LookupAssetStatus.AssetStatusCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="lookupAssetTypeInstance">instance of Entity of type 'LookupAssetTypeEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetType' --&gt; 'LookupAssetType.AssetTypeCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="lookupLocationInstance">instance of Entity of type 'LookupLocationEntity' which is related to 'AssetEntity' using the following field pairs: 'Location' --&gt; 'LookupLocation.LocationCode'. If this instance is null, the relation won't be used for filtering the results.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if clauses are specified. </param>
		/// <param name="filter">Predicate Expression which should be used.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>TRUE if succeeded, false otherwise</returns>
		public virtual bool GetMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter, int pageNumber, int pageSize)
		{
			// Each lookup entity that is non-null adds a join and a match on its code field; null
			// ones are left out of the query.
			bool hasRelation=false;
			hasRelation |= (lookupAssetStatusInstance != null);
			hasRelation |= (lookupAssetTypeInstance != null);
			hasRelation |= (lookupLocationInstance != null);
			// With all three lookups null no relation filter is needed, so the plain base GetMulti
			// is used with only the predicate filter and no extra relations.
			if(!hasRelation)
			{
				return base.GetMulti(filter, maxNumberOfItemsToReturn, sortClauses, null, pageNumber, pageSize);
			}

			// Existing items are removed before the DAO fills this same instance, unless
			// SuppressClearInGetMulti is set, in which case the results are added to what is
			// already there.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			// The DAO loads straight into this collection through EntityFactoryToUse, so a factory
			// given in the constructor decides which entity type is created.
			return dao.GetMulti(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, filter, lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance, pageNumber, pageSize);
		}



				
		/// <summary>Deletes all the entities in the datasource which are mentioned by the entities in this collection and are Many-to-One related to the passed in entities</summary>
		/// <param name="lookupAssetStatusInstance">instance of Entity of type 'LookupAssetStatusEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetStatus' --&gt; 'LookupAssetStatus.AssetStatusCode'. If this instance is null, the relation won't be used for filtering the delete query</param>
		/// <param name="lookupAssetTypeInstance">instance of Entity of type 'LookupAssetTypeEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetType' --&gt; 'LookupAssetType.AssetTypeCode'. If this instance is null, the relation won't be used for filtering the delete query</param>
		/// <param name="lookupLocationInstance">instance of Entity of type 'LookupLocationEntity' which is related to 'AssetEntity' using the following field pairs: 'Location' --&gt; 'LookupLocation.LocationCode'. If this instance is null, the relation won't be used for filtering the delete query</param>
		/// <returns>Amount of deleted rows.</returns>
		public int DeleteMultiManyToOne(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance)
		{
			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			// Works on the database rows matched through the lookup entities, not on the items
			// held in this collection, which stay as they are after the delete. Null lookups add
			// no condition, so passing all three as null leaves the delete without a relation
			// filter.
			return dao.DeleteMulti(base.Transaction, lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance);

		}

		/// <summary>Updates in one go all entities in the datasource which are mentioned by entities in this collection and are Many-to-One related to the passed in entities.</summary>
		/// <param name="entityWithNewValues">Entity which holds the new values for the entities to update. Only fields changed will be updated</param>
		/// <param name="lookupAssetStatusInstance">instance of Entity of type 'LookupAssetStatusEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetStatus' --&gt; 'LookupAssetStatus.AssetStatusCode'. If this instance is null, the relation won't be used for filtering the update query</param>
		/// <param name="lookupAssetTypeInstance">instance of Entity of type 'LookupAssetTypeEntity' which is related to 'AssetEntity' using the following field pairs: 'AssetType' --&gt; 'LookupAssetType.AssetTypeCode'. If this instance is null, the relation won't be used for filtering the update query</param>
		/// <param name="lookupLocationInstance">instance of Entity of type 'LookupLocationEntity' which is related to 'AssetEntity' using the following field pairs: 'Location' --&gt; 'LookupLocation.LocationCode'. If this instance is null, the relation won't be used for filtering the update query</param>
		/// <returns>Amount of updated rows.</returns>
		public int UpdateMultiManyToOne(NorvoVex.EntityClasses.AssetEntity entityWithNewValues,  SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupAssetTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupLocationInstance)
		{
			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			// Only fields changed on entityWithNewValues are written, to every row matched through
			// the non-null lookups. The items in this collection are not refreshed afterwards.
			return dao.UpdateMulti(entityWithNewValues, base.Transaction, lookupAssetStatusInstance, lookupAssetTypeInstance, lookupLocationInstance);
		}

				
		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance)
		{
			// Falls back to the collection's limit and sort settings and page values of 0, so no
			// paging is applied.
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(lookupTicketStatusInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(lookupTicketStatusInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public virtual bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set; only then are
			// new results added to the current contents.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingLookupTicketStatusCollectionViaTicket(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, lookupTicketStatusInstance, pageNumber, pageSize);
		}



		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Takes the collection's limit and sort settings and hands over to the prefetch
			// variant.
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(lookupTicketStatusInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance,  long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set. This prefetch
			// variant takes no page number or size, so the full result up to
			// maxNumberOfItemsToReturn is loaded.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingLookupTicketStatusCollectionViaTicket(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, lookupTicketStatusInstance, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(lookupTicketTypeInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(lookupTicketTypeInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public virtual bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set; only then are
			// new results added to the current contents.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingLookupTicketTypeCollectionViaTicket(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, lookupTicketTypeInstance, pageNumber, pageSize);
		}



		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(lookupTicketTypeInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketTypeInstance,  long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set. This prefetch
			// variant has no paging, only the maxNumberOfItemsToReturn limit.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingLookupTicketTypeCollectionViaTicket(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, lookupTicketTypeInstance, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance)
		{
			return GetMultiManyToManyUsingPersonCollectionViaTicket_(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingPersonCollectionViaTicket_(personInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public virtual bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set; only then are
			// new results added to the current contents.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaTicket_(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, pageNumber, pageSize);
		}



		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingPersonCollectionViaTicket_(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance,  long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set. This prefetch
			// variant has no paging, only the maxNumberOfItemsToReturn limit.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaTicket_(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance)
		{
			return GetMultiManyToManyUsingPersonCollectionViaAssetHistory(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingPersonCollectionViaAssetHistory(personInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public virtual bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set; only then are
			// new results added to the current contents.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaAssetHistory(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, pageNumber, pageSize);
		}



		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingPersonCollectionViaAssetHistory(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance,  long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set. This prefetch
			// variant has no paging, only the maxNumberOfItemsToReturn limit.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaAssetHistory(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance)
		{
			return GetMultiManyToManyUsingPersonCollectionViaAssetHistory_(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingPersonCollectionViaAssetHistory_(personInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public virtual bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set; only then are
			// new results added to the current contents.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaAssetHistory_(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, pageNumber, pageSize);
		}



		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingPersonCollectionViaAssetHistory_(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance,  long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set. This prefetch
			// variant has no paging, only the maxNumberOfItemsToReturn limit.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaAssetHistory_(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory__(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance)
		{
			return GetMultiManyToManyUsingPersonCollectionViaAssetHistory__(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory__(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingPersonCollectionViaAssetHistory__(personInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public virtual bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory__(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set; only then are
			// new results added to the current contents.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaAssetHistory__(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, pageNumber, pageSize);
		}



		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory__(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingPersonCollectionViaAssetHistory__(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaAssetHistory__(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance,  long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set. This prefetch
			// variant has no paging, only the maxNumberOfItemsToReturn limit.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaAssetHistory__(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance)
		{
			return GetMultiManyToManyUsingPersonCollectionViaTicket(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingPersonCollectionViaTicket(personInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public virtual bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set; only then are
			// new results added to the current contents.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaTicket(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, pageNumber, pageSize);
		}



		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingPersonCollectionViaTicket(personInstance, base.MaxNumberOfItemsToReturn, base.SortClauses, prefetchPathToUse);
		}

		/// <summary> Gets the collection of AssetEntity objects which have a relation to the passed in Entity, using the relation specified. 
		/// Collection is not reset, entities are added to the current collection.
		/// </summary>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance,  long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Existing items are removed here unless SuppressClearInGetMulti is set. This prefetch
			// variant has no paging, only the maxNumberOfItemsToReturn limit.
			if(!base.SuppressClearInGetMulti) {	this.Clear(); }

			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			return dao.GetMultiUsingPersonCollectionViaTicket(base.Transaction, this, maxNumberOfItemsToReturn, sortClauses, base.EntityFactoryToUse, personInstance, prefetchPathToUse);
		}
		
				/// <summary>Retrieves in this AssetCollection all AssetEntity objects using the passed in filter, allowing duplicate entries. Only retrieve the values of the fields specified in the IncludedFields object.
		/// </summary>
		/// <param name="selectFilter">Predicate expression to use as the filter for the AssetEntity objects to load. May be null.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the retrieval can return. Use this for TOP X queries.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if clauses are specified. Can be null, in that case no sorts are specified.</param>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Null relations and page values of 0 give an unjoined query over the whole matching
			// set.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Retrieves in this AssetCollection all AssetEntity objects using the passed in filter, allowing duplicate entries, joined with.  Only retrieve the values of the fields specified in the IncludedFields object.
		/// </summary>
		/// <param name="selectFilter">Predicate expression to use as the filter for the AssetEntity objects to load. May be null.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the retrieval can return. Use this for TOP X queries.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if clauses are specified. Can be null, in that case no sorts are specified.</param>
		/// <param name="relations">Added relations for a custom join. Used to replace e.g. a normal join with a left join needed for a filter in the custom join section</param>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations)
		{
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Retrieves in this AssetCollection all AssetEntity objects using the passed in filter, allowing duplicate entries, joined with. Only retrieve the values of the fields specified in the IncludedFields object.
		/// </summary>
		/// <param name="selectFilter">Predicate expression to use as the filter for the AssetEntity objects to load. May be null.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the retrieval can return. Use this for TOP X queries.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if clauses are specified. Can be null, in that case no sorts are specified.</param>
		/// <param name="relations">Added relations for a custom join. Used to replace e.g. a normal join with a left join needed for a filter in the custom join section</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			// Static and independent of any collection instance, so it never runs inside a
			// collection's Transaction and returns rows as a DataTable, not entities.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Performs a scalar query, or: selects 1 field directly from the database, no entities.</summary>
		/// <param name="fieldIndex">Field to select.</param>
		/// <param name="aggregateToApply">Aggregate to apply to field.</param>
		public object GetScalar(AssetFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			// No expression, filter, relations or grouping: the aggregate runs over every asset
			// row.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Performs a scalar query, or: selects 1 field directly from the database, no entities.</summary>
		/// <param name="fieldIndex">Field to select.</param>
		/// <param name="expressionToExecute">Functional Expression to execute.</param>
		/// <param name="aggregateToApply">Aggregate to apply to field.</param>
		public object GetScalar(AssetFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary>Performs a scalar query, or: selects 1 field directly from the database, no entities.</summary>
		/// <param name="fieldIndex">Field to select.</param>
		/// <param name="expressionToExecute">Functional Expression to execute.</param>
		/// <param name="aggregateToApply">Aggregate to apply to field.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		public object GetScalar(AssetFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary>Performs a scalar query, or: selects 1 field directly from the database, no entities.</summary>
		/// <param name="fieldIndex">Field to select.</param>
		/// <param name="expressionToExecute">Functional Expression to execute.</param>
		/// <param name="aggregateToApply">Aggregate to apply to field.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <param name="groupByClause">Group By clause to group elements.</param>
		public object GetScalar(AssetFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// Relations are passed as null, so a filter or grouping may only use asset fields.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}
		
		/// <summary>Performs a scalar query, or: selects 1 field directly from the database, no entities.</summary>
		/// <param name="fieldIndex">Field to select.</param>
		/// <param name="expressionToExecute">Functional Expression to execute.</param>
		/// <param name="aggregateToApply">Aggregate to apply to field.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <param name="relations">Set of relations necessary to execute the query, like ResultsetFields. May be empty or.NULL if not necessary</param>
		/// <param name="groupByClause">Group By clause to group elements.</param>
		public virtual object GetScalar(AssetFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// The query selects exactly one column, so the result is a single value rather than
			// rows or entities.
			SD.LLBLGen.Pro.ORMSupportClasses.EntityFields fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields(1);
			fields[0] = NorvoVex.FactoryClasses.EntityFieldFactory.Create(fieldIndex);
			// A null expressionToExecute only overwrites when the created field has no expression
			// yet, so passing null keeps any expression the field factory already set; a non-null
			// argument always wins.
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// Same rule for the aggregate: AggregateFunction.None from the caller leaves an
			// aggregate already on the field in place, and any other value replaces it.
			if(fields[0].AggregateFunctionToApply == SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None || aggregateToApply != SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			NorvoVex.DaoClasses.AssetDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
			// Runs inside the collection's current Transaction when one is set, so the value can
			// include rows changed but not yet committed there.
			return dao.GetScalar(fields, base.Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IDao CreateDAOInstance()
		{
			// The base class calls this when it needs data access, so it gets the asset DAO rather
			// than a generic one.
			return NorvoVex.FactoryClasses.DAOFactory.CreateAssetDAO();
		}

		/// <summary>Creates a new Transaction object</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			// Base class code that opens a transaction gets this helper type, with the given
			// isolation level and name.
			return new NorvoVex.HelperClasses.Transaction(levelOfIsolation, name);
		}
	}
}
