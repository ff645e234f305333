using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.CollectionClasses;
using NorvoVex.DaoClasses;

namespace NorvoVex.EntityClasses {
	/// <summary>Entity class which represents the entity 'Asset'.<br/><br/></summary>
	[Serializable]
	public class AssetEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
		{
		private NorvoVex.CollectionClasses.AssetHistoryCollection _assetHistory;
		private bool	_alwaysFetchAssetHistory, _alreadyFetchedAssetHistory;
		private NorvoVex.CollectionClasses.TicketCollection _ticket;
		private bool	_alwaysFetchTicket, _alreadyFetchedTicket;
		private NorvoVex.CollectionClasses.LookupTicketStatusCollection _lookupTicketStatusCollectionViaTicket;
		private bool	_alwaysFetchLookupTicketStatusCollectionViaTicket, _alreadyFetchedLookupTicketStatusCollectionViaTicket;
		private NorvoVex.CollectionClasses.LookupTicketTypeCollection _lookupTicketTypeCollectionViaTicket;
		private bool	_alwaysFetchLookupTicketTypeCollectionViaTicket, _alreadyFetchedLookupTicketTypeCollectionViaTicket;
		private NorvoVex.CollectionClasses.PersonCollection _personCollectionViaTicket_;
		private bool	_alwaysFetchPersonCollectionViaTicket_, _alreadyFetchedPersonCollectionViaTicket_;
		private NorvoVex.CollectionClasses.PersonCollection _personCollectionViaAssetHistory;
		private bool	_alwaysFetchPersonCollectionViaAssetHistory, _alreadyFetchedPersonCollectionViaAssetHistory;
		private NorvoVex.CollectionClasses.PersonCollection _personCollectionViaAssetHistory_;
		private bool	_alwaysFetchPersonCollectionViaAssetHistory_, _alreadyFetchedPersonCollectionViaAssetHistory_;
		private NorvoVex.CollectionClasses.PersonCollection _personCollectionViaAssetHistory__;
		private bool	_alwaysFetchPersonCollectionViaAssetHistory__, _alreadyFetchedPersonCollectionViaAssetHistory__;
		private NorvoVex.CollectionClasses.PersonCollection _personCollectionViaTicket;
		private bool	_alwaysFetchPersonCollectionViaTicket, _alreadyFetchedPersonCollectionViaTicket;
		private LookupAssetStatusEntity _lookupAssetStatus;
		private bool	_alwaysFetchLookupAssetStatus, _alreadyFetchedLookupAssetStatus, _lookupAssetStatusReturnsNewIfNotFound;
		private LookupAssetTypeEntity _lookupAssetType;
		private bool	_alwaysFetchLookupAssetType, _alreadyFetchedLookupAssetType, _lookupAssetTypeReturnsNewIfNotFound;
		private LookupLocationEntity _lookupLocation;
		private bool	_alwaysFetchLookupLocation, _alreadyFetchedLookupLocation, _lookupLocationReturnsNewIfNotFound;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for RelationPredicateBucket instances which need a fieldname instead of an object reference. Field names are in the same casing as their counterparts in the fields
		/// collection</summary>
		public static class MemberNames
		{
			/// <summary>Member name LookupAssetStatus</summary>
			public static readonly string LookupAssetStatus = "LookupAssetStatus";
			/// <summary>Member name LookupAssetType</summary>
			public static readonly string LookupAssetType = "LookupAssetType";
			/// <summary>Member name LookupLocation</summary>
			public static readonly string LookupLocation = "LookupLocation";
			/// <summary>Member name AssetHistory</summary>
			public static readonly string AssetHistory = "AssetHistory";
			/// <summary>Member name Ticket</summary>
			public static readonly string Ticket = "Ticket";
			/// <summary>Member name LookupTicketStatusCollectionViaTicket</summary>
			public static readonly string LookupTicketStatusCollectionViaTicket = "LookupTicketStatusCollectionViaTicket";
			/// <summary>Member name LookupTicketTypeCollectionViaTicket</summary>
			public static readonly string LookupTicketTypeCollectionViaTicket = "LookupTicketTypeCollectionViaTicket";
			/// <summary>Member name PersonCollectionViaTicket_</summary>
			public static readonly string PersonCollectionViaTicket_ = "PersonCollectionViaTicket_";
			/// <summary>Member name PersonCollectionViaAssetHistory</summary>
			public static readonly string PersonCollectionViaAssetHistory = "PersonCollectionViaAssetHistory";
			/// <summary>Member name PersonCollectionViaAssetHistory_</summary>
			public static readonly string PersonCollectionViaAssetHistory_ = "PersonCollectionViaAssetHistory_";
			/// <summary>Member name PersonCollectionViaAssetHistory__</summary>
			public static readonly string PersonCollectionViaAssetHistory__ = "PersonCollectionViaAssetHistory__";
			/// <summary>Member name PersonCollectionViaTicket</summary>
			public static readonly string PersonCollectionViaTicket = "PersonCollectionViaTicket";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static AssetEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public AssetEntity():base()
		{
			InitClassEmpty(null);
		}

