using System;
using System.Collections.Generic;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>Collection class for storing and retrieving <see cref="LookupTicketTypeEntity"/> objects</summary>
	[Serializable]
	public class LookupTicketTypeCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<NorvoVex.EntityClasses.LookupTicketTypeEntity>
	{
		/// <summary> CTor</summary>
		public LookupTicketTypeCollection():base(new NorvoVex.FactoryClasses.LookupTicketTypeEntityFactory())
		{
		}

		/// <summary> CTor. Initializes a new instance of the <see cref="LookupTicketTypeCollection"/> class.
		/// <param name="initialContents">The inital contents of this collection.</param></summary>
		public LookupTicketTypeCollection(IList<NorvoVex.EntityClasses.LookupTicketTypeEntity> initialContents) : base(new NorvoVex.FactoryClasses.LookupTicketTypeEntityFactory())
		{
			// The collection is created empty by the base constructor, so these entities become
			// its only starting contents.
			AddRange(initialContents);
		}

		/// <summary> CTor. Initializes a new instance of the <see cref="LookupTicketTypeCollection"/> class.
		/// <param name="entityFactoryToUse">The factory to use.</param></summary>
		public LookupTicketTypeCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary> Private CTor, for binary serialization</summary>
		protected LookupTicketTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

#region Custom Collection Code
		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="assetInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance)
		{
			// Falls back to the collection's own MaxNumberOfItemsToReturn and SortClauses, and
			// passes page number 0 and page size 0 so no paging is applied.
			return GetMultiManyToManyUsingAssetCollectionViaTicket(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 
					0, 0);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="assetInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Page number 0 and page size 0 turn paging off; only the caller's limit and sort are
			// applied.
			return GetMultiManyToManyUsingAssetCollectionViaTicket(assetInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="assetInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <param name="pageNumber">The page number to retrieve (when using paging)</param>
		/// <param name="pageSize">The page size to use, if 0, no paging is used</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public virtual bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Clearing first makes the result hold only the rows of this query; with
			// SuppressClearInGetMulti set, fetched entities are added to whatever the collection
			// already holds, so repeated calls can accumulate rows.
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			// A new DAO is created per call; the collection's Transaction is passed along so the
			// fetch runs inside it when one is active.
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// The join goes from LookupTicketType through Ticket to Asset, so the result is the
			// ticket types used by tickets of the given asset; the collection fills itself in
			// place and only a success flag is returned.
			return dao.GetMultiUsingAssetCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance , pageNumber, pageSize);
		}
		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="assetInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
            // Uses the collection's own limit and sort and routes to the prefetch overload, which
            // has no paging parameters.
            return GetMultiManyToManyUsingAssetCollectionViaTicket(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="assetInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity assetInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Same clear rule as the paged overload: without SuppressClearInGetMulti, earlier
			// contents are dropped before the fetch.
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// The prefetch path lets related entities load alongside the ticket types; this route
			// has no paging.
			return dao.GetMultiUsingAssetCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance , prefetchPathToUse);
		}
		

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="lookupTicketStatusInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance)
		{
			// Falls back to the collection's own MaxNumberOfItemsToReturn and SortClauses, and
			// passes page number 0 and page size 0 so no paging is applied.
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(lookupTicketStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 
					0, 0);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="lookupTicketStatusInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Page number 0 and page size 0 turn paging off; only the caller's limit and sort are
			// applied.
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(lookupTicketStatusInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="lookupTicketStatusInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <param name="pageNumber">The page number to retrieve (when using paging)</param>
		/// <param name="pageSize">The page size to use, if 0, no paging is used</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public virtual bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Clearing first makes the result hold only the rows of this query; with
			// SuppressClearInGetMulti set, the fetched rows are added to the current contents.
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			// A new DAO is created per call; the collection's Transaction is passed along so the
			// fetch runs inside it when one is active.
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// The join goes from LookupTicketType through Ticket to LookupTicketStatus, giving the
			// ticket types of tickets that carry the given status.
			return dao.GetMultiUsingLookupTicketStatusCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketStatusInstance , pageNumber, pageSize);
		}
		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="lookupTicketStatusInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
            // Uses the collection's own limit and sort and routes to the prefetch overload, which
            // has no paging parameters.
            return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(lookupTicketStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="lookupTicketStatusInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Same clear rule as the paged overload: without SuppressClearInGetMulti, earlier
			// contents are dropped before the fetch.
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// The prefetch path lets related entities load alongside the ticket types; this route
			// has no paging.
			return dao.GetMultiUsingLookupTicketStatusCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketStatusInstance , prefetchPathToUse);
		}
		

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance)
		{
			// Falls back to the collection's own MaxNumberOfItemsToReturn and SortClauses, and
			// passes page number 0 and page size 0 so no paging is applied.
			return GetMultiManyToManyUsingPersonCollectionViaTicket(personInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 
					0, 0);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Page number 0 and page size 0 turn paging off; only the caller's limit and sort are
			// applied.
			return GetMultiManyToManyUsingPersonCollectionViaTicket(personInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <param name="pageNumber">The page number to retrieve (when using paging)</param>
		/// <param name="pageSize">The page size to use, if 0, no paging is used</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public virtual bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Clearing first makes the result hold only the rows of this query; with
			// SuppressClearInGetMulti set, the fetched rows are added to the current contents.
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			// A new DAO is created per call; the collection's Transaction is passed along so the
			// fetch runs inside it when one is active.
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// Calls the DAO method without the trailing underscore; the underscore variant below
			// calls a separate DAO method, so the two person searches run different queries.
			return dao.GetMultiUsingPersonCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, personInstance , pageNumber, pageSize);
		}
		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
            // Uses the collection's own limit and sort and routes to the prefetch overload, which
            // has no paging parameters.
            return GetMultiManyToManyUsingPersonCollectionViaTicket(personInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Same clear rule as the paged overload: without SuppressClearInGetMulti, earlier
			// contents are dropped before the fetch.
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// The prefetch path lets related entities load alongside the ticket types; this route
			// has no paging.
			return dao.GetMultiUsingPersonCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, personInstance , prefetchPathToUse);
		}
		

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance)
		{
			// Falls back to the collection's own limit and sort with paging off; this family calls
			// the underscore overloads only, never the person search above.
			return GetMultiManyToManyUsingPersonCollectionViaTicket_(personInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 
					0, 0);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Page number 0 and page size 0 turn paging off; only the caller's limit and sort are
			// applied.
			return GetMultiManyToManyUsingPersonCollectionViaTicket_(personInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <param name="pageNumber">The page number to retrieve (when using paging)</param>
		/// <param name="pageSize">The page size to use, if 0, no paging is used</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public virtual bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// Clearing first makes the result hold only the rows of this query; with
			// SuppressClearInGetMulti set, the fetched rows are added to the current contents.
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// Calls the DAO's underscore method, a separate query from
			// GetMultiUsingPersonCollectionViaTicket; keep each collection method paired with the
			// DAO method of the same name.
			return dao.GetMultiUsingPersonCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, personInstance , pageNumber, pageSize);
		}
		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
            // Uses the collection's own limit and sort and routes to the prefetch overload, which
            // has no paging parameters.
            return GetMultiManyToManyUsingPersonCollectionViaTicket_(personInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}
        

		/// <summary>Perform a M:N search on the specified related entity using the relation specified using the entity fields specified. The related entities specified as a parameter (e.g. Customer) will be used as filter objects. The current (e.g. Addresses) collection will be cleared and filled with the matching entities. (The entities of the related type (e.g. Customer) will contain the objects returned from this method in their 'getter' property).</summary>
		/// <param name="personInstance">Contains the entities to filter on, related to the entity in this set using the relation</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. If 0, all items are returned.</param>
		/// <param name="sortClauses">Sort clauses</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <returns>true if the query executed successfully, false otherwise</returns>
		public bool GetMultiManyToManyUsingPersonCollectionViaTicket_(SD.LLBLGen.Pro.ORMSupportClasses.IEntity personInstance, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath prefetchPathToUse)
		{
			// Same clear rule as the paged overload: without SuppressClearInGetMulti, earlier
			// contents are dropped before the fetch.
			if(!this.SuppressClearInGetMulti)
			{
				this.Clear();
			}
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// Keeps the underscore pairing with the DAO; the prefetch path lets related entities
			// load alongside the ticket types, and this route has no paging.
			return dao.GetMultiUsingPersonCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, personInstance , prefetchPathToUse);
		}
		
		
		/// <summary>Creates a datatable with the entity objects retrieved from the database. The datatable will be nameless, and will contain exactly the columns specified on the resultset. The columns generated are of type: string. 
		/// The filter allows the developer to perform joined queries: i.e. the relation object should contain a full relation from the entity used in the selectFilter to the entity used in the entity structure used in this typed collection.</summary>
		/// <param name="selectFilter">Filter used in the query. Filtering is handled by an active transaction, or by an active connection, which you've specified through it's ISqlAdapter with a TransactionController instance.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. Specify 0 for all items</param>
		/// <param name="sortClauses">Sort clauses for the resultset.</param>
		/// <returns>Datatable filled with the data requested.</returns>
		public static DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Null relations with page number 0 and page size 0: an unjoined, unpaged query, so
			// the filter may only reference LookupTicketType fields.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		
		/// <summary>Creates a datatable with the entity objects retrieved from the database. The datatable will be nameless, and will contain exactly the columns specified on the resultset. The columns generated are of type: string. 
		/// The filter allows the developer to perform joined queries: i.e. the relation object should contain a full relation from the entity used in the selectFilter to the entity used in the entity structure used in this typed collection.</summary>
		/// <param name="selectFilter">Filter used in the query. Filtering is handled by an active transaction, or by an active connection, which you've specified through it's ISqlAdapter with a TransactionController instance.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. Specify 0 for all items</param>
		/// <param name="sortClauses">Sort clauses for the resultset.</param>
		/// <param name="relations">Relations to walk starting with the entity target of the selectFilter</param>
		/// <returns>Datatable filled with the data requested.</returns>
		public static DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations)
		{
			// Page number 0 and page size 0 turn paging off; the relations must connect every
			// entity the filter references to LookupTicketType.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Creates a datatable with the entity objects retrieved from the database. The datatable will be nameless, and will contain exactly the columns specified on the resultset. The columns generated are of type: string. 
		/// The filter allows the developer to perform joined queries: i.e. the relation object should contain a full relation from the entity used in the selectFilter to the entity used in the entity structure used in this typed collection.</summary>
		/// <param name="selectFilter">Filter used in the query. Filtering is handled by an active transaction, or by an active connection, which you've specified through it's ISqlAdapter with a TransactionController instance.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return. Specify 0 for all items</param>
		/// <param name="sortClauses">Sort clauses for the resultset.</param>
		/// <param name="relations">Relations to walk starting with the entity target of the selectFilter</param>
		/// <param name="pageNumber">The page number to retrieve (when using paging)</param>
		/// <param name="pageSize">The page size to use, if 0, no paging is used</param>
		/// <returns>Datatable filled with the data requested.</returns>
		public static DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Static, so it ignores any instance Transaction and runs outside whatever transaction
			// a collection holds.
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// The DAO takes the filter third, after limit and sort, unlike this method's order;
			// keep the arguments lined up when editing.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}
		
		

		/// <summary>Gets the scalar value of the aggregate specified. Used in .net databinding.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate on.</param>
		/// <param name="aggregateToApply">The aggregate to apply to the field.</param>
		/// <returns>Requested scalar aggregate value or null in case of failure.</returns>
		public object GetScalar(LookupTicketTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}
        
		/// <summary>Gets the scalar value of the aggregate specified. Used in .net databinding.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate on.</param>
		/// <param name="expressionToExecute">The expression to execute against the database. If not null, fieldIndex is ignored and is not used in the query. The name returned can be used to contain the result of the SQL function as object contained inside a field. (x = new ResultExpression(...). Use x.SetContainingField(...) to point the expression's result value to a containing field declared in the containing entity.</param>
		/// <param name="aggregateToApply">Aggregate to apply to the field or expression.</param>
		/// <returns>Requested scalar aggregate value or null in case of failure.</returns>
		public object GetScalar(LookupTicketTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}
        
		/// <summary>Gets the scalar value of the aggregate specified. Used in .net databinding.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate on.</param>
		/// <param name="expressionToExecute">The expression to execute against the database. If not null, fieldIndex is ignored and is not used in the query. The name returned can be used to contain the result of the SQL function as object contained inside a field. (x = new ResultExpression(...). Use x.SetContainingField(...) to point the expression's result value to a containing field declared in the containing entity.</param>
		/// <param name="aggregateToApply">Aggregate to apply to the field or expression.</param>
		/// <param name="filter">Filter to apply, can be null.</param>
		/// <returns>Requested scalar aggregate value or null in case of failure.</returns>
		public object GetScalar(LookupTicketTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}
        
		/// <summary>Gets the scalar value of the aggregate specified. Used in .net databinding.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate on.</param>
		/// <param name="expressionToExecute">The expression to execute against the database. If not null, fieldIndex is ignored and is not used in the query. The name returned can be used to contain the result of the SQL function as object contained inside a field. (x = new ResultExpression(...). Use x.SetContainingField(...) to point the expression's result value to a containing field declared in the containing entity.</param>
		/// <param name="aggregateToApply">Aggregate to apply to the field or expression.</param>
		/// <param name="filter">Filter to apply, can be null.</param>
		/// <param name="groupByClause">The groupByClause to apply, can be null</param>
		/// <returns>Requested scalar aggregate value or null in case of failure.</returns>
		public object GetScalar(LookupTicketTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}

		/// <summary>Gets the scalar value of the aggregate specified. Used in .net databinding.</summary>
		/// <param name="fieldIndex">Index of the field to aggregate on.</param>
		/// <param name="expressionToExecute">The expression to execute against the database. If not null, fieldIndex is ignored and is not used in the query. The name returned can be used to contain the result of the SQL function as object contained inside a field. (x = new ResultExpression(...). Use x.SetContainingField(...) to point the expression's result value to a containing field declared in the containing entity.</param>
		/// <param name="aggregateToApply">Aggregate to apply to the field or expression.</param>
		/// <param name="filter">Filter to apply, can be null.</param>
		/// <param name="relations">Extra relation objects to join, for example, for a filter. Can be null.</param>
		/// <param name="groupByClause">The groupByClause to apply, can be null</param>
		/// <returns>Requested scalar aggregate value or null in case of failure.</returns>
		public virtual object GetScalar(LookupTicketTypeFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// A one-field set, so the query returns exactly one value: the aggregate over that
			// field.
			IEntityFields fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields(1);
			fields[0] = NorvoVex.FactoryClasses.EntityFieldFactory.Create(fieldIndex);
			// A non-null expression always replaces the field's own; a null one is written only
			// when the field has none, so a default expression is never lost.
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// Same rule for the aggregate: None never overrides an aggregate already set on the
			// field, while any other function replaces it.
			if(fields[0].AggregateFunctionToApply == AggregateFunction.None || aggregateToApply != AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			NorvoVex.DaoClasses.LookupTicketTypeDAO dao = NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
			// The collection's Transaction is passed on, so the scalar query sees uncommitted
			// changes made in it; a failed query yields null per the summary.
			return dao.GetScalar(fields, this.Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		protected override IDao CreateDAOInstance()
		{
			// Base-class code obtains its DAO through this method, so it keeps working on
			// LookupTicketType data.
			return NorvoVex.FactoryClasses.DAOFactory.CreateLookupTicketTypeDAO();
		}

		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			// Returns the project's own Transaction type, so transactions the base class starts
			// use this assembly's connection setup.
			return new NorvoVex.HelperClasses.Transaction(levelOfIsolation, name);
		}

#endregion

#region Included Code

#endregion
	}
}
