using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using System.Xml.Serialization;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.DaoClasses;
using NorvoVex.RelationClasses;
using NorvoVex.HelperClasses;
using NorvoVex.CollectionClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Ticket'.<br/><br/></summary>
	[Serializable]
	public class TicketEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private AssetEntity _asset;
		/// <summary>
		/// Per relation: always-fetch forces a reload on each read. Already-fetched stops repeat
		/// lazy loads. Returns-new-if-not-found picks between an empty entity and null when no row
		/// exists. The same three flags are kept for each relation below.
		/// </summary>
		private bool	_alwaysFetchAsset, _alreadyFetchedAsset, _assetReturnsNewIfNotFound;
		private LookupTicketStatusEntity _lookupTicketStatus;
		private bool	_alwaysFetchLookupTicketStatus, _alreadyFetchedLookupTicketStatus, _lookupTicketStatusReturnsNewIfNotFound;
		private LookupTicketTypeEntity _lookupTicketType;
		private bool	_alwaysFetchLookupTicketType, _alreadyFetchedLookupTicketType, _lookupTicketTypeReturnsNewIfNotFound;
		private PersonEntity _personSubmittedBy;
		private bool	_alwaysFetchPersonSubmittedBy, _alreadyFetchedPersonSubmittedBy, _personSubmittedByReturnsNewIfNotFound;
		private PersonEntity _personServicedBy;
		private bool	_alwaysFetchPersonServicedBy, _alreadyFetchedPersonServicedBy, _personServicedByReturnsNewIfNotFound;
		/// <summary>
		/// Shared by all instances and filled once by the static constructor. Treat as read-only
		/// after that.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Asset</summary>
			public static readonly string Asset = "Asset";
			/// <summary>Member name LookupTicketStatus</summary>
			public static readonly string LookupTicketStatus = "LookupTicketStatus";
			/// <summary>Member name LookupTicketType</summary>
			public static readonly string LookupTicketType = "LookupTicketType";
			/// <summary>Member name PersonSubmittedBy</summary>
			public static readonly string PersonSubmittedBy = "PersonSubmittedBy";
			/// <summary>Member name PersonServicedBy</summary>
			public static readonly string PersonServicedBy = "PersonServicedBy";
		}
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static TicketEntity()
		{
			// Runs once per type, before any instance exists, so CustomProperties is never null
			// when read.
			SetupCustomPropertyHashtables();
		}
	
		/// <summary>CTor</summary>
		public TicketEntity() : base()
		{
			// A new entity starts with no validator and no fetch. IsNew stays true until it is
			// saved.
			InitClassEmpty(null);
		}

		/// <summary>CTor</summary>
		/// <param name="ticketID">PK value for Ticket which data should be fetched into this Ticket object</param>
		public TicketEntity(System.Int32 ticketID) : base()
		{
			// Loads the row at once. If no row exists, the entity stays new and no exception is
			// thrown.
			InitClassFetch(ticketID, null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="ticketID">PK value for Ticket which data should be fetched into this Ticket object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		public TicketEntity(System.Int32 ticketID, IPrefetchPath prefetchPathToUse) : base()
		{
			InitClassFetch(ticketID, null, prefetchPathToUse);
		}

		/// <summary>CTor</summary>
		/// <param name="ticketID">PK value for Ticket which data should be fetched into this Ticket object</param>
		/// <param name="validator">The custom validator object for this TicketEntity</param>
		public TicketEntity(System.Int32 ticketID, IValidator validator) : base()
		{
			InitClassFetch(ticketID, validator, null);
		}
				
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TicketEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities come back from the stream. The AfterSave handler is attached again
			// because event handlers are not serialized, as GetObjectData notes.
			this._asset = (AssetEntity)info.GetValue("_asset", typeof(AssetEntity));
			if(this._asset!=null)
			{
				// Handlers are not part of the stream, so they are attached again here after each
				// related entity is read.
				this._asset.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._assetReturnsNewIfNotFound = info.GetBoolean("_assetReturnsNewIfNotFound");
			this._alwaysFetchAsset = info.GetBoolean("_alwaysFetchAsset");
			this._alreadyFetchedAsset = info.GetBoolean("_alreadyFetchedAsset");

			this._lookupTicketStatus = (LookupTicketStatusEntity)info.GetValue("_lookupTicketStatus", typeof(LookupTicketStatusEntity));
			if(this._lookupTicketStatus!=null)
			{
				this._lookupTicketStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._lookupTicketStatusReturnsNewIfNotFound = info.GetBoolean("_lookupTicketStatusReturnsNewIfNotFound");
			this._alwaysFetchLookupTicketStatus = info.GetBoolean("_alwaysFetchLookupTicketStatus");
			this._alreadyFetchedLookupTicketStatus = info.GetBoolean("_alreadyFetchedLookupTicketStatus");

			this._lookupTicketType = (LookupTicketTypeEntity)info.GetValue("_lookupTicketType", typeof(LookupTicketTypeEntity));
			if(this._lookupTicketType!=null)
			{
				this._lookupTicketType.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._lookupTicketTypeReturnsNewIfNotFound = info.GetBoolean("_lookupTicketTypeReturnsNewIfNotFound");
			this._alwaysFetchLookupTicketType = info.GetBoolean("_alwaysFetchLookupTicketType");
			this._alreadyFetchedLookupTicketType = info.GetBoolean("_alreadyFetchedLookupTicketType");

			this._personSubmittedBy = (PersonEntity)info.GetValue("_personSubmittedBy", typeof(PersonEntity));
			if(this._personSubmittedBy!=null)
			{
				this._personSubmittedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._personSubmittedByReturnsNewIfNotFound = info.GetBoolean("_personSubmittedByReturnsNewIfNotFound");
			this._alwaysFetchPersonSubmittedBy = info.GetBoolean("_alwaysFetchPersonSubmittedBy");
			this._alreadyFetchedPersonSubmittedBy = info.GetBoolean("_alreadyFetchedPersonSubmittedBy");

			this._personServicedBy = (PersonEntity)info.GetValue("_personServicedBy", typeof(PersonEntity));
			if(this._personServicedBy!=null)
			{
				this._personServicedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._personServicedByReturnsNewIfNotFound = info.GetBoolean("_personServicedByReturnsNewIfNotFound");
			this._alwaysFetchPersonServicedBy = info.GetBoolean("_alwaysFetchPersonServicedBy");
			this._alreadyFetchedPersonServicedBy = info.GetBoolean("_alreadyFetchedPersonServicedBy");
			// Called last, after all members are restored, so the base class fixes up field and
			// persistence info against a complete object.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entities are unset or resynced, depending on their current state</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value means the loaded related entity no longer matches the key. The
			// entity is dropped without resetting FK fields, since the new value was just written,
			// and marked not fetched so the next read loads the entity for the new key.
			switch((TicketFieldIndex)fieldIndex)
			{
				case TicketFieldIndex.AssetID:
					// resetFKFields is false here: resetting would overwrite the AssetID value
					// that triggered this call.
					DesetupSyncAsset(true, false);
					// Cleared so the next Asset read fetches the entity for the new AssetID
					// instead of returning null.
					_alreadyFetchedAsset = false;
					break;
				case TicketFieldIndex.SubmittedBy:
					DesetupSyncPersonSubmittedBy(true, false);
					_alreadyFetchedPersonSubmittedBy = false;
					break;
				case TicketFieldIndex.TicketTypeID:
					DesetupSyncLookupTicketType(true, false);
					_alreadyFetchedLookupTicketType = false;
					break;
				case TicketFieldIndex.TicketStatusID:
					DesetupSyncLookupTicketStatus(true, false);
					_alreadyFetchedLookupTicketStatus = false;
					break;
				case TicketFieldIndex.ServicedBy:
					DesetupSyncPersonServicedBy(true, false);
					_alreadyFetchedPersonServicedBy = false;
					break;
				default:
					// Fields that are not FKs go to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Performs any required post XML read fixup logic. Is called after the XML reader is done reading all values from the stream</summary>
		protected override void PostReadXmlFixups()
		{
			// After reading XML, a relation counts as fetched only if a related entity was in the
			// XML. Otherwise the next read lazy-loads it.
			_alreadyFetchedAsset = (_asset != null);
			_alreadyFetchedLookupTicketStatus = (_lookupTicketStatus != null);
			_alreadyFetchedLookupTicketType = (_lookupTicketType != null);
			_alreadyFetchedPersonSubmittedBy = (_personSubmittedBy != null);
			_alreadyFetchedPersonServicedBy = (_personServicedBy != null);
		}

		/// <summary> Gets a relations object which represents this entity's relation with the field fieldName.</summary>
		/// <param name="fieldName">If set will return only the relations required to navigate to the related entity, which is referenced by
		/// a complex type field. If an empty string is passed along, all relations required to navigate to all related entities are returned.</param>
		/// <returns> RelationCollection type instance with the relations to navigate from this entity to the field's related entity. Can be empty, if no relations are available (an empty RelationCollection instance is returned in that case).</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations which represent this entity's relation with the field fieldName.</summary>
		/// <param name="fieldName">If set will return only the relations required to navigate to the related entity, which is referenced by
		/// a complex type field. If an empty string is passed along, all relations required to navigate to all related entities are returned.</param>
		/// <returns>RelationCollection type instance with the relations to navigate from this entity to the field's related entity. </returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown or empty field name gives an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Asset":
					toReturn.Add(Relations.AssetEntityUsingAssetID);
					break;
				case "LookupTicketStatus":
					toReturn.Add(Relations.LookupTicketStatusEntityUsingTicketStatusID);
					break;
				case "LookupTicketType":
					toReturn.Add(Relations.LookupTicketTypeEntityUsingTicketTypeID);
					break;
				case "PersonSubmittedBy":
					toReturn.Add(Relations.PersonEntityUsingSubmittedBy);
					break;
				case "PersonServicedBy":
					toReturn.Add(Relations.PersonEntityUsingServicedBy);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An entity marked for deletion is written without its related entities; they come
			// back as null on deserialize. The flags are still written either way, so the stream
			// keys stay the same for the deserialization constructor.
			info.AddValue("_asset", (!this.MarkedForDeletion?_asset:null));
			info.AddValue("_assetReturnsNewIfNotFound", _assetReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchAsset", _alwaysFetchAsset);
			info.AddValue("_alreadyFetchedAsset", _alreadyFetchedAsset);
			info.AddValue("_lookupTicketStatus", (!this.MarkedForDeletion?_lookupTicketStatus:null));
			info.AddValue("_lookupTicketStatusReturnsNewIfNotFound", _lookupTicketStatusReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchLookupTicketStatus", _alwaysFetchLookupTicketStatus);
			info.AddValue("_alreadyFetchedLookupTicketStatus", _alreadyFetchedLookupTicketStatus);
			info.AddValue("_lookupTicketType", (!this.MarkedForDeletion?_lookupTicketType:null));
			info.AddValue("_lookupTicketTypeReturnsNewIfNotFound", _lookupTicketTypeReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchLookupTicketType", _alwaysFetchLookupTicketType);
			info.AddValue("_alreadyFetchedLookupTicketType", _alreadyFetchedLookupTicketType);
			info.AddValue("_personSubmittedBy", (!this.MarkedForDeletion?_personSubmittedBy:null));
			info.AddValue("_personSubmittedByReturnsNewIfNotFound", _personSubmittedByReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchPersonSubmittedBy", _alwaysFetchPersonSubmittedBy);
			info.AddValue("_alreadyFetchedPersonSubmittedBy", _alreadyFetchedPersonSubmittedBy);
			info.AddValue("_personServicedBy", (!this.MarkedForDeletion?_personServicedBy:null));
			info.AddValue("_personServicedByReturnsNewIfNotFound", _personServicedByReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchPersonServicedBy", _alwaysFetchPersonServicedBy);
			info.AddValue("_alreadyFetchedPersonServicedBy", _alreadyFetchedPersonServicedBy);
			// Base data is written after the members. The key names above must match those read in
			// the deserialization constructor one for one.
			base.GetObjectData(info, context);
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every description is an empty string. The keys must cover each field name, and Add
			// throws if a name appears twice.
			_customProperties.Add("Description", @"");
			Dictionary<string, string> fieldProperties = null;
			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("TicketID", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("AssetID", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("SubmittedBy", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("TicketTypeID", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("Description", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("TicketStatusID", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("StartDate", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("EndDate", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("EstCompletionDate", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("ServicedBy", fieldProperties);

			fieldProperties = new Dictionary<string, string>();
			fieldProperties.Add("Description", @"");
			_fieldsCustomProperties.Add("Notes", fieldProperties);
		}
		#endregion


		/// <summary>Removes the sync logic for member _asset</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAsset(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK fields cleared when resetFKFields is true. Here that is
			// AssetID only. The field is nulled after the base call because that call still needs
			// the old instance to detach its handler.
			this.PerformDesetupSyncRelatedEntity( _asset, new PropertyChangedEventHandler( OnAssetPropertyChanged ), "Asset", Relations.AssetEntityUsingAssetID, true, signalRelatedEntity, "Ticket", resetFKFields, new int[] { (int)TicketFieldIndex.AssetID } );		
			// Cleared after PerformDesetupSyncRelatedEntity, which needs the old instance to
			// remove the PropertyChanged handler from it.
			_asset = null;
		}
		
		/// <summary>setups the sync logic for member _asset</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAsset(IEntity relatedEntity)
		{
			// Re-linking the same instance is skipped. Otherwise the old link is removed first,
			// with signalling and FK reset, so the old entity never keeps a handler on this
			// ticket.
			if(_asset!=relatedEntity)
			{		
				DesetupSyncAsset(true, true);
				_asset = (AssetEntity)relatedEntity;
				// The empty array means no fields of the related entity are copied back when it
				// changes. The ref flag lets the base class mark the relation as fetched.
				this.PerformSetupSyncRelatedEntity( _asset, new PropertyChangedEventHandler( OnAssetPropertyChanged ), "Asset", Relations.AssetEntityUsingAssetID, true, ref _alreadyFetchedAsset, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes for property Asset</summary>
		/// <param name="sender">Object which fired the Event</param>
		/// <param name="e">PropertyChangedEventArgs instance holding information about the event</param>
		private void OnAssetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is copied to the ticket, so every change falls to
			// the empty default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _lookupTicketStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLookupTicketStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _lookupTicketStatus, new PropertyChangedEventHandler( OnLookupTicketStatusPropertyChanged ), "LookupTicketStatus", Relations.LookupTicketStatusEntityUsingTicketStatusID, true, signalRelatedEntity, "Ticket", resetFKFields, new int[] { (int)TicketFieldIndex.TicketStatusID } );		
			_lookupTicketStatus = null;
		}
		
		/// <summary>setups the sync logic for member _lookupTicketStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLookupTicketStatus(IEntity relatedEntity)
		{
			if(_lookupTicketStatus!=relatedEntity)
			{		
				DesetupSyncLookupTicketStatus(true, true);
				_lookupTicketStatus = (LookupTicketStatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _lookupTicketStatus, new PropertyChangedEventHandler( OnLookupTicketStatusPropertyChanged ), "LookupTicketStatus", Relations.LookupTicketStatusEntityUsingTicketStatusID, true, ref _alreadyFetchedLookupTicketStatus, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes for property LookupTicketStatus</summary>
		/// <param name="sender">Object which fired the Event</param>
		/// <param name="e">PropertyChangedEventArgs instance holding information about the event</param>
		private void OnLookupTicketStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _lookupTicketType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLookupTicketType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _lookupTicketType, new PropertyChangedEventHandler( OnLookupTicketTypePropertyChanged ), "LookupTicketType", Relations.LookupTicketTypeEntityUsingTicketTypeID, true, signalRelatedEntity, "Ticket", resetFKFields, new int[] { (int)TicketFieldIndex.TicketTypeID } );		
			_lookupTicketType = null;
		}
		
		/// <summary>setups the sync logic for member _lookupTicketType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLookupTicketType(IEntity relatedEntity)
		{
			if(_lookupTicketType!=relatedEntity)
			{		
				DesetupSyncLookupTicketType(true, true);
				_lookupTicketType = (LookupTicketTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _lookupTicketType, new PropertyChangedEventHandler( OnLookupTicketTypePropertyChanged ), "LookupTicketType", Relations.LookupTicketTypeEntityUsingTicketTypeID, true, ref _alreadyFetchedLookupTicketType, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes for property LookupTicketType</summary>
		/// <param name="sender">Object which fired the Event</param>
		/// <param name="e">PropertyChangedEventArgs instance holding information about the event</param>
		private void OnLookupTicketTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _personSubmittedBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPersonSubmittedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _personSubmittedBy, new PropertyChangedEventHandler( OnPersonSubmittedByPropertyChanged ), "PersonSubmittedBy", Relations.PersonEntityUsingSubmittedBy, true, signalRelatedEntity, "Ticket", resetFKFields, new int[] { (int)TicketFieldIndex.SubmittedBy } );		
			_personSubmittedBy = null;
		}
		
		/// <summary>setups the sync logic for member _personSubmittedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPersonSubmittedBy(IEntity relatedEntity)
		{
			if(_personSubmittedBy!=relatedEntity)
			{		
				DesetupSyncPersonSubmittedBy(true, true);
				_personSubmittedBy = (PersonEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _personSubmittedBy, new PropertyChangedEventHandler( OnPersonSubmittedByPropertyChanged ), "PersonSubmittedBy", Relations.PersonEntityUsingSubmittedBy, true, ref _alreadyFetchedPersonSubmittedBy, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes for property PersonSubmittedBy</summary>
		/// <param name="sender">Object which fired the Event</param>
		/// <param name="e">PropertyChangedEventArgs instance holding information about the event</param>
		private void OnPersonSubmittedByPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _personServicedBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPersonServicedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			// "Ticket_" is the field name on the Person side for the ServicedBy relation. It keeps
			// this relation separate from the SubmittedBy relation, which uses "Ticket". Changing
			// one name and not the other breaks unsetting.
			this.PerformDesetupSyncRelatedEntity( _personServicedBy, new PropertyChangedEventHandler( OnPersonServicedByPropertyChanged ), "PersonServicedBy", Relations.PersonEntityUsingServicedBy, true, signalRelatedEntity, "Ticket_", resetFKFields, new int[] { (int)TicketFieldIndex.ServicedBy } );		
			_personServicedBy = null;
		}
		
		/// <summary>setups the sync logic for member _personServicedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPersonServicedBy(IEntity relatedEntity)
		{
			if(_personServicedBy!=relatedEntity)
			{		
				DesetupSyncPersonServicedBy(true, true);
				_personServicedBy = (PersonEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _personServicedBy, new PropertyChangedEventHandler( OnPersonServicedByPropertyChanged ), "PersonServicedBy", Relations.PersonEntityUsingServicedBy, true, ref _alreadyFetchedPersonServicedBy, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changes for property PersonServicedBy</summary>
		/// <param name="sender">Object which fired the Event</param>
		/// <param name="e">PropertyChangedEventArgs instance holding information about the event</param>
		private void OnPersonServicedByPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Creates a new instance of the DAO class for the entity TicketEntity</summary>
		/// <returns>The DAO instance to use for fetch queries and saving for this entity</returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateTicketDAO();
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>factory to create new, related objects</returns>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new TicketEntityFactory();
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			// Prefetch has loaded the entity, so the fetched flag is set before assigning. The
			// Asset getter then does not run a second database fetch during the assignment.
			switch(propertyName)
			{
				case "Asset":
					// Set before the assignment so the property setter and later reads treat the
					// relation as loaded and skip lazy loading.
					_alreadyFetchedAsset = true;
					this.Asset = (AssetEntity)entity;
					break;
				case "LookupTicketStatus":
					_alreadyFetchedLookupTicketStatus = true;
					this.LookupTicketStatus = (LookupTicketStatusEntity)entity;
					break;
				case "LookupTicketType":
					_alreadyFetchedLookupTicketType = true;
					this.LookupTicketType = (LookupTicketTypeEntity)entity;
					break;
				case "PersonSubmittedBy":
					_alreadyFetchedPersonSubmittedBy = true;
					this.PersonSubmittedBy = (PersonEntity)entity;
					break;
				case "PersonServicedBy":
					_alreadyFetchedPersonServicedBy = true;
					this.PersonServicedBy = (PersonEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <remarks>Used by prefetch path logic</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			// Called by the related entity or by prefetch logic. This only wires the local side;
			// the caller has already handled its own side.
			switch(fieldName)
			{
				case "Asset":
					SetupSyncAsset(relatedEntity);
					break;
				case "LookupTicketStatus":
					SetupSyncLookupTicketStatus(relatedEntity);
					break;
				case "LookupTicketType":
					SetupSyncLookupTicketType(relatedEntity);
					break;
				case "PersonSubmittedBy":
					SetupSyncPersonSubmittedBy(relatedEntity);
					break;
				case "PersonServicedBy":
					SetupSyncPersonServicedBy(relatedEntity);
					break;
				default:
					break;
			}
		}
		
	
		/// <summary> Unsets the related entity property, by looking up which property holds the reference to relatedEntity, and unsets that reference (sets it to null).</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// This call comes from the related entity, so it is not signalled back (false), which
			// would loop. FK fields are reset (true) so the ticket no longer points at the
			// unlinked key.
			switch(fieldName)
			{
				case "Asset":
					DesetupSyncAsset(false, true);
					break;
				case "LookupTicketStatus":
					DesetupSyncLookupTicketStatus(false, true);
					break;
				case "LookupTicketType":
					DesetupSyncLookupTicketType(false, true);
					break;
				case "PersonSubmittedBy":
					DesetupSyncPersonSubmittedBy(false, true);
					break;
				case "PersonServicedBy":
					DesetupSyncPersonServicedBy(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities, which are depending on this entity.</summary>
		/// <returns>List with reference to all entities which are depending on this entity.</returns>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			// Empty: no entity depends on a ticket. All five relations are many-to-one, with the
			// ticket on the FK side.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		
		
		/// <summary> Gets a list of all entities, referenced by the fields of this entity, on which this entity depends.</summary>
		/// <returns>List with reference to all entities this entity depends on.</returns>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			// The entities the ticket points at. They need saving first so their keys exist when
			// the ticket's FK fields are written. Entities not loaded are skipped.
			List<IEntity> toReturn = new List<IEntity>();

			if(_asset!=null)
			{
				toReturn.Add(_asset);
			}
			if(_lookupTicketStatus!=null)
			{
				toReturn.Add(_lookupTicketStatus);
			}
			if(_lookupTicketType!=null)
			{
				toReturn.Add(_lookupTicketType);
			}
			if(_personSubmittedBy!=null)
			{
				toReturn.Add(_personSubmittedBy);
			}
			if(_personServicedBy!=null)
			{
				toReturn.Add(_personServicedBy);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all member collections which are a not inheritance-hierarchy related part of this entity.
		/// Picks up all members which are of type IEntityCollection or IEntityCollection2</summary>
		/// <returns>a list of all member collections, and empty list if there aren't any collections related to this entity</returns>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			// No one-to-many or many-to-many collections hang off a ticket, so this is always
			// empty.
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			return toReturn;
		}



		#region Custom Entity code
	
		/// <summary>Fetches the entity from the persistent storage, using the primary key specified.</summary>
		/// <param name="ticketID">PK value for Ticket which data should be fetched into this Ticket object.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketID)
		{
			return FetchUsingPK(ticketID, null, null, null);
		}

		/// <summary>Fetches the entity from the persistent storage, using the primary key specified.</summary>
		/// <param name="ticketID">PK value for Ticket which data should be fetched into this Ticket object.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(ticketID, prefetchPathToUse, null, null);
		}

		/// <summary>Fetches the entity from the persistent storage, using the primary key specified.</summary>
		/// <param name="ticketID">PK value for Ticket which data should be fetched into this Ticket object.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for fetch</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return FetchUsingPK(ticketID, prefetchPathToUse, contextToUse, null);
		}
		
		/// <summary>Fetches the entity from the persistent storage, using the primary key specified.</summary>
		/// <param name="ticketID">PK value for Ticket which data should be fetched into this Ticket object.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for fetch</param>
		/// <param name="excludedIncludedFields">The list of IEntityField objects which have to be excluded or included for the fetch.</param>
		/// <returns>true if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 ticketID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(ticketID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		/// <summary>Refetches the Entity using current state of Entity instance.</summary>
		/// <returns>true if Entity was successfully refetched, false if not.</returns>
		public override bool Refetch()
		{
			// Refetch uses the current TicketID value. If that value was changed in memory,
			// another row is loaded.
			return Fetch(this.TicketID, null, null, null);
		}
		#endregion Custom Entity code


		/// <summary>Tests if the original field value specified by the fieldIndex is null</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(TicketFieldIndex fieldIndex)
		{
			// Checks the field's null flag on the fields object, which can differ from the current
			// value tested by TestCurrentFieldValueForNull.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if the field value specified by the fieldIndex is null</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(TicketFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}

		/// <summary>Gets all relations of this entity, which trigger a cascaded save from the related entity when the current entity is saved, combined with all relations
		/// of which the entities they represent are depending on the current entity, meaning saving the current entity is required before the the related entity can be persisted
		/// </summary>
		/// <returns>a list containing 0 or more IEntityRelation objects with the relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return Relations.GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'AssetEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'AssetEntity' which is related to this entity.</returns>
		public AssetEntity GetSingleAsset()
		{
			return GetSingleAsset(false);
		}
			
		/// <summary> Retrieves the related entity of type 'AssetEntity' which is related to this entity.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch the entity from the persistent storage</param>
		/// <returns>A fetched entity of type 'AssetEntity' which is related to this entity.</returns>		
		public virtual AssetEntity GetSingleAsset(bool forceFetch)
		{
			// Fetch when the relation is not loaded, when forced, or when always-fetch is on.
			// Never during serialization or design mode, where a database call would disturb state
			// being read or written.
			if( ( !_alreadyFetchedAsset || forceFetch || _alwaysFetchAsset) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// Either this entity is already fetched, but the Asset has to be refetched, or this entity hasn't been fetched yet.
				// Do a check on whether or not lazy loading is enabled, if not, do another check whether or not
				// we have to fetch the related entity.
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(TicketEntity.Relations.AssetEntityUsingAssetID);
				AssetEntity newEntity = new AssetEntity();
				if(this.ParticipatesInTransaction)
				{
					this.Transaction.Add(newEntity);
				}

				bool fetchResult = false;
				if(performLazyLoading)
				{
					// Fetching by AssetID. For example, AssetID 7 loads asset 7. A key with no row
					// leaves fetchResult false.
					fetchResult = newEntity.FetchUsingPK(this.AssetID);
				}
				if(fetchResult)
				{
					if(this.ActiveContext != null)
					{
						// there is a context so use it so the instance which is returned is stored inside the context
						newEntity = (AssetEntity)this.ActiveContext.Get(newEntity);
					}
					this.Asset = newEntity;
				}
				else if(_assetReturnsNewIfNotFound)
				{
					// Replace with the empty entity after a failed lazy fetch. With lazy loading
					// off, only fill an empty slot, so an entity set in memory is kept.
					if(performLazyLoading || (!performLazyLoading && _asset==null))
					{
						this.Asset = newEntity;
					}
				}
				else
				{
					// With ReturnsNewIfNotFound off, a failed or skipped fetch clears the
					// relation, which also resets the FK field.
					this.Asset = null;
				}

				// Stays false after a failure, so the next read tries the database again.
				_alreadyFetchedAsset = fetchResult;
				if(this.ParticipatesInTransaction && !fetchResult)
				{
					// The unused entity is taken out of the transaction so the transaction does
					// not track an entity that was never loaded.
					this.Transaction.Remove(newEntity);
				}
			}
			return _asset;
		}

		/// <summary> Retrieves the related entity of type 'LookupTicketStatusEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'LookupTicketStatusEntity' which is related to this entity.</returns>
		public LookupTicketStatusEntity GetSingleLookupTicketStatus()
		{
			return GetSingleLookupTicketStatus(false);
		}
			
		/// <summary> Retrieves the related entity of type 'LookupTicketStatusEntity' which is related to this entity.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch the entity from the persistent storage</param>
		/// <returns>A fetched entity of type 'LookupTicketStatusEntity' which is related to this entity.</returns>		
		public virtual LookupTicketStatusEntity GetSingleLookupTicketStatus(bool forceFetch)
		{
			if( ( !_alreadyFetchedLookupTicketStatus || forceFetch || _alwaysFetchLookupTicketStatus) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// Either this entity is already fetched, but the LookupTicketStatus has to be refetched, or this entity hasn't been fetched yet.
				// Do a check on whether or not lazy loading is enabled, if not, do another check whether or not
				// we have to fetch the related entity.
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID);
				LookupTicketStatusEntity newEntity = new LookupTicketStatusEntity();
				if(this.ParticipatesInTransaction)
				{
					this.Transaction.Add(newEntity);
				}

				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.TicketStatusID);
				}
				if(fetchResult)
				{
					if(this.ActiveContext != null)
					{
						// there is a context so use it so the instance which is returned is stored inside the context
						newEntity = (LookupTicketStatusEntity)this.ActiveContext.Get(newEntity);
					}
					this.LookupTicketStatus = newEntity;
				}
				else if(_lookupTicketStatusReturnsNewIfNotFound)
				{
					if(performLazyLoading || (!performLazyLoading && _lookupTicketStatus==null))
					{
						this.LookupTicketStatus = newEntity;
					}
				}
				else
				{
					this.LookupTicketStatus = null;
				}

				_alreadyFetchedLookupTicketStatus = fetchResult;
				if(this.ParticipatesInTransaction && !fetchResult)
				{
					this.Transaction.Remove(newEntity);
				}
			}
			return _lookupTicketStatus;
		}

		/// <summary> Retrieves the related entity of type 'LookupTicketTypeEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'LookupTicketTypeEntity' which is related to this entity.</returns>
		public LookupTicketTypeEntity GetSingleLookupTicketType()
		{
			return GetSingleLookupTicketType(false);
		}
			
		/// <summary> Retrieves the related entity of type 'LookupTicketTypeEntity' which is related to this entity.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch the entity from the persistent storage</param>
		/// <returns>A fetched entity of type 'LookupTicketTypeEntity' which is related to this entity.</returns>		
		public virtual LookupTicketTypeEntity GetSingleLookupTicketType(bool forceFetch)
		{
			if( ( !_alreadyFetchedLookupTicketType || forceFetch || _alwaysFetchLookupTicketType) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// Either this entity is already fetched, but the LookupTicketType has to be refetched, or this entity hasn't been fetched yet.
				// Do a check on whether or not lazy loading is enabled, if not, do another check whether or not
				// we have to fetch the related entity.
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID);
				LookupTicketTypeEntity newEntity = new LookupTicketTypeEntity();
				if(this.ParticipatesInTransaction)
				{
					this.Transaction.Add(newEntity);
				}

				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.TicketTypeID);
				}
				if(fetchResult)
				{
					if(this.ActiveContext != null)
					{
						// there is a context so use it so the instance which is returned is stored inside the context
						newEntity = (LookupTicketTypeEntity)this.ActiveContext.Get(newEntity);
					}
					this.LookupTicketType = newEntity;
				}
				else if(_lookupTicketTypeReturnsNewIfNotFound)
				{
					if(performLazyLoading || (!performLazyLoading && _lookupTicketType==null))
					{
						this.LookupTicketType = newEntity;
					}
				}
				else
				{
					this.LookupTicketType = null;
				}

				_alreadyFetchedLookupTicketType = fetchResult;
				if(this.ParticipatesInTransaction && !fetchResult)
				{
					this.Transaction.Remove(newEntity);
				}
			}
			return _lookupTicketType;
		}

		/// <summary> Retrieves the related entity of type 'PersonEntity' which is related to this entity via a relation of name: 'PersonSubmittedBy'</summary>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>
		public PersonEntity GetSinglePersonSubmittedBy()
		{
			return GetSinglePersonSubmittedBy(false);
		}
			
		/// <summary> Retrieves the related entity of type 'PersonEntity' which is related to this entity via a relation of name: 'PersonSubmittedBy'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch the entity from the persistent storage</param>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>		
		public virtual PersonEntity GetSinglePersonSubmittedBy(bool forceFetch)
		{
			if( ( !_alreadyFetchedPersonSubmittedBy || forceFetch || _alwaysFetchPersonSubmittedBy) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// Either this entity is already fetched, but the PersonSubmittedBy has to be refetched, or this entity hasn't been fetched yet.
				// Do a check on whether or not lazy loading is enabled, if not, do another check whether or not
				// we have to fetch the related entity.
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(TicketEntity.Relations.PersonEntityUsingSubmittedBy);
				PersonEntity newEntity = new PersonEntity();
				if(this.ParticipatesInTransaction)
				{
					this.Transaction.Add(newEntity);
				}

				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.SubmittedBy);
				}
				if(fetchResult)
				{
					if(this.ActiveContext != null)
					{
						// there is a context so use it so the instance which is returned is stored inside the context
						newEntity = (PersonEntity)this.ActiveContext.Get(newEntity);
					}
					this.PersonSubmittedBy = newEntity;
				}
				else if(_personSubmittedByReturnsNewIfNotFound)
				{
					if(performLazyLoading || (!performLazyLoading && _personSubmittedBy==null))
					{
						this.PersonSubmittedBy = newEntity;
					}
				}
				else
				{
					this.PersonSubmittedBy = null;
				}

				_alreadyFetchedPersonSubmittedBy = fetchResult;
				if(this.ParticipatesInTransaction && !fetchResult)
				{
					this.Transaction.Remove(newEntity);
				}
			}
			return _personSubmittedBy;
		}

		/// <summary> Retrieves the related entity of type 'PersonEntity' which is related to this entity via a relation of name: 'PersonServicedBy'</summary>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>
		public PersonEntity GetSinglePersonServicedBy()
		{
			return GetSinglePersonServicedBy(false);
		}
			
		/// <summary> Retrieves the related entity of type 'PersonEntity' which is related to this entity via a relation of name: 'PersonServicedBy'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch the entity from the persistent storage</param>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>		
		public virtual PersonEntity GetSinglePersonServicedBy(bool forceFetch)
		{
			// Fetch again when the relation was never loaded, when the caller forces it, or when
			// always-fetch is on. Never fetch while serializing, deserializing or in design mode,
			// because a database call at those times would change state that is being read or
			// written.
			if( ( !_alreadyFetchedPersonServicedBy || forceFetch || _alwaysFetchPersonServicedBy) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// Either this entity is already fetched, but the PersonServicedBy has to be refetched, or this entity hasn't been fetched yet.
				// Do a check on whether or not lazy loading is enabled, if not, do another check whether or not
				// we have to fetch the related entity.
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(TicketEntity.Relations.PersonEntityUsingServicedBy);
				// The entity is created before the fetch so it can join the active transaction and
				// be read on the same connection.
				PersonEntity newEntity = new PersonEntity();
				if(this.ParticipatesInTransaction)
				{
					this.Transaction.Add(newEntity);
				}

				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.ServicedBy);
				}
				if(fetchResult)
				{
					// A context keeps one instance per key, so Get may return an instance already
					// held there instead of the one just fetched.
					if(this.ActiveContext != null)
					{
						// there is a context so use it so the instance which is returned is stored inside the context
						newEntity = (PersonEntity)this.ActiveContext.Get(newEntity);
					}
					this.PersonServicedBy = newEntity;
				}
				else if(_personServicedByReturnsNewIfNotFound)
				{
					// With ReturnsNewIfNotFound set, a new empty entity replaces the current one
					// when lazy loading ran and the fetch failed. When lazy loading was skipped,
					// the new entity is used only if no related entity is held yet, so one
					// assigned in memory is kept.
					if(performLazyLoading || (!performLazyLoading && _personServicedBy==null))
					{
						this.PersonServicedBy = newEntity;
					}
				}
				else
				{
					this.PersonServicedBy = null;
				}

				// The flag takes the fetch result, not true. After a failed fetch or a placeholder
				// entity the next read tries the database again.
				_alreadyFetchedPersonServicedBy = fetchResult;
				// The empty entity was enlisted before the fetch. If the fetch failed it is
				// removed again so the transaction does not track an entity that was never loaded.
				if(this.ParticipatesInTransaction && !fetchResult)
				{
					this.Transaction.Remove(newEntity);
				}
			}
			return _personServicedBy;
		}
		
		/// <summary>Creates new DAO instance and saves the entity in the persistent storage. In case of succes it will create changetracking info.</summary>
		/// <returns>True if succeeded, false otherwise</returns>	
		protected override bool InsertEntity()
		{
			// Insert uses the ticket's own transaction, if any, so it commits or rolls back with
			// the other work in that transaction.
			TicketDAO dao = (TicketDAO)CreateDAOInstance();
			return dao.AddNew(this.Fields, this.Transaction);
		}
		
		/// <summary>Will add internal entity objects to active context. Is always called by framework after the entity is succesfully saved.</summary>
		protected override void AddInternalsToContext()
		{
			// add related entities to context
			if(_asset != null)
			{
				_asset.ActiveContext = this.ActiveContext;
			}
			if(_lookupTicketStatus != null)
			{
				_lookupTicketStatus.ActiveContext = this.ActiveContext;
			}
			if(_lookupTicketType != null)
			{
				_lookupTicketType.ActiveContext = this.ActiveContext;
			}
			if(_personSubmittedBy != null)
			{
				_personSubmittedBy.ActiveContext = this.ActiveContext;
			}
			if(_personServicedBy != null)
			{
				_personServicedBy.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Update the entity which is represented by the value in the fields of this object. The current state in persistent storage will be overwritten.</summary>
		/// <returns>True if the update was succesful, false if not.</returns>
		protected override bool UpdateEntity()
		{
			TicketDAO dao = (TicketDAO)CreateDAOInstance();
			return dao.UpdateExisting(this.Fields, this.Transaction);
		}

		/// <summary> Updates in the persistent storage the entity which matches the filter specified, with the field values of this entity</summary>
		/// <param name="updateRestriction">The filter which defines which entities should be affected by the Update action.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			// Only rows that match the restriction are updated. A filter matching no row gives
			// false.
			TicketDAO dao = (TicketDAO)CreateDAOInstance();
			return dao.UpdateExisting(this.Fields, this.Transaction, updateRestriction);
		}

		/// <summary>Initializes this instance as a new entity.</summary>
		/// <param name="validatorToUse">Validator object to use.</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			// Fields are created before IsNew is set, because IsNew applies to the fields object.
			this.Fields = CreateFields();
			base.IsNew=true;
			this.Validator = validatorToUse;

			// The related-entity defaults are set after the fields exist. ReturnsNewIfNotFound
			// defaults to true for every relation.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Initialized the IEntityFields object (resultset fields) for this Entity instance.</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.TicketEntity);
		}
		

		/// <summary>Creates a new Transaction object.</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns>A ready to use Transaction object</returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			return new Transaction(levelOfIsolation, name);
		}

		/// <summary>Creates the type default value provider for this object.</summary>
		/// <returns>A TypeDefaultValue object which can provide default values for CLR datatypes which are not nullable.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Returns a dictionary consisting of the names (key) and entity instances (value) of the related fields which contain
		/// the entity's relation properties (e.g. OrdersEntity.Customer)</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Unloaded relations are included with a null value, so the dictionary always holds
			// these five keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Asset", _asset);
			toReturn.Add("LookupTicketStatus", _lookupTicketStatus);
			toReturn.Add("LookupTicketType", _lookupTicketType);
			toReturn.Add("PersonSubmittedBy", _personSubmittedBy);
			toReturn.Add("PersonServicedBy", _personServicedBy);
			return toReturn;
		}

		/// <summary>Initializes this instance with data which it will fetch itself from the persistent storage</summary>
		/// <param name="ticketID">PK value for Ticket which data should be fetched into this Ticket object.</param>
		/// <param name="validator">The validator object for this TicketEntity.</param>
	    /// <param name="prefetchPathToUse">The prefetch path to use for fetching the data, if any</param>
		protected virtual void InitClassFetch(System.Int32 ticketID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			this.Validator = validator;

			// Members are reset before the fetch, so a prefetch path run during Fetch can fill the
			// related entities without being overwritten afterwards.
			InitClassMembers();
			this.Fields = CreateFields();
			// The PK is written into the fields and fetched. If no row matches, the entity stays
			// new, so a later save inserts instead of updating.
			bool wasSuccesful = Fetch(ticketID, prefetchPathToUse, null, null);
			// Fetch returns true only when the fields reach the Fetched state. A missing row
			// leaves IsNew true.
			base.IsNew = !wasSuccesful;

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			_asset = null;
			// Default true: a failed lazy load of Asset gives an empty new AssetEntity instead of
			// null.
			_assetReturnsNewIfNotFound = true;
			_alwaysFetchAsset = false;
			_alreadyFetchedAsset = false;
			_lookupTicketStatus = null;
			_lookupTicketStatusReturnsNewIfNotFound = true;
			_alwaysFetchLookupTicketStatus = false;
			_alreadyFetchedLookupTicketStatus = false;
			_lookupTicketType = null;
			_lookupTicketTypeReturnsNewIfNotFound = true;
			_alwaysFetchLookupTicketType = false;
			_alreadyFetchedLookupTicketType = false;
			_personSubmittedBy = null;
			_personSubmittedByReturnsNewIfNotFound = true;
			_alwaysFetchPersonSubmittedBy = false;
			_alreadyFetchedPersonSubmittedBy = false;
			_personServicedBy = null;
			_personServicedByReturnsNewIfNotFound = true;
			_alwaysFetchPersonServicedBy = false;
			_alreadyFetchedPersonServicedBy = false;

			// Runs after all members have their defaults, so injected values are not overwritten
			// by this method.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#region Custom Persistence Code
		/// <summary>Fetches the entity represented by this instance using the PK sent in, so form the persistent data store. </summary>
		/// <returns>True if succeeded, false otherwise</returns>
		private bool Fetch(System.Int32 ticketID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				IDao dao = this.CreateDAOInstance();
				// ForcedCurrentValueWrite sets the PK without the normal change tracking, so the
				// entity is not marked changed just by loading it.
				this.Fields[(int)TicketFieldIndex.TicketID].ForcedCurrentValueWrite(ticketID);
				// Fills this instance in place. A missing row is not an exception here; it shows
				// up only as a field state other than Fetched.
				dao.FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Only the Fetched state counts as success. For example, a TicketID with no row
				// leaves the fields in another state and this returns false.
				return (this.Fields.State == EntityState.Fetched);
			}
			finally
			{
				OnFetchComplete();
			}
		}
		#endregion

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static TicketRelations Relations
		{
			// A new relations object is made on each access. Cache it in a local variable when it
			// is used in a loop.
			get	{ return new TicketRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Asset' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement PrefetchPathAsset
		{
			get
			{
				// Index 0 is safe because GetRelationsForField returns exactly one relation for
				// "Asset". The field name must match a case there or the indexer fails.
				return new PrefetchPathElement(new AssetCollection(), (IEntityRelation)GetRelationsForField("Asset")[0], (int)NorvoVex.EntityType.TicketEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null, null, "Asset", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LookupTicketStatus' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement PrefetchPathLookupTicketStatus
		{
			get
			{
				return new PrefetchPathElement(new LookupTicketStatusCollection(), (IEntityRelation)GetRelationsForField("LookupTicketStatus")[0], (int)NorvoVex.EntityType.TicketEntity, (int)NorvoVex.EntityType.LookupTicketStatusEntity, 0, null, null, null, "LookupTicketStatus", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LookupTicketType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement PrefetchPathLookupTicketType
		{
			get
			{
				return new PrefetchPathElement(new LookupTicketTypeCollection(), (IEntityRelation)GetRelationsForField("LookupTicketType")[0], (int)NorvoVex.EntityType.TicketEntity, (int)NorvoVex.EntityType.LookupTicketTypeEntity, 0, null, null, null, "LookupTicketType", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Person' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement PrefetchPathPersonSubmittedBy
		{
			get
			{
				return new PrefetchPathElement(new PersonCollection(), (IEntityRelation)GetRelationsForField("PersonSubmittedBy")[0], (int)NorvoVex.EntityType.TicketEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null, null, "PersonSubmittedBy", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Person' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement PrefetchPathPersonServicedBy
		{
			get
			{
				return new PrefetchPathElement(new PersonCollection(), (IEntityRelation)GetRelationsForField("PersonServicedBy")[0], (int)NorvoVex.EntityType.TicketEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null, null, "PersonServicedBy", RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the full name for this entity, which is important for the DAO to find back persistence info for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override string LLBLGenProEntityName
		{
			// The DAO looks up persistence info by this exact name, so it must not be renamed.
			get { return "TicketEntity";}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The TicketID property of the Entity Ticket</summary>
		public virtual System.Int32 TicketID
		{
			// Reading a field that was never set gives the type default from
			// CreateTypeDefaultValueProvider instead of a null cast.
			get { return (System.Int32)GetValue((int)TicketFieldIndex.TicketID, true); }
			set	{ SetValue((int)TicketFieldIndex.TicketID, value, true); }
		}

		/// <summary> The AssetID property of the Entity Ticket</summary>
		public virtual System.Int32 AssetID
		{
			get { return (System.Int32)GetValue((int)TicketFieldIndex.AssetID, true); }
			set	{ SetValue((int)TicketFieldIndex.AssetID, value, true); }
		}

		/// <summary> The SubmittedBy property of the Entity Ticket</summary>
		public virtual System.Int32 SubmittedBy
		{
			get { return (System.Int32)GetValue((int)TicketFieldIndex.SubmittedBy, true); }
			set	{ SetValue((int)TicketFieldIndex.SubmittedBy, value, true); }
		}

		/// <summary> The TicketTypeID property of the Entity Ticket</summary>
		public virtual System.Int32 TicketTypeID
		{
			get { return (System.Int32)GetValue((int)TicketFieldIndex.TicketTypeID, true); }
			set	{ SetValue((int)TicketFieldIndex.TicketTypeID, value, true); }
		}

		/// <summary> The Description property of the Entity Ticket</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)TicketFieldIndex.Description, true); }
			set	{ SetValue((int)TicketFieldIndex.Description, value, true); }
		}

		/// <summary> The TicketStatusID property of the Entity Ticket</summary>
		public virtual System.Int32 TicketStatusID
		{
			get { return (System.Int32)GetValue((int)TicketFieldIndex.TicketStatusID, true); }
			set	{ SetValue((int)TicketFieldIndex.TicketStatusID, value, true); }
		}

		/// <summary> The StartDate property of the Entity Ticket</summary>
		public virtual System.DateTime StartDate
		{
			get { return (System.DateTime)GetValue((int)TicketFieldIndex.StartDate, true); }
			set	{ SetValue((int)TicketFieldIndex.StartDate, value, true); }
		}

		/// <summary> The EndDate property of the Entity Ticket</summary>
		public virtual System.DateTime EndDate
		{
			get { return (System.DateTime)GetValue((int)TicketFieldIndex.EndDate, true); }
			set	{ SetValue((int)TicketFieldIndex.EndDate, value, true); }
		}

		/// <summary> The EstCompletionDate property of the Entity Ticket</summary>
		public virtual System.DateTime EstCompletionDate
		{
			get { return (System.DateTime)GetValue((int)TicketFieldIndex.EstCompletionDate, true); }
			set	{ SetValue((int)TicketFieldIndex.EstCompletionDate, value, true); }
		}

		/// <summary> The ServicedBy property of the Entity Ticket</summary>
		public virtual System.Int32 ServicedBy
		{
			get { return (System.Int32)GetValue((int)TicketFieldIndex.ServicedBy, true); }
			set	{ SetValue((int)TicketFieldIndex.ServicedBy, value, true); }
		}

		/// <summary> The Notes property of the Entity Ticket</summary>
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)TicketFieldIndex.Notes, true); }
			set	{ SetValue((int)TicketFieldIndex.Notes, value, true); }
		}

		/// <summary> Gets / sets related entity of type 'AssetEntity'. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual AssetEntity Asset
		{
			get	{ return GetSingleAsset(false); }
			set 
			{ 
				// During deserialization only the local sync is set up, with no call into the
				// related entity, which may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncAsset(value);
				}
				else
				{
					// Assigning null asks the current related entity to unlink itself. It calls
					// back UnsetRelatedEntity here, which clears _asset and resets the AssetID FK
					// field. If nothing is linked, null does nothing.
					if(value==null)
					{
						if(_asset != null)
						{
							// The unlink goes through the related entity, which calls back
							// UnsetRelatedEntity on this ticket.
							_asset.UnsetRelatedEntity(this, "Ticket");
						}
					}
					else
					{
						// Assigning the instance already held does nothing, so no change events
						// fire. Otherwise the value links itself through SetRelatedEntity, which
						// ends in SetupSyncAsset.
						if(_asset!=value)
						{
							((IEntity)value).SetRelatedEntity(this, "Ticket");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets the lazy loading flag for Asset. When set to true, Asset is always refetched from the persistent storage.</summary>
		[Browsable(false)]
		public bool AlwaysFetchAsset
		{
			get	{ return _alwaysFetchAsset; }
			set	{ _alwaysFetchAsset = value; }	
		}
				
		/// <summary>Gets / Sets the lazy loading flag if the property Asset already has been fetched. Setting this property to false when Asset has been fetched
		/// will set Asset to null as well.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedAsset
		{
			get { return _alreadyFetchedAsset;}
			set 
			{
				// Turning the flag from true to false also unlinks the held Asset, so the next
				// read fetches again. Setting false when already false keeps the entity.
				if(_alreadyFetchedAsset && !value)
				{
					// Runs the property setter with null, which unlinks through the related entity
					// and resets AssetID.
					this.Asset = null;
				}
				_alreadyFetchedAsset = value;
			}
		}

		/// <summary> Gets / sets the flag for what to do if the related entity available through the property Asset is not found
		/// in the database. When set to true, Asset will return a new entity instance if the related entity is not found, otherwise 
		/// null be returned if the related entity is not found. Default: true.</summary>
		[Browsable(false)]
		public bool AssetReturnsNewIfNotFound
		{
			get	{ return _assetReturnsNewIfNotFound; }
			set { _assetReturnsNewIfNotFound = value; }	
		}

		/// <summary> Gets / sets related entity of type 'LookupTicketStatusEntity'. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual LookupTicketStatusEntity LookupTicketStatus
		{
			get	{ return GetSingleLookupTicketStatus(false); }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncLookupTicketStatus(value);
				}
				else
				{
					if(value==null)
					{
						if(_lookupTicketStatus != null)
						{
							_lookupTicketStatus.UnsetRelatedEntity(this, "Ticket");
						}
					}
					else
					{
						if(_lookupTicketStatus!=value)
						{
							((IEntity)value).SetRelatedEntity(this, "Ticket");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets the lazy loading flag for LookupTicketStatus. When set to true, LookupTicketStatus is always refetched from the persistent storage.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketStatus
		{
			get	{ return _alwaysFetchLookupTicketStatus; }
			set	{ _alwaysFetchLookupTicketStatus = value; }	
		}
				
		/// <summary>Gets / Sets the lazy loading flag if the property LookupTicketStatus already has been fetched. Setting this property to false when LookupTicketStatus has been fetched
		/// will set LookupTicketStatus to null as well.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketStatus
		{
			get { return _alreadyFetchedLookupTicketStatus;}
			set 
			{
				if(_alreadyFetchedLookupTicketStatus && !value)
				{
					this.LookupTicketStatus = null;
				}
				_alreadyFetchedLookupTicketStatus = value;
			}
		}

		/// <summary> Gets / sets the flag for what to do if the related entity available through the property LookupTicketStatus is not found
		/// in the database. When set to true, LookupTicketStatus will return a new entity instance if the related entity is not found, otherwise 
		/// null be returned if the related entity is not found. Default: true.</summary>
		[Browsable(false)]
		public bool LookupTicketStatusReturnsNewIfNotFound
		{
			get	{ return _lookupTicketStatusReturnsNewIfNotFound; }
			set { _lookupTicketStatusReturnsNewIfNotFound = value; }	
		}

		/// <summary> Gets / sets related entity of type 'LookupTicketTypeEntity'. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual LookupTicketTypeEntity LookupTicketType
		{
			get	{ return GetSingleLookupTicketType(false); }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncLookupTicketType(value);
				}
				else
				{
					if(value==null)
					{
						if(_lookupTicketType != null)
						{
							_lookupTicketType.UnsetRelatedEntity(this, "Ticket");
						}
					}
					else
					{
						if(_lookupTicketType!=value)
						{
							((IEntity)value).SetRelatedEntity(this, "Ticket");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets the lazy loading flag for LookupTicketType. When set to true, LookupTicketType is always refetched from the persistent storage.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketType
		{
			get	{ return _alwaysFetchLookupTicketType; }
			set	{ _alwaysFetchLookupTicketType = value; }	
		}
				
		/// <summary>Gets / Sets the lazy loading flag if the property LookupTicketType already has been fetched. Setting this property to false when LookupTicketType has been fetched
		/// will set LookupTicketType to null as well.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketType
		{
			get { return _alreadyFetchedLookupTicketType;}
			set 
			{
				if(_alreadyFetchedLookupTicketType && !value)
				{
					this.LookupTicketType = null;
				}
				_alreadyFetchedLookupTicketType = value;
			}
		}

		/// <summary> Gets / sets the flag for what to do if the related entity available through the property LookupTicketType is not found
		/// in the database. When set to true, LookupTicketType will return a new entity instance if the related entity is not found, otherwise 
		/// null be returned if the related entity is not found. Default: true.</summary>
		[Browsable(false)]
		public bool LookupTicketTypeReturnsNewIfNotFound
		{
			get	{ return _lookupTicketTypeReturnsNewIfNotFound; }
			set { _lookupTicketTypeReturnsNewIfNotFound = value; }	
		}

		/// <summary> Gets / sets related entity of type 'PersonEntity' via the relation 'PersonSubmittedBy'. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual PersonEntity PersonSubmittedBy
		{
			get	{ return GetSinglePersonSubmittedBy(false); }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncPersonSubmittedBy(value);
				}
				else
				{
					if(value==null)
					{
						if(_personSubmittedBy != null)
						{
							_personSubmittedBy.UnsetRelatedEntity(this, "Ticket");
						}
					}
					else
					{
						if(_personSubmittedBy!=value)
						{
							((IEntity)value).SetRelatedEntity(this, "Ticket");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets the lazy loading flag for PersonSubmittedBy. When set to true, PersonSubmittedBy is always refetched from the persistent storage.</summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonSubmittedBy
		{
			get	{ return _alwaysFetchPersonSubmittedBy; }
			set	{ _alwaysFetchPersonSubmittedBy = value; }	
		}
				
		/// <summary>Gets / Sets the lazy loading flag if the property PersonSubmittedBy already has been fetched. Setting this property to false when PersonSubmittedBy has been fetched
		/// will set PersonSubmittedBy to null as well.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonSubmittedBy
		{
			get { return _alreadyFetchedPersonSubmittedBy;}
			set 
			{
				if(_alreadyFetchedPersonSubmittedBy && !value)
				{
					this.PersonSubmittedBy = null;
				}
				_alreadyFetchedPersonSubmittedBy = value;
			}
		}

		/// <summary> Gets / sets the flag for what to do if the related entity available through the property PersonSubmittedBy is not found
		/// in the database. When set to true, PersonSubmittedBy will return a new entity instance if the related entity is not found, otherwise 
		/// null be returned if the related entity is not found. Default: true.</summary>
		[Browsable(false)]
		public bool PersonSubmittedByReturnsNewIfNotFound
		{
			get	{ return _personSubmittedByReturnsNewIfNotFound; }
			set { _personSubmittedByReturnsNewIfNotFound = value; }	
		}

		/// <summary> Gets / sets related entity of type 'PersonEntity' via the relation 'PersonServicedBy'. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual PersonEntity PersonServicedBy
		{
			get	{ return GetSinglePersonServicedBy(false); }
			set 
			{ 
				// During deserialization the other side is being rebuilt as well, so the link is
				// set up only on this side to avoid calling into an entity that is only partly
				// restored.
				if(this.IsDeserializing)
				{
					SetupSyncPersonServicedBy(value);
				}
				else
				{
					if(value==null)
					{
						if(_personServicedBy != null)
						{
							// The Person side names this relation "Ticket_", not "Ticket". Both
							// Person relations of this entity can then be told apart on the same
							// PersonEntity. The name must match the one used in
							// DesetupSyncPersonServicedBy.
							_personServicedBy.UnsetRelatedEntity(this, "Ticket_");
						}
					}
					else
					{
						// The related entity calls back into SetRelatedEntity on this ticket,
						// which runs SetupSyncPersonServicedBy. So the field is assigned through
						// that round trip, not here.
						if(_personServicedBy!=value)
						{
							((IEntity)value).SetRelatedEntity(this, "Ticket_");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets the lazy loading flag for PersonServicedBy. When set to true, PersonServicedBy is always refetched from the persistent storage.</summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonServicedBy
		{
			get	{ return _alwaysFetchPersonServicedBy; }
			set	{ _alwaysFetchPersonServicedBy = value; }	
		}
				
		/// <summary>Gets / Sets the lazy loading flag if the property PersonServicedBy already has been fetched. Setting this property to false when PersonServicedBy has been fetched
		/// will set PersonServicedBy to null as well.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonServicedBy
		{
			get { return _alreadyFetchedPersonServicedBy;}
			set 
			{
				if(_alreadyFetchedPersonServicedBy && !value)
				{
					this.PersonServicedBy = null;
				}
				_alreadyFetchedPersonServicedBy = value;
			}
		}

		/// <summary> Gets / sets the flag for what to do if the related entity available through the property PersonServicedBy is not found
		/// in the database. When set to true, PersonServicedBy will return a new entity instance if the related entity is not found, otherwise 
		/// null be returned if the related entity is not found. Default: true.</summary>
		[Browsable(false)]
		public bool PersonServicedByReturnsNewIfNotFound
		{
			get	{ return _personServicedByReturnsNewIfNotFound; }
			set { _personServicedByReturnsNewIfNotFound = value; }	
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns the NorvoVex.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)NorvoVex.EntityType.TicketEntity; }
		}
		#endregion
	}
}