		/// <summary>CTor</summary>
		/// <param name="assetID">PK value for Asset which data should be fetched into this Asset object</param>
		public AssetEntity(System.Int32 assetID)
		{
			InitClassFetch(assetID, null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="assetID">PK value for Asset which data should be fetched into this Asset object</param>
		/// <param name="validator">The custom validator object for this AssetEntity</param>
		public AssetEntity(System.Int32 assetID, IValidator validator)
		{
			InitClassFetch(assetID, validator, null);
		}		

		/// <summary>CTor</summary>
		/// <param name="assetID">PK value for Asset which data should be fetched into this Asset object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		public AssetEntity(System.Int32 assetID, IPrefetchPath prefetchPathToUse)
		{
			InitClassFetch(assetID, null, prefetchPathToUse);
		}
	
		/// <summary>Protected CTor for deserialization purposes.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected AssetEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			this._assetHistory = (NorvoVex.CollectionClasses.AssetHistoryCollection)info.GetValue("_assetHistory", typeof(NorvoVex.CollectionClasses.AssetHistoryCollection));
			this._alwaysFetchAssetHistory = info.GetBoolean("_alwaysFetchAssetHistory");
			this._alreadyFetchedAssetHistory = info.GetBoolean("_alreadyFetchedAssetHistory");
			this._ticket = (NorvoVex.CollectionClasses.TicketCollection)info.GetValue("_ticket", typeof(NorvoVex.CollectionClasses.TicketCollection));
			this._alwaysFetchTicket = info.GetBoolean("_alwaysFetchTicket");
			this._alreadyFetchedTicket = info.GetBoolean("_alreadyFetchedTicket");
			this._lookupTicketStatusCollectionViaTicket = (NorvoVex.CollectionClasses.LookupTicketStatusCollection)info.GetValue("_lookupTicketStatusCollectionViaTicket", typeof(NorvoVex.CollectionClasses.LookupTicketStatusCollection));
			_alwaysFetchLookupTicketStatusCollectionViaTicket = info.GetBoolean("_alwaysFetchLookupTicketStatusCollectionViaTicket");
			_alreadyFetchedLookupTicketStatusCollectionViaTicket = info.GetBoolean("_alreadyFetchedLookupTicketStatusCollectionViaTicket");

			this._lookupTicketTypeCollectionViaTicket = (NorvoVex.CollectionClasses.LookupTicketTypeCollection)info.GetValue("_lookupTicketTypeCollectionViaTicket", typeof(NorvoVex.CollectionClasses.LookupTicketTypeCollection));
			_alwaysFetchLookupTicketTypeCollectionViaTicket = info.GetBoolean("_alwaysFetchLookupTicketTypeCollectionViaTicket");
			_alreadyFetchedLookupTicketTypeCollectionViaTicket = info.GetBoolean("_alreadyFetchedLookupTicketTypeCollectionViaTicket");

			this._personCollectionViaTicket_ = (NorvoVex.CollectionClasses.PersonCollection)info.GetValue("_personCollectionViaTicket_", typeof(NorvoVex.CollectionClasses.PersonCollection));
			_alwaysFetchPersonCollectionViaTicket_ = info.GetBoolean("_alwaysFetchPersonCollectionViaTicket_");
			_alreadyFetchedPersonCollectionViaTicket_ = info.GetBoolean("_alreadyFetchedPersonCollectionViaTicket_");

			this._personCollectionViaAssetHistory = (NorvoVex.CollectionClasses.PersonCollection)info.GetValue("_personCollectionViaAssetHistory", typeof(NorvoVex.CollectionClasses.PersonCollection));
			_alwaysFetchPersonCollectionViaAssetHistory = info.GetBoolean("_alwaysFetchPersonCollectionViaAssetHistory");
			_alreadyFetchedPersonCollectionViaAssetHistory = info.GetBoolean("_alreadyFetchedPersonCollectionViaAssetHistory");

			this._personCollectionViaAssetHistory_ = (NorvoVex.CollectionClasses.PersonCollection)info.GetValue("_personCollectionViaAssetHistory_", typeof(NorvoVex.CollectionClasses.PersonCollection));
			_alwaysFetchPersonCollectionViaAssetHistory_ = info.GetBoolean("_alwaysFetchPersonCollectionViaAssetHistory_");
			_alreadyFetchedPersonCollectionViaAssetHistory_ = info.GetBoolean("_alreadyFetchedPersonCollectionViaAssetHistory_");

			this._personCollectionViaAssetHistory__ = (NorvoVex.CollectionClasses.PersonCollection)info.GetValue("_personCollectionViaAssetHistory__", typeof(NorvoVex.CollectionClasses.PersonCollection));
			_alwaysFetchPersonCollectionViaAssetHistory__ = info.GetBoolean("_alwaysFetchPersonCollectionViaAssetHistory__");
			_alreadyFetchedPersonCollectionViaAssetHistory__ = info.GetBoolean("_alreadyFetchedPersonCollectionViaAssetHistory__");

			this._personCollectionViaTicket = (NorvoVex.CollectionClasses.PersonCollection)info.GetValue("_personCollectionViaTicket", typeof(NorvoVex.CollectionClasses.PersonCollection));
			_alwaysFetchPersonCollectionViaTicket = info.GetBoolean("_alwaysFetchPersonCollectionViaTicket");
			_alreadyFetchedPersonCollectionViaTicket = info.GetBoolean("_alreadyFetchedPersonCollectionViaTicket");
			this._lookupAssetStatus = (LookupAssetStatusEntity)info.GetValue("_lookupAssetStatus", typeof(LookupAssetStatusEntity));
			if(_lookupAssetStatus!=null)
			{
				_lookupAssetStatus.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_lookupAssetStatusReturnsNewIfNotFound = info.GetBoolean("_lookupAssetStatusReturnsNewIfNotFound");
			_alwaysFetchLookupAssetStatus = info.GetBoolean("_alwaysFetchLookupAssetStatus");
			_alreadyFetchedLookupAssetStatus = info.GetBoolean("_alreadyFetchedLookupAssetStatus");

			this._lookupAssetType = (LookupAssetTypeEntity)info.GetValue("_lookupAssetType", typeof(LookupAssetTypeEntity));
			if(_lookupAssetType!=null)
			{
				_lookupAssetType.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_lookupAssetTypeReturnsNewIfNotFound = info.GetBoolean("_lookupAssetTypeReturnsNewIfNotFound");
			_alwaysFetchLookupAssetType = info.GetBoolean("_alwaysFetchLookupAssetType");
			_alreadyFetchedLookupAssetType = info.GetBoolean("_alreadyFetchedLookupAssetType");

			this._lookupLocation = (LookupLocationEntity)info.GetValue("_lookupLocation", typeof(LookupLocationEntity));
			if(_lookupLocation!=null)
			{
				_lookupLocation.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_lookupLocationReturnsNewIfNotFound = info.GetBoolean("_lookupLocationReturnsNewIfNotFound");
			_alwaysFetchLookupLocation = info.GetBoolean("_alwaysFetchLookupLocation");
			_alreadyFetchedLookupLocation = info.GetBoolean("_alreadyFetchedLookupLocation");

			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is desynced if it's loaded.</summary>
		/// <param name="fieldIndex">Index of the field in the EntityFields enum which value was changed</param>
		override protected void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((AssetFieldIndex)fieldIndex)
			{
				case AssetFieldIndex.AssetTypeID:
					DesetupSyncLookupAssetType(true, false);
					_alreadyFetchedLookupAssetType = false;
					break;
				case AssetFieldIndex.AssetStatusID:
					DesetupSyncLookupAssetStatus(true, false);
					_alreadyFetchedLookupAssetStatus = false;
					break;
				case AssetFieldIndex.LocationID:
					DesetupSyncLookupLocation(true, false);
					_alreadyFetchedLookupLocation = false;
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		/// <summary>Performs the post XML read phase, it will set the already-fetched flags of the related members.</summary>
		protected override void PostReadXmlFixups()
		{
			_alreadyFetchedAssetHistory = (_assetHistory.Count > 0);
			_alreadyFetchedTicket = (_ticket.Count > 0);
			_alreadyFetchedLookupTicketStatusCollectionViaTicket = (_lookupTicketStatusCollectionViaTicket.Count > 0);
			_alreadyFetchedLookupTicketTypeCollectionViaTicket = (_lookupTicketTypeCollectionViaTicket.Count > 0);
			_alreadyFetchedPersonCollectionViaTicket_ = (_personCollectionViaTicket_.Count > 0);
			_alreadyFetchedPersonCollectionViaAssetHistory = (_personCollectionViaAssetHistory.Count > 0);
			_alreadyFetchedPersonCollectionViaAssetHistory_ = (_personCollectionViaAssetHistory_.Count > 0);
			_alreadyFetchedPersonCollectionViaAssetHistory__ = (_personCollectionViaAssetHistory__.Count > 0);
			_alreadyFetchedPersonCollectionViaTicket = (_personCollectionViaTicket.Count > 0);
			_alreadyFetchedLookupAssetStatus = (_lookupAssetStatus != null);
			_alreadyFetchedLookupAssetType = (_lookupAssetType != null);
			_alreadyFetchedLookupLocation = (_lookupLocation != null);
		}

		/// <summary>Returns a new RelationCollection object which contains all relations a field of this entity is contained in. This method is used by derived classes to support GetRelationsForField</summary>
		/// <param name="fieldName" >Name of the field</param>
		/// <returns>the requested RelationCollection</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AssetEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns a new RelationCollection object which contains all relations a field of this entity is contained in. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The requested RelationCollection object.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "LookupAssetStatus":
					toReturn.Add(Relations.LookupAssetStatusEntityUsingAssetStatusID);
					break;
				case "LookupAssetType":
					toReturn.Add(Relations.LookupAssetTypeEntityUsingAssetTypeID);
					break;
				case "LookupLocation":
					toReturn.Add(Relations.LookupLocationEntityUsingLocationID);
					break;
				case "AssetHistory":
					toReturn.Add(Relations.AssetHistoryEntityUsingAssetID);
					break;
				case "Ticket":
					toReturn.Add(Relations.TicketEntityUsingAssetID);
					break;
				case "LookupTicketStatusCollectionViaTicket":
					toReturn.Add(Relations.TicketEntityUsingAssetID, "AssetEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.LookupTicketStatusEntityUsingTicketStatusID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "LookupTicketTypeCollectionViaTicket":
					toReturn.Add(Relations.TicketEntityUsingAssetID, "AssetEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.LookupTicketTypeEntityUsingTicketTypeID, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "PersonCollectionViaTicket_":
					toReturn.Add(Relations.TicketEntityUsingAssetID, "AssetEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.PersonEntityUsingServicedBy, "Ticket_", string.Empty, JoinHint.None);
					break;
				case "PersonCollectionViaAssetHistory":
					toReturn.Add(Relations.AssetHistoryEntityUsingAssetID, "AssetEntity__", "AssetHistory_", JoinHint.None);
					toReturn.Add(AssetHistoryEntity.Relations.PersonEntityUsingCheckedOutTo, "AssetHistory_", string.Empty, JoinHint.None);
					break;
				case "PersonCollectionViaAssetHistory_":
					toReturn.Add(Relations.AssetHistoryEntityUsingAssetID, "AssetEntity__", "AssetHistory_", JoinHint.None);
					toReturn.Add(AssetHistoryEntity.Relations.PersonEntityUsingCheckedOutBy, "AssetHistory_", string.Empty, JoinHint.None);
					break;
				case "PersonCollectionViaAssetHistory__":
					toReturn.Add(Relations.AssetHistoryEntityUsingAssetID, "AssetEntity__", "AssetHistory_", JoinHint.None);
					toReturn.Add(AssetHistoryEntity.Relations.PersonEntityUsingCheckedInBy, "AssetHistory_", string.Empty, JoinHint.None);
					break;
				case "PersonCollectionViaTicket":
					toReturn.Add(Relations.TicketEntityUsingAssetID, "AssetEntity__", "Ticket_", JoinHint.None);
					toReturn.Add(TicketEntity.Relations.PersonEntityUsingSubmittedBy, "Ticket_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("_assetHistory", (!this.MarkedForDeletion?_assetHistory:null));
			info.AddValue("_alwaysFetchAssetHistory", _alwaysFetchAssetHistory);
			info.AddValue("_alreadyFetchedAssetHistory", _alreadyFetchedAssetHistory);
			info.AddValue("_ticket", (!this.MarkedForDeletion?_ticket:null));
			info.AddValue("_alwaysFetchTicket", _alwaysFetchTicket);
			info.AddValue("_alreadyFetchedTicket", _alreadyFetchedTicket);
			info.AddValue("_lookupTicketStatusCollectionViaTicket", (!this.MarkedForDeletion?_lookupTicketStatusCollectionViaTicket:null));
			info.AddValue("_alwaysFetchLookupTicketStatusCollectionViaTicket", _alwaysFetchLookupTicketStatusCollectionViaTicket);
			info.AddValue("_alreadyFetchedLookupTicketStatusCollectionViaTicket", _alreadyFetchedLookupTicketStatusCollectionViaTicket);
			info.AddValue("_lookupTicketTypeCollectionViaTicket", (!this.MarkedForDeletion?_lookupTicketTypeCollectionViaTicket:null));
			info.AddValue("_alwaysFetchLookupTicketTypeCollectionViaTicket", _alwaysFetchLookupTicketTypeCollectionViaTicket);
			info.AddValue("_alreadyFetchedLookupTicketTypeCollectionViaTicket", _alreadyFetchedLookupTicketTypeCollectionViaTicket);
			info.AddValue("_personCollectionViaTicket_", (!this.MarkedForDeletion?_personCollectionViaTicket_:null));
			info.AddValue("_alwaysFetchPersonCollectionViaTicket_", _alwaysFetchPersonCollectionViaTicket_);
			info.AddValue("_alreadyFetchedPersonCollectionViaTicket_", _alreadyFetchedPersonCollectionViaTicket_);
			info.AddValue("_personCollectionViaAssetHistory", (!this.MarkedForDeletion?_personCollectionViaAssetHistory:null));
			info.AddValue("_alwaysFetchPersonCollectionViaAssetHistory", _alwaysFetchPersonCollectionViaAssetHistory);
			info.AddValue("_alreadyFetchedPersonCollectionViaAssetHistory", _alreadyFetchedPersonCollectionViaAssetHistory);
			info.AddValue("_personCollectionViaAssetHistory_", (!this.MarkedForDeletion?_personCollectionViaAssetHistory_:null));
			info.AddValue("_alwaysFetchPersonCollectionViaAssetHistory_", _alwaysFetchPersonCollectionViaAssetHistory_);
			info.AddValue("_alreadyFetchedPersonCollectionViaAssetHistory_", _alreadyFetchedPersonCollectionViaAssetHistory_);
			info.AddValue("_personCollectionViaAssetHistory__", (!this.MarkedForDeletion?_personCollectionViaAssetHistory__:null));
			info.AddValue("_alwaysFetchPersonCollectionViaAssetHistory__", _alwaysFetchPersonCollectionViaAssetHistory__);
			info.AddValue("_alreadyFetchedPersonCollectionViaAssetHistory__", _alreadyFetchedPersonCollectionViaAssetHistory__);
			info.AddValue("_personCollectionViaTicket", (!this.MarkedForDeletion?_personCollectionViaTicket:null));
			info.AddValue("_alwaysFetchPersonCollectionViaTicket", _alwaysFetchPersonCollectionViaTicket);
			info.AddValue("_alreadyFetchedPersonCollectionViaTicket", _alreadyFetchedPersonCollectionViaTicket);
			info.AddValue("_lookupAssetStatus", (!this.MarkedForDeletion?_lookupAssetStatus:null));
			info.AddValue("_lookupAssetStatusReturnsNewIfNotFound", _lookupAssetStatusReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchLookupAssetStatus", _alwaysFetchLookupAssetStatus);
			info.AddValue("_alreadyFetchedLookupAssetStatus", _alreadyFetchedLookupAssetStatus);
			info.AddValue("_lookupAssetType", (!this.MarkedForDeletion?_lookupAssetType:null));
			info.AddValue("_lookupAssetTypeReturnsNewIfNotFound", _lookupAssetTypeReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchLookupAssetType", _alwaysFetchLookupAssetType);
			info.AddValue("_alreadyFetchedLookupAssetType", _alreadyFetchedLookupAssetType);
			info.AddValue("_lookupLocation", (!this.MarkedForDeletion?_lookupLocation:null));
			info.AddValue("_lookupLocationReturnsNewIfNotFound", _lookupLocationReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchLookupLocation", _alwaysFetchLookupLocation);
			info.AddValue("_alreadyFetchedLookupLocation", _alreadyFetchedLookupLocation);
			base.GetObjectData(info, context);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			switch(propertyName)
			{
				case "LookupAssetStatus":
					_alreadyFetchedLookupAssetStatus = true;
					this.LookupAssetStatus = (LookupAssetStatusEntity)entity;
					break;
				case "LookupAssetType":
					_alreadyFetchedLookupAssetType = true;
					this.LookupAssetType = (LookupAssetTypeEntity)entity;
					break;
				case "LookupLocation":
					_alreadyFetchedLookupLocation = true;
					this.LookupLocation = (LookupLocationEntity)entity;
					break;
				case "AssetHistory":
					_alreadyFetchedAssetHistory = true;
					if(entity!=null)
					{
						this.AssetHistory.Add((AssetHistoryEntity)entity);
					}
					break;
				case "Ticket":
					_alreadyFetchedTicket = true;
					if(entity!=null)
					{
						this.Ticket.Add((TicketEntity)entity);
					}
					break;
				case "LookupTicketStatusCollectionViaTicket":
					_alreadyFetchedLookupTicketStatusCollectionViaTicket = true;
					if(entity!=null)
					{
						this.LookupTicketStatusCollectionViaTicket.Add((LookupTicketStatusEntity)entity);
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
				case "PersonCollectionViaAssetHistory":
					_alreadyFetchedPersonCollectionViaAssetHistory = true;
					if(entity!=null)
					{
						this.PersonCollectionViaAssetHistory.Add((PersonEntity)entity);
					}
					break;
				case "PersonCollectionViaAssetHistory_":
					_alreadyFetchedPersonCollectionViaAssetHistory_ = true;
					if(entity!=null)
					{
						this.PersonCollectionViaAssetHistory_.Add((PersonEntity)entity);
					}
					break;
				case "PersonCollectionViaAssetHistory__":
					_alreadyFetchedPersonCollectionViaAssetHistory__ = true;
					if(entity!=null)
					{
						this.PersonCollectionViaAssetHistory__.Add((PersonEntity)entity);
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

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "LookupAssetStatus":
					SetupSyncLookupAssetStatus(relatedEntity);
					break;
				case "LookupAssetType":
					SetupSyncLookupAssetType(relatedEntity);
					break;
				case "LookupLocation":
					SetupSyncLookupLocation(relatedEntity);
					break;
				case "AssetHistory":
					_assetHistory.Add((AssetHistoryEntity)relatedEntity);
					break;
				case "Ticket":
					_ticket.Add((TicketEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "LookupAssetStatus":
					DesetupSyncLookupAssetStatus(false, true);
					break;
				case "LookupAssetType":
					DesetupSyncLookupAssetType(false, true);
					break;
				case "LookupLocation":
					DesetupSyncLookupLocation(false, true);
					break;
				case "AssetHistory":
					base.PerformRelatedEntityRemoval(_assetHistory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ticket":
					base.PerformRelatedEntityRemoval(_ticket, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
#if !CF
		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The requested transaction's isolation level.</param>
		/// <param name="name">The requested transaction name.</param>
		/// <returns>Requested transaction object.</returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			return new Transaction(levelOfIsolation, name);
		}
#endif
		/// <summary>Gets the relation objects to the related entities, which are mapped by FK fields to the PK of this entity. This method was introduced because the related objects are named after their PK of their PK fields,
		/// which can't be foreseen in our templates</summary>
		/// <returns>Loaded related entities collection.</returns>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			if(_lookupAssetStatus!=null)
			{
				toReturn.Add(_lookupAssetStatus);
			}
			if(_lookupAssetType!=null)
			{
				toReturn.Add(_lookupAssetType);
			}
			if(_lookupLocation!=null)
			{
				toReturn.Add(_lookupLocation);
			}
			return toReturn;
		}
		
		/// <summary>Gets the related entities which depend on this entity.</summary>
		/// <returns>Loaded related entities.</returns>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entity collections in this instance</returns>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			toReturn.Add(_assetHistory);
			toReturn.Add(_ticket);
			return toReturn;
		}

		/// <summary>Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="assetID">PK value for Asset which data should be fetched into this Asset object</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 assetID)
		{
			return FetchUsingPK(assetID, null, null, null);
		}

		/// <summary>Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="assetID">PK value for Asset which data should be fetched into this Asset object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 assetID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(assetID, prefetchPathToUse, null, null);
		}

		/// <summary>Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="assetID">PK value for Asset which data should be fetched into this Asset object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 assetID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return Fetch(assetID, prefetchPathToUse, contextToUse, null);
		}

		/// <summary>Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="assetID">PK value for Asset which data should be fetched into this Asset object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <param name="excludedIncludedFields">The list of IEntityField objects which have to be excluded or included for the fetch.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 assetID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(assetID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		/// <summary>Refetches the Entity from the persistent storage. Refetch is used to re-load an Entity which is marked "Out-of-sync", due to a save action.</summary>
		/// <returns>true if Refetch succeeded, false otherwise</returns>
		public override bool Refetch()
		{
			return Fetch(this.AssetID, null, null, null);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(AssetFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(AssetFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new AssetRelations().GetAllRelations();
		}

		/// <summary>Retrieves all related entities of type 'AssetHistoryEntity' using a relation of type '1:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>Filled collection with all related entities of type 'AssetHistoryEntity'</returns>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory(bool forceFetch)
		{
			return GetMultiAssetHistory(forceFetch, _assetHistory.EntityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'AssetHistoryEntity' using a relation of type '1:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>Filled collection with all related entities of type 'AssetHistoryEntity'</returns>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiAssetHistory(forceFetch, _assetHistory.EntityFactoryToUse, filter);
		}

		/// <summary>Retrieves all related entities of type 'AssetHistoryEntity' using a relation of type '1:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMultiManyToOne() routine.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiAssetHistory(forceFetch, entityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'AssetHistoryEntity' using a relation of type '1:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMultiManyToOne() routine.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public virtual NorvoVex.CollectionClasses.AssetHistoryCollection GetMultiAssetHistory(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
 			if( ( !_alreadyFetchedAssetHistory || forceFetch || _alwaysFetchAssetHistory) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_assetHistory.ParticipatesInTransaction)
				{
					base.Transaction.Add(_assetHistory);
				}
				_assetHistory.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_assetHistory.EntityFactoryToUse = entityFactoryToUse;
				}
				_assetHistory.GetMultiManyToOne(this, null, null, null, filter);
				_assetHistory.SuppressClearInGetMulti=false;
				_alreadyFetchedAssetHistory = true;
			}
			return _assetHistory;
		}

		/// <summary>Sets the collection parameters for the collection for 'AssetHistory'. These settings will be taken into account
		/// when the property AssetHistory is requested or GetMultiAssetHistory is called.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return. When set to 0, this parameter is ignored</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. When not specified (null), no sorting is applied.</param>
		public virtual void SetCollectionParametersAssetHistory(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_assetHistory.SortClauses=sortClauses;
			_assetHistory.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary>Retrieves all related entities of type 'TicketEntity' using a relation of type '1:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>Filled collection with all related entities of type 'TicketEntity'</returns>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch)
		{
			return GetMultiTicket(forceFetch, _ticket.EntityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'TicketEntity' using a relation of type '1:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>Filled collection with all related entities of type 'TicketEntity'</returns>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiTicket(forceFetch, _ticket.EntityFactoryToUse, filter);
		}

		/// <summary>Retrieves all related entities of type 'TicketEntity' using a relation of type '1:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMultiManyToOne() routine.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiTicket(forceFetch, entityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'TicketEntity' using a relation of type '1:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMultiManyToOne() routine.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public virtual NorvoVex.CollectionClasses.TicketCollection GetMultiTicket(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
 			if( ( !_alreadyFetchedTicket || forceFetch || _alwaysFetchTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_ticket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_ticket);
				}
				_ticket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_ticket.EntityFactoryToUse = entityFactoryToUse;
				}
				_ticket.GetMultiManyToOne(this, null, null, null, null, filter);
				_ticket.SuppressClearInGetMulti=false;
				_alreadyFetchedTicket = true;
			}
			return _ticket;
		}

		/// <summary>Sets the collection parameters for the collection for 'Ticket'. These settings will be taken into account
		/// when the property Ticket is requested or GetMultiTicket is called.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return. When set to 0, this parameter is ignored</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. When not specified (null), no sorting is applied.</param>
		public virtual void SetCollectionParametersTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_ticket.SortClauses=sortClauses;
			_ticket.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary>Retrieves all related entities of type 'LookupTicketStatusEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>Filled collection with all related entities of type 'LookupTicketStatusEntity'</returns>
		public NorvoVex.CollectionClasses.LookupTicketStatusCollection GetMultiLookupTicketStatusCollectionViaTicket(bool forceFetch)
		{
			return GetMultiLookupTicketStatusCollectionViaTicket(forceFetch, _lookupTicketStatusCollectionViaTicket.EntityFactoryToUse);
		}

		/// <summary>Retrieves all related entities of type 'LookupTicketStatusEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMulti() routine.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public NorvoVex.CollectionClasses.LookupTicketStatusCollection GetMultiLookupTicketStatusCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
 			if( ( !_alreadyFetchedLookupTicketStatusCollectionViaTicket || forceFetch || _alwaysFetchLookupTicketStatusCollectionViaTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupTicketStatusCollectionViaTicket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_lookupTicketStatusCollectionViaTicket);
				}
				IPredicateExpression filter = new PredicateExpression();
				filter.Add(new FieldCompareValuePredicate(AssetFields.AssetID, ComparisonOperator.Equal, this.AssetID, "AssetEntity__"));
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

		/// <summary>Sets the collection parameters for the collection for 'LookupTicketStatusCollectionViaTicket'. These settings will be taken into account
		/// when the property LookupTicketStatusCollectionViaTicket is requested or GetMultiLookupTicketStatusCollectionViaTicket is called.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return. When set to 0, this parameter is ignored</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. When not specified (null), no sorting is applied.</param>
		public virtual void SetCollectionParametersLookupTicketStatusCollectionViaTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_lookupTicketStatusCollectionViaTicket.SortClauses=sortClauses;
			_lookupTicketStatusCollectionViaTicket.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary>Retrieves all related entities of type 'LookupTicketTypeEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>Filled collection with all related entities of type 'LookupTicketTypeEntity'</returns>
		public NorvoVex.CollectionClasses.LookupTicketTypeCollection GetMultiLookupTicketTypeCollectionViaTicket(bool forceFetch)
		{
			return GetMultiLookupTicketTypeCollectionViaTicket(forceFetch, _lookupTicketTypeCollectionViaTicket.EntityFactoryToUse);
		}

		/// <summary>Retrieves all related entities of type 'LookupTicketTypeEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMulti() routine.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public NorvoVex.CollectionClasses.LookupTicketTypeCollection GetMultiLookupTicketTypeCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
 			if( ( !_alreadyFetchedLookupTicketTypeCollectionViaTicket || forceFetch || _alwaysFetchLookupTicketTypeCollectionViaTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupTicketTypeCollectionViaTicket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_lookupTicketTypeCollectionViaTicket);
				}
				IPredicateExpression filter = new PredicateExpression();
				filter.Add(new FieldCompareValuePredicate(AssetFields.AssetID, ComparisonOperator.Equal, this.AssetID, "AssetEntity__"));
				_lookupTicketTypeCollectionViaTicket.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupTicketTypeCollectionViaTicket.EntityFactoryToUse = entityFactoryToUse;
				}
				_lookupTicketTypeCollectionViaTicket.GetMulti(filter, GetRelationsForField("LookupTicketTypeCollectionViaTicket"));
				_lookupTicketTypeCollectionViaTicket.SuppressClearInGetMulti=false;
				_alreadyFetchedLookupTicketTypeCollectionViaTicket = true;
			}
			return _lookupTicketTypeCollectionViaTicket;
		}

		/// <summary>Sets the collection parameters for the collection for 'LookupTicketTypeCollectionViaTicket'. These settings will be taken into account
		/// when the property LookupTicketTypeCollectionViaTicket is requested or GetMultiLookupTicketTypeCollectionViaTicket is called.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return. When set to 0, this parameter is ignored</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. When not specified (null), no sorting is applied.</param>
		public virtual void SetCollectionParametersLookupTicketTypeCollectionViaTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_lookupTicketTypeCollectionViaTicket.SortClauses=sortClauses;
			_lookupTicketTypeCollectionViaTicket.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>Filled collection with all related entities of type 'PersonEntity'</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaTicket_(bool forceFetch)
		{
			return GetMultiPersonCollectionViaTicket_(forceFetch, _personCollectionViaTicket_.EntityFactoryToUse);
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMulti() routine.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaTicket_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
 			if( ( !_alreadyFetchedPersonCollectionViaTicket_ || forceFetch || _alwaysFetchPersonCollectionViaTicket_) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_personCollectionViaTicket_.ParticipatesInTransaction)
				{
					base.Transaction.Add(_personCollectionViaTicket_);
				}
				IPredicateExpression filter = new PredicateExpression();
				filter.Add(new FieldCompareValuePredicate(AssetFields.AssetID, ComparisonOperator.Equal, this.AssetID, "AssetEntity__"));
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

		/// <summary>Sets the collection parameters for the collection for 'PersonCollectionViaTicket_'. These settings will be taken into account
		/// when the property PersonCollectionViaTicket_ is requested or GetMultiPersonCollectionViaTicket_ is called.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return. When set to 0, this parameter is ignored</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. When not specified (null), no sorting is applied.</param>
		public virtual void SetCollectionParametersPersonCollectionViaTicket_(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_personCollectionViaTicket_.SortClauses=sortClauses;
			_personCollectionViaTicket_.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>Filled collection with all related entities of type 'PersonEntity'</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaAssetHistory(bool forceFetch)
		{
			return GetMultiPersonCollectionViaAssetHistory(forceFetch, _personCollectionViaAssetHistory.EntityFactoryToUse);
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMulti() routine.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaAssetHistory(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
 			if( ( !_alreadyFetchedPersonCollectionViaAssetHistory || forceFetch || _alwaysFetchPersonCollectionViaAssetHistory) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_personCollectionViaAssetHistory.ParticipatesInTransaction)
				{
					base.Transaction.Add(_personCollectionViaAssetHistory);
				}
				IPredicateExpression filter = new PredicateExpression();
				filter.Add(new FieldCompareValuePredicate(AssetFields.AssetID, ComparisonOperator.Equal, this.AssetID, "AssetEntity__"));
				_personCollectionViaAssetHistory.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_personCollectionViaAssetHistory.EntityFactoryToUse = entityFactoryToUse;
				}
				_personCollectionViaAssetHistory.GetMulti(filter, GetRelationsForField("PersonCollectionViaAssetHistory"));
				_personCollectionViaAssetHistory.SuppressClearInGetMulti=false;
				_alreadyFetchedPersonCollectionViaAssetHistory = true;
			}
			return _personCollectionViaAssetHistory;
		}

		/// <summary>Sets the collection parameters for the collection for 'PersonCollectionViaAssetHistory'. These settings will be taken into account
		/// when the property PersonCollectionViaAssetHistory is requested or GetMultiPersonCollectionViaAssetHistory is called.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return. When set to 0, this parameter is ignored</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. When not specified (null), no sorting is applied.</param>
		public virtual void SetCollectionParametersPersonCollectionViaAssetHistory(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_personCollectionViaAssetHistory.SortClauses=sortClauses;
			_personCollectionViaAssetHistory.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>Filled collection with all related entities of type 'PersonEntity'</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaAssetHistory_(bool forceFetch)
		{
			return GetMultiPersonCollectionViaAssetHistory_(forceFetch, _personCollectionViaAssetHistory_.EntityFactoryToUse);
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMulti() routine.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaAssetHistory_(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
 			if( ( !_alreadyFetchedPersonCollectionViaAssetHistory_ || forceFetch || _alwaysFetchPersonCollectionViaAssetHistory_) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_personCollectionViaAssetHistory_.ParticipatesInTransaction)
				{
					base.Transaction.Add(_personCollectionViaAssetHistory_);
				}
				IPredicateExpression filter = new PredicateExpression();
				filter.Add(new FieldCompareValuePredicate(AssetFields.AssetID, ComparisonOperator.Equal, this.AssetID, "AssetEntity__"));
				_personCollectionViaAssetHistory_.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_personCollectionViaAssetHistory_.EntityFactoryToUse = entityFactoryToUse;
				}
				_personCollectionViaAssetHistory_.GetMulti(filter, GetRelationsForField("PersonCollectionViaAssetHistory_"));
				_personCollectionViaAssetHistory_.SuppressClearInGetMulti=false;
				_alreadyFetchedPersonCollectionViaAssetHistory_ = true;
			}
			return _personCollectionViaAssetHistory_;
		}

		/// <summary>Sets the collection parameters for the collection for 'PersonCollectionViaAssetHistory_'. These settings will be taken into account
		/// when the property PersonCollectionViaAssetHistory_ is requested or GetMultiPersonCollectionViaAssetHistory_ is called.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return. When set to 0, this parameter is ignored</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. When not specified (null), no sorting is applied.</param>
		public virtual void SetCollectionParametersPersonCollectionViaAssetHistory_(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_personCollectionViaAssetHistory_.SortClauses=sortClauses;
			_personCollectionViaAssetHistory_.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>Filled collection with all related entities of type 'PersonEntity'</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaAssetHistory__(bool forceFetch)
		{
			return GetMultiPersonCollectionViaAssetHistory__(forceFetch, _personCollectionViaAssetHistory__.EntityFactoryToUse);
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMulti() routine.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaAssetHistory__(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
 			if( ( !_alreadyFetchedPersonCollectionViaAssetHistory__ || forceFetch || _alwaysFetchPersonCollectionViaAssetHistory__) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_personCollectionViaAssetHistory__.ParticipatesInTransaction)
				{
					base.Transaction.Add(_personCollectionViaAssetHistory__);
				}
				IPredicateExpression filter = new PredicateExpression();
				filter.Add(new FieldCompareValuePredicate(AssetFields.AssetID, ComparisonOperator.Equal, this.AssetID, "AssetEntity__"));
				_personCollectionViaAssetHistory__.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_personCollectionViaAssetHistory__.EntityFactoryToUse = entityFactoryToUse;
				}
				_personCollectionViaAssetHistory__.GetMulti(filter, GetRelationsForField("PersonCollectionViaAssetHistory__"));
				_personCollectionViaAssetHistory__.SuppressClearInGetMulti=false;
				_alreadyFetchedPersonCollectionViaAssetHistory__ = true;
			}
			return _personCollectionViaAssetHistory__;
		}

		/// <summary>Sets the collection parameters for the collection for 'PersonCollectionViaAssetHistory__'. These settings will be taken into account
		/// when the property PersonCollectionViaAssetHistory__ is requested or GetMultiPersonCollectionViaAssetHistory__ is called.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return. When set to 0, this parameter is ignored</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. When not specified (null), no sorting is applied.</param>
		public virtual void SetCollectionParametersPersonCollectionViaAssetHistory__(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_personCollectionViaAssetHistory__.SortClauses=sortClauses;
			_personCollectionViaAssetHistory__.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>Filled collection with all related entities of type 'PersonEntity'</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaTicket(bool forceFetch)
		{
			return GetMultiPersonCollectionViaTicket(forceFetch, _personCollectionViaTicket.EntityFactoryToUse);
		}

		/// <summary>Retrieves all related entities of type 'PersonEntity' using a relation of type 'm:n'.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The entity factory to use for the GetMulti() routine.</param>
		/// <returns>Filled collection with all related entities of the type constructed by the passed in entity factory</returns>
		public NorvoVex.CollectionClasses.PersonCollection GetMultiPersonCollectionViaTicket(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
 			if( ( !_alreadyFetchedPersonCollectionViaTicket || forceFetch || _alwaysFetchPersonCollectionViaTicket) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_personCollectionViaTicket.ParticipatesInTransaction)
				{
					base.Transaction.Add(_personCollectionViaTicket);
				}
				IPredicateExpression filter = new PredicateExpression();
				filter.Add(new FieldCompareValuePredicate(AssetFields.AssetID, ComparisonOperator.Equal, this.AssetID, "AssetEntity__"));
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

		/// <summary>Sets the collection parameters for the collection for 'PersonCollectionViaTicket'. These settings will be taken into account
		/// when the property PersonCollectionViaTicket is requested or GetMultiPersonCollectionViaTicket is called.</summary>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return. When set to 0, this parameter is ignored</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. When not specified (null), no sorting is applied.</param>
		public virtual void SetCollectionParametersPersonCollectionViaTicket(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_personCollectionViaTicket.SortClauses=sortClauses;
			_personCollectionViaTicket.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}

		/// <summary>Retrieves the related entity of type 'LookupAssetStatusEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'LookupAssetStatusEntity' which is related to this entity.</returns>
		public LookupAssetStatusEntity GetSingleLookupAssetStatus()
		{
			return GetSingleLookupAssetStatus(false);
		}

		/// <summary>Retrieves the related entity of type 'LookupAssetStatusEntity', using a relation of type 'n:1'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch the entity from the persistent storage</param>
		/// <returns>A fetched entity of type 'LookupAssetStatusEntity' which is related to this entity.</returns>
		public virtual LookupAssetStatusEntity GetSingleLookupAssetStatus(bool forceFetch)
		{
			if( ( !_alreadyFetchedLookupAssetStatus || forceFetch || _alwaysFetchLookupAssetStatus) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(Relations.LookupAssetStatusEntityUsingAssetStatusID);
				LookupAssetStatusEntity newEntity = new LookupAssetStatusEntity();
				if(base.ParticipatesInTransaction)
				{
					base.Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.AssetStatusID);
				}
				if(fetchResult)
				{
					if(base.ActiveContext!=null)
					{
						newEntity = (LookupAssetStatusEntity)base.ActiveContext.Get(newEntity);
					}
					this.LookupAssetStatus = newEntity;
				}
				else
				{
					if(_lookupAssetStatusReturnsNewIfNotFound)
					{
						if(performLazyLoading || (_lookupAssetStatus == null))
						{
							this.LookupAssetStatus = newEntity;
						}
					}
					else
					{
						this.LookupAssetStatus = null;
					}
				}
				_alreadyFetchedLookupAssetStatus = fetchResult;
				if(base.ParticipatesInTransaction && !fetchResult)
				{
					base.Transaction.Remove(newEntity);
				}
			}
			return _lookupAssetStatus;
		}

		/// <summary>Retrieves the related entity of type 'LookupAssetTypeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'LookupAssetTypeEntity' which is related to this entity.</returns>
		public LookupAssetTypeEntity GetSingleLookupAssetType()
		{
			return GetSingleLookupAssetType(false);
		}

		/// <summary>Retrieves the related entity of type 'LookupAssetTypeEntity', using a relation of type 'n:1'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch the entity from the persistent storage</param>
		/// <returns>A fetched entity of type 'LookupAssetTypeEntity' which is related to this entity.</returns>
		public virtual LookupAssetTypeEntity GetSingleLookupAssetType(bool forceFetch)
		{
			if( ( !_alreadyFetchedLookupAssetType || forceFetch || _alwaysFetchLookupAssetType) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(Relations.LookupAssetTypeEntityUsingAssetTypeID);
				LookupAssetTypeEntity newEntity = new LookupAssetTypeEntity();
				if(base.ParticipatesInTransaction)
				{
					base.Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.AssetTypeID);
				}
				if(fetchResult)
				{
					if(base.ActiveContext!=null)
					{
						newEntity = (LookupAssetTypeEntity)base.ActiveContext.Get(newEntity);
					}
					this.LookupAssetType = newEntity;
				}
				else
				{
					if(_lookupAssetTypeReturnsNewIfNotFound)
					{
						if(performLazyLoading || (_lookupAssetType == null))
						{
							this.LookupAssetType = newEntity;
						}
					}
					else
					{
						this.LookupAssetType = null;
					}
				}
				_alreadyFetchedLookupAssetType = fetchResult;
				if(base.ParticipatesInTransaction && !fetchResult)
				{
					base.Transaction.Remove(newEntity);
				}
			}
			return _lookupAssetType;
		}

		/// <summary>Retrieves the related entity of type 'LookupLocationEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'LookupLocationEntity' which is related to this entity.</returns>
		public LookupLocationEntity GetSingleLookupLocation()
		{
			return GetSingleLookupLocation(false);
		}

		/// <summary>Retrieves the related entity of type 'LookupLocationEntity', using a relation of type 'n:1'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch the entity from the persistent storage</param>
		/// <returns>A fetched entity of type 'LookupLocationEntity' which is related to this entity.</returns>
		public virtual LookupLocationEntity GetSingleLookupLocation(bool forceFetch)
		{
			if( ( !_alreadyFetchedLookupLocation || forceFetch || _alwaysFetchLookupLocation) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(Relations.LookupLocationEntityUsingLocationID);
				LookupLocationEntity newEntity = new LookupLocationEntity();
				if(base.ParticipatesInTransaction)
				{
					base.Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.LocationID);
				}
				if(fetchResult)
				{
					if(base.ActiveContext!=null)
					{
						newEntity = (LookupLocationEntity)base.ActiveContext.Get(newEntity);
					}
					this.LookupLocation = newEntity;
				}
				else
				{
					if(_lookupLocationReturnsNewIfNotFound)
					{
						if(performLazyLoading || (_lookupLocation == null))
						{
							this.LookupLocation = newEntity;
						}
					}
					else
					{
						this.LookupLocation = null;
					}
				}
				_alreadyFetchedLookupLocation = fetchResult;
				if(base.ParticipatesInTransaction && !fetchResult)
				{
					base.Transaction.Remove(newEntity);
				}
			}
			return _lookupLocation;
		}

		/// <summary>Performs the insert action of a new Entity to the persistent storage.</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool InsertEntity()
		{
			AssetDAO dao = (AssetDAO)CreateDAOInstance();
			return dao.AddNew(base.Fields, base.Transaction);
		}
		
		/// <summary>Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			_assetHistory.ActiveContext = base.ActiveContext;
			_ticket.ActiveContext = base.ActiveContext;
			_lookupTicketStatusCollectionViaTicket.ActiveContext = base.ActiveContext;
			_lookupTicketTypeCollectionViaTicket.ActiveContext = base.ActiveContext;
			_personCollectionViaTicket_.ActiveContext = base.ActiveContext;
			_personCollectionViaAssetHistory.ActiveContext = base.ActiveContext;
			_personCollectionViaAssetHistory_.ActiveContext = base.ActiveContext;
			_personCollectionViaAssetHistory__.ActiveContext = base.ActiveContext;
			_personCollectionViaTicket.ActiveContext = base.ActiveContext;
			if(_lookupAssetStatus!=null)
			{
				_lookupAssetStatus.ActiveContext = base.ActiveContext;
			}
			if(_lookupAssetType!=null)
			{
				_lookupAssetType.ActiveContext = base.ActiveContext;
			}
			if(_lookupLocation!=null)
			{
				_lookupLocation.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Performs the update action of an existing Entity to the persistent storage.</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity()
		{
			AssetDAO dao = (AssetDAO)CreateDAOInstance();
			return dao.UpdateExisting(base.Fields, base.Transaction);
		}
		
		/// <summary>Performs the update action of an existing Entity to the persistent storage.</summary>
		/// <param name="updateRestriction">Predicate expression, meant for concurrency checks in an Update query</param>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			AssetDAO dao = (AssetDAO)CreateDAOInstance();
			return dao.UpdateExisting(base.Fields, base.Transaction, updateRestriction);
		}
	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			base.Fields = CreateFields();
			base.IsNew=true;
			base.Validator = validatorToUse;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
		}

		/// <summary>Creates the ITypeDefaultValue instance used to provide default values for value types which aren't of type nullable(of T)</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("LookupAssetStatus", _lookupAssetStatus);
			toReturn.Add("LookupAssetType", _lookupAssetType);
			toReturn.Add("LookupLocation", _lookupLocation);
			toReturn.Add("AssetHistory", _assetHistory);
			toReturn.Add("Ticket", _ticket);
			toReturn.Add("LookupTicketStatusCollectionViaTicket", _lookupTicketStatusCollectionViaTicket);
			toReturn.Add("LookupTicketTypeCollectionViaTicket", _lookupTicketTypeCollectionViaTicket);
			toReturn.Add("PersonCollectionViaTicket_", _personCollectionViaTicket_);
			toReturn.Add("PersonCollectionViaAssetHistory", _personCollectionViaAssetHistory);
			toReturn.Add("PersonCollectionViaAssetHistory_", _personCollectionViaAssetHistory_);
			toReturn.Add("PersonCollectionViaAssetHistory__", _personCollectionViaAssetHistory__);
			toReturn.Add("PersonCollectionViaTicket", _personCollectionViaTicket);
			return toReturn;
		}

		/// <summary>Initializes the the entity and fetches the data related to the entity in this entity.</summary>
		/// <param name="assetID">PK value for Asset which data should be fetched into this Asset object</param>
		/// <param name="validator">The validator object for this AssetEntity</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		protected virtual void InitClassFetch(System.Int32 assetID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			base.Validator = validator;
			InitClassMembers();
			base.Fields = CreateFields();
			bool wasSuccesful = Fetch(assetID, prefetchPathToUse, null, null);
			base.IsNew = !wasSuccesful;
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			_assetHistory = new NorvoVex.CollectionClasses.AssetHistoryCollection(new AssetHistoryEntityFactory());
			_assetHistory.SetContainingEntityInfo(this, "Asset");
			_alwaysFetchAssetHistory = false;
			_alreadyFetchedAssetHistory = false;
			_ticket = new NorvoVex.CollectionClasses.TicketCollection(new TicketEntityFactory());
			_ticket.SetContainingEntityInfo(this, "Asset");
			_alwaysFetchTicket = false;
			_alreadyFetchedTicket = false;
			_lookupTicketStatusCollectionViaTicket = new NorvoVex.CollectionClasses.LookupTicketStatusCollection(new LookupTicketStatusEntityFactory());
			_alwaysFetchLookupTicketStatusCollectionViaTicket = false;
			_alreadyFetchedLookupTicketStatusCollectionViaTicket = false;
			_lookupTicketTypeCollectionViaTicket = new NorvoVex.CollectionClasses.LookupTicketTypeCollection(new LookupTicketTypeEntityFactory());
			_alwaysFetchLookupTicketTypeCollectionViaTicket = false;
			_alreadyFetchedLookupTicketTypeCollectionViaTicket = false;
			_personCollectionViaTicket_ = new NorvoVex.CollectionClasses.PersonCollection(new PersonEntityFactory());
			_alwaysFetchPersonCollectionViaTicket_ = false;
			_alreadyFetchedPersonCollectionViaTicket_ = false;
			_personCollectionViaAssetHistory = new NorvoVex.CollectionClasses.PersonCollection(new PersonEntityFactory());
			_alwaysFetchPersonCollectionViaAssetHistory = false;
			_alreadyFetchedPersonCollectionViaAssetHistory = false;
			_personCollectionViaAssetHistory_ = new NorvoVex.CollectionClasses.PersonCollection(new PersonEntityFactory());
			_alwaysFetchPersonCollectionViaAssetHistory_ = false;
			_alreadyFetchedPersonCollectionViaAssetHistory_ = false;
			_personCollectionViaAssetHistory__ = new NorvoVex.CollectionClasses.PersonCollection(new PersonEntityFactory());
			_alwaysFetchPersonCollectionViaAssetHistory__ = false;
			_alreadyFetchedPersonCollectionViaAssetHistory__ = false;
			_personCollectionViaTicket = new NorvoVex.CollectionClasses.PersonCollection(new PersonEntityFactory());
			_alwaysFetchPersonCollectionViaTicket = false;
			_alreadyFetchedPersonCollectionViaTicket = false;
			_lookupAssetStatus = null;
			_lookupAssetStatusReturnsNewIfNotFound = true;
			_alwaysFetchLookupAssetStatus = false;
			_alreadyFetchedLookupAssetStatus = false;
			_lookupAssetType = null;
			_lookupAssetTypeReturnsNewIfNotFound = true;
			_alwaysFetchLookupAssetType = false;
			_alreadyFetchedLookupAssetType = false;
			_lookupLocation = null;
			_lookupLocationReturnsNewIfNotFound = true;
			_alwaysFetchLookupLocation = false;
			_alreadyFetchedLookupLocation = false;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Fetches the entity from the persistent storage. Fetch simply reads the entity into an EntityFields object. </summary>
		/// <param name="assetID">PK value for Asset which data should be fetched into this Asset object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <param name="excludedIncludedFields">The list of IEntityField objects which have to be excluded or included for the fetch.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		private bool Fetch(System.Int32 assetID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				IDao dao = this.CreateDAOInstance();
				base.Fields[(int)AssetFieldIndex.AssetID].ForcedCurrentValueWrite(assetID);
				dao.FetchExisting(this, base.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				return (base.Fields.State == EntityState.Fetched);
			}
			finally
			{
				OnFetchComplete();
			}
		}

		/// <summary>Creates the DAO instance for this type</summary>
		/// <returns></returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateAssetDAO();
		}
		
		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new AssetEntityFactory();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AssetRelations Relations
		{
			get	{ return new AssetRelations(); }
		}

		/// <summary>Gets the custom properties hashtable for this element type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a hashtable with hashtables for each field which has custom properties. The outer hashtable has the fieldname as its key, along with a hashtable containing the customproperties for that particular
		/// field, with the custom property name as key and the custom property's value as value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'AssetHistory' for this entity.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathAssetHistory
		{
			get { return new PrefetchPathElement((IEntityCollection)new AssetHistoryCollection(), (IEntityRelation)GetRelationsForField("AssetHistory")[0], (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.AssetHistoryEntity, 0, null, null, null, "AssetHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Ticket' for this entity.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathTicket
		{
			get { return new PrefetchPathElement((IEntityCollection)new TicketCollection(), (IEntityRelation)GetRelationsForField("Ticket")[0], (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.TicketEntity, 0, null, null, null, "Ticket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LookupTicketStatus' which are related to this entity via a relation of type 'm:n'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathLookupTicketStatusCollectionViaTicket
		{
			get
			{
				PrefetchPathElement path;
				IEntityRelation intermediateRelation = Relations.TicketEntityUsingAssetID;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				path = new PrefetchPathElement((IEntityCollection)new LookupTicketStatusCollection(), intermediateRelation, (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.LookupTicketStatusEntity, 0, null, null,GetRelationsForField("LookupTicketStatusCollectionViaTicket"), "LookupTicketStatusCollectionViaTicket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
				return path;
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LookupTicketType' which are related to this entity via a relation of type 'm:n'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathLookupTicketTypeCollectionViaTicket
		{
			get
			{
				PrefetchPathElement path;
				IEntityRelation intermediateRelation = Relations.TicketEntityUsingAssetID;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				path = new PrefetchPathElement((IEntityCollection)new LookupTicketTypeCollection(), intermediateRelation, (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.LookupTicketTypeEntity, 0, null, null,GetRelationsForField("LookupTicketTypeCollectionViaTicket"), "LookupTicketTypeCollectionViaTicket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
				return path;
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Person' which are related to this entity via a relation of type 'm:n'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathPersonCollectionViaTicket_
		{
			get
			{
				PrefetchPathElement path;
				IEntityRelation intermediateRelation = Relations.TicketEntityUsingAssetID;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				path = new PrefetchPathElement((IEntityCollection)new PersonCollection(), intermediateRelation, (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null,GetRelationsForField("PersonCollectionViaTicket_"), "PersonCollectionViaTicket_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
				return path;
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Person' which are related to this entity via a relation of type 'm:n'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathPersonCollectionViaAssetHistory
		{
			get
			{
				PrefetchPathElement path;
				IEntityRelation intermediateRelation = Relations.AssetHistoryEntityUsingAssetID;
				intermediateRelation.SetAliases(string.Empty, "AssetHistory_");
				path = new PrefetchPathElement((IEntityCollection)new PersonCollection(), intermediateRelation, (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null,GetRelationsForField("PersonCollectionViaAssetHistory"), "PersonCollectionViaAssetHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
				return path;
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Person' which are related to this entity via a relation of type 'm:n'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathPersonCollectionViaAssetHistory_
		{
			get
			{
				PrefetchPathElement path;
				IEntityRelation intermediateRelation = Relations.AssetHistoryEntityUsingAssetID;
				intermediateRelation.SetAliases(string.Empty, "AssetHistory_");
				path = new PrefetchPathElement((IEntityCollection)new PersonCollection(), intermediateRelation, (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null,GetRelationsForField("PersonCollectionViaAssetHistory_"), "PersonCollectionViaAssetHistory_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
				return path;
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Person' which are related to this entity via a relation of type 'm:n'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathPersonCollectionViaAssetHistory__
		{
			get
			{
				PrefetchPathElement path;
				IEntityRelation intermediateRelation = Relations.AssetHistoryEntityUsingAssetID;
				intermediateRelation.SetAliases(string.Empty, "AssetHistory_");
				path = new PrefetchPathElement((IEntityCollection)new PersonCollection(), intermediateRelation, (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null,GetRelationsForField("PersonCollectionViaAssetHistory__"), "PersonCollectionViaAssetHistory__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
				return path;
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Person' which are related to this entity via a relation of type 'm:n'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathPersonCollectionViaTicket
		{
			get
			{
				PrefetchPathElement path;
				IEntityRelation intermediateRelation = Relations.TicketEntityUsingAssetID;
				intermediateRelation.SetAliases(string.Empty, "Ticket_");
				path = new PrefetchPathElement((IEntityCollection)new PersonCollection(), intermediateRelation, (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null,GetRelationsForField("PersonCollectionViaTicket"), "PersonCollectionViaTicket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
				return path;
			}
		}	

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LookupAssetStatus'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathLookupAssetStatus
		{
			get { return new PrefetchPathElement((IEntityCollection)new LookupAssetStatusCollection(), (IEntityRelation)GetRelationsForField("LookupAssetStatus")[0], (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.LookupAssetStatusEntity, 0, null, null, null, "LookupAssetStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LookupAssetType'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathLookupAssetType
		{
			get { return new PrefetchPathElement((IEntityCollection)new LookupAssetTypeCollection(), (IEntityRelation)GetRelationsForField("LookupAssetType")[0], (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.LookupAssetTypeEntity, 0, null, null, null, "LookupAssetType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LookupLocation'.</summary>
		/// <returns>PrefetchPathElement instance </returns>
		public static IPrefetchPathElement PrefetchPathLookupLocation
		{
			get { return new PrefetchPathElement((IEntityCollection)new LookupLocationCollection(), (IEntityRelation)GetRelationsForField("LookupLocation")[0], (int)NorvoVex.EntityType.AssetEntity, (int)NorvoVex.EntityType.LookupLocationEntity, 0, null, null, null, "LookupLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	
		/// <summary>The AssetID property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."AssetID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 AssetID
		{
			get { return (System.Int32)GetValue((int)AssetFieldIndex.AssetID, true); }
			set	{ SetValue((int)AssetFieldIndex.AssetID, value, true);}
		}

		/// <summary>The Barcode property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."Barcode"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Barcode
		{
			get { return (System.String)GetValue((int)AssetFieldIndex.Barcode, true); }
			set	{ SetValue((int)AssetFieldIndex.Barcode, value, true);}
		}

		/// <summary>The Description property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."Description"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)AssetFieldIndex.Description, true); }
			set	{ SetValue((int)AssetFieldIndex.Description, value, true);}
		}

		/// <summary>The SerialNumber property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."SerialNumber"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SerialNumber
		{
			get { return (System.String)GetValue((int)AssetFieldIndex.SerialNumber, true); }
			set	{ SetValue((int)AssetFieldIndex.SerialNumber, value, true);}
		}

		/// <summary>The AssetTypeID property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."AssetTypeID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 AssetTypeID
		{
			get { return (System.Int32)GetValue((int)AssetFieldIndex.AssetTypeID, true); }
			set	{ SetValue((int)AssetFieldIndex.AssetTypeID, value, true);}
		}

		/// <summary>The AssetStatusID property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."AssetStatusID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 AssetStatusID
		{
			get { return (System.Int32)GetValue((int)AssetFieldIndex.AssetStatusID, true); }
			set	{ SetValue((int)AssetFieldIndex.AssetStatusID, value, true);}
		}

		/// <summary>The LocationID property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."LocationID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 LocationID
		{
			get { return (System.Int32)GetValue((int)AssetFieldIndex.LocationID, true); }
			set	{ SetValue((int)AssetFieldIndex.LocationID, value, true);}
		}

		/// <summary>The IsInPossession property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."IsInPossession"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsInPossession
		{
			get { return (System.Boolean)GetValue((int)AssetFieldIndex.IsInPossession, true); }
			set	{ SetValue((int)AssetFieldIndex.IsInPossession, value, true);}
		}

		/// <summary>The IsLoaner property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."IsLoaner"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsLoaner
		{
			get { return (System.Boolean)GetValue((int)AssetFieldIndex.IsLoaner, true); }
			set	{ SetValue((int)AssetFieldIndex.IsLoaner, value, true);}
		}

		/// <summary>The Notes property of the Entity Asset<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Asset"."Notes"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)AssetFieldIndex.Notes, true); }
			set	{ SetValue((int)AssetFieldIndex.Notes, value, true);}
		}

		/// <summary>Retrieves the related entity of type 'AssetHistoryEntity', using a relation of type '1:n'.<br/><br/></summary>
		public virtual NorvoVex.CollectionClasses.AssetHistoryCollection AssetHistory
		{
			get { return GetMultiAssetHistory(false); }
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchAssetHistory
		{
			get { return _alwaysFetchAssetHistory; }
			set	{ _alwaysFetchAssetHistory = value; }
		}
		/// <summary>Indicates whether property has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedAssetHistory
		{
			get { return _alreadyFetchedAssetHistory;}
			set 
			{
				if(_alreadyFetchedAssetHistory && !value && (_assetHistory != null))
				{
					_assetHistory.Clear();
				}
				_alreadyFetchedAssetHistory = value;
			}
		}

		/// <summary>Retrieves the related entity of type 'TicketEntity', using a relation of type '1:n'.<br/><br/></summary>
		public virtual NorvoVex.CollectionClasses.TicketCollection Ticket
		{
			get { return GetMultiTicket(false); }
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchTicket
		{
			get { return _alwaysFetchTicket; }
			set	{ _alwaysFetchTicket = value; }
		}
		/// <summary>Indicates whether property has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedTicket
		{
			get { return _alreadyFetchedTicket;}
			set 
			{
				if(_alreadyFetchedTicket && !value && (_ticket != null))
				{
					_ticket.Clear();
				}
				_alreadyFetchedTicket = value;
			}
		}

		/// <summary>Retrieves the related entity collection of type 'LookupTicketStatus', using a relation of type 'm:n'.<br/><br/></summary>
		public virtual NorvoVex.CollectionClasses.LookupTicketStatusCollection LookupTicketStatusCollectionViaTicket
		{
			get { return GetMultiLookupTicketStatusCollectionViaTicket(false); }
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketStatusCollectionViaTicket
		{
			get { return _alwaysFetchLookupTicketStatusCollectionViaTicket; }
			set	{ _alwaysFetchLookupTicketStatusCollectionViaTicket = value; }
		}
		/// <summary>Indicates whether property 'LookupTicketStatusCollectionViaTicket' has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketStatusCollectionViaTicket
		{
			get { return _alreadyFetchedLookupTicketStatusCollectionViaTicket;}
			set 
			{
				if(_alreadyFetchedLookupTicketStatusCollectionViaTicket && !value && (_lookupTicketStatusCollectionViaTicket != null))
				{
					_lookupTicketStatusCollectionViaTicket.Clear();
				}
				_alreadyFetchedLookupTicketStatusCollectionViaTicket = value;
			}
		}

		/// <summary>Retrieves the related entity collection of type 'LookupTicketType', using a relation of type 'm:n'.<br/><br/></summary>
		public virtual NorvoVex.CollectionClasses.LookupTicketTypeCollection LookupTicketTypeCollectionViaTicket
		{
			get { return GetMultiLookupTicketTypeCollectionViaTicket(false); }
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupTicketTypeCollectionViaTicket
		{
			get { return _alwaysFetchLookupTicketTypeCollectionViaTicket; }
			set	{ _alwaysFetchLookupTicketTypeCollectionViaTicket = value; }
		}
		/// <summary>Indicates whether property 'LookupTicketTypeCollectionViaTicket' has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupTicketTypeCollectionViaTicket
		{
			get { return _alreadyFetchedLookupTicketTypeCollectionViaTicket;}
			set 
			{
				if(_alreadyFetchedLookupTicketTypeCollectionViaTicket && !value && (_lookupTicketTypeCollectionViaTicket != null))
				{
					_lookupTicketTypeCollectionViaTicket.Clear();
				}
				_alreadyFetchedLookupTicketTypeCollectionViaTicket = value;
			}
		}

		/// <summary>Retrieves the related entity collection of type 'Person', using a relation of type 'm:n'.<br/><br/></summary>
		public virtual NorvoVex.CollectionClasses.PersonCollection PersonCollectionViaTicket_
		{
			get { return GetMultiPersonCollectionViaTicket_(false); }
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCollectionViaTicket_
		{
			get { return _alwaysFetchPersonCollectionViaTicket_; }
			set	{ _alwaysFetchPersonCollectionViaTicket_ = value; }
		}
		/// <summary>Indicates whether property 'PersonCollectionViaTicket_' has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCollectionViaTicket_
		{
			get { return _alreadyFetchedPersonCollectionViaTicket_;}
			set 
			{
				if(_alreadyFetchedPersonCollectionViaTicket_ && !value && (_personCollectionViaTicket_ != null))
				{
					_personCollectionViaTicket_.Clear();
				}
				_alreadyFetchedPersonCollectionViaTicket_ = value;
			}
		}

		/// <summary>Retrieves the related entity collection of type 'Person', using a relation of type 'm:n'.<br/><br/></summary>
		public virtual NorvoVex.CollectionClasses.PersonCollection PersonCollectionViaAssetHistory
		{
			get { return GetMultiPersonCollectionViaAssetHistory(false); }
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCollectionViaAssetHistory
		{
			get { return _alwaysFetchPersonCollectionViaAssetHistory; }
			set	{ _alwaysFetchPersonCollectionViaAssetHistory = value; }
		}
		/// <summary>Indicates whether property 'PersonCollectionViaAssetHistory' has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCollectionViaAssetHistory
		{
			get { return _alreadyFetchedPersonCollectionViaAssetHistory;}
			set 
			{
				if(_alreadyFetchedPersonCollectionViaAssetHistory && !value && (_personCollectionViaAssetHistory != null))
				{
					_personCollectionViaAssetHistory.Clear();
				}
				_alreadyFetchedPersonCollectionViaAssetHistory = value;
			}
		}

		/// <summary>Retrieves the related entity collection of type 'Person', using a relation of type 'm:n'.<br/><br/></summary>
		public virtual NorvoVex.CollectionClasses.PersonCollection PersonCollectionViaAssetHistory_
		{
			get { return GetMultiPersonCollectionViaAssetHistory_(false); }
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCollectionViaAssetHistory_
		{
			get { return _alwaysFetchPersonCollectionViaAssetHistory_; }
			set	{ _alwaysFetchPersonCollectionViaAssetHistory_ = value; }
		}
		/// <summary>Indicates whether property 'PersonCollectionViaAssetHistory_' has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCollectionViaAssetHistory_
		{
			get { return _alreadyFetchedPersonCollectionViaAssetHistory_;}
			set 
			{
				if(_alreadyFetchedPersonCollectionViaAssetHistory_ && !value && (_personCollectionViaAssetHistory_ != null))
				{
					_personCollectionViaAssetHistory_.Clear();
				}
				_alreadyFetchedPersonCollectionViaAssetHistory_ = value;
			}
		}

		/// <summary>Retrieves the related entity collection of type 'Person', using a relation of type 'm:n'.<br/><br/></summary>
		public virtual NorvoVex.CollectionClasses.PersonCollection PersonCollectionViaAssetHistory__
		{
			get { return GetMultiPersonCollectionViaAssetHistory__(false); }
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCollectionViaAssetHistory__
		{
			get { return _alwaysFetchPersonCollectionViaAssetHistory__; }
			set	{ _alwaysFetchPersonCollectionViaAssetHistory__ = value; }
		}
		/// <summary>Indicates whether property 'PersonCollectionViaAssetHistory__' has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCollectionViaAssetHistory__
		{
			get { return _alreadyFetchedPersonCollectionViaAssetHistory__;}
			set 
			{
				if(_alreadyFetchedPersonCollectionViaAssetHistory__ && !value && (_personCollectionViaAssetHistory__ != null))
				{
					_personCollectionViaAssetHistory__.Clear();
				}
				_alreadyFetchedPersonCollectionViaAssetHistory__ = value;
			}
		}

		/// <summary>Retrieves the related entity collection of type 'Person', using a relation of type 'm:n'.<br/><br/></summary>
		public virtual NorvoVex.CollectionClasses.PersonCollection PersonCollectionViaTicket
		{
			get { return GetMultiPersonCollectionViaTicket(false); }
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCollectionViaTicket
		{
			get { return _alwaysFetchPersonCollectionViaTicket; }
			set	{ _alwaysFetchPersonCollectionViaTicket = value; }
		}
		/// <summary>Indicates whether property 'PersonCollectionViaTicket' has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCollectionViaTicket
		{
			get { return _alreadyFetchedPersonCollectionViaTicket;}
			set 
			{
				if(_alreadyFetchedPersonCollectionViaTicket && !value && (_personCollectionViaTicket != null))
				{
					_personCollectionViaTicket.Clear();
				}
				_alreadyFetchedPersonCollectionViaTicket = value;
			}
		}

		/// <summary>Retrieves the related entity of type 'LookupAssetStatusEntity', using a relation of type 'm:1', instance is private and could be null if no object has been already fetched</summary>
		[Browsable(false)]
		public virtual LookupAssetStatusEntity LookupAssetStatus
		{
			get { return GetSingleLookupAssetStatus(false); }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncLookupAssetStatus(value);
				}
				else
				{
					if(value==null)
					{
						if(_lookupAssetStatus != null)
						{
							_lookupAssetStatus.UnsetRelatedEntity(this, "Asset");
						}
					}
					else
					{
						if(_lookupAssetStatus!=value)
						{
							((IEntity)value).SetRelatedEntity(this, "Asset");
						}
					}
				}
			}
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupAssetStatus
		{
			get { return _alwaysFetchLookupAssetStatus; }
			set	{ _alwaysFetchLookupAssetStatus = value; }
		}
		/// <summary>Indicates whether property has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupAssetStatus
		{
			get { return _alreadyFetchedLookupAssetStatus;}
			set 
			{
				if(_alreadyFetchedLookupAssetStatus && !value) { LookupAssetStatus = null; }
				_alreadyFetchedLookupAssetStatus = value;
			}
		}

		/// <summary>lookup function which returns a new object instead of null if a related entity isn't found by Get()</summary>
		[Browsable(false)]
		public bool LookupAssetStatusReturnsNewIfNotFound
		{
			get { return _lookupAssetStatusReturnsNewIfNotFound; }
			set { _lookupAssetStatusReturnsNewIfNotFound = value; }
		}	
		/// <summary>Retrieves the related entity of type 'LookupAssetTypeEntity', using a relation of type 'm:1', instance is private and could be null if no object has been already fetched</summary>
		[Browsable(false)]
		public virtual LookupAssetTypeEntity LookupAssetType
		{
			get { return GetSingleLookupAssetType(false); }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncLookupAssetType(value);
				}
				else
				{
					if(value==null)
					{
						if(_lookupAssetType != null)
						{
							_lookupAssetType.UnsetRelatedEntity(this, "Asset");
						}
					}
					else
					{
						if(_lookupAssetType!=value)
						{
							((IEntity)value).SetRelatedEntity(this, "Asset");
						}
					}
				}
			}
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupAssetType
		{
			get { return _alwaysFetchLookupAssetType; }
			set	{ _alwaysFetchLookupAssetType = value; }
		}
		/// <summary>Indicates whether property has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupAssetType
		{
			get { return _alreadyFetchedLookupAssetType;}
			set 
			{
				if(_alreadyFetchedLookupAssetType && !value) { LookupAssetType = null; }
				_alreadyFetchedLookupAssetType = value;
			}
		}

		/// <summary>lookup function which returns a new object instead of null if a related entity isn't found by Get()</summary>
		[Browsable(false)]
		public bool LookupAssetTypeReturnsNewIfNotFound
		{
			get { return _lookupAssetTypeReturnsNewIfNotFound; }
			set { _lookupAssetTypeReturnsNewIfNotFound = value; }
		}	
		/// <summary>Retrieves the related entity of type 'LookupLocationEntity', using a relation of type 'm:1', instance is private and could be null if no object has been already fetched</summary>
		[Browsable(false)]
		public virtual LookupLocationEntity LookupLocation
		{
			get { return GetSingleLookupLocation(false); }
			set 
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncLookupLocation(value);
				}
				else
				{
					if(value==null)
					{
						if(_lookupLocation != null)
						{
							_lookupLocation.UnsetRelatedEntity(this, "Asset");
						}
					}
					else
					{
						if(_lookupLocation!=value)
						{
							((IEntity)value).SetRelatedEntity(this, "Asset");
						}
					}
				}
			}
		}
		/// <summary>Indicates whether property is supposed to always be refetched.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupLocation
		{
			get { return _alwaysFetchLookupLocation; }
			set	{ _alwaysFetchLookupLocation = value; }
		}
		/// <summary>Indicates whether property has already been fetched. Setting this property to false when the property was previously fetched will discard
		/// any in-memory changes and cause a refetch next time the property is requested.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupLocation
		{
			get { return _alreadyFetchedLookupLocation;}
			set 
			{
				if(_alreadyFetchedLookupLocation && !value) { LookupLocation = null; }
				_alreadyFetchedLookupLocation = value;
			}
		}

		/// <summary>lookup function which returns a new object instead of null if a related entity isn't found by Get()</summary>
		[Browsable(false)]
		public bool LookupLocationReturnsNewIfNotFound
		{
			get { return _lookupLocationReturnsNewIfNotFound; }
			set { _lookupLocationReturnsNewIfNotFound = value; }
		}
	
		/// <summary>Gets a value indicating whether this entity type is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the hierarchy type.</summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets the type of the entity. Mainly useful for entity types which are in a hierarchy</summary>
		[XmlIgnore, System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue { get { return (int)NorvoVex.EntityType.AssetEntity; } }
		/// <summary> Gets the name of the entity on which this persistent object is based on. In the case of TargetPerEntity mapping, this name can differ from the
		/// actual fieldvalue of the field EntityName, due to the entity being in a hierarchy.</summary>
		/// <value>The name of the LLBLGen Pro entity.</value>
		[XmlIgnore, Browsable(false)]
		public override string LLBLGenProEntityName 
		{ 
			get { return "AssetEntity";}
		}

		/// <summary>Gets the custom properties hashtable for this instance of the entity for the custom properties pertaining to this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AssetEntity.CustomProperties;}
		}

		/// <summary>Gets a hashtable with hashtables for each field which has custom properties. The outer hashtable has the fieldname as its key, along with a hashtable containing the customproperties for that particular
		/// field, with the custom property name as key and the custom property's value as value.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AssetEntity.FieldsCustomProperties;}
		}



		#endregion


		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			_customProperties.Add("Description", "");

			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("AssetID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Barcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("SerialNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("AssetTypeID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("AssetStatusID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("LocationID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("IsInPossession", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("IsLoaner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
		}
		#endregion

		#region Sync Logic for related entities of FK paired fields

		
		/// <summary>Removes the sync logic for member _lookupAssetStatus</summary>
		private void DesetupSyncLookupAssetStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _lookupAssetStatus, new PropertyChangedEventHandler( OnLookupAssetStatusPropertyChanged ), "LookupAssetStatus", Relations.LookupAssetStatusEntityUsingAssetStatusID, true, signalRelatedEntity, "Asset", resetFKFields, new int[] { (int)AssetFieldIndex.AssetStatusID } );
			_lookupAssetStatus = null;
		}
		
		/// <summary>setups the sync logic for member _lookupAssetStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLookupAssetStatus(IEntity relatedEntity)
		{
			if(_lookupAssetStatus!=relatedEntity)
			{		
				DesetupSyncLookupAssetStatus(true, true);
				_lookupAssetStatus = (LookupAssetStatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _lookupAssetStatus, new PropertyChangedEventHandler( OnLookupAssetStatusPropertyChanged ), "LookupAssetStatus", Relations.LookupAssetStatusEntityUsingAssetStatusID, true, ref _alreadyFetchedLookupAssetStatus, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated to us from our related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnLookupAssetStatusPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		
		/// <summary>Removes the sync logic for member _lookupAssetType</summary>
		private void DesetupSyncLookupAssetType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _lookupAssetType, new PropertyChangedEventHandler( OnLookupAssetTypePropertyChanged ), "LookupAssetType", Relations.LookupAssetTypeEntityUsingAssetTypeID, true, signalRelatedEntity, "Asset", resetFKFields, new int[] { (int)AssetFieldIndex.AssetTypeID } );
			_lookupAssetType = null;
		}
		
		/// <summary>setups the sync logic for member _lookupAssetType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLookupAssetType(IEntity relatedEntity)
		{
			if(_lookupAssetType!=relatedEntity)
			{		
				DesetupSyncLookupAssetType(true, true);
				_lookupAssetType = (LookupAssetTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _lookupAssetType, new PropertyChangedEventHandler( OnLookupAssetTypePropertyChanged ), "LookupAssetType", Relations.LookupAssetTypeEntityUsingAssetTypeID, true, ref _alreadyFetchedLookupAssetType, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated to us from our related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnLookupAssetTypePropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		
		/// <summary>Removes the sync logic for member _lookupLocation</summary>
		private void DesetupSyncLookupLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _lookupLocation, new PropertyChangedEventHandler( OnLookupLocationPropertyChanged ), "LookupLocation", Relations.LookupLocationEntityUsingLocationID, true, signalRelatedEntity, "Asset", resetFKFields, new int[] { (int)AssetFieldIndex.LocationID } );
			_lookupLocation = null;
		}
		
		/// <summary>setups the sync logic for member _lookupLocation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLookupLocation(IEntity relatedEntity)
		{
			if(_lookupLocation!=relatedEntity)
			{		
				DesetupSyncLookupLocation(true, true);
				_lookupLocation = (LookupLocationEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _lookupLocation, new PropertyChangedEventHandler( OnLookupLocationPropertyChanged ), "LookupLocation", Relations.LookupLocationEntityUsingLocationID, true, ref _alreadyFetchedLookupLocation, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated to us from our related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnLookupLocationPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		#endregion
	}
}
