using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;


using NorvoVex;
using NorvoVex.CollectionClasses;
using NorvoVex.RelationClasses;
using NorvoVex.HelperClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.DaoClasses;


namespace NorvoVex.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'LookupTicketType'.
	/// </summary>
	[Serializable]
	public partial class LookupTicketTypeEntity : CommonEntityBase, ISerializable	
	{
		#region Class Member Declarations
		private TicketCollection _ticket;
		private bool	_alwaysFetchTicket, _alreadyFetchedTicket;
		private AssetCollection _assetCollectionViaTicket;
		private bool	_alwaysFetchAssetCollectionViaTicket, _alreadyFetchedAssetCollectionViaTicket;
		private LookupTicketStatusCollection _lookupTicketStatusCollectionViaTicket;
		private bool	_alwaysFetchLookupTicketStatusCollectionViaTicket, _alreadyFetchedLookupTicketStatusCollectionViaTicket;
		private PersonCollection _personCollectionViaTicket;
		private bool	_alwaysFetchPersonCollectionViaTicket, _alreadyFetchedPersonCollectionViaTicket;
		private PersonCollection _personCollectionViaTicket_;
		private bool	_alwaysFetchPersonCollectionViaTicket_, _alreadyFetchedPersonCollectionViaTicket_;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static LookupTicketTypeEntity()
		{
			// Runs once per AppDomain before any instance or static member is used, so the
			// dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public LookupTicketTypeEntity()
		{
			InitClassEmpty(null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ticketTypeID">PK value for LookupTicketType which data should be fetched into this LookupTicketType object</param>
		public LookupTicketTypeEntity(System.Int32 ticketTypeID)
		{
			InitClassFetch(ticketTypeID, null, null);
		}
         
        /// <summary> CTor</summary>
        /// <param name="ticketTypeID">PK value for LookupTicketType which data should be fetched into this LookupTicketType object</param>
        /// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
        public LookupTicketTypeEntity(System.Int32 ticketTypeID, IPrefetchPath prefetchPathToUse)
                    {
            InitClassFetch(ticketTypeID, null, prefetchPathToUse );
        }
		
		/// <summary> CTor</summary>
		/// <param name="ticketTypeID">PK value for LookupTicketType which data should be fetched into this LookupTicketType object</param>
		/// <param name="validator">The custom validator object for this LookupTicketTypeEntity</param>
		public LookupTicketTypeEntity(System.Int32 ticketTypeID, IValidator validator)
		{
			InitClassFetch(ticketTypeID, validator, null);
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected LookupTicketTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// The keys read here must match those written in GetObjectData; a renamed key makes
			// deserialization throw.
			_ticket = (TicketCollection)info.GetValue("_ticket", typeof(TicketCollection));
			_alwaysFetchTicket = info.GetBoolean("_alwaysFetchTicket");
			_alreadyFetchedTicket = info.GetBoolean("_alreadyFetchedTicket");

			_assetCollectionViaTicket = (AssetCollection)info.GetValue("_assetCollectionViaTicket", typeof(AssetCollection));
			_alwaysFetchAssetCollectionViaTicket = info.GetBoolean("_alwaysFetchAssetCollectionViaTicket");
			_alreadyFetchedAssetCollectionViaTicket = info.GetBoolean("_alreadyFetchedAssetCollectionViaTicket");
			_lookupTicketStatusCollectionViaTicket = (LookupTicketStatusCollection)info.GetValue("_lookupTicketStatusCollectionViaTicket", typeof(LookupTicketStatusCollection));
			_alwaysFetchLookupTicketStatusCollectionViaTicket = info.GetBoolean("_alwaysFetchLookupTicketStatusCollectionViaTicket");
			_alreadyFetchedLookupTicketStatusCollectionViaTicket = info.GetBoolean("_alreadyFetchedLookupTicketStatusCollectionViaTicket");
			_personCollectionViaTicket = (PersonCollection)info.GetValue("_personCollectionViaTicket", typeof(PersonCollection));
			_alwaysFetchPersonCollectionViaTicket = info.GetBoolean("_alwaysFetchPersonCollectionViaTicket");
			_alreadyFetchedPersonCollectionViaTicket = info.GetBoolean("_alreadyFetchedPersonCollectionViaTicket");
			_personCollectionViaTicket_ = (PersonCollection)info.GetValue("_personCollectionViaTicket_", typeof(PersonCollection));
			_alwaysFetchPersonCollectionViaTicket_ = info.GetBoolean("_alwaysFetchPersonCollectionViaTicket_");
			_alreadyFetchedPersonCollectionViaTicket_ = info.GetBoolean("_alreadyFetchedPersonCollectionViaTicket_");

			// Restores field metadata that is not carried in the serialized stream; it runs after
			// the members so the entity is complete before any hook reads it.
			FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs all the desynchronization actions for a fk field change</summary>
		/// <param name="fieldIndex">Index of the field value changed which can be used for the desynchronization action</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Returns an instance of the InheritanceInfoProvider used to resolve inheritance structures</summary>
		/// <returns>The inheritance info provider for the hierarchy it's inheritance info for.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary> Post-ReadXml actions </summary>
		protected override void PostReadXmlFixups()
		{
			// After XML reading, a collection counts as loaded only if it came back non-empty; an
			// empty one is fetched again on first access.
			_alreadyFetchedTicket = (_ticket.Count > 0);
			_alreadyFetchedAssetCollectionViaTicket = (_assetCollectionViaTicket.Count > 0);
			_alreadyFetchedLookupTicketStatusCollectionViaTicket = (_lookupTicketStatusCollectionViaTicket.Count > 0);
			_alreadyFetchedPersonCollectionViaTicket = (_personCollectionViaTicket.Count > 0);
			_alreadyFetchedPersonCollectionViaTicket_ = (_personCollectionViaTicket_.Count > 0);

		}

		/// <summary> Gets all relations of this entity, with the exception of the m:n relations. Useful for precaching purposes. </summary>
		/// <returns>Relations to this entity</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets all relations of this entity, with the exception of the m:n relations. Useful for precaching purposes. </summary>
		/// <param name="fieldName">Name of referencing field</param>
		/// <returns>Relations to this entity</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Ticket":	// 1:n relation.
					relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID);
					break;
				case "AssetCollectionViaTicket":	// m:n relation. For precaching we have to generate m:n path
					// The first hop gets the alias pair "LookupTicketTypeEntity__" to "Ticket_"
					// and the second hop starts from "Ticket_"; the m:n filters and prefetch paths
					// depend on these exact alias strings.
					relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "LookupTicketTypeEntity__", "Ticket_", JoinHint.None);
					relations.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "LookupTicketStatusCollectionViaTicket":	// m:n relation. For precaching we have to generate m:n path
					relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "LookupTicketTypeEntity__", "Ticket_", JoinHint.None);
					relations.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "PersonCollectionViaTicket":	// m:n relation. For precaching we have to generate m:n path
					relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "LookupTicketTypeEntity__", "Ticket_", JoinHint.None);
					// SubmittedBy and ServicedBy both point to Person, so the two person
					// collections differ only in which of these relations is the second hop.
					relations.Add(TicketEntity.Relations.PersonEntityUsingSubmittedBy, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "PersonCollectionViaTicket_":	// m:n relation. For precaching we have to generate m:n path
					relations.Add(LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID, "LookupTicketTypeEntity__", "Ticket_", JoinHint.None);
					relations.Add(TicketEntity.Relations.PersonEntityUsingServicedBy, "Ticket_", string.Empty, JoinHint.None);
					break;
				// An unknown field name returns an empty collection rather than throwing.
				default:
					break;
			}
			return relations;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related collections are dropped from the stream for an entity marked for deletion;
			// the always/already flags are still written, so after deserialization such an entity
			// has null collections.
			info.AddValue("_ticket", (!this.MarkedForDeletion?_ticket:null));
			info.AddValue("_alwaysFetchTicket", _alwaysFetchTicket);
			info.AddValue("_alreadyFetchedTicket", _alreadyFetchedTicket);
			info.AddValue("_assetCollectionViaTicket", (!this.MarkedForDeletion?_assetCollectionViaTicket:null));
			info.AddValue("_alwaysFetchAssetCollectionViaTicket", _alwaysFetchAssetCollectionViaTicket);
			info.AddValue("_alreadyFetchedAssetCollectionViaTicket", _alreadyFetchedAssetCollectionViaTicket);
			info.AddValue("_lookupTicketStatusCollectionViaTicket", (!this.MarkedForDeletion?_lookupTicketStatusCollectionViaTicket:null));
			info.AddValue("_alwaysFetchLookupTicketStatusCollectionViaTicket", _alwaysFetchLookupTicketStatusCollectionViaTicket);
			info.AddValue("_alreadyFetchedLookupTicketStatusCollectionViaTicket", _alreadyFetchedLookupTicketStatusCollectionViaTicket);
			info.AddValue("_personCollectionViaTicket", (!this.MarkedForDeletion?_personCollectionViaTicket:null));
			info.AddValue("_alwaysFetchPersonCollectionViaTicket", _alwaysFetchPersonCollectionViaTicket);
			info.AddValue("_alreadyFetchedPersonCollectionViaTicket", _alreadyFetchedPersonCollectionViaTicket);
			info.AddValue("_personCollectionViaTicket_", (!this.MarkedForDeletion?_personCollectionViaTicket_:null));
			info.AddValue("_alwaysFetchPersonCollectionViaTicket_", _alwaysFetchPersonCollectionViaTicket_);
			info.AddValue("_alreadyFetchedPersonCollectionViaTicket_", _alreadyFetchedPersonCollectionViaTicket_);

			base.GetObjectData(info, context);
		}

		/// <summary> Method which should set the relatedentity as specified in propertyName to this entity</summary>
		/// <param name="propertyName">Name of the complex type property to set the related entity for</param>
		/// <param name="entity">Object to set as a related entity</param>
		/// <remarks>Generated code.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			switch(propertyName)
			{
				case "Ticket":
					// The flag is set even for a null entity, so a prefetch that finds no rows
					// still marks the collection as loaded.
					_alreadyFetchedTicket = true;
					if(entity!=null)
					{
						// The property getter is used here, which may run a lazy fetch first; the
						// flag set on the line above prevents that fetch.
						this.Ticket.Add((TicketEntity)entity);
					}
					break;
				case "AssetCollectionViaTicket":
					_alreadyFetchedAssetCollectionViaTicket = true;
					if(entity!=null)
					{
						this.AssetCollectionViaTicket.Add((AssetEntity)entity);
					}
					break;
				case "LookupTicketStatusCollectionViaTicket":
					_alreadyFetchedLookupTicketStatusCollectionViaTicket = true;
					if(entity!=null)
					{
						this.LookupTicketStatusCollectionViaTicket.Add((LookupTicketStatusEntity)entity);
					}
					break;
				case "PersonCollectionViaTicket":
					_alreadyFetchedPersonCollectionViaTicket = true;
					if(entity!=null)
					{
						this.PersonCollectionViaTicket.Add((PersonEntity)entity);
					}
					break;
				case "PersonCollectionViaTicket_":
					_alreadyFetchedPersonCollectionViaTicket_ = true;
					if(entity!=null)
					{
						this.PersonCollectionViaTicket_.Add((PersonEntity)entity);
					}
					break;
				default:
					break;	
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is not available, nothing is set.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the entityfield which has mapped the property propertyName onto it</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Ticket":
					// Only the 1:n Ticket relation can be set directly; the m:n collections are
					// read-only views built from tickets.
					_ticket.Add((TicketEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which has as related entity the specified entity. If the property name specified is a navigator which isn't available, nothing is unset.</summary>
		/// <param name="relatedEntity">Entity which should be removed as a related entity</param>
		/// <param name="fieldName">Name of field which is mapped onto the entityfield which points to the entity to remove.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true the method should notify the related entity that the entity it was uint to one and is deleted</param>
		/// <remarks>Unsetting goes one-way, from this entity to the related one. The method doesnot set the reference into the related entity to null.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Ticket":
					// Only the direct Ticket relation is handled; names of the m:n collections
					// fall through and nothing is removed.
					PerformRelatedEntityRemoval(_ticket, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list with IEntity references to all entities which are depending on this entity. I.e. related entities were this entity is the direct target of the relation.</summary>
		/// <remarks>Dependent entities are entities that can't be without this entity, for example OrderDetails can't live without the Order it belongs to.</remarks>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		
		/// <summary>Returns a list with IEntity references to all entities which are dependents of this entity. I.e. related entities were this entity is the source of the relation.</summary>
		/// <remarks>Dependent entities are entities that can't be without this entity, for example OrderDetails can't live without the Order it belongs to.</remarks>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}

		/// <summary>Returns a list with IEntityCollection references to all entity collections which have added this entity as a member</summary>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			// Only the Ticket collection is reported, because only it holds this entity as
			// containing entity through SetContainingEntityInfo.
			toReturn.Add(_ticket);
			return toReturn;
		}

		/// <summary> Fetches the entity from the persistent storage</summary>
		/// <param name="ticketTypeID">PK value for LookupTicketType which data should be fetched into this LookupTicketType object</param>
		/// <returns>true if Fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketTypeID) 
		{
			return FetchUsingPK(ticketTypeID, null, null, null);
		}

		/// <summary> Fetches the entity from the persistent storage</summary>
		/// <param name="ticketTypeID">PK value for LookupTicketType which data should be fetched into this LookupTicketType object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use.</param>
		/// <returns>true if Fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketTypeID, IPrefetchPath prefetchPathToUse) 
		{
			return FetchUsingPK(ticketTypeID, prefetchPathToUse, null, null);
		}

		/// <summary> Fetches the entity from the persistent storage</summary>
		/// <param name="ticketTypeID">PK value for LookupTicketType which data should be fetched into this LookupTicketType object</param>
		/// <param name="contextToUse">Context to use for retrieval</param>
		/// <param name="prefetchPathToUse">The prefetch path to use.</param>
		/// <returns>true if Fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketTypeID, IPrefetchPath prefetchPathToUse, Context contextToUse) 
		{
			return Fetch(ticketTypeID, prefetchPathToUse, contextToUse, null);
		}

		/// <summary> Fetches the entity from the persistent storage</summary>
		/// <param name="ticketTypeID">PK value for LookupTicketType which data should be fetched into this LookupTicketType object</param>
		/// <param name="contextToUse">Context to use for retrieval</param>
		/// <param name="prefetchPathToUse">The prefetch path to use.</param>
		/// <param name="excludedIncludedFields">Bitmap containing fields marked for explicit exclusion/inclusion in this fetch</param>
		/// <returns>true if Fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketTypeID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields) 
		{
			return Fetch(ticketTypeID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		/// <summary> Fetches the entity from the persistent storage</summary>
		/// <returns>true if Fetch succeeded, false otherwise</returns>
		public override bool Refetch()
		{
			// Refetch reloads by the current TicketTypeID and drops any prefetch path or context
			// given earlier.
			return Fetch(this.TicketTypeID, null, null, null);
		}

		/// <summary>Tests if the original value of the field is NULL in the db (and thus the current value isNull).</summary>
		/// <param name="fieldIndex">Index of the field to test if it is null</param>
		/// <returns></returns>
		public bool TestOriginalFieldValueForNull(LookupTicketTypeFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the current value of the field is null (not the same as IsNull, which returns if the current value is DBNull.</summary>
		/// <param name="fieldIndex">Index of the field to test if it is null</param>
		/// <returns></returns>
		public bool TestCurrentFieldValueForNull(LookupTicketTypeFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new LookupTicketTypeRelations().GetAllRelations();
		}
		
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance.<br/>
		/// </summary>
		/// <returns>Already fetched instance of TicketCollection</returns>
		public TicketCollection GetMultiTicket(bool forceFetch)
		{
			// Passing the collection's current factory keeps it unchanged, since the factory is
			// replaced only for a non-null argument.
			return GetMultiTicket(forceFetch, _ticket.EntityFactoryToUse, null);
		}
		
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance.  Uses the the specified predicate as a filter.<br/></summary>
		/// <returns>Already fetched instance of TicketCollection</returns>
		public TicketCollection GetMultiTicket(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiTicket(forceFetch, _ticket.EntityFactoryToUse, filter);
		}
		
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance using the entity factory specified.<br/></summary>
		/// <returns>Already fetched instance of TicketCollection</returns>
		public TicketCollection GetMultiTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiTicket(forceFetch, entityFactoryToUse, null);
		}
		
		
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance using the entity factory and filter specified</summary>
		/// <param name="forceFetch">When true, it will discard any changes currently in the in-memory collection and refetch the collection from the persistent storage.</param>
		/// <param name="entityFactoryToUse">Factory to use for construction of the queryparameter from the filter</param>
		/// <param name="filter">Filter to limit the resultset to contents from this xx</param>
		/// <returns>Already fetched instance of TicketCollection</returns>
		public virtual TicketCollection GetMultiTicket(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			// The collection is loaded only when not loaded yet, when forced, or when AlwaysFetch
			// is set, and never while serializing, deserializing or in the designer, so reading
			// the property in those phases does not hit the database.
			if( ( !_alreadyFetchedTicket || forceFetch || _alwaysFetchTicket) && !IsSerializing && !IsDeserializing && !InDesignMode)
			{
				// The collection joins this entity's transaction so its fetch sees the same
				// uncommitted rows; it is added once, guarded by its own ParticipatesInTransaction
				// flag.
				if(base.ParticipatesInTransaction && !_ticket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_ticket);
				}
				// Without forceFetch the existing in-memory contents are kept and fetched rows are
				// merged in; with forceFetch the collection is cleared first and unsaved changes
				// in it are lost.
				_ticket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_ticket.EntityFactoryToUse = entityFactoryToUse;
				}
				// The entity is passed as the third argument, which filters tickets by this type's
				// key; the filter argument only narrows that further.
				_ticket.GetMultiManyToOne(null, null, this, null,  null, filter);
				// The suppress flag is reset right after the fetch so later direct GetMulti calls
				// on the collection clear as usual; if GetMultiManyToOne throws, the flag stays as
				// set and the already-fetched flag stays unchanged.
				_ticket.SuppressClearInGetMulti=false;
				// Marked as loaded even when no rows came back, so an empty result is not
				// refetched on every property read.
				_alreadyFetchedTicket = true;
			}
			return _ticket;
		}

		/// <summary> Sets the collection parameters for the collection for 'Ticket'. These settings will be taken into account
		/// when the property Ticket is requested or GetMultiTicket is called.</summary>
		public virtual void SetCollectionParametersTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// These settings apply at the next fetch; a collection already marked loaded is not
			// refetched until forced or the flag is cleared.
			_ticket.SortClauses=sortClauses;
			_ticket.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance.<br/>
		/// </summary>
		/// <returns>Already fetched instance of AssetCollection</returns>
		public AssetCollection GetMultiAssetCollectionViaTicket(bool forceFetch)
		{
			return GetMultiAssetCollectionViaTicket(forceFetch, _assetCollectionViaTicket.EntityFactoryToUse);
		}
		
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance using the entity factory specified.<br/></summary>
		/// <returns>Already fetched instance of AssetCollection</returns>
		public AssetCollection GetMultiAssetCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			// Same load rule as GetMultiTicket; this m:n collection has no filter parameter, the
			// filter on this type's key is always built inside.
			if( ( !_alreadyFetchedAssetCollectionViaTicket || forceFetch || _alwaysFetchAssetCollectionViaTicket) && !IsSerializing && !IsDeserializing && !InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_assetCollectionViaTicket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_assetCollectionViaTicket);
				}
				IPredicateExpression filter = new PredicateExpression();
				// The alias "LookupTicketTypeEntity__" must match the start alias used in
				// GetRelationsForField, otherwise the filter on TicketTypeID refers to an entity
				// that is not in the join.
				filter.Add(new FieldCompareValuePredicate(LookupTicketTypeFields.TicketTypeID, ComparisonOperator.Equal, this.TicketTypeID, "LookupTicketTypeEntity__"));
				_assetCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				// The m:n path joins this type to Ticket and Ticket to Asset; an asset on several
				// tickets of this type can appear once per ticket depending on how GetMulti
				// handles duplicates.
				_assetCollectionViaTicket.GetMulti(filter, GetRelationsForField("AssetCollectionViaTicket"));
				_assetCollectionViaTicket.SuppressClearInGetMulti=false;
				_alreadyFetchedAssetCollectionViaTicket = true;
			}
			return _assetCollectionViaTicket;
		}

		/// <summary> Sets the collection parameters for the collection for 'AssetCollectionViaTicket'. These settings will be taken into account
		/// when the property AssetCollectionViaTicket is requested or GetMultiAssetCollectionViaTicket is called.</summary>
		public virtual void SetCollectionParametersAssetCollectionViaTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_assetCollectionViaTicket.SortClauses=sortClauses;
			_assetCollectionViaTicket.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance.<br/>
		/// </summary>
		/// <returns>Already fetched instance of LookupTicketStatusCollection</returns>
		public LookupTicketStatusCollection GetMultiLookupTicketStatusCollectionViaTicket(bool forceFetch)
		{
			return GetMultiLookupTicketStatusCollectionViaTicket(forceFetch, _lookupTicketStatusCollectionViaTicket.EntityFactoryToUse);
		}
		
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance using the entity factory specified.<br/></summary>
		/// <returns>Already fetched instance of LookupTicketStatusCollection</returns>
		public LookupTicketStatusCollection GetMultiLookupTicketStatusCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedLookupTicketStatusCollectionViaTicket || forceFetch || _alwaysFetchLookupTicketStatusCollectionViaTicket) && !IsSerializing && !IsDeserializing && !InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupTicketStatusCollectionViaTicket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_lookupTicketStatusCollectionViaTicket);
				}
				IPredicateExpression filter = new PredicateExpression();
				// Same alias rule as the asset collection: the value is compared on the aliased
				// start entity of the two-step join.
				filter.Add(new FieldCompareValuePredicate(LookupTicketTypeFields.TicketTypeID, ComparisonOperator.Equal, this.TicketTypeID, "LookupTicketTypeEntity__"));
				_lookupTicketStatusCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupTicketStatusCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				_lookupTicketStatusCollectionViaTicket.GetMulti(filter, GetRelationsForField("LookupTicketStatusCollectionViaTicket"));
				_lookupTicketStatusCollectionViaTicket.SuppressClearInGetMulti=false;
				_alreadyFetchedLookupTicketStatusCollectionViaTicket = true;
			}
			return _lookupTicketStatusCollectionViaTicket;
		}

		/// <summary> Sets the collection parameters for the collection for 'LookupTicketStatusCollectionViaTicket'. These settings will be taken into account
		/// when the property LookupTicketStatusCollectionViaTicket is requested or GetMultiLookupTicketStatusCollectionViaTicket is called.</summary>
		public virtual void SetCollectionParametersLookupTicketStatusCollectionViaTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_lookupTicketStatusCollectionViaTicket.SortClauses=sortClauses;
			_lookupTicketStatusCollectionViaTicket.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance.<br/>
		/// </summary>
		/// <returns>Already fetched instance of PersonCollection</returns>
		public PersonCollection GetMultiPersonCollectionViaTicket(bool forceFetch)
		{
			return GetMultiPersonCollectionViaTicket(forceFetch, _personCollectionViaTicket.EntityFactoryToUse);
		}
		
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance using the entity factory specified.<br/></summary>
		/// <returns>Already fetched instance of PersonCollection</returns>
		public PersonCollection GetMultiPersonCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedPersonCollectionViaTicket || forceFetch || _alwaysFetchPersonCollectionViaTicket) && !IsSerializing && !IsDeserializing && !InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_personCollectionViaTicket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_personCollectionViaTicket);
				}
				IPredicateExpression filter = new PredicateExpression();
				// This collection follows Ticket.SubmittedBy; the one with the trailing underscore
				// follows ServicedBy, so the two can hold different persons for the same type.
				filter.Add(new FieldCompareValuePredicate(LookupTicketTypeFields.TicketTypeID, ComparisonOperator.Equal, this.TicketTypeID, "LookupTicketTypeEntity__"));
				_personCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_personCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				_personCollectionViaTicket.GetMulti(filter, GetRelationsForField("PersonCollectionViaTicket"));
				_personCollectionViaTicket.SuppressClearInGetMulti=false;
				_alreadyFetchedPersonCollectionViaTicket = true;
			}
			return _personCollectionViaTicket;
		}

		/// <summary> Sets the collection parameters for the collection for 'PersonCollectionViaTicket'. These settings will be taken into account
		/// when the property PersonCollectionViaTicket is requested or GetMultiPersonCollectionViaTicket is called.</summary>
		public virtual void SetCollectionParametersPersonCollectionViaTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_personCollectionViaTicket.SortClauses=sortClauses;
			_personCollectionViaTicket.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance.<br/>
		/// </summary>
		/// <returns>Already fetched instance of PersonCollection</returns>
		public PersonCollection GetMultiPersonCollectionViaTicket_(bool forceFetch)
		{
			return GetMultiPersonCollectionViaTicket_(forceFetch, _personCollectionViaTicket_.EntityFactoryToUse);
		}
		
		/// <summary> Retrieves in the current instance all EntityCollection instances of the type specified which also references this instance using the entity factory specified.<br/></summary>
		/// <returns>Already fetched instance of PersonCollection</returns>
		public PersonCollection GetMultiPersonCollectionViaTicket_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedPersonCollectionViaTicket_ || forceFetch || _alwaysFetchPersonCollectionViaTicket_) && !IsSerializing && !IsDeserializing && !InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_personCollectionViaTicket_.ParticipatesInTransaction)
				{
					base.Transaction.Add(_personCollectionViaTicket_);
				}
				IPredicateExpression filter = new PredicateExpression();
				// Same key filter as the other m:n collections, joined through ServicedBy by
				// GetRelationsForField("PersonCollectionViaTicket_").
				filter.Add(new FieldCompareValuePredicate(LookupTicketTypeFields.TicketTypeID, ComparisonOperator.Equal, this.TicketTypeID, "LookupTicketTypeEntity__"));
				_personCollectionViaTicket_.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_personCollectionViaTicket_.EntityFactoryToUse = entityFactoryToUse;
				}
				_personCollectionViaTicket_.GetMulti(filter, GetRelationsForField("PersonCollectionViaTicket_"));
				_personCollectionViaTicket_.SuppressClearInGetMulti=false;
				_alreadyFetchedPersonCollectionViaTicket_ = true;
			}
			return _personCollectionViaTicket_;
		}

		/// <summary> Sets the collection parameters for the collection for 'PersonCollectionViaTicket_'. These settings will be taken into account
		/// when the property PersonCollectionViaTicket_ is requested or GetMultiPersonCollectionViaTicket_ is called.</summary>
		public virtual void SetCollectionParametersPersonCollectionViaTicket_(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_personCollectionViaTicket_.SortClauses=sortClauses;
			_personCollectionViaTicket_.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}




		/// <summary>Performs the insert action of a new Entity in the persistent storage. </summary>
		/// <returns>True if succeeded, false otherwise</returns>
		protected override bool InsertEntity()
		{
			LookupTicketTypeDAO dao = (LookupTicketTypeDAO)CreateDAOInstance();
			// The insert runs within the entity's transaction when it has one, so a rollback also
			// undoes it.
			return dao.AddNew(this.Fields, base.Transaction);
		}
		
		/// <summary>
		/// Adds the internals to relations context. 
		/// </summary>
		protected override void AddInternalsToContext()
		{
			// All five collections take the entity's context so an entity fetched through any of
			// them is resolved to the same instance within that context.
			_ticket.ActiveContext = base.ActiveContext;
			_assetCollectionViaTicket.ActiveContext = base.ActiveContext;
			_lookupTicketStatusCollectionViaTicket.ActiveContext = base.ActiveContext;
			_personCollectionViaTicket.ActiveContext = base.ActiveContext;
			_personCollectionViaTicket_.ActiveContext = base.ActiveContext;
		}
		
		/// <summary>Performs the update action of an existing Entity in the persistent storage.</summary>
		/// <returns>True if succeeded, false otherwise</returns>
		protected override bool UpdateEntity()
		{
			LookupTicketTypeDAO dao = (LookupTicketTypeDAO)CreateDAOInstance();
			return dao.UpdateExisting(this.Fields, base.Transaction);
		}

		/// <summary>Performs the update action of an existing Entity in the persistent storage using the passed predicate</summary>
		/// <param name="updateRestriction">Predicate to use as the filter for the update</param>
		/// <returns>True if succeeded, false otherwise</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			LookupTicketTypeDAO dao = (LookupTicketTypeDAO)CreateDAOInstance();
			// The restriction is added to the update, so when it does not match the row nothing is
			// written and false can come back.
			return dao.UpdateExisting(this.Fields, base.Transaction, updateRestriction);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">validator to use for this entity</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			this.Fields = CreateFields();
			// A new empty entity is flagged new so the first Save inserts it.
			this.IsNew=true;
			this.Validator = validatorToUse;

			InitClassMembers();
	
			OnInitialized();
		}

		/// <summary>Creates the Fields object for this type. Used in Init..Empty() and Deserialization code.</summary>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupTicketTypeEntity);
		}

        /// <summary>Creates a new transaction object</summary>
        /// <param name="levelOfIsolation">The level of isolation.</param>
        /// <param name="name">The name.</param>
        protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
        {
            return new Transaction(levelOfIsolation, name);
        }

        /// <summary>Creates a new type default value provider instance.</summary>
		/// <returns>Requested ITypeDefaultValue instance</returns>
        protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
        {
            return new TypeDefaultValue();
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity. (no FK collections)</summary>
        /// <returns>Dictionary with per Property/Field name the related entity collection stored in this collection</returns>
        /// <remarks>This method is used for prefetch path optimization.</remarks>
        public override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("Ticket", _ticket);
            toReturn.Add("AssetCollectionViaTicket", _assetCollectionViaTicket);
            toReturn.Add("LookupTicketStatusCollectionViaTicket", _lookupTicketStatusCollectionViaTicket);
            toReturn.Add("PersonCollectionViaTicket", _personCollectionViaTicket);
            toReturn.Add("PersonCollectionViaTicket_", _personCollectionViaTicket_);
            return toReturn;
        }



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			_ticket = new TicketCollection((IEntityFactory)(new TicketEntityFactory()));
			// Registers this entity as owner of the ticket collection under the name
			// "LookupTicketType", so tickets added to it can be linked back to this type; the m:n
			// collections get no owner.
			_ticket.SetContainingEntityInfo(this, "LookupTicketType");
			_alwaysFetchTicket = false;
			_alreadyFetchedTicket = false;
			_assetCollectionViaTicket = new AssetCollection((IEntityFactory)(new AssetEntityFactory()));
			_alwaysFetchAssetCollectionViaTicket = false;
			_alreadyFetchedAssetCollectionViaTicket = false;
			_lookupTicketStatusCollectionViaTicket = new LookupTicketStatusCollection((IEntityFactory)(new LookupTicketStatusEntityFactory()));
			_alwaysFetchLookupTicketStatusCollectionViaTicket = false;
			_alreadyFetchedLookupTicketStatusCollectionViaTicket = false;
			_personCollectionViaTicket = new PersonCollection((IEntityFactory)(new PersonEntityFactory()));
			_alwaysFetchPersonCollectionViaTicket = false;
			_alreadyFetchedPersonCollectionViaTicket = false;
			_personCollectionViaTicket_ = new PersonCollection((IEntityFactory)(new PersonEntityFactory()));
			_alwaysFetchPersonCollectionViaTicket_ = false;
			_alreadyFetchedPersonCollectionViaTicket_ = false;
			// Dependency injection runs after all members exist, so injected code can reference
			// the collections.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every custom property value is an empty string; the keys, one per field, are what
			// callers can look up.
			_customProperties.Add("Description", @"");
			Dictionary<string, string> fieldHashtable;			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TicketTypeID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Sort", fieldHashtable);
		}


		/// <summary>Fetches the entity from the persistent storage. Fetch is done using a real fetch, not using the Find mechanism.</summary>
		/// <param name="ticketTypeID">PK value for LookupTicketType which data should be fetched into this LookupTicketType object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">The context to use for this fetch</param>
		/// <param name="excludedIncludedFields">The exclude included fields object to use for this fetch</param>
		/// <returns>true if the fetch succeeded, false otherwise</returns>
		private bool Fetch(System.Int32 ticketTypeID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				IDao dao = CreateDAOInstance();
				// The key is forced into field 0 without marking the entity dirty, because
				// FetchExisting reads the key from the fields; a normal setter would flag a change
				// and could trip the read-only check on the PK.
				this.Fields[0].ForcedCurrentValueWrite(ticketTypeID);
				dao.FetchExisting(this, base.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success is judged by the field state rather than by an exception: a missing row
				// leaves the state other than Fetched and the method returns false, which the
				// constructors turn into IsNew = true.
				return (this.Fields.State==SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched);
			}
			finally
			{
				// OnFetchComplete runs in finally so the hook pairs with OnFetch even when the DAO
				// throws; the exception still propagates to the caller.
				OnFetchComplete();
			}
		}
	


		/// <summary>Initializes the class for loading with a certain PK.</summary>
		/// <param name="ticketTypeID">PK value for LookupTicketType which data should be fetched into this LookupTicketType object</param>
		/// <param name="validator">The custom validator object for this LookupTicketTypeEntity</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		protected virtual void InitClassFetch(System.Int32 ticketTypeID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			this.Validator = validator;
			// InitClassMembers runs here before Fields is created, the reverse of InitClassEmpty;
			// the members do not read Fields, but the prefetch below needs both in place.
			InitClassMembers();
			this.Fields = CreateFields();

			// Members must exist before the fetch because a prefetch path fills the related
			// collections during FetchExisting; calling InitClassMembers after this line would
			// replace those collections with empty ones.
			bool wasSuccesful = Fetch(ticketTypeID, prefetchPathToUse, null, null);
			// A failed fetch leaves an entity whose PK was set but which is treated as new, so a
			// later Save inserts instead of updating.
			this.IsNew = !wasSuccesful;
	
			OnInitialized();
		}




        /// <summary>Creates the DAO instance for this type</summary>
        /// <returns>Requested IDao instance</returns>
        protected override IDao CreateDAOInstance()
        {
            return DAOFactory.CreateLookupTicketTypeDAO();
        }
        
        /// <summary>Creates a new instance of the EntityFactory related to this entity</summary>
        /// <returns>Requested IEntityFactory instance</returns>
        protected override IEntityFactory CreateEntityFactory()
        {
            return new LookupTicketTypeEntityFactory();
        }
        
        /// <summary>Gets the relations objects to re-create relations to other entities after de-serialization</summary>
        /// <returns>IRelationStorage instance</returns>
        public static LookupTicketTypeRelations Relations
        {
            get	{ return new LookupTicketTypeRelations(); }
        }

		/// <summary> The custom properties for this entity type.</summary>
		/// <returns>The custom properties of this entity type</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

        /// <summary>Gets a new prefetchpath element which will, if applied, load the requested entities specified by the user.</summary>
		/// <returns>IPrefetchPathElement instance</returns>
		public static IPrefetchPathElement PrefetchPathTicket
		{
	        get	
	        {
		        // Index 0 is the only relation added for "Ticket", the direct 1:n link to tickets.
		        return new PrefetchPathElement((IEntityCollection)new TicketCollection(), //TicketCollection
			        (IEntityRelation)GetRelationsForField("Ticket")[0], (int)EntityType.LookupTicketTypeEntity, (int)EntityType.TicketEntity, 0, null, null, null, "Ticket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
	        }
		}

		/// <summary>Gets a new prefetchpath element which will, if applied, load the requested entities specified by the user.</summary>
		/// <returns>IPrefetchPathElement instance</returns>
		public static IPrefetchPathElement PrefetchPathAssetCollectionViaTicket
		{
	        get	
	        {
				IEntityRelation relation = LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID;
				// Relations returns a new object on each call, so setting aliases here does not
				// change relations handed out elsewhere; "Ticket_" must match the alias in
				// GetRelationsForField.
				relation.SetAliases(string.Empty, "Ticket_");

		        return new PrefetchPathElement((IEntityCollection)new AssetCollection(), //AssetCollection
			        relation, (int)EntityType.LookupTicketTypeEntity, (int)EntityType.AssetEntity, 0, null, null, GetRelationsForField("AssetCollectionViaTicket"), "AssetCollectionViaTicket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a new prefetchpath element which will, if applied, load the requested entities specified by the user.</summary>
		/// <returns>IPrefetchPathElement instance</returns>
		public static IPrefetchPathElement PrefetchPathLookupTicketStatusCollectionViaTicket
		{
	        get	
	        {
				IEntityRelation relation = LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID;
				relation.SetAliases(string.Empty, "Ticket_");

		        return new PrefetchPathElement((IEntityCollection)new LookupTicketStatusCollection(), //LookupTicketStatusCollection
			        relation, (int)EntityType.LookupTicketTypeEntity, (int)EntityType.LookupTicketStatusEntity, 0, null, null, GetRelationsForField("LookupTicketStatusCollectionViaTicket"), "LookupTicketStatusCollectionViaTicket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a new prefetchpath element which will, if applied, load the requested entities specified by the user.</summary>
		/// <returns>IPrefetchPathElement instance</returns>
		public static IPrefetchPathElement PrefetchPathPersonCollectionViaTicket
		{
	        get	
	        {
				IEntityRelation relation = LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID;
				relation.SetAliases(string.Empty, "Ticket_");

		        return new PrefetchPathElement((IEntityCollection)new PersonCollection(), //PersonCollection
			        relation, (int)EntityType.LookupTicketTypeEntity, (int)EntityType.PersonEntity, 0, null, null, GetRelationsForField("PersonCollectionViaTicket"), "PersonCollectionViaTicket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a new prefetchpath element which will, if applied, load the requested entities specified by the user.</summary>
		/// <returns>IPrefetchPathElement instance</returns>
		public static IPrefetchPathElement PrefetchPathPersonCollectionViaTicket_
		{
	        get	
	        {
				IEntityRelation relation = LookupTicketTypeEntity.Relations.TicketEntityUsingTicketTypeID;
				relation.SetAliases(string.Empty, "Ticket_");

		        return new PrefetchPathElement((IEntityCollection)new PersonCollection(), //PersonCollection
			        relation, (int)EntityType.LookupTicketTypeEntity, (int)EntityType.PersonEntity, 0, null, null, GetRelationsForField("PersonCollectionViaTicket_"), "PersonCollectionViaTicket_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the name of the entity as used by the domain The value returned is based on the mapping from llblgen pro and is equal to the name of the entity as is used in the .LLBLGenProject for example</summary>
		[Browsable(false), XmlIgnore]
		public override string LLBLGenProEntityName
		{
			get	{ return "LookupTicketTypeEntity";}
		}
		/// <summary> Returns a name-value pair of the passed Field's custom properties. Is a wrapper for the static property on this type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return LookupTicketTypeEntity.CustomProperties;}
		}

		/// <summary> Returns the field-related name-value pairs available for the custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Returns the field-related name-value pairs available for the custom properties. Is a wrapper for the static property on this type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return LookupTicketTypeEntity.FieldsCustomProperties;}
		}

				/// <summary> Gets/sets the value of the TicketTypeID field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LookupTicketType"."TicketTypeID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is PK, is nullable, is readonly): true, false, true.<br/></remarks>
		public virtual System.Int32 TicketTypeID
		{
			get { return (System.Int32)GetValue((int)LookupTicketTypeFieldIndex.TicketTypeID, true); }
			// The setter goes through the base SetValue path, so field validation and change
			// tracking apply; the field is marked read-only in the table, so a changed value is
			// not expected to be written back by an update.
			set	{ SetValue((int)LookupTicketTypeFieldIndex.TicketTypeID, value, true); }
		}

		/// <summary> Gets/sets the value of the Description field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LookupTicketType"."Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is PK, is nullable, is readonly): false, false, false.<br/></remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)LookupTicketTypeFieldIndex.Description, true); }
			set	{ SetValue((int)LookupTicketTypeFieldIndex.Description, value, true); }
		}

		/// <summary> Gets/sets the value of the Sort field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LookupTicketType"."Sort".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is PK, is nullable, is readonly): false, false, false.<br/></remarks>
		public virtual System.Int32 Sort
		{
			get { return (System.Int32)GetValue((int)LookupTicketTypeFieldIndex.Sort, true); }
			set	{ SetValue((int)LookupTicketTypeFieldIndex.Sort, value, true); }
		}

        /// <summary> Gets the TicketCollection instance referenced directly by this entity.<br/><br/></summary>
	    /// <remarks>Mapped on 1:n relationship.<br/>(1:n): FK__Ticket__TicketType<br/>Related entities in this collection are linked entities in a 1:n and are referencing this entity as a related entity in a m:1 direction, mapped onto the field/property 'TicketType'. </remarks>
        public virtual TicketCollection Ticket
		{
			get	{ return GetMultiTicket(false); } 
		}

		/// <summary>
		/// Gets or sets lazy loading flag for the related entity. Ticket
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchTicket
		{
			get	{ return _alwaysFetchTicket; }
			set	{ _alwaysFetchTicket = value; }
		}

		/// <summary>
		/// Gets or sets already fetched flag for the related entity. TicketCollection
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedTicket
		{
			get	{ return _alreadyFetchedTicket;}
			set 
			{
				// Clearing the flag from true to false also empties the collection, so the next
				// read reloads from storage; setting it to true never fetches.
				if((_alreadyFetchedTicket && !value) && (_ticket != null))
				{
					_ticket.Clear();
				}
				_alreadyFetchedTicket = value;
			}
		}

		/// <summary> Gets the AssetCollection instance referenced  through using an refering entity collection with the alias 'Ticket_'.<br/><br/></summary>
	    /// <remarks>Mapped on n:m relationship"LookupTicketType" and AssetAsset.<br/>(n:m): Ticket_'s TicketType ->  Ticket -> AssetAsset</remarks>
        public virtual AssetCollection AssetCollectionViaTicket
		{
			get	{ return GetMultiAssetCollectionViaTicket(false); } 
		}

		/// <summary>
		/// Gets or sets lazy loading flag for the related entity. AssetCollectionViaTicket
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetCollectionViaTicket
		{
			get	{ return _alwaysFetchAssetCollectionViaTicket; }
			set	{ _alwaysFetchAssetCollectionViaTicket = value; }
		}

		/// <summary>
		/// Gets or sets already fetched flag for the related entity. AssetCollectionViaTicket
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetCollectionViaTicket
		{
			get	{ return _alreadyFetchedAssetCollectionViaTicket;}
			set 
			{
				// Same rule as AlreadyFetchedTicket: turning the flag off empties the cached
				// assets.
				if((_alreadyFetchedAssetCollectionViaTicket && !value) && (_assetCollectionViaTicket != null))
				{
					_assetCollectionViaTicket.Clear();
				}
				_alreadyFetchedAssetCollectionViaTicket = value;
			}
		}

		/// <summary> Gets the LookupTicketStatusCollection instance referenced  through using an refering entity collection with the alias 'Ticket_'.<br/><br/></summary>
	    /// <remarks>Mapped on n:m relationship"LookupTicketType" and "LookupTicketStatus".<br/>(n:m): Ticket_'s TicketType ->  Ticket -> "LookupTicketStatus"</remarks>
        public virtual LookupTicketStatusCollection LookupTicketStatusCollectionViaTicket
		{
			get	{ return GetMultiLookupTicketStatusCollectionViaTicket(false); } 
		}

		/// <summary>
		/// Gets or sets lazy loading flag for the related entity. LookupTicketStatusCollectionViaTicket
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketStatusCollectionViaTicket
		{
			get	{ return _alwaysFetchLookupTicketStatusCollectionViaTicket; }
			set	{ _alwaysFetchLookupTicketStatusCollectionViaTicket = value; }
		}

		/// <summary>
		/// Gets or sets already fetched flag for the related entity. LookupTicketStatusCollectionViaTicket
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketStatusCollectionViaTicket
		{
			get	{ return _alreadyFetchedLookupTicketStatusCollectionViaTicket;}
			set 
			{
				if((_alreadyFetchedLookupTicketStatusCollectionViaTicket && !value) && (_lookupTicketStatusCollectionViaTicket != null))
				{
					_lookupTicketStatusCollectionViaTicket.Clear();
				}
				_alreadyFetchedLookupTicketStatusCollectionViaTicket = value;
			}
		}

		/// <summary> Gets the PersonCollection instance referenced  through using an refering entity collection with the alias 'Ticket_'.<br/><br/></summary>
	    /// <remarks>Mapped on n:m relationship"LookupTicketType" and AssetPerson on the PK mapped field "SubmittedBy".<br/>(n:m): Ticket_'s TicketType ->  Ticket -> Person via fieldname SubmittedBy</remarks>
        public virtual PersonCollection PersonCollectionViaTicket
		{
			get	{ return GetMultiPersonCollectionViaTicket(false); } 
		}

		/// <summary>
		/// Gets or sets lazy loading flag for the related entity. PersonCollectionViaTicket
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCollectionViaTicket
		{
			get	{ return _alwaysFetchPersonCollectionViaTicket; }
			set	{ _alwaysFetchPersonCollectionViaTicket = value; }
		}

		/// <summary>
		/// Gets or sets already fetched flag for the related entity. PersonCollectionViaTicket
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCollectionViaTicket
		{
			get	{ return _alreadyFetchedPersonCollectionViaTicket;}
			set 
			{
				if((_alreadyFetchedPersonCollectionViaTicket && !value) && (_personCollectionViaTicket != null))
				{
					_personCollectionViaTicket.Clear();
				}
				_alreadyFetchedPersonCollectionViaTicket = value;
			}
		}

		/// <summary> Gets the PersonCollection instance referenced  through using an refering entity collection with the alias 'Ticket_'.<br/><br/></summary>
	    /// <remarks>Mapped on n:m relationship"LookupTicketType" and AssetPerson on the PK mapped field "ServicedBy".<br/>(n:m): Ticket_'s TicketType ->  Ticket -> Person via fieldname ServicedBy</remarks>
        public virtual PersonCollection PersonCollectionViaTicket_
		{
			get	{ return GetMultiPersonCollectionViaTicket_(false); } 
		}

		/// <summary>
		/// Gets or sets lazy loading flag for the related entity. PersonCollectionViaTicket_
		/// </summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCollectionViaTicket_
		{
			get	{ return _alwaysFetchPersonCollectionViaTicket_; }
			set	{ _alwaysFetchPersonCollectionViaTicket_ = value; }
		}

		/// <summary>
		/// Gets or sets already fetched flag for the related entity. PersonCollectionViaTicket_
		/// </summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCollectionViaTicket_
		{
			get	{ return _alreadyFetchedPersonCollectionViaTicket_;}
			set 
			{
				if((_alreadyFetchedPersonCollectionViaTicket_ && !value) && (_personCollectionViaTicket_ != null))
				{
					_personCollectionViaTicket_.Clear();
				}
				_alreadyFetchedPersonCollectionViaTicket_ = value;
			}
		}


		/// <summary>Indicates whether the concrete entity type is a subtype of another type</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Indicates whether the concrete entity type is in a type hierarchy. Only true when TargetPerEntityHierarchy is selected as inheritance mapping for the hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		/// <summary> Returns the value of the object as is indicated through the passed enumValue, which should match the value of the EntityType enum.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.LookupTicketTypeEntity; }
		}

		#region Member names

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Ticket</summary>
			public static readonly string Ticket = "Ticket";
			/// <summary>Member name AssetCollectionViaTicket</summary>
			public static readonly string AssetCollectionViaTicket = "AssetCollectionViaTicket";
			/// <summary>Member name LookupTicketStatusCollectionViaTicket</summary>
			public static readonly string LookupTicketStatusCollectionViaTicket = "LookupTicketStatusCollectionViaTicket";
			/// <summary>Member name PersonCollectionViaTicket</summary>
			public static readonly string PersonCollectionViaTicket = "PersonCollectionViaTicket";
			/// <summary>Member name PersonCollectionViaTicket_</summary>
			public static readonly string PersonCollectionViaTicket_ = "PersonCollectionViaTicket_";
		}

		#endregion
	}
}
