using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;

namespace NorvoVex.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LookupTicketStatus'.<br/><br/></summary>
	[Serializable]
	public class LookupTicketStatusEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		/// <summary>
		/// Each related collection has two flags. alwaysFetch makes every access query again.
		/// alreadyFetched stops repeat queries once the collection has been loaded.
		/// </summary>
		private NorvoVex.CollectionClasses.TicketCollection _ticket;
		private bool	_alwaysFetchTicket, _alreadyFetchedTicket;
		private NorvoVex.CollectionClasses.AssetCollection _assetCollectionViaTicket;
		private bool	_alwaysFetchAssetCollectionViaTicket, _alreadyFetchedAssetCollectionViaTicket;
		private NorvoVex.CollectionClasses.LookupTicketTypeCollection _lookupTicketTypeCollectionViaTicket;
		private bool	_alwaysFetchLookupTicketTypeCollectionViaTicket, _alreadyFetchedLookupTicketTypeCollectionViaTicket;
		/// <summary>
		/// People who submitted tickets with this status, reached through Ticket.SubmittedBy. The
		/// trailing underscore is the only thing that tells it apart from the servicer collection
		/// below.
		/// </summary>
		private NorvoVex.CollectionClasses.PersonCollection _personCollectionViaTicket_;
		private bool	_alwaysFetchPersonCollectionViaTicket_, _alreadyFetchedPersonCollectionViaTicket_;
		/// <summary>
		/// People who serviced tickets with this status, reached through Ticket.ServicedBy.
		/// </summary>
		private NorvoVex.CollectionClasses.PersonCollection _personCollectionViaTicket;
		private bool	_alwaysFetchPersonCollectionViaTicket, _alreadyFetchedPersonCollectionViaTicket;

	
		/// <summary>
		/// These dictionaries are static, so every instance shares them. They are filled once by
		/// the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Ticket</summary>
			public static readonly string Ticket = "Ticket";
			/// <summary>Member name AssetCollectionViaTicket</summary>
			public static readonly string AssetCollectionViaTicket = "AssetCollectionViaTicket";
			/// <summary>Member name LookupTicketTypeCollectionViaTicket</summary>
			public static readonly string LookupTicketTypeCollectionViaTicket = "LookupTicketTypeCollectionViaTicket";
			/// <summary>Member name PersonCollectionViaTicket_</summary>
			public static readonly string PersonCollectionViaTicket_ = "PersonCollectionViaTicket_";
			/// <summary>Member name PersonCollectionViaTicket</summary>
			public static readonly string PersonCollectionViaTicket = "PersonCollectionViaTicket";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static LookupTicketStatusEntity()
		{
			// This runs before the first instance is created or any static member is used, so the
			// custom-property dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public LookupTicketStatusEntity()
		{
			// The entity starts as new with empty fields and no validator.
			InitClassEmpty(null);
		}

		/// <summary> CTor
		/// <param name="ticketStatusID">PK value for LookupTicketStatus which data should be fetched into this LookupTicketStatus object</param>
		/// </summary>
		public LookupTicketStatusEntity(System.Int32 ticketStatusID)
		{
			InitClassFetch(ticketStatusID, null, null);
		}

		/// <summary> CTor
		/// <param name="ticketStatusID">PK value for LookupTicketStatus which data should be fetched into this LookupTicketStatus object</param>
		/// <param name="validator">The custom validator object for this LookupTicketStatusEntity</param>
		/// </summary>
		public LookupTicketStatusEntity(System.Int32 ticketStatusID, IValidator validator)
		{
			InitClassFetch(ticketStatusID, validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="ticketStatusID">PK value for LookupTicketStatus which data should be fetched into this LookupTicketStatus object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		public LookupTicketStatusEntity(System.Int32 ticketStatusID, IPrefetchPath prefetchPathToUse)
		{
			InitClassFetch(ticketStatusID, null, prefetchPathToUse);
		}

		/// <summary>Deserialization constructor for LookupTicketStatusEntity</summary>
		/// <param name="info">The SerializationInfo to read from</param>
		/// <param name="context">The destination context</param>
		protected LookupTicketStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Every key read here must match the key written in GetObjectData. A renamed key
			// throws during deserialization.
			_ticket = (NorvoVex.CollectionClasses.TicketCollection)info.GetValue("_ticket", typeof(NorvoVex.CollectionClasses.TicketCollection));
			_alwaysFetchTicket = info.GetBoolean("_alwaysFetchTicket");
			_alreadyFetchedTicket = info.GetBoolean("_alreadyFetchedTicket");

			_assetCollectionViaTicket = (NorvoVex.CollectionClasses.AssetCollection)info.GetValue("_assetCollectionViaTicket", typeof(NorvoVex.CollectionClasses.AssetCollection));
			_alwaysFetchAssetCollectionViaTicket = info.GetBoolean("_alwaysFetchAssetCollectionViaTicket");
			_alreadyFetchedAssetCollectionViaTicket = info.GetBoolean("_alreadyFetchedAssetCollectionViaTicket");

			_lookupTicketTypeCollectionViaTicket = (NorvoVex.CollectionClasses.LookupTicketTypeCollection)info.GetValue("_lookupTicketTypeCollectionViaTicket", typeof(NorvoVex.CollectionClasses.LookupTicketTypeCollection));
			_alwaysFetchLookupTicketTypeCollectionViaTicket = info.GetBoolean("_alwaysFetchLookupTicketTypeCollectionViaTicket");
			_alreadyFetchedLookupTicketTypeCollectionViaTicket = info.GetBoolean("_alreadyFetchedLookupTicketTypeCollectionViaTicket");

			_personCollectionViaTicket_ = (NorvoVex.CollectionClasses.PersonCollection)info.GetValue("_personCollectionViaTicket_", typeof(NorvoVex.CollectionClasses.PersonCollection));
			_alwaysFetchPersonCollectionViaTicket_ = info.GetBoolean("_alwaysFetchPersonCollectionViaTicket_");
			_alreadyFetchedPersonCollectionViaTicket_ = info.GetBoolean("_alreadyFetchedPersonCollectionViaTicket_");

			_personCollectionViaTicket = (NorvoVex.CollectionClasses.PersonCollection)info.GetValue("_personCollectionViaTicket", typeof(NorvoVex.CollectionClasses.PersonCollection));
			_alwaysFetchPersonCollectionViaTicket = info.GetBoolean("_alwaysFetchPersonCollectionViaTicket");
			_alreadyFetchedPersonCollectionViaTicket = info.GetBoolean("_alreadyFetchedPersonCollectionViaTicket");
			// This runs after all collections and flags are restored, so the fixup sees the
			// complete member state.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field value is changed. This method is used when a related entity is set, which results
		/// into a delayed setup of FK value(s). FK fields are then updated with new value, current related entity is kept (this can be an old value, or even an empty relation)</summary>
		/// <param name="fieldIndex">Index of the field to setup.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);

			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}



		/// <summary> Custom code which will be called when the object was deserialized with xml deserialization.</summary>
		protected override void PostReadXmlFixups()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PostReadXmlFixups
			// __LLBLGENPRO_USER_CODE_REGION_END
			_alreadyFetchedTicket = (_ticket.Count > 0);
			// After XML deserialization a collection counts as fetched only if it holds items. An
			// empty collection is queried again on first access.
			_alreadyFetchedAssetCollectionViaTicket = (_assetCollectionViaTicket.Count > 0);
			_alreadyFetchedLookupTicketTypeCollectionViaTicket = (_lookupTicketTypeCollectionViaTicket.Count > 0);
			_alreadyFetchedPersonCollectionViaTicket_ = (_personCollectionViaTicket_.Count > 0);
			_alreadyFetchedPersonCollectionViaTicket = (_personCollectionViaTicket.Count > 0);
		}

		/// <summary> Gets the relations the entity with the specified field name has with other entities. Useful in combination with field name properties in the M/R field classes.</summary>
		/// <param name="fieldName">Name of the field for which its owner's relations have to be retrieved</param>
		/// <returns>Requested relations if the name of the field is found, an empty relation set otherwise</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations the entity with the specified field name has with other entities. Useful in combination with field name properties in the M/R field classes.</summary>
		/// <param name="fieldName">Name of the field for which its owner's relations have to be retrieved</param>
		/// <returns>Requested relations if the name of the field is found, an empty relation set otherwise</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{	
			// An unknown field name falls through to the default case and returns an empty
			// collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Ticket":
					toReturn.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID);
					break;
				case "AssetCollectionViaTicket":
					// __LLBLGENPRO_USER_CODE_REGION_START AddGetRelationsForField_AssetCollectionViaTicket
					// __LLBLGENPRO_USER_CODE_REGION_END
					toReturn.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "LookupTicketStatusEntity__", "Ticket_", JoinHint.None);
					// The start alias "Ticket_" must equal the end alias of the first relation so
					// the two joins chain. The empty end alias leaves Asset unaliased, because the
					// collection query selects from Asset itself.
					toReturn.Add(TicketEntity.Relations.AssetEntityUsingAssetID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "LookupTicketTypeCollectionViaTicket":
					// __LLBLGENPRO_USER_CODE_REGION_START AddGetRelationsForField_LookupTicketTypeCollectionViaTicket
					// __LLBLGENPRO_USER_CODE_REGION_END
					toReturn.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "LookupTicketStatusEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "PersonCollectionViaTicket_":
					// __LLBLGENPRO_USER_CODE_REGION_START AddGetRelationsForField_PersonCollectionViaTicket_
					// __LLBLGENPRO_USER_CODE_REGION_END
					toReturn.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "LookupTicketStatusEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.PersonEntityUsingSubmittedBy, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "PersonCollectionViaTicket":
					// __LLBLGENPRO_USER_CODE_REGION_START AddGetRelationsForField_PersonCollectionViaTicket
					// __LLBLGENPRO_USER_CODE_REGION_END
					toReturn.Add(LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID, "LookupTicketStatusEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.PersonEntityUsingServicedBy, "Ticket_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// When the entity is marked for deletion, the related collections are written as null.
			// After deserialization those fields are therefore null, while the fetch flags are
			// still written and restored.
			info.AddValue("_ticket", (!this.MarkedForDeletion?_ticket:null));
			info.AddValue("_alwaysFetchTicket", _alwaysFetchTicket);
			info.AddValue("_alreadyFetchedTicket", _alreadyFetchedTicket);
			info.AddValue("_assetCollectionViaTicket", (!this.MarkedForDeletion?_assetCollectionViaTicket:null));
			info.AddValue("_alwaysFetchAssetCollectionViaTicket", _alwaysFetchAssetCollectionViaTicket);
			info.AddValue("_alreadyFetchedAssetCollectionViaTicket", _alreadyFetchedAssetCollectionViaTicket);
			info.AddValue("_lookupTicketTypeCollectionViaTicket", (!this.MarkedForDeletion?_lookupTicketTypeCollectionViaTicket:null));
			info.AddValue("_alwaysFetchLookupTicketTypeCollectionViaTicket", _alwaysFetchLookupTicketTypeCollectionViaTicket);
			info.AddValue("_alreadyFetchedLookupTicketTypeCollectionViaTicket", _alreadyFetchedLookupTicketTypeCollectionViaTicket);
			info.AddValue("_personCollectionViaTicket_", (!this.MarkedForDeletion?_personCollectionViaTicket_:null));
			info.AddValue("_alwaysFetchPersonCollectionViaTicket_", _alwaysFetchPersonCollectionViaTicket_);
			info.AddValue("_alreadyFetchedPersonCollectionViaTicket_", _alreadyFetchedPersonCollectionViaTicket_);
			info.AddValue("_personCollectionViaTicket", (!this.MarkedForDeletion?_personCollectionViaTicket:null));
			info.AddValue("_alwaysFetchPersonCollectionViaTicket", _alwaysFetchPersonCollectionViaTicket);
			info.AddValue("_alreadyFetchedPersonCollectionViaTicket", _alreadyFetchedPersonCollectionViaTicket);
			
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		/// <summary>Used by the deserialization process.</summary>
		/// <param name="propertyName">The name of the property on the entity which has to be filled with relatedEntity</param>
		/// <param name="entity">The child/subtype to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			switch(propertyName)
			{
				case "Ticket":
					// The flag is set even when entity is null, so a prefetch that found nothing
					// is not followed by a lazy query.
					_alreadyFetchedTicket = true;
					if(entity!=null)
					{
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
				case "LookupTicketTypeCollectionViaTicket":
					_alreadyFetchedLookupTicketTypeCollectionViaTicket = true;
					if(entity!=null)
					{
						this.LookupTicketTypeCollectionViaTicket.Add((LookupTicketTypeEntity)entity);
					}
					break;
				case "PersonCollectionViaTicket_":
					_alreadyFetchedPersonCollectionViaTicket_ = true;
					if(entity!=null)
					{
						this.PersonCollectionViaTicket_.Add((PersonEntity)entity);
					}
					break;
				case "PersonCollectionViaTicket":
					_alreadyFetchedPersonCollectionViaTicket = true;
					if(entity!=null)
					{
						this.PersonCollectionViaTicket.Add((PersonEntity)entity);
					}
					break;
				default:
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Ticket":
					// Only Ticket is a direct relation that can be set. The ...ViaTicket
					// collections are filled only by fetching through Ticket.
					_ticket.Add((TicketEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the related entity is a collection, the entity is removed from that collection (and the collection is re-sorted)</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Ticket":
					// Removal is handed to the base class so the ticket also drops its reference
					// back to this status when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(_ticket, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references through foreign key fields. Doesn't return 1:n related entities.</summary>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity through foreign key fields. Doesn't return m:n related entities or 1:1 related entities where this entity has the pk.</summary>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a m:n relation with this entity</summary>
		/// <remarks>To work correctly, all collections have to be already present, thus no lazy loading is used.</remarks>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			toReturn.Add(_ticket);

			return toReturn;
		}

		/// <summary> Method which will construct the datasource for this entity.</summary>
		/// <param name="ticketStatusID">PK value for LookupTicketStatus which data should be fetched into this LookupTicketStatus object</param>
		/// <returns>true if found, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketStatusID)
		{
			return FetchUsingPK(ticketStatusID, null, null, null);
		}

		/// <summary> Method which will construct the datasource for this entity.</summary>
		/// <param name="ticketStatusID">PK value for LookupTicketStatus which data should be fetched into this LookupTicketStatus object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		/// <returns>true if found, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketStatusID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(ticketStatusID, prefetchPathToUse, null, null);
		}

		/// <summary> Method which will construct the datasource for this entity.</summary>
		/// <param name="ticketStatusID">PK value for LookupTicketStatus which data should be fetched into this LookupTicketStatus object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for retrieval, can be null.</param>
		/// <returns>true if found, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketStatusID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return Fetch(ticketStatusID, prefetchPathToUse, contextToUse, null);
		}

		/// <summary> Method which will construct the datasource for this entity.</summary>
		/// <param name="ticketStatusID">PK value for LookupTicketStatus which data should be fetched into this LookupTicketStatus object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for retrieval, can be null.</param>
		/// <param name="excludedIncludedFields">The list of fields to exclude or include from fetch (static helper class 'ExcludeIncludeFieldsList'has Included/Excluded fields).</param>
		/// <returns>true if found, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketStatusID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(ticketStatusID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		
		/// <summary> Refetches the current entity, no prefetch or context is used, nor filters</summary>
		/// <remarks>Method can't be used when the entity is new (IsNew = true) or was deleted.</remarks>
		public override bool Refetch()
		{
			// The refetch uses the current TicketStatusID value. If that value was changed in
			// memory, a different row is loaded.
			return Fetch(this.TicketStatusID, null, null, null);
		}

		/// <summary>Tests the original field value to see if it is null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the fieldIndex'th field's original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(LookupTicketStatusFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value to see if it is null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the fieldIndex'th field's current value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(LookupTicketStatusFieldIndex fieldIndex)
		{
			// This checks the current value, which can differ from the value originally fetched,
			// after a set.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the possible relations this entity has, which aren't subtype related.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new LookupTicketStatusRelations().GetAllRelations();
		}

		/// <summary> Retrieves all related entities of type 'TicketEntity' using a relation of type '1:n'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch)
		{
			return GetMultiTicket(forceFetch, _ticket.EntityFactoryToUse, null);
		}

		/// <summary> Retrieves all related entities of type 'TicketEntity' using a relation of type '1:n'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiTicket(forceFetch, _ticket.EntityFactoryToUse, filter);
		}

		/// <summary> Retrieves all related entities of type 'TicketEntity' using a relation of type '1:n'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <param name="entityFactoryToUse">The factory to use, if the type of entity to retrieve is not the same as the type of this instance.</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiTicket(forceFetch, entityFactoryToUse, null);
		}
			
		/// <summary> Retrieves all related entities of type 'TicketEntity' using a relation of type '1:n'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <param name="entityFactoryToUse">The factory to use, if the type of entity to retrieve is not the same as the type of this instance.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public virtual NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			// Lazy-load gate. Tickets are queried when they were never loaded, when the caller
			// forces it, or when AlwaysFetchTicket is set. No query runs while the entity is being
			// serialized or deserialized, or while it is in design mode, so reading the Ticket
			// property during those phases does not reach the database.
			if( ( !_alreadyFetchedTicket || forceFetch || _alwaysFetchTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetMultiTicket
				// __LLBLGENPRO_USER_CODE_REGION_END
				if (base.ParticipatesInTransaction && !_ticket.ParticipatesInTransaction)
				{
					// The collection joins this entity's transaction before fetching, so the read
					// runs on the same connection and sees uncommitted changes made in that
					// transaction.
					base.Transaction.Add(_ticket);
				}
				bool requiresRelatedFetch = false;
				// When forceFetch is false, clearing is suppressed so fetched tickets are merged
				// into the entities already in the collection. When it is true, the collection is
				// cleared first and any unsaved changes in loaded tickets are discarded.
				_ticket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_ticket.EntityFactoryToUse = entityFactoryToUse;
				}
				// This entity is passed as the status side of the many-to-one, so the query
				// returns only tickets whose TicketStatusID equals this entity's key. The extra
				// filter, if given, narrows the result further.
				_ticket.GetMultiManyToOne(null, this, null, null, null, filter);
				// The flag is reset straight after the fetch, so later GetMulti calls made on the
				// collection directly clear it as usual.
				_ticket.SuppressClearInGetMulti=false;
				// requiresRelatedFetch is never changed after it is declared, so this always marks
				// the collection as fetched after a query.
				_alreadyFetchedTicket = (requiresRelatedFetch == false);
			}
			return _ticket;
		}
		
		/// <summary>Sets the collection parameters for the collection for 'Ticket'. These settings will be taken into account
		/// when the property Ticket is requested or GetMultiTicket is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Specification of the sort order. Pass null to leave it unsorted.</param>
		public virtual void SetCollectionParametersTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetCollectionParametersTicket
			// __LLBLGENPRO_USER_CODE_REGION_END
			_ticket.SortClauses = sortClauses;
			_ticket.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}

		/// <summary> Retrieves all related entities of type 'AssetEntity' using a relation of type 'm:n' with the passed in relation type.
		/// The m:n relation is specified to be used using the generic parameter RelationTypeToTicketUsingLookupTicketStatusCollection</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaTicket(bool forceFetch)
		{
			return GetMultiAssetCollectionViaTicket(forceFetch, _assetCollectionViaTicket.EntityFactoryToUse);
		}

		/// <summary> Retrieves all related entities of type 'AssetEntity' using a relation of type 'm:n' with the passed in relation type.
		/// The m:n relation is specified to be used using the generic parameter RelationTypeToTicketUsingLookupTicketStatusCollection</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <param name="entityFactoryToUse">The factory to use, if the type of entity to retrieve is not the same as the type of this instance.</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAssetCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedAssetCollectionViaTicket || forceFetch || _alwaysFetchAssetCollectionViaTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetMultiAssetCollectionViaTicket
				// __LLBLGENPRO_USER_CODE_REGION_END
				if (base.ParticipatesInTransaction && !_assetCollectionViaTicket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_assetCollectionViaTicket);
				}
				IPredicateExpression filter = new PredicateExpression();
				// The alias "LookupTicketStatusEntity__" must match the start alias given to the
				// first relation in GetRelationsForField("AssetCollectionViaTicket"). If they
				// differ, the predicate points at a table the join does not contain.
				filter.Add(new FieldCompareValuePredicate(LookupTicketStatusFields.TicketStatusID, ComparisonOperator.Equal, this.TicketStatusID, "LookupTicketStatusEntity__"));
				bool requiresRelatedFetch = false;
				_assetCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				// The query selects assets joined through Ticket back to this status. An asset
				// carried by several tickets with this status can come back for each of them,
				// subject to how the collection handles duplicate rows.
				_assetCollectionViaTicket.GetMulti(filter, GetRelationsForField("AssetCollectionViaTicket"));
				_assetCollectionViaTicket.SuppressClearInGetMulti=false;
				_alreadyFetchedAssetCollectionViaTicket = (requiresRelatedFetch == false);
			}
			return _assetCollectionViaTicket;
		}
		
		/// <summary>Sets the collection parameters for the collection for 'AssetCollectionViaTicket'. These settings will be taken into account
		/// when the property AssetCollectionViaTicket is requested or GetMultiAssetCollectionViaTicket is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Specification of the sort order. Pass null to leave it unsorted.</param>
		public virtual void SetCollectionParametersAssetCollectionViaTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetCollectionParametersAssetCollectionViaTicket
			// __LLBLGENPRO_USER_CODE_REGION_END
			_assetCollectionViaTicket.SortClauses = sortClauses;
			_assetCollectionViaTicket.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}

		/// <summary> Retrieves all related entities of type 'LookupTicketTypeEntity' using a relation of type 'm:n' with the passed in relation type.
		/// The m:n relation is specified to be used using the generic parameter RelationTypeToTicketUsingLookupTicketStatusCollection</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.LookupTicketTypeCollection GetMultiLookupTicketTypeCollectionViaTicket(bool forceFetch)
		{
			return GetMultiLookupTicketTypeCollectionViaTicket(forceFetch, _lookupTicketTypeCollectionViaTicket.EntityFactoryToUse);
		}

		/// <summary> Retrieves all related entities of type 'LookupTicketTypeEntity' using a relation of type 'm:n' with the passed in relation type.
		/// The m:n relation is specified to be used using the generic parameter RelationTypeToTicketUsingLookupTicketStatusCollection</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <param name="entityFactoryToUse">The factory to use, if the type of entity to retrieve is not the same as the type of this instance.</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.LookupTicketTypeCollection GetMultiLookupTicketTypeCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedLookupTicketTypeCollectionViaTicket || forceFetch || _alwaysFetchLookupTicketTypeCollectionViaTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetMultiLookupTicketTypeCollectionViaTicket
				// __LLBLGENPRO_USER_CODE_REGION_END
				if (base.ParticipatesInTransaction && !_lookupTicketTypeCollectionViaTicket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_lookupTicketTypeCollectionViaTicket);
				}
				IPredicateExpression filter = new PredicateExpression();
				// Same alias rule as the asset fetch: it must match the alias used in
				// GetRelationsForField("LookupTicketTypeCollectionViaTicket").
				filter.Add(new FieldCompareValuePredicate(LookupTicketStatusFields.TicketStatusID, ComparisonOperator.Equal, this.TicketStatusID, "LookupTicketStatusEntity__"));
				bool requiresRelatedFetch = false;
				_lookupTicketTypeCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupTicketTypeCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				_lookupTicketTypeCollectionViaTicket.GetMulti(filter, GetRelationsForField("LookupTicketTypeCollectionViaTicket"));
				_lookupTicketTypeCollectionViaTicket.SuppressClearInGetMulti=false;
				_alreadyFetchedLookupTicketTypeCollectionViaTicket = (requiresRelatedFetch == false);
			}
			return _lookupTicketTypeCollectionViaTicket;
		}
		
		/// <summary>Sets the collection parameters for the collection for 'LookupTicketTypeCollectionViaTicket'. These settings will be taken into account
		/// when the property LookupTicketTypeCollectionViaTicket is requested or GetMultiLookupTicketTypeCollectionViaTicket is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Specification of the sort order. Pass null to leave it unsorted.</param>
		public virtual void SetCollectionParametersLookupTicketTypeCollectionViaTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetCollectionParametersLookupTicketTypeCollectionViaTicket
			// __LLBLGENPRO_USER_CODE_REGION_END
			_lookupTicketTypeCollectionViaTicket.SortClauses = sortClauses;
			_lookupTicketTypeCollectionViaTicket.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}

		/// <summary> Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n' with the passed in relation type.
		/// The m:n relation is specified to be used using the generic parameter RelationTypeToTicketUsingLookupTicketStatusCollection</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaTicket_(bool forceFetch)
		{
			return GetMultiPersonCollectionViaTicket_(forceFetch, _personCollectionViaTicket_.EntityFactoryToUse);
		}

		/// <summary> Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n' with the passed in relation type.
		/// The m:n relation is specified to be used using the generic parameter RelationTypeToTicketUsingLookupTicketStatusCollection</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <param name="entityFactoryToUse">The factory to use, if the type of entity to retrieve is not the same as the type of this instance.</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaTicket_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedPersonCollectionViaTicket_ || forceFetch || _alwaysFetchPersonCollectionViaTicket_) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetMultiPersonCollectionViaTicket_
				// __LLBLGENPRO_USER_CODE_REGION_END
				if (base.ParticipatesInTransaction && !_personCollectionViaTicket_.ParticipatesInTransaction)
				{
					base.Transaction.Add(_personCollectionViaTicket_);
				}
				IPredicateExpression filter = new PredicateExpression();
				// Same alias rule. This path reaches Person through Ticket.SubmittedBy.
				filter.Add(new FieldCompareValuePredicate(LookupTicketStatusFields.TicketStatusID, ComparisonOperator.Equal, this.TicketStatusID, "LookupTicketStatusEntity__"));
				bool requiresRelatedFetch = false;
				_personCollectionViaTicket_.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_personCollectionViaTicket_.EntityFactoryToUse = entityFactoryToUse;
				}
				_personCollectionViaTicket_.GetMulti(filter, GetRelationsForField("PersonCollectionViaTicket_"));
				_personCollectionViaTicket_.SuppressClearInGetMulti=false;
				_alreadyFetchedPersonCollectionViaTicket_ = (requiresRelatedFetch == false);
			}
			return _personCollectionViaTicket_;
		}
		
		/// <summary>Sets the collection parameters for the collection for 'PersonCollectionViaTicket_'. These settings will be taken into account
		/// when the property PersonCollectionViaTicket_ is requested or GetMultiPersonCollectionViaTicket_ is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Specification of the sort order. Pass null to leave it unsorted.</param>
		public virtual void SetCollectionParametersPersonCollectionViaTicket_(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetCollectionParametersPersonCollectionViaTicket_
			// __LLBLGENPRO_USER_CODE_REGION_END
			_personCollectionViaTicket_.SortClauses = sortClauses;
			_personCollectionViaTicket_.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}


		/// <summary> Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n' with the passed in relation type.
		/// The m:n relation is specified to be used using the generic parameter RelationTypeToTicketUsingLookupTicketStatusCollection</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaTicket(bool forceFetch)
		{
			return GetMultiPersonCollectionViaTicket(forceFetch, _personCollectionViaTicket.EntityFactoryToUse);
		}

		/// <summary> Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n' with the passed in relation type.
		/// The m:n relation is specified to be used using the generic parameter RelationTypeToTicketUsingLookupTicketStatusCollection</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the entities from the database</param>
		/// <param name="entityFactoryToUse">The factory to use, if the type of entity to retrieve is not the same as the type of this instance.</param>
		/// <returns>A naviagtor object which can be used to iterate over the related entities.</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if( ( !_alreadyFetchedPersonCollectionViaTicket || forceFetch || _alwaysFetchPersonCollectionViaTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetMultiPersonCollectionViaTicket
				// __LLBLGENPRO_USER_CODE_REGION_END
				if (base.ParticipatesInTransaction && !_personCollectionViaTicket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_personCollectionViaTicket);
				}
				IPredicateExpression filter = new PredicateExpression();
				// Same alias rule. This path reaches Person through Ticket.ServicedBy, not
				// SubmittedBy.
				filter.Add(new FieldCompareValuePredicate(LookupTicketStatusFields.TicketStatusID, ComparisonOperator.Equal, this.TicketStatusID, "LookupTicketStatusEntity__"));
				bool requiresRelatedFetch = false;
				_personCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_personCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				_personCollectionViaTicket.GetMulti(filter, GetRelationsForField("PersonCollectionViaTicket"));
				_personCollectionViaTicket.SuppressClearInGetMulti=false;
				_alreadyFetchedPersonCollectionViaTicket = (requiresRelatedFetch == false);
			}
			return _personCollectionViaTicket;
		}
		
		/// <summary>Sets the collection parameters for the collection for 'PersonCollectionViaTicket'. These settings will be taken into account
		/// when the property PersonCollectionViaTicket is requested or GetMultiPersonCollectionViaTicket is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Specification of the sort order. Pass null to leave it unsorted.</param>
		public virtual void SetCollectionParametersPersonCollectionViaTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetCollectionParametersPersonCollectionViaTicket
			// __LLBLGENPRO_USER_CODE_REGION_END
			_personCollectionViaTicket.SortClauses = sortClauses;
			_personCollectionViaTicket.MaxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}




		/// <summary>Inserts the data in the passed in entity as a new entity to the persistent storage</summary>
		/// <returns>true if succeeded, false otherwise. In case of failure, a ORMSaveEntityFailedException will be thrown.</returns>
		protected override bool InsertEntity()
		{
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.DaoClasses.LookupTicketStatusDAO)CreateDAOInstance();
			// The DAO inserts using this entity's fields inside the entity's current transaction,
			// if there is one.
			return dao.AddNew(base.Fields, base.Transaction);			
		}

		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			// All related collections share this entity's context, so entities fetched into them
			// are resolved against the same context.
			_ticket.ActiveContext = base.ActiveContext;
			_assetCollectionViaTicket.ActiveContext = base.ActiveContext;
			_lookupTicketTypeCollectionViaTicket.ActiveContext = base.ActiveContext;
			_personCollectionViaTicket_.ActiveContext = base.ActiveContext;
			_personCollectionViaTicket.ActiveContext = base.ActiveContext;
		}

		/// <summary>Updates the data in the passed in entity into the persistent storage</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity()
		{
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.DaoClasses.LookupTicketStatusDAO)CreateDAOInstance();
			return dao.UpdateExisting(base.Fields, base.Transaction);			
		}
		
		/// <summary>Updates the data in the passed in entity into the persistent storage using a predicate</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			NorvoVex.DaoClasses.LookupTicketStatusDAO dao = (NorvoVex.DaoClasses.LookupTicketStatusDAO)CreateDAOInstance();
			// updateRestriction is added to the update's WHERE clause, so the update can affect no
			// row when the restriction does not match.
			return dao.UpdateExisting(base.Fields, base.Transaction, updateRestriction);			
		}



		#region Custom Persistence Code
		/// <summary>Does the inits class empty.</summary>
		/// <param name="validatorToUse">The validatorToUse.</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			// In the empty path, Fields are created before InitClassMembers and IsNew is set to
			// true, so a save inserts a row.
			this.Fields = CreateFields();
			this.IsNew = true;
			this.Validator = validatorToUse;
			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Creates the fields.</summary>
		/// <returns></returns>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupTicketStatusEntity);
		}

		/// <summary>Creates the transaction.</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			return new NorvoVex.HelperClasses.Transaction(levelOfIsolation, name);
		}

		/// <summary>Creates the type default value provider.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new NorvoVex.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Gets all related data objects, by type name</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Ticket", _ticket);
			toReturn.Add("AssetCollectionViaTicket", _assetCollectionViaTicket);
			toReturn.Add("LookupTicketTypeCollectionViaTicket", _lookupTicketTypeCollectionViaTicket);
			toReturn.Add("PersonCollectionViaTicket_", _personCollectionViaTicket_);
			toReturn.Add("PersonCollectionViaTicket", _personCollectionViaTicket);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassFetch(System.Int32 ticketStatusID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			this.Validator = validator;
			// The collections are created before the fetch so a prefetch path has collections to
			// fill.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassFetch
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = CreateFields();
			// Fields must exist before Fetch, because Fetch writes the key into them.
			bool wasSuccesful = Fetch(ticketStatusID, prefetchPathToUse, null, null);
			// When no row matches the key, the entity stays new, so a later save inserts it
			// instead of updating.
			this.IsNew = !wasSuccesful;
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			_ticket = new NorvoVex.CollectionClasses.TicketCollection(new NorvoVex.FactoryClasses.TicketEntityFactory());
			_ticket.SetContainingEntityInfo(this, "LookupTicketStatus");
			_alwaysFetchTicket = false;
			_alreadyFetchedTicket = false;
			_assetCollectionViaTicket = new NorvoVex.CollectionClasses.AssetCollection(new NorvoVex.FactoryClasses.AssetEntityFactory());
			_alwaysFetchAssetCollectionViaTicket = false;
			_alreadyFetchedAssetCollectionViaTicket = false;
			_lookupTicketTypeCollectionViaTicket = new NorvoVex.CollectionClasses.LookupTicketTypeCollection(new NorvoVex.FactoryClasses.LookupTicketTypeEntityFactory());
			_alwaysFetchLookupTicketTypeCollectionViaTicket = false;
			_alreadyFetchedLookupTicketTypeCollectionViaTicket = false;
			_personCollectionViaTicket_ = new NorvoVex.CollectionClasses.PersonCollection(new NorvoVex.FactoryClasses.PersonEntityFactory());
			_alwaysFetchPersonCollectionViaTicket_ = false;
			_alreadyFetchedPersonCollectionViaTicket_ = false;
			_personCollectionViaTicket = new NorvoVex.CollectionClasses.PersonCollection(new NorvoVex.FactoryClasses.PersonEntityFactory());
			_alwaysFetchPersonCollectionViaTicket = false;
			_alreadyFetchedPersonCollectionViaTicket = false;
			// Dependency injection runs after all collections exist, so injected code can use
			// them.
			PerformDependencyInjection();

		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method for setting up the custom property hashtables, is called by static CTor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Every description is an empty string. Only the keys are set here.
			_customProperties.Add("Description", @"");
	
			Dictionary<string, string>	_tmpFieldsCustomProperties;
	
			_tmpFieldsCustomProperties = new Dictionary<string, string>();
			_tmpFieldsCustomProperties.Add("Description", @"");
			// There is one entry per field: TicketStatusID, Description and Sort.
			_fieldsCustomProperties.Add("TicketStatusID", _tmpFieldsCustomProperties);

			_tmpFieldsCustomProperties = new Dictionary<string, string>();
			_tmpFieldsCustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("Description", _tmpFieldsCustomProperties);

			_tmpFieldsCustomProperties = new Dictionary<string, string>();
			_tmpFieldsCustomProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("Sort", _tmpFieldsCustomProperties);
		}

		/// <summary> Fetches the entity from the persistent storage.</summary>
		/// <param name="ticketStatusID">PK value for LookupTicketStatus which data should be fetched into this LookupTicketStatus object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for retrieval, can be null.</param>
		/// <param name="excludedIncludedFields">The list of fields to exclude or include from fetch (static helper class 'ExcludeIncludeFieldsList'has Included/Excluded fields).</param>
		/// <returns>true if the fetch succeeded, false otherwise</returns>
		private bool Fetch(System.Int32 ticketStatusID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try { OnFetch();
				// __LLBLGENPRO_USER_CODE_REGION_START InitFetch
				// __LLBLGENPRO_USER_CODE_REGION_END
				IDao dao = CreateDAOInstance();
				// The key is forced into the current value before the DAO call, because the DAO
				// builds its WHERE clause from the fields.
				this.Fields[(int)LookupTicketStatusFieldIndex.TicketStatusID].ForcedCurrentValueWrite(ticketStatusID);
				dao.FetchExisting(this, base.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// The result is true only when a row was found and loaded into the fields. A
				// missing key returns false without throwing.
				return (this.Fields.State == EntityState.Fetched);
			}
			finally {
				// OnFetchComplete runs even when the DAO throws, so the OnFetch/OnFetchComplete
				// pair always stays balanced.
				OnFetchComplete();
			}
		}


		/// <summary>Creates the DAO instance for this type</summary>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateLookupTicketStatusDAO();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new LookupTicketStatusEntityFactory();
		}
		#endregion


		#region Class Property Declarations
		/// <summary>Gets the FieldsCustomProperties of this entity type, a hashtable which contains customproperties for the fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary>Gets the relations object, which contains all relations this entity has, which are not subtype related.</summary>
		public static LookupTicketStatusRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new LookupTicketStatusRelations(); }
		}

		/// <summary>Represents the relation to the collection Ticket</summary>
		public static IPrefetchPathElement PrefetchPathTicket
		{
			get
			{
				// "Ticket" maps to exactly one relation in GetRelationsForField, so index 0 is
				// that one-to-many relation.
				return new PrefetchPathElement(new NorvoVex.CollectionClasses.TicketCollection(),
					(IEntityRelation)GetRelationsForField("Ticket")[0], (int)NorvoVex.EntityType.LookupTicketStatusEntity, (int)NorvoVex.EntityType.TicketEntity, 0, null, null, null, "Ticket", RelationType.OneToMany);
			}
		}

		/// <summary>Represents the relation to the collection AssetCollectionViaTicket</summary>
		public static IPrefetchPathElement PrefetchPathAssetCollectionViaTicket
		{
			get
			{
				IEntityRelation intermediateRelation = LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID;
				// The end alias "Ticket_" matches the alias used in
				// GetRelationsForField("AssetCollectionViaTicket"), so the prefetch join lines up
				// with the relations passed along with it.
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				return new PrefetchPathElement(new NorvoVex.CollectionClasses.AssetCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.LookupTicketStatusEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null, GetRelationsForField("AssetCollectionViaTicket"), "AssetCollectionViaTicket", RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the relation to the collection LookupTicketTypeCollectionViaTicket</summary>
		public static IPrefetchPathElement PrefetchPathLookupTicketTypeCollectionViaTicket
		{
			get
			{
				IEntityRelation intermediateRelation = LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID;
				// Same alias rule as the asset prefetch path.
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				return new PrefetchPathElement(new NorvoVex.CollectionClasses.LookupTicketTypeCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.LookupTicketStatusEntity, (int)NorvoVex.EntityType.LookupTicketTypeEntity, 0, null, null, GetRelationsForField("LookupTicketTypeCollectionViaTicket"), "LookupTicketTypeCollectionViaTicket", RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the relation to the collection PersonCollectionViaTicket_</summary>
		public static IPrefetchPathElement PrefetchPathPersonCollectionViaTicket_
		{
			get
			{
				IEntityRelation intermediateRelation = LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID;
				// Same alias rule. This path goes through SubmittedBy.
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				return new PrefetchPathElement(new NorvoVex.CollectionClasses.PersonCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.LookupTicketStatusEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null, GetRelationsForField("PersonCollectionViaTicket_"), "PersonCollectionViaTicket_", RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the relation to the collection PersonCollectionViaTicket</summary>
		public static IPrefetchPathElement PrefetchPathPersonCollectionViaTicket
		{
			get
			{
				IEntityRelation intermediateRelation = LookupTicketStatusEntity.Relations.TicketEntityUsingTicketStatusID;
				// Same alias rule. This path goes through ServicedBy.
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				return new PrefetchPathElement(new NorvoVex.CollectionClasses.PersonCollection(), intermediateRelation,
					(int)NorvoVex.EntityType.LookupTicketStatusEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null, GetRelationsForField("PersonCollectionViaTicket"), "PersonCollectionViaTicket", RelationType.ManyToMany);
			}
		}

		/// <summary>gets the name of the entity (in LLBLGen Pro terms) this object instance represents</summary>
		[Browsable(false), XmlIgnore]
		public override string LLBLGenProEntityName
		{
			get { return "LookupTicketStatusEntity";}
		}

		/// <summary>Determines whether this entity is a subType of another entity. In that case the subtype's fields are mapped onto the same
		/// database table.</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get	{ return false;}
		}

		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the type of the hierarchy this entity instance is a part of, busing the value of the InheritanceHierarchyType enum</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)NorvoVex.EntityType.LookupTicketStatusEntity; }
		}

		/// <summary>Gets/sets the value of the fieldindex'th field.</summary>
		/// <value>The value of the field with index fieldIndex</value>
		public virtual System.Int32 TicketStatusID
		{
			get { return (System.Int32)GetValue((int)LookupTicketStatusFieldIndex.TicketStatusID, true); }
			// Writing the key of a fetched entity changes the field the next Refetch or update
			// uses to find the row.
			set	{ SetValue((int)LookupTicketStatusFieldIndex.TicketStatusID, value, true); }
		}

		/// <summary>Gets/sets the value of the fieldindex'th field.</summary>
		/// <value>The value of the field with index fieldIndex</value>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)LookupTicketStatusFieldIndex.Description, true); }
			set	{ SetValue((int)LookupTicketStatusFieldIndex.Description, value, true); }
		}

		/// <summary>Gets/sets the value of the fieldindex'th field.</summary>
		/// <value>The value of the field with index fieldIndex</value>
		public virtual System.Int32 Sort
		{
			get { return (System.Int32)GetValue((int)LookupTicketStatusFieldIndex.Sort, true); }
			set	{ SetValue((int)LookupTicketStatusFieldIndex.Sort, value, true); }
		}

		/// <summary> Gets a collection of related entities of type 'Ticket' which are related to this entity using relation 'FK_Ticket_LookupTicketStatus'</summary>
		public virtual NorvoVex.CollectionClasses.TicketCollection Ticket
		{
			// Reading this property can run a database query: the first time, and every time when
			// AlwaysFetchTicket is set.
			get { return GetMultiTicket(false); }
		}

		/// <summary>Get property to check if the collection has been fetched or not.</summary>
		[Browsable(false)]
		public bool AlwaysFetchTicket
		{
			get {return _alwaysFetchTicket;}
			set	{_alwaysFetchTicket = value;}
		}

		/// <summary>Property to check if the collection has already been fetched or not.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedTicket
		{
			get {return _alreadyFetchedTicket;}
			set	
			{
				// Changing the flag from true to false also clears the loaded tickets, and the
				// next access queries again. Setting it to true does not load anything.
				if(_alreadyFetchedTicket && !value && (_ticket != null))
				{
					_ticket.Clear();
				}
				_alreadyFetchedTicket = value;
			}
		}

		/// <summary> Gets a collection of related entities of type 'Asset' which are related to this entity via a a m:n relation specified using relation type 'AssetCollectionViaTicket'</summary>
		public virtual NorvoVex.CollectionClasses.AssetCollection AssetCollectionViaTicket
		{
			// Reading this property can run a join query through Ticket, as explained in
			// GetMultiAssetCollectionViaTicket.
			get { return GetMultiAssetCollectionViaTicket(false); }
		}

		/// <summary>Get property to check if the collection has been fetched or not.</summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetCollectionViaTicket
		{
			get {return _alwaysFetchAssetCollectionViaTicket;}
			set	{_alwaysFetchAssetCollectionViaTicket = value;}
		}

		/// <summary>Property to check if the collection has already been fetched or not.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetCollectionViaTicket
		{
			get {return _alreadyFetchedAssetCollectionViaTicket;}
			set	
			{
				// Same rule as AlreadyFetchedTicket: turning the flag off clears the collection.
				if(_alreadyFetchedAssetCollectionViaTicket && !value && (_assetCollectionViaTicket != null))
				{
					_assetCollectionViaTicket.Clear();
				}
				_alreadyFetchedAssetCollectionViaTicket = value;
			}
		}

		/// <summary> Gets a collection of related entities of type 'LookupTicketType' which are related to this entity via a a m:n relation specified using relation type 'LookupTicketTypeCollectionViaTicket'</summary>
		public virtual NorvoVex.CollectionClasses.LookupTicketTypeCollection LookupTicketTypeCollectionViaTicket
		{
			get { return GetMultiLookupTicketTypeCollectionViaTicket(false); }
		}

		/// <summary>Get property to check if the collection has been fetched or not.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketTypeCollectionViaTicket
		{
			get {return _alwaysFetchLookupTicketTypeCollectionViaTicket;}
			set	{_alwaysFetchLookupTicketTypeCollectionViaTicket = value;}
		}

		/// <summary>Property to check if the collection has already been fetched or not.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketTypeCollectionViaTicket
		{
			get {return _alreadyFetchedLookupTicketTypeCollectionViaTicket;}
			set	
			{
				// Turning the flag off clears the loaded ticket types.
				if(_alreadyFetchedLookupTicketTypeCollectionViaTicket && !value && (_lookupTicketTypeCollectionViaTicket != null))
				{
					_lookupTicketTypeCollectionViaTicket.Clear();
				}
				_alreadyFetchedLookupTicketTypeCollectionViaTicket = value;
			}
		}

		/// <summary> Gets a collection of related entities of type 'Person' which are related to this entity via a a m:n relation specified using relation type 'PersonCollectionViaTicket_'</summary>
		public virtual NorvoVex.CollectionClasses.PersonCollection PersonCollectionViaTicket_
		{
			get { return GetMultiPersonCollectionViaTicket_(false); }
		}

		/// <summary>Get property to check if the collection has been fetched or not.</summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCollectionViaTicket_
		{
			get {return _alwaysFetchPersonCollectionViaTicket_;}
			set	{_alwaysFetchPersonCollectionViaTicket_ = value;}
		}

		/// <summary>Property to check if the collection has already been fetched or not.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCollectionViaTicket_
		{
			get {return _alreadyFetchedPersonCollectionViaTicket_;}
			set	
			{
				// Turning the flag off clears the loaded submitters.
				if(_alreadyFetchedPersonCollectionViaTicket_ && !value && (_personCollectionViaTicket_ != null))
				{
					_personCollectionViaTicket_.Clear();
				}
				_alreadyFetchedPersonCollectionViaTicket_ = value;
			}
		}

		/// <summary> Gets a collection of related entities of type 'Person' which are related to this entity via a a m:n relation specified using relation type 'PersonCollectionViaTicket'</summary>
		public virtual NorvoVex.CollectionClasses.PersonCollection PersonCollectionViaTicket
		{
			get { return GetMultiPersonCollectionViaTicket(false); }
		}

		/// <summary>Get property to check if the collection has been fetched or not.</summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCollectionViaTicket
		{
			get {return _alwaysFetchPersonCollectionViaTicket;}
			set	{_alwaysFetchPersonCollectionViaTicket = value;}
		}

		/// <summary>Property to check if the collection has already been fetched or not.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCollectionViaTicket
		{
			get {return _alreadyFetchedPersonCollectionViaTicket;}
			set	
			{
				// Turning the flag off clears the loaded servicers.
				if(_alreadyFetchedPersonCollectionViaTicket && !value && (_personCollectionViaTicket != null))
				{
					_personCollectionViaTicket.Clear();
				}
				_alreadyFetchedPersonCollectionViaTicket = value;
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the FieldsCustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		#endregion

		#region Custom Entity Code
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
