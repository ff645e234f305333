using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.EntityClasses;
using NorvoVex.HelperClasses;
using NorvoVex.DaoClasses;
using NorvoVex.FactoryClasses;

namespace NorvoVex.CollectionClasses
{
	/// <summary>Collection class for storing and retrieving <see cref="PersonEntity"/> objects.</summary>
	[Serializable]
	public class PersonCollection : EntityCollectionBase<PersonEntity>
	{
		/// <summary>CTor</summary>
		public PersonCollection() : base(new PersonEntityFactory())
		{
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of this collection.</param>
		/// <remarks>Used by TypedListDAO when returning a typed collection with an initial set of data.</remarks>
		public PersonCollection(IList<PersonEntity> initialContents) : base(new PersonEntityFactory())
		{
			// The initial items are added through AddRange on a collection built with the person
			// factory. The base collection's add rules apply to each item.
			AddRange(initialContents);
		}
		
		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The factory to use.</param>
		public PersonCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected PersonCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		/// <summary> Fetches all entities related to the passed in entity based on their references, and adds them to this collection.</summary>
		public bool GetMultiManyToOne(IEntity lookupGroupTypeInstance)
		{
			// This overload uses the collection's current MaxNumberOfItemsToReturn and
			// SortClauses. Changing those properties beforehand changes what this call returns. It
			// passes no filter and turns paging off.
			return GetMultiManyToOne(lookupGroupTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, null, 0, 0);
		}

		/// <summary> Fetches all entities related to the passed in entity based on their references, and adds them to this collection.</summary>
		public bool GetMultiManyToOne(IEntity lookupGroupTypeInstance, IPredicateExpression filter)
		{
			// The filter is combined with the relation to the lookup entity. With a null lookup
			// entity it is the only restriction applied.
			return GetMultiManyToOne(lookupGroupTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, filter, 0, 0);
		}

		/// <summary> Fetches all entities related to the passed in entity based on their references, and adds them to this collection.</summary>
		public bool GetMultiManyToOne(IEntity lookupGroupTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicateExpression filter)
		{
			// Zero page number and size turn paging off, so every matching row up to the cap is
			// fetched.
			return GetMultiManyToOne(lookupGroupTypeInstance, maxNumberOfItemsToReturn, sortClauses, filter, 0, 0);
		}

		/// <summary> Fetches all entities related to the passed in entity based on their references, and adds them to this collection.</summary>
		public virtual bool GetMultiManyToOne(IEntity lookupGroupTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicateExpression filter, int pageNumber, int pageSize)
		{
			// The flag becomes true only when a lookup entity is given. It decides between a
			// relation-based fetch and a plain filtered fetch of all persons.
			bool toReturn = false;

			toReturn |= (lookupGroupTypeInstance != null);

			if(toReturn == false)
			{
				// With no lookup entity, this falls back to the base GetMulti with no relations.
				// The result is every person that matches the filter, or every person when the
				// filter is also null. It is not an empty result. This path does its own clearing,
				// so the clear below is not reached.
				return GetMulti(filter, maxNumberOfItemsToReturn, sortClauses, null, pageNumber, pageSize);
			}
			
			// When SuppressClearInGetMulti is set, fetched persons are added to whatever the
			// collection already holds. The same entity can then appear twice if two fetches
			// overlap. Otherwise the collection holds only this fetch's rows.
			if(!SuppressClearInGetMulti)
			{
				// The clear must happen before the DAO call. The DAO fills this same instance, so
				// clearing afterwards would discard the fetched rows.
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// The collection passes itself as the target, so rows are added in place. The return
			// value is the DAO's result, not a count. The collection's own Transaction is used, so
			// the fetch joins any transaction the collection takes part in.
			return dao.GetMulti(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, filter, lookupGroupTypeInstance, pageNumber, pageSize);
		}


		/// <summary> Deletes all related entities in the database based on their reference. </summary>
		/// <remarks>Will issue a delete statement into the database, which will delete all entities which are related to the passed in
		/// entity based on their relation references. The entities being deleted are not loaded into the entity object graph.</remarks>
		public int DeleteMultiManyToOne(IEntity lookupGroupTypeInstance)
		{
			var dao = DAOFactory.CreatePersonDAO();
			// The delete runs against the database and reads no rows into memory. Persons already
			// loaded in this or any other collection stay in place and may then refer to deleted
			// rows. The return value is the number of rows the DAO reports as affected.
			return dao.DeleteMulti(this.Transaction, lookupGroupTypeInstance);
		}


		/// <summary> Updates in bulk all related entities in the database using the specified changes and based on their reference. </summary>
		/// <remarks>Will issue an update statement into the database, which will update all entities which are related to the passed in
		/// entity based on their relation references, using the passed in entity as the field container for the updated values. The entities being updated 
		/// are not loaded into the entity object graph.</remarks>
		public int UpdateMultiManyToOne(PersonEntity entityWithNewValues, IEntity lookupGroupTypeInstance)
		{
			var dao = DAOFactory.CreatePersonDAO();
            // Only the fields changed in entityWithNewValues are used as the new values. The
            // matched rows are updated in the database without being loaded, so loaded copies of
            // those persons keep their old values until they are fetched again.
            return dao.UpdateMulti(entityWithNewValues, this.Transaction, lookupGroupTypeInstance);
		}


		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(IEntity assetInstance)
		{
			// This uses the collection's current cap and sort, with paging off.
			return GetMultiManyToManyUsingAssetCollectionViaTicket(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// Zero page number and size turn paging off.
			return GetMultiManyToManyUsingAssetCollectionViaTicket(assetInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public virtual bool GetMultiManyToManyUsingAssetCollectionViaTicket(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			// As in every fetch below, clearing happens first unless suppressed, because the DAO
			// fills this instance in place.
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// A null asset instance is passed to the DAO unchanged. This method has no fallback to
			// a plain fetch like GetMultiManyToOne has.
			return dao.GetMultiUsingAssetCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, pageNumber, pageSize);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			// This uses the collection's current cap and sort, and goes to the prefetch overload
			// rather than the paged one.
			return GetMultiManyToManyUsingAssetCollectionViaTicket(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			// The prefetch overloads take no paging parameters, so eager loading and paging cannot
			// be combined through this collection.
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			var dao = DAOFactory.CreatePersonDAO();
			// The prefetch path loads the related entities of each fetched person in further
			// queries after the main one.
			return dao.GetMultiUsingAssetCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, prefetchPathToUse);
		}


		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket_(IEntity assetInstance)
		{
			return GetMultiManyToManyUsingAssetCollectionViaTicket_(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket_(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingAssetCollectionViaTicket_(assetInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public virtual bool GetMultiManyToManyUsingAssetCollectionViaTicket_(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// This calls a different DAO method from the one without the trailing underscore, so
			// the two are not interchangeable even though their signatures match.
			return dao.GetMultiUsingAssetCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, pageNumber, pageSize);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket_(IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingAssetCollectionViaTicket_(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaTicket_(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			var dao = DAOFactory.CreatePersonDAO();
			// This uses the prefetch variant of the same underscore DAO method as the paged
			// overload above.
			return dao.GetMultiUsingAssetCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, prefetchPathToUse);
		}


		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory__(IEntity assetInstance)
		{
			return GetMultiManyToManyUsingAssetCollectionViaAssetHistory__(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory__(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingAssetCollectionViaAssetHistory__(assetInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public virtual bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory__(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// This DAO method is separate from the single- and no-underscore asset-history
			// variants. Each one follows its own relation path.
			return dao.GetMultiUsingAssetCollectionViaAssetHistory__(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, pageNumber, pageSize);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory__(IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingAssetCollectionViaAssetHistory__(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory__(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			var dao = DAOFactory.CreatePersonDAO();
			return dao.GetMultiUsingAssetCollectionViaAssetHistory__(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, prefetchPathToUse);
		}


		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory(IEntity assetInstance)
		{
			return GetMultiManyToManyUsingAssetCollectionViaAssetHistory(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingAssetCollectionViaAssetHistory(assetInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public virtual bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// This calls the no-underscore asset-history DAO method. Keep the overloads of each
			// suffix pointed at the same DAO method.
			return dao.GetMultiUsingAssetCollectionViaAssetHistory(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, pageNumber, pageSize);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory(IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingAssetCollectionViaAssetHistory(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			var dao = DAOFactory.CreatePersonDAO();
			return dao.GetMultiUsingAssetCollectionViaAssetHistory(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, prefetchPathToUse);
		}


		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory_(IEntity assetInstance)
		{
			return GetMultiManyToManyUsingAssetCollectionViaAssetHistory_(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory_(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingAssetCollectionViaAssetHistory_(assetInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		public virtual bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory_(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// This calls the single-underscore asset-history DAO method, the same one used by its
			// prefetch overload below.
			return dao.GetMultiUsingAssetCollectionViaAssetHistory_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, pageNumber, pageSize);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory_(IEntity assetInstance, IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingAssetCollectionViaAssetHistory_(assetInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified AssetEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingAssetCollectionViaAssetHistory_(IEntity assetInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			var dao = DAOFactory.CreatePersonDAO();
			return dao.GetMultiUsingAssetCollectionViaAssetHistory_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, assetInstance, prefetchPathToUse);
		}


		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket_(IEntity lookupTicketStatusInstance)
		{
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket_(lookupTicketStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket_(IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket_(lookupTicketStatusInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		public virtual bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket_(IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// This calls the underscore ticket-status DAO method, which is separate from the one
			// without the underscore.
			return dao.GetMultiUsingLookupTicketStatusCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketStatusInstance, pageNumber, pageSize);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket_(IEntity lookupTicketStatusInstance, IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket_(lookupTicketStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket_(IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			var dao = DAOFactory.CreatePersonDAO();
			return dao.GetMultiUsingLookupTicketStatusCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketStatusInstance, prefetchPathToUse);
		}


		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(IEntity lookupTicketStatusInstance)
		{
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(lookupTicketStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(lookupTicketStatusInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		public virtual bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// This calls the no-underscore ticket-status DAO method.
			return dao.GetMultiUsingLookupTicketStatusCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketStatusInstance, pageNumber, pageSize);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(IEntity lookupTicketStatusInstance, IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(lookupTicketStatusInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketStatusEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingLookupTicketStatusCollectionViaTicket(IEntity lookupTicketStatusInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			var dao = DAOFactory.CreatePersonDAO();
			return dao.GetMultiUsingLookupTicketStatusCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketStatusInstance, prefetchPathToUse);
		}


		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket_(IEntity lookupTicketTypeInstance)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket_(lookupTicketTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket_(IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket_(lookupTicketTypeInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		public virtual bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket_(IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// This calls the underscore ticket-type DAO method, which is separate from the one
			// without the underscore.
			return dao.GetMultiUsingLookupTicketTypeCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketTypeInstance, pageNumber, pageSize);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket_(IEntity lookupTicketTypeInstance, IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket_(lookupTicketTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket_(IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			var dao = DAOFactory.CreatePersonDAO();
			return dao.GetMultiUsingLookupTicketTypeCollectionViaTicket_(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketTypeInstance, prefetchPathToUse);
		}


		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(IEntity lookupTicketTypeInstance)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(lookupTicketTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(lookupTicketTypeInstance, maxNumberOfItemsToReturn, sortClauses, 0, 0);
		}
		
		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		public virtual bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, int pageNumber, int pageSize)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}

			var dao = DAOFactory.CreatePersonDAO();
			// This calls the no-underscore ticket-type DAO method.
			return dao.GetMultiUsingLookupTicketTypeCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketTypeInstance, pageNumber, pageSize);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(IEntity lookupTicketTypeInstance, IPrefetchPath prefetchPathToUse)
		{
			return GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(lookupTicketTypeInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, prefetchPathToUse);
		}

		/// <summary> Fetches all entities from the persistent storage which have a target relationship with the specified LookupTicketTypeEntity instance</summary>
		/// <remarks>Uses the specified prefetch path to apply eager fetching</remarks>
		public bool GetMultiManyToManyUsingLookupTicketTypeCollectionViaTicket(IEntity lookupTicketTypeInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath prefetchPathToUse)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			var dao = DAOFactory.CreatePersonDAO();
			return dao.GetMultiUsingLookupTicketTypeCollectionViaTicket(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, lookupTicketTypeInstance, prefetchPathToUse);
		}


		/// <summary>Retrieves all PersonEntity rows matching the filter as a DataTable, with a max number of items to retrieve of maxNumberOfItemsToReturn, sorted on the sortClauses ISortExpression object supplied.</summary>
		/// <returns>DataTable with the rows requested.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// Page number and page size of zero mean no paging. The row cap is then the only limit
			// on the size of the result.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Retrieves all PersonEntity rows matching the filter as a DataTable, with a max number of items to retrieve of maxNumberOfItemsToReturn, sorted on the sortClauses ISortExpression object supplied. Uses the relations collection specified as the connection between two elements of the query.</summary>
		/// <returns>DataTable with the rows requested.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Retrieves all PersonEntity rows matching the filter as a DataTable, with a max number of items to retrieve of maxNumberOfItemsToReturn, sorted on the sortClauses ISortExpression object supplied. Uses the relations collection specified as the connection between two elements of the query.</summary>
		/// <returns>DataTable with the rows requested.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			// This method is static, so it has no collection Transaction. It always runs outside
			// any transaction an instance takes part in, and it does not fill a collection.
			var dao = DAOFactory.CreatePersonDAO();
			// The rows come back as a DataTable of field values, not as entities. No entity
			// factory or prefetch path applies to them.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}


		/// <summary>Performs an aggregate function on a specific field of the entity</summary>
		/// <param name="fieldIndex">index of the field to execute the aggregate function on</param>
		/// <returns>scalar value which can be retrieved by calling GetScalar on the data access class.</returns>
		public object GetScalar(PersonFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			// With no expression, filter, relations or group-by, the aggregate covers every person
			// row.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Performs an aggregate function on a specific field of the entity</summary>
		/// <param name="fieldIndex">index of the field to execute the aggregate function on</param>
		/// <param name="expressionToExecute">Expression to execute</param>
		/// <returns>scalar value which can be retrieved by calling GetScalar on the data access class.</returns>
		public object GetScalar(PersonFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary>Performs an aggregate function on a specific field of the entity</summary>
		/// <param name="fieldIndex">index of the field to execute the aggregate function on</param>
		/// <param name="expressionToExecute">Expression to execute</param>
		/// <param name="filter">Filter to filter the rows which have to be used in the aggregate function</param>
		/// <returns>scalar value which can be retrieved by calling GetScalar on the data access class.</returns>
		public object GetScalar(PersonFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary>Performs an aggregate function on a specific field of the entity</summary>
		/// <param name="fieldIndex">index of the field to execute the aggregate function on</param>
		/// <param name="expressionToExecute">Expression to execute</param>
		/// <param name="filter">Filter to filter the rows which have to be used in the aggregate function</param>
		/// <param name="groupByClause">The group by clause to add to the query executing which perform the aggregate functionality.</param>
		/// <returns>scalar value which can be retrieved by calling GetScalar on the data access class.</returns>
		public object GetScalar(PersonFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			// No relations are passed, so the group-by may only use fields of the person entity
			// itself.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}

		/// <summary>Performs an aggregate function on a specific field of the entity</summary>
		/// <param name="fieldIndex">index of the field to execute the aggregate function on</param>
		/// <param name="expressionToExecute">Expression to execute</param>
		/// <param name="filter">Filter to filter the rows which have to be used in the aggregate function</param>
		/// <param name="relations">Collection of relations that are used in this query</param>
		/// <param name="groupByClause">The group by clause to add to the query executing which perform the aggregate functionality.</param>
		/// <returns>scalar value which can be retrieved by calling GetScalar on the data access class.</returns>
		public virtual object GetScalar(PersonFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			// A one-field projection is built, so the query returns a single column and the DAO
			// can read a single value from it.
			var fields = new EntityFields(1);
			fields[0] = EntityFieldFactory.Create(fieldIndex);
			// The caller's expression replaces the field's default only when the field has none or
			// the caller supplies one. Passing null keeps any expression the field factory already
			// set, and never clears it.
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}

			// The aggregate is overwritten unless the caller passes None while the field already
			// carries an aggregate. For example, a field created with Max and a call with None
			// still yields Max, while a call with Count yields Count. A field with None and a call
			// with None runs with no aggregate, which returns the raw field value of the first
			// row.
			if(fields[0].AggregateFunctionToApply == AggregateFunction.None || aggregateToApply != AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			var dao = DAOFactory.CreatePersonDAO();
			// This runs inside the collection's Transaction when there is one. The filter,
			// relations and group-by may each be null. With a group-by, the scalar comes from one
			// group only, not a total across groups.
			return dao.GetScalar(fields, this.Transaction, filter, relations, groupByClause);
        }

		/// <summary>CreateDAOInstance() template method, must be overridden by a child. Is used by Fetch() logic to create a new DAO instance. Used in DAO Factory classes</summary>
		/// <returns>A new IDAO instance of the type needed</returns>
		protected override IDao CreateDAOInstance()
		{
			// Base fetch logic uses this to get a person DAO. It must return the same kind of DAO
			// that the methods above create directly.
			return DAOFactory.CreatePersonDAO();
		}

		/// <summary>CreateTransaction template method, must be overridden by a child. Returns a new Transaction object.</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name of the transaction.</param>
		/// <returns>A new Transaction instance</returns>
		protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			// Base class logic calls this when it needs a transaction. The name and isolation
			// level are passed on unchanged.
			return new Transaction(levelOfIsolation, name);
		}
	}
}
