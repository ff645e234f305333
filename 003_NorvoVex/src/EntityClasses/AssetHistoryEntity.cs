using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using NorvoVex.DaoClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.RelationClasses;
using NorvoVex.CollectionClasses;
using NorvoVex.HelperClasses;

namespace NorvoVex.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AssetHistory'.<br/><br/></summary>
	[Serializable]
	public class AssetHistoryEntity : CommonEntityBase, ISerializable
	{
		private AssetEntity _asset;
		private bool	_alwaysFetchAsset, _alreadyFetchedAsset, _assetReturnsNewIfNotFound;
		private PersonEntity _personCheckedOutTo;
		private bool	_alwaysFetchPersonCheckedOutTo, _alreadyFetchedPersonCheckedOutTo, _personCheckedOutToReturnsNewIfNotFound;
		private PersonEntity _personCheckedInBy;
		private bool	_alwaysFetchPersonCheckedInBy, _alreadyFetchedPersonCheckedInBy, _personCheckedInByReturnsNewIfNotFound;
		private PersonEntity _personCheckedOutBy;
		private bool	_alwaysFetchPersonCheckedOutBy, _alreadyFetchedPersonCheckedOutBy, _personCheckedOutByReturnsNewIfNotFound;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for MemberOf predicates in elements in prefetch paths for example.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Asset</summary>
			public static readonly string Asset = "Asset";
			/// <summary>Member name PersonCheckedOutTo</summary>
			public static readonly string PersonCheckedOutTo = "PersonCheckedOutTo";
			/// <summary>Member name PersonCheckedInBy</summary>
			public static readonly string PersonCheckedInBy = "PersonCheckedInBy";
			/// <summary>Member name PersonCheckedOutBy</summary>
			public static readonly string PersonCheckedOutBy = "PersonCheckedOutBy";
		}



		static AssetHistoryEntity()
		{
			// Custom property tables are built once per type, before any instance exists, and
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public AssetHistoryEntity() :base()
		{
			// A new, empty record with no validator; the first save inserts it.
			InitClassEmpty(null);
		}

		/// <summary>CTor</summary>
		/// <param name="assetHistoryID">PK value for AssetHistory which data should be fetched into this AssetHistory object</param>
		public AssetHistoryEntity(System.Int32 assetHistoryID):base()
		{
			// Fetches the row at once; if none matches, the object stays new.
			InitClassFetch(assetHistoryID, null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="assetHistoryID">PK value for AssetHistory which data should be fetched into this AssetHistory object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		public AssetHistoryEntity(System.Int32 assetHistoryID, IPrefetchPath prefetchPathToUse):base()
		{
			InitClassFetch(assetHistoryID, null, prefetchPathToUse);
		}

		/// <summary>CTor</summary>
		/// <param name="assetHistoryID">PK value for AssetHistory which data should be fetched into this AssetHistory object</param>
		/// <param name="validator">The custom validator object for this AssetHistoryEntity</param>
		public AssetHistoryEntity(System.Int32 assetHistoryID, IValidator validator):base()
		{
			InitClassFetch(assetHistoryID, validator, null);
		}
				
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected AssetHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities come back with their own data, but the AfterSave hookup is not
			// serialized, so it is attached again here for each one that is not null.
			_asset = (AssetEntity)info.GetValue("_asset", typeof(AssetEntity));
			if(_asset!=null)
			{
				_asset.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_assetReturnsNewIfNotFound = info.GetBoolean("_assetReturnsNewIfNotFound");
			_alwaysFetchAsset = info.GetBoolean("_alwaysFetchAsset");
			_alreadyFetchedAsset = info.GetBoolean("_alreadyFetchedAsset");

			_personCheckedOutTo = (PersonEntity)info.GetValue("_personCheckedOutTo", typeof(PersonEntity));
			if(_personCheckedOutTo!=null)
			{
				_personCheckedOutTo.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_personCheckedOutToReturnsNewIfNotFound = info.GetBoolean("_personCheckedOutToReturnsNewIfNotFound");
			_alwaysFetchPersonCheckedOutTo = info.GetBoolean("_alwaysFetchPersonCheckedOutTo");
			_alreadyFetchedPersonCheckedOutTo = info.GetBoolean("_alreadyFetchedPersonCheckedOutTo");

			_personCheckedInBy = (PersonEntity)info.GetValue("_personCheckedInBy", typeof(PersonEntity));
			if(_personCheckedInBy!=null)
			{
				_personCheckedInBy.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_personCheckedInByReturnsNewIfNotFound = info.GetBoolean("_personCheckedInByReturnsNewIfNotFound");
			_alwaysFetchPersonCheckedInBy = info.GetBoolean("_alwaysFetchPersonCheckedInBy");
			_alreadyFetchedPersonCheckedInBy = info.GetBoolean("_alreadyFetchedPersonCheckedInBy");

			_personCheckedOutBy = (PersonEntity)info.GetValue("_personCheckedOutBy", typeof(PersonEntity));
			if(_personCheckedOutBy!=null)
			{
				_personCheckedOutBy.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_personCheckedOutByReturnsNewIfNotFound = info.GetBoolean("_personCheckedOutByReturnsNewIfNotFound");
			_alwaysFetchPersonCheckedOutBy = info.GetBoolean("_alwaysFetchPersonCheckedOutBy");
			_alreadyFetchedPersonCheckedOutBy = info.GetBoolean("_alreadyFetchedPersonCheckedOutBy");
			
			// Must run after all fields above are restored; it rebinds field and persistence info,
			// which are not serialized with the entity.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has changed. This can be used to sync object references based on a new FK value</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A changed foreign key means the held reference no longer matches, so it is dropped
			// and its flag cleared; the next read then loads the row for the new key. The FK
			// fields are not reset here because the new value was just written.
			switch((AssetHistoryFieldIndex)fieldIndex)
			{
				case AssetHistoryFieldIndex.AssetID:
					// Arguments are signal the related side true, reset FK fields false, so the
					// new AssetID stays in place.
					DesetupSyncAsset(true, false);
					_alreadyFetchedAsset = false;
					break;
				case AssetHistoryFieldIndex.CheckedOutTo:
					DesetupSyncPersonCheckedOutTo(true, false);
					_alreadyFetchedPersonCheckedOutTo = false;
					break;
				case AssetHistoryFieldIndex.CheckedOutBy:
					DesetupSyncPersonCheckedOutBy(true, false);
					_alreadyFetchedPersonCheckedOutBy = false;
					break;
				case AssetHistoryFieldIndex.CheckedInBy:
					DesetupSyncPersonCheckedInBy(true, false);
					_alreadyFetchedPersonCheckedInBy = false;
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			return;
		}

		/// <summary>Retrieves the inheritance info provider singleton instance.</summary>
		/// <returns>A singleton instance of an inheritance info provider</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return NorvoVex.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the already-fetched flags of the related entities after ReadXml.</summary>
		protected override void PostReadXmlFixups()
		{
			// XML carries only the related objects, so the fetched flags are rebuilt from whether
			// each object was read; a missing one is fetched on its next read.
			_alreadyFetchedAsset = (_asset != null);
			_alreadyFetchedPersonCheckedOutTo = (_personCheckedOutTo != null);
			_alreadyFetchedPersonCheckedInBy = (_personCheckedInBy != null);
			_alreadyFetchedPersonCheckedOutBy = (_personCheckedOutBy != null);
			// __LLBLGENPRO_USER_CODE_REGION_START PostReadXmlFixups
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets the relations which participate in this entity's relations and which have FK fields coming from this entity (so called 'dependent relations'). See the Relations property for more details.</summary>
		/// <param name="fieldName">Name of the field of which the active relations have to be retrieved.</param>
		/// <returns>RelationCollection with the objects for the entity which FK fields are coming from this entity.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which participate in this entity's relations and which have FK fields coming from this entity (so called 'dependent relations'). See the Relations property for more details. Static version</summary>
		/// <param name="fieldName">Name of the field of which the active relations have to be retrieved.</param>
		/// <returns>RelationCollection with the objects for the entity which FK fields are coming from this entity.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception; the PrefetchPath
			// properties below index [0] and rely on each name listed here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Asset":
					toReturn.Add(Relations.AssetEntityUsingAssetID);
					break;
				case "PersonCheckedOutTo":
					toReturn.Add(Relations.PersonEntityUsingCheckedOutTo);
					break;
				case "PersonCheckedInBy":
					toReturn.Add(Relations.PersonEntityUsingCheckedInBy);
					break;
				case "PersonCheckedOutBy":
					toReturn.Add(Relations.PersonEntityUsingCheckedOutBy);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>ISerializable member. Writes the related entities and their flags; related entities are left out when this entity is marked for deletion.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An entity marked for deletion is written without its related entities, so they are
			// not carried along with a row that is going away; the flags are still written.
			info.AddValue("_asset", (!this.MarkedForDeletion?_asset:null));
			info.AddValue("_assetReturnsNewIfNotFound", _assetReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchAsset", _alwaysFetchAsset);
			info.AddValue("_alreadyFetchedAsset", _alreadyFetchedAsset);
			info.AddValue("_personCheckedOutTo", (!this.MarkedForDeletion?_personCheckedOutTo:null));
			info.AddValue("_personCheckedOutToReturnsNewIfNotFound", _personCheckedOutToReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchPersonCheckedOutTo", _alwaysFetchPersonCheckedOutTo);
			info.AddValue("_alreadyFetchedPersonCheckedOutTo", _alreadyFetchedPersonCheckedOutTo);
			info.AddValue("_personCheckedInBy", (!this.MarkedForDeletion?_personCheckedInBy:null));
			info.AddValue("_personCheckedInByReturnsNewIfNotFound", _personCheckedInByReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchPersonCheckedInBy", _alwaysFetchPersonCheckedInBy);
			info.AddValue("_alreadyFetchedPersonCheckedInBy", _alreadyFetchedPersonCheckedInBy);
			info.AddValue("_personCheckedOutBy", (!this.MarkedForDeletion?_personCheckedOutBy:null));
			info.AddValue("_personCheckedOutByReturnsNewIfNotFound", _personCheckedOutByReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchPersonCheckedOutBy", _alwaysFetchPersonCheckedOutBy);
			info.AddValue("_alreadyFetchedPersonCheckedOutBy", _alreadyFetchedPersonCheckedOutBy);
			// The base call comes last; the deserialization constructor reads these same keys by
			// name, so key names must stay in step on both sides.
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
				case "Asset":
					// The flag is set before assignment so the setter's path does not trigger a
					// lazy fetch and the given entity counts as loaded.
					_alreadyFetchedAsset = true;
					this.Asset = (AssetEntity)entity;
					break;
				case "PersonCheckedOutTo":
					_alreadyFetchedPersonCheckedOutTo = true;
					this.PersonCheckedOutTo = (PersonEntity)entity;
					break;
				case "PersonCheckedInBy":
					_alreadyFetchedPersonCheckedInBy = true;
					this.PersonCheckedInBy = (PersonEntity)entity;
					break;
				case "PersonCheckedOutBy":
					_alreadyFetchedPersonCheckedOutBy = true;
					this.PersonCheckedOutBy = (PersonEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Asset":
					SetupSyncAsset(relatedEntity);
					break;
				case "PersonCheckedOutTo":
					SetupSyncPersonCheckedOutTo(relatedEntity);
					break;
				case "PersonCheckedInBy":
					SetupSyncPersonCheckedInBy(relatedEntity);
					break;
				case "PersonCheckedOutBy":
					SetupSyncPersonCheckedOutBy(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Asset":
					// Called from the related side, which already knows it lost this link, so it
					// is not signalled back; the FK field is reset to match.
					DesetupSyncAsset(false, true);
					break;
				case "PersonCheckedOutTo":
					DesetupSyncPersonCheckedOutTo(false, true);
					break;
				case "PersonCheckedInBy":
					DesetupSyncPersonCheckedInBy(false, true);
					break;
				case "PersonCheckedOutBy":
					DesetupSyncPersonCheckedOutBy(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field of this entity type specific for the inherited type.</summary>
		/// <remarks>This property is put here to make derived classes to be able to hide the member when required.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets a hashtable with custom properties for this entity type specific for the inherited type.</summary>
		/// <remarks>This property is put here to make descendently entity classes be able to hide the field specific method.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The AssetHistoryID property of the Entity AssetHistory<br/><br/></summary>
		public virtual System.Int32 AssetHistoryID
		{
			// Getters cast the stored value straight to the field type; a null field value would
			// fail that cast.
			get { return (System.Int32)GetValue((int)AssetHistoryFieldIndex.AssetHistoryID, true); }
			set	{ SetValue((int)AssetHistoryFieldIndex.AssetHistoryID, value, true); }
		}

		/// <summary>The AssetID property of the Entity AssetHistory<br/><br/></summary>
		public virtual System.Int32 AssetID
		{
			get { return (System.Int32)GetValue((int)AssetHistoryFieldIndex.AssetID, true); }
			set	{ SetValue((int)AssetHistoryFieldIndex.AssetID, value, true); }
		}

		/// <summary>The CheckedOutTo property of the Entity AssetHistory<br/><br/></summary>
		public virtual System.Int32 CheckedOutTo
		{
			get { return (System.Int32)GetValue((int)AssetHistoryFieldIndex.CheckedOutTo, true); }
			set	{ SetValue((int)AssetHistoryFieldIndex.CheckedOutTo, value, true); }
		}

		/// <summary>The FromDate property of the Entity AssetHistory<br/><br/></summary>
		public virtual System.DateTime FromDate
		{
			get { return (System.DateTime)GetValue((int)AssetHistoryFieldIndex.FromDate, true); }
			set	{ SetValue((int)AssetHistoryFieldIndex.FromDate, value, true); }
		}

		/// <summary>The ToDate property of the Entity AssetHistory<br/><br/></summary>
		public virtual System.DateTime ToDate
		{
			get { return (System.DateTime)GetValue((int)AssetHistoryFieldIndex.ToDate, true); }
			set	{ SetValue((int)AssetHistoryFieldIndex.ToDate, value, true); }
		}

		/// <summary>The CheckedOutBy property of the Entity AssetHistory<br/><br/></summary>
		public virtual System.Int32 CheckedOutBy
		{
			get { return (System.Int32)GetValue((int)AssetHistoryFieldIndex.CheckedOutBy, true); }
			set	{ SetValue((int)AssetHistoryFieldIndex.CheckedOutBy, value, true); }
		}

		/// <summary>The CheckoutNotes property of the Entity AssetHistory<br/><br/></summary>
		public virtual System.String CheckoutNotes
		{
			get { return (System.String)GetValue((int)AssetHistoryFieldIndex.CheckoutNotes, true); }
			set	{ SetValue((int)AssetHistoryFieldIndex.CheckoutNotes, value, true); }
		}

		/// <summary>The CheckedInBy property of the Entity AssetHistory<br/><br/></summary>
		public virtual System.Int32 CheckedInBy
		{
			get { return (System.Int32)GetValue((int)AssetHistoryFieldIndex.CheckedInBy, true); }
			set	{ SetValue((int)AssetHistoryFieldIndex.CheckedInBy, value, true); }
		}

		/// <summary>The CheckinNotes property of the Entity AssetHistory<br/><br/></summary>
		public virtual System.String CheckinNotes
		{
			get { return (System.String)GetValue((int)AssetHistoryFieldIndex.CheckinNotes, true); }
			set	{ SetValue((int)AssetHistoryFieldIndex.CheckinNotes, value, true); }
		}

		/// <summary>Gets / sets related entity of type 'AssetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual AssetEntity Asset
		{
			get { return GetSingleAsset(false); }
			set
			{
				// During deserialization the link is wired straight from this side, without
				// calling back into the other entity, whose state may still be in the middle of
				// being restored.
				if(base.IsDeserializing)
				{
					SetupSyncAsset(value);
				}
				else
				{
					if(value==null)
					{
						if(_asset != null)
						{
							// The link is broken from the Asset side, which is expected to call
							// back UnsetRelatedEntity here and clear _asset and the AssetID field.
							_asset.UnsetRelatedEntity(this, "AssetHistory");
						}
					}
					else
					{
						// Assigning the instance already held does nothing, so no event loop or FK
						// rewrite happens.
						if(_asset!=value)
						{
							// The link is made from the Asset side, which calls back
							// SetRelatedEntity here; the name must match what that side uses for
							// this relation.
							value.SetRelatedEntity(this, "AssetHistory");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets a value indicating whether the related entity of type 'AssetEntity' is fetched every time the property Asset is read.<br/><br/></summary>
		[Browsable(false)]
		public bool AlwaysFetchAsset
		{
			get	{ return _alwaysFetchAsset; }
			set	{ _alwaysFetchAsset = value; }
		}

		/// <summary>Gets / sets a value indicating whether the related entity of type 'AssetEntity' has already been fetched. Setting it to false after a fetch clears the related entity.<br/><br/></summary>
		[Browsable(false)]
		public bool AlreadyFetchedAsset
		{
			get { return _alreadyFetchedAsset;}
			set 
			{
				// Going from true to false drops the held Asset, so the next read fetches again;
				// setting false when it is already false leaves the reference alone.
				if(_alreadyFetchedAsset && !value)
				{
					this.Asset = null;
				}
				_alreadyFetchedAsset = value; 
			}
		}

		/// <summary>Gets / sets a value indicating whether if a fetch is performed which should result in a related entity 'AssetEntity', and this related entity isn't found in the database, a new instance will be returned if the IPrefetchPathElement object used for this fetch has NoLimit set to true.</summary>
		[Browsable(false)]
		public bool AssetReturnsNewIfNotFound
		{
			get { return _assetReturnsNewIfNotFound; }
			set	{ _assetReturnsNewIfNotFound = value; }			
		}

		/// <summary>Gets / sets related entity of type 'PersonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual PersonEntity PersonCheckedOutTo
		{
			get { return GetSinglePersonCheckedOutTo(false); }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPersonCheckedOutTo(value);
				}
				else
				{
					if(value==null)
					{
						if(_personCheckedOutTo != null)
						{
							// "AssetHistory" is the Person-side name for the checked-out-to link,
							// the same name the Asset relation uses.
							_personCheckedOutTo.UnsetRelatedEntity(this, "AssetHistory");
						}
					}
					else
					{
						if(_personCheckedOutTo!=value)
						{
							value.SetRelatedEntity(this, "AssetHistory");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets a value indicating whether the related entity of type 'PersonEntity' is fetched every time the property PersonCheckedOutTo is read.<br/><br/></summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCheckedOutTo
		{
			get	{ return _alwaysFetchPersonCheckedOutTo; }
			set	{ _alwaysFetchPersonCheckedOutTo = value; }
		}

		/// <summary>Gets / sets a value indicating whether the related entity of type 'PersonEntity' has already been fetched. Setting it to false after a fetch clears the related entity.<br/><br/></summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCheckedOutTo
		{
			get { return _alreadyFetchedPersonCheckedOutTo;}
			set 
			{
				// Going from true to false drops the held person, so the next read fetches again.
				if(_alreadyFetchedPersonCheckedOutTo && !value)
				{
					this.PersonCheckedOutTo = null;
				}
				_alreadyFetchedPersonCheckedOutTo = value; 
			}
		}

		/// <summary>Gets / sets a value indicating whether if a fetch is performed which should result in a related entity 'PersonEntity', and this related entity isn't found in the database, a new instance will be returned if the IPrefetchPathElement object used for this fetch has NoLimit set to true.</summary>
		[Browsable(false)]
		public bool PersonCheckedOutToReturnsNewIfNotFound
		{
			get { return _personCheckedOutToReturnsNewIfNotFound; }
			set	{ _personCheckedOutToReturnsNewIfNotFound = value; }			
		}

		/// <summary>Gets / sets related entity of type 'PersonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual PersonEntity PersonCheckedInBy
		{
			get { return GetSinglePersonCheckedInBy(false); }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPersonCheckedInBy(value);
				}
				else
				{
					if(value==null)
					{
						if(_personCheckedInBy != null)
						{
							// This relation is named "AssetHistory__" on the Person side; the
							// names "AssetHistory", "AssetHistory_" and "AssetHistory__" tell
							// apart the three links to the same Person type and must not be
							// swapped.
							_personCheckedInBy.UnsetRelatedEntity(this, "AssetHistory__");
						}
					}
					else
					{
						if(_personCheckedInBy!=value)
						{
							value.SetRelatedEntity(this, "AssetHistory__");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets a value indicating whether the related entity of type 'PersonEntity' is fetched every time the property PersonCheckedInBy is read.<br/><br/></summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCheckedInBy
		{
			get	{ return _alwaysFetchPersonCheckedInBy; }
			set	{ _alwaysFetchPersonCheckedInBy = value; }
		}

		/// <summary>Gets / sets a value indicating whether the related entity of type 'PersonEntity' has already been fetched. Setting it to false after a fetch clears the related entity.<br/><br/></summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCheckedInBy
		{
			get { return _alreadyFetchedPersonCheckedInBy;}
			set 
			{
				// Going from true to false drops the held person, so the next read fetches again.
				if(_alreadyFetchedPersonCheckedInBy && !value)
				{
					this.PersonCheckedInBy = null;
				}
				_alreadyFetchedPersonCheckedInBy = value; 
			}
		}

		/// <summary>Gets / sets a value indicating whether if a fetch is performed which should result in a related entity 'PersonEntity', and this related entity isn't found in the database, a new instance will be returned if the IPrefetchPathElement object used for this fetch has NoLimit set to true.</summary>
		[Browsable(false)]
		public bool PersonCheckedInByReturnsNewIfNotFound
		{
			get { return _personCheckedInByReturnsNewIfNotFound; }
			set	{ _personCheckedInByReturnsNewIfNotFound = value; }			
		}

		/// <summary>Gets / sets related entity of type 'PersonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual PersonEntity PersonCheckedOutBy
		{
			get { return GetSinglePersonCheckedOutBy(false); }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPersonCheckedOutBy(value);
				}
				else
				{
					if(value==null)
					{
						if(_personCheckedOutBy != null)
						{
							// "AssetHistory_" is the Person-side name for the checked-out-by link;
							// it must match the name passed in DesetupSyncPersonCheckedOutBy.
							_personCheckedOutBy.UnsetRelatedEntity(this, "AssetHistory_");
						}
					}
					else
					{
						if(_personCheckedOutBy!=value)
						{
							value.SetRelatedEntity(this, "AssetHistory_");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets a value indicating whether the related entity of type 'PersonEntity' is fetched every time the property PersonCheckedOutBy is read.<br/><br/></summary>
		[Browsable(false)]
		public bool AlwaysFetchPersonCheckedOutBy
		{
			get	{ return _alwaysFetchPersonCheckedOutBy; }
			set	{ _alwaysFetchPersonCheckedOutBy = value; }
		}

		/// <summary>Gets / sets a value indicating whether the related entity of type 'PersonEntity' has already been fetched. Setting it to false after a fetch clears the related entity.<br/><br/></summary>
		[Browsable(false)]
		public bool AlreadyFetchedPersonCheckedOutBy
		{
			get { return _alreadyFetchedPersonCheckedOutBy;}
			set 
			{
				// Going from true to false drops the held person, so the next read fetches again.
				if(_alreadyFetchedPersonCheckedOutBy && !value)
				{
					this.PersonCheckedOutBy = null;
				}
				_alreadyFetchedPersonCheckedOutBy = value; 
			}
		}

		/// <summary>Gets / sets a value indicating whether if a fetch is performed which should result in a related entity 'PersonEntity', and this related entity isn't found in the database, a new instance will be returned if the IPrefetchPathElement object used for this fetch has NoLimit set to true.</summary>
		[Browsable(false)]
		public bool PersonCheckedOutByReturnsNewIfNotFound
		{
			get { return _personCheckedOutByReturnsNewIfNotFound; }
			set	{ _personCheckedOutByReturnsNewIfNotFound = value; }	
		}



		/// <summary>Gets the IPrefetchPathElement object which contains all the information to prefetch the referenced entities as specified by the developer in this entity's code.
		/// These paths are used when prefetches are performed which have this entity as the outer type.
		/// Use these paths when the developer indicates a prefetch has to be performed by this entity object.<br/><br/></summary>
		public static IPrefetchPathElement PrefetchPathAsset
		{
			// A new element is built on each read, so callers may change it without affecting
			// others.
			get { return new PrefetchPathElement((IEntityCollection)(new AssetCollection()), (IEntityRelation)GetRelationsForField("Asset")[0], (int)NorvoVex.EntityType.AssetHistoryEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null, null, "Asset", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets the IPrefetchPathElement object which contains all the information to prefetch the referenced entities as specified by the developer in this entity's code.
		/// These paths are used when prefetches are performed which have this entity as the outer type.
		/// Use these paths when the developer indicates a prefetch has to be performed by this entity object.<br/><br/></summary>
		public static IPrefetchPathElement PrefetchPathPersonCheckedOutTo
		{
			get { return new PrefetchPathElement((IEntityCollection)(new PersonCollection()), (IEntityRelation)GetRelationsForField("PersonCheckedOutTo")[0], (int)NorvoVex.EntityType.AssetHistoryEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null, null, "PersonCheckedOutTo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets the IPrefetchPathElement object which contains all the information to prefetch the referenced entities as specified by the developer in this entity's code.
		/// These paths are used when prefetches are performed which have this entity as the outer type.
		/// Use these paths when the developer indicates a prefetch has to be performed by this entity object.<br/><br/></summary>
		public static IPrefetchPathElement PrefetchPathPersonCheckedInBy
		{
			get { return new PrefetchPathElement((IEntityCollection)(new PersonCollection()), (IEntityRelation)GetRelationsForField("PersonCheckedInBy")[0], (int)NorvoVex.EntityType.AssetHistoryEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null, null, "PersonCheckedInBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets the IPrefetchPathElement object which contains all the information to prefetch the referenced entities as specified by the developer in this entity's code.
		/// These paths are used when prefetches are performed which have this entity as the outer type.
		/// Use these paths when the developer indicates a prefetch has to be performed by this entity object.<br/><br/></summary>
		public static IPrefetchPathElement PrefetchPathPersonCheckedOutBy
		{
			get { return new PrefetchPathElement((IEntityCollection)(new PersonCollection()), (IEntityRelation)GetRelationsForField("PersonCheckedOutBy")[0], (int)NorvoVex.EntityType.AssetHistoryEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null, null, "PersonCheckedOutBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> The LLBLGenProEntityName property returns the toplevel in hierarchy name of this entity, which for this entity s different for every entity
		/// and actually represents the LLBLGenPro entity this entity was generated from.</summary>
		[Browsable(false), XmlIgnore]		
		public override string LLBLGenProEntityName { get { return "AssetHistoryEntity"; } }

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AssetHistoryRelations Relations
		{
			// A new relations object is built on each read.
			get	{ return new AssetHistoryRelations(); }
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			#region Dictionary-s Initialization
			// Each field gets one "Description" entry; duplicate field names would make Add throw
			// while the type is loading.
			_customProperties.Add("Description", @"");
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AssetHistoryID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AssetID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CheckedOutTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CheckedOutBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CheckoutNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CheckedInBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CheckinNotes", fieldHashtable);
			#endregion
		}
		#endregion
		

		#region LLBLGenProIsSubType Property
		/// <summary> Returns false as this class "AssetHistoryEntity" is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		#endregion

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the NorvoVex.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)NorvoVex.EntityType.AssetHistoryEntity; }
		}

		#region DesetupSyncMethods

		/// <summary> Removes the sync logic for member _asset</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAsset(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK fields that are reset when resetFKFields is true; here
			// only AssetID.
			this.PerformDesetupSyncRelatedEntity( _asset, new PropertyChangedEventHandler( OnAssetPropertyChanged ), "Asset", Relations.AssetEntityUsingAssetID, true, signalRelatedEntity, "AssetHistory", resetFKFields, new int[] { (int)AssetHistoryFieldIndex.AssetID } );		
			// Cleared after the base call, which still needs the old reference to detach its
			// handler.
			_asset = null;
		}

		/// <summary> setups the sync logic for member _asset</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncAsset(IEntity relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old link is fully undone,
			// including its event handler and FK field, before the new one is wired.
			if(_asset!=relatedEntity)
			{		
				// Undo first so the old entity stops raising change events here and is told it
				// lost this history row.
				DesetupSyncAsset(true, true);
				_asset = (AssetEntity)relatedEntity;
				// The base wires the change handler and copies the related key into AssetID; it
				// takes the already-fetched flag by ref and may set it.
				this.PerformSetupSyncRelatedEntity( _asset, new PropertyChangedEventHandler( OnAssetPropertyChanged ), "Asset", Relations.AssetEntityUsingAssetID, true, ref _alreadyFetchedAsset, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded from a related entity of type AssetEntity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnAssetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}			

		/// <summary> Removes the sync logic for member _personCheckedOutTo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPersonCheckedOutTo(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _personCheckedOutTo, new PropertyChangedEventHandler( OnPersonCheckedOutToPropertyChanged ), "PersonCheckedOutTo", Relations.PersonEntityUsingCheckedOutTo, true, signalRelatedEntity, "AssetHistory", resetFKFields, new int[] { (int)AssetHistoryFieldIndex.CheckedOutTo } );		
			_personCheckedOutTo = null;
		}

		/// <summary> setups the sync logic for member _personCheckedOutTo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPersonCheckedOutTo(IEntity relatedEntity)
		{
			// Same order as SetupSyncAsset: undo the old link, then wire the new one.
			if(_personCheckedOutTo!=relatedEntity)
			{		
				DesetupSyncPersonCheckedOutTo(true, true);
				_personCheckedOutTo = (PersonEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _personCheckedOutTo, new PropertyChangedEventHandler( OnPersonCheckedOutToPropertyChanged ), "PersonCheckedOutTo", Relations.PersonEntityUsingCheckedOutTo, true, ref _alreadyFetchedPersonCheckedOutTo, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded from a related entity of type PersonEntity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnPersonCheckedOutToPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}			

		/// <summary> Removes the sync logic for member _personCheckedInBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPersonCheckedInBy(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation name "AssetHistory__" must match the one used in the PersonCheckedInBy
			// setter.
			this.PerformDesetupSyncRelatedEntity( _personCheckedInBy, new PropertyChangedEventHandler( OnPersonCheckedInByPropertyChanged ), "PersonCheckedInBy", Relations.PersonEntityUsingCheckedInBy, true, signalRelatedEntity, "AssetHistory__", resetFKFields, new int[] { (int)AssetHistoryFieldIndex.CheckedInBy } );		
			_personCheckedInBy = null;
		}

		/// <summary> setups the sync logic for member _personCheckedInBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPersonCheckedInBy(IEntity relatedEntity)
		{
			// Same order as SetupSyncAsset: undo the old link, then wire the new one.
			if(_personCheckedInBy!=relatedEntity)
			{		
				DesetupSyncPersonCheckedInBy(true, true);
				_personCheckedInBy = (PersonEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _personCheckedInBy, new PropertyChangedEventHandler( OnPersonCheckedInByPropertyChanged ), "PersonCheckedInBy", Relations.PersonEntityUsingCheckedInBy, true, ref _alreadyFetchedPersonCheckedInBy, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded from a related entity of type PersonEntity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnPersonCheckedInByPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}			

		/// <summary> Removes the sync logic for member _personCheckedOutBy</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPersonCheckedOutBy(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation name "AssetHistory_" must match the one used in the PersonCheckedOutBy
			// setter.
			this.PerformDesetupSyncRelatedEntity( _personCheckedOutBy, new PropertyChangedEventHandler( OnPersonCheckedOutByPropertyChanged ), "PersonCheckedOutBy", Relations.PersonEntityUsingCheckedOutBy, true, signalRelatedEntity, "AssetHistory_", resetFKFields, new int[] { (int)AssetHistoryFieldIndex.CheckedOutBy } );		
			_personCheckedOutBy = null;
		}

		/// <summary> setups the sync logic for member _personCheckedOutBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPersonCheckedOutBy(IEntity relatedEntity)
		{
			// Same order as SetupSyncAsset: undo the old link, then wire the new one.
			if(_personCheckedOutBy!=relatedEntity)
			{		
				DesetupSyncPersonCheckedOutBy(true, true);
				_personCheckedOutBy = (PersonEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _personCheckedOutBy, new PropertyChangedEventHandler( OnPersonCheckedOutByPropertyChanged ), "PersonCheckedOutBy", Relations.PersonEntityUsingCheckedOutBy, true, ref _alreadyFetchedPersonCheckedOutBy, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded from a related entity of type PersonEntity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnPersonCheckedOutByPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}			

		#endregion


		/// <summary>Initializes an empty entity with the given validator.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			// For an empty entity the fields are created before class members are set up; IsNew
			// true makes the first save an insert.
			this.Fields = CreateFields();
			this.IsNew = true;
			this.Validator = validatorToUse;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>General constructor for AssetHistoryEntity</summary>
		/// <param name="assetHistoryID">PK value for AssetHistory which data should be fetched into this AssetHistory object</param>
		/// <param name="validator">The custom validator object for this AssetHistoryEntity</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		protected virtual void InitClassFetch(System.Int32 assetHistoryID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			this.Validator = validator;
			// Here members are set up before the fields are created; both must be in place before
			// Fetch, which writes the key into the fields.
			InitClassMembers();
			this.Fields = CreateFields();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassFetchCtor1
			// __LLBLGENPRO_USER_CODE_REGION_END
			bool wasSucceeded = Fetch(assetHistoryID, prefetchPathToUse, null, null);
			// A failed fetch leaves the entity new, so a later save inserts rather than updates.
			this.IsNew = !wasSucceeded;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassFetchCtor2
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			_asset = null;
			// By default a missed lookup yields an empty related entity rather than null.
			_assetReturnsNewIfNotFound = true;
			_alwaysFetchAsset = false;
			_alreadyFetchedAsset = false;
			_personCheckedOutTo = null;
			_personCheckedOutToReturnsNewIfNotFound = true;
			_alwaysFetchPersonCheckedOutTo = false;
			_alreadyFetchedPersonCheckedOutTo = false;
			_personCheckedInBy = null;
			_personCheckedInByReturnsNewIfNotFound = true;
			_alwaysFetchPersonCheckedInBy = false;
			_alreadyFetchedPersonCheckedInBy = false;
			_personCheckedOutBy = null;
			_personCheckedOutByReturnsNewIfNotFound = true;
			_alwaysFetchPersonCheckedOutBy = false;
			_alreadyFetchedPersonCheckedOutBy = false;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers1
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
			
			//__LLBLGENPRO_USER_CODE_REGION_START InitClassMembers2
			//__LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Creates the fields collection for this entity instance.</summary>
		protected virtual IEntityFields CreateFields()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateFields1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetHistoryEntity);
		}

		/// <summary>Fetches the entity from the persistent storage.</summary>
		/// <param name="assetHistoryID">PK value for AssetHistory which data should be fetched into this AssetHistory object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful, and before the prefetch path is fetched.</param>
		/// <param name="excludedIncludedFields">The ExcludeIncludeFieldsList object to use for this entity fetch, can be null</param>
		/// <returns>True if succeeded, false otherwise</returns>
		private bool Fetch(System.Int32 assetHistoryID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				IDao dao = this.CreateDAOInstance();
				// The key is forced into the field so FetchExisting reads it without marking the
				// field changed.
				base.Fields[(int)AssetHistoryFieldIndex.AssetHistoryID].ForcedCurrentValueWrite(assetHistoryID);
				dao.FetchExisting(this, base.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success means the fields ended in the Fetched state; a missing row returns false
				// and throws nothing.
				return (base.Fields.State == EntityState.Fetched);
			}
			finally
			{
				// Runs even if the fetch throws, so OnFetch and OnFetchComplete stay paired.
				OnFetchComplete();
			}
		}

		/// <summary>Creates the DAO instance for this type</summary>
		/// <returns></returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateAssetHistoryDAO();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new AssetHistoryEntityFactory();
		}

		/// <summary>Creates a new Transaction object</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The' name.</param>
		/// <returns>A ready to use Transaction object.</returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateTransaction
			// __LLBLGENPRO_USER_CODE_REGION_END
			return new Transaction(levelOfIsolation, name);
		}

		/// <summary>Creates the default value object provider instance.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateTypeDefaultValueProvider
			// __LLBLGENPRO_USER_CODE_REGION_END
			return new TypeDefaultValue();
		}

		#region GetRelatedData
		/// <summary>Gets all related data objects, stored in a Dictionary, where the key is the name of the field (or fieldname + object index) mapped onto the related entity's object which are related to this entity.</summary>
		/// <returns>Dictionary with fieldnames (or fieldname + index) as keys and their mapped related entity objects as values</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Entries are added even when null, so the four keys are always present.
			toReturn.Add("Asset", (object)_asset);
			toReturn.Add("PersonCheckedOutTo", (object)_personCheckedOutTo);
			toReturn.Add("PersonCheckedInBy", (object)_personCheckedInBy);
			toReturn.Add("PersonCheckedOutBy", (object)_personCheckedOutBy);
			return toReturn;
		}
		#endregion

		#region GetDependingRelatedEntities
		/// <summary>Gets all related entity objects which have a dependency on this entity, which have to be removed first. Used by the delete routine for recursive deletes.</summary>
		/// <returns>List with entity objects</returns>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			// Always empty: no entity depends on this row, so a recursive delete removes nothing
			// before it.
			List<IEntity> toReturn = new List<IEntity>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities - Pre Related Actions
			// __LLBLGENPRO_USER_CODE_REGION_END
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities - Post Related Actions
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		#endregion

		#region GetDependentRelatedEntities
		/// <summary>Gets all related entity objects which have a dependency on this entity, which have to saved first.</summary>
		/// <returns>List with entity objects</returns>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			// Related entities are returned so they can be saved before this row, because this row
			// holds their keys in AssetID, CheckedOutTo, CheckedInBy and CheckedOutBy.
			List<IEntity> toReturn = new List<IEntity>();

			if(_asset!=null)
			{
				toReturn.Add(_asset);
			}
			if(_personCheckedOutTo!=null)
			{
				toReturn.Add(_personCheckedOutTo);
			}
			if(_personCheckedInBy!=null)
			{
				toReturn.Add(_personCheckedInBy);
			}
			if(_personCheckedOutBy!=null)
			{
				toReturn.Add(_personCheckedOutBy);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities - Pre Related Action
			// __LLBLGENPRO_USER_CODE_REGION_END
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities - Post Related Action
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		#endregion

		#region GetMemberEntityCollections
		/// <summary>Gets all related entity collection objects which are directly related to this entity.</summary>
		/// <returns>List with "member entity collection" objects</returns>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		#endregion

		#region Fetch
		/// <summary>Retrieves the entity using a constructor parameter. The fetch logic is located in the DAO class.</summary>
		/// <param name="assetHistoryID">PK value for AssetHistory which data should be fetched into this AssetHistory object</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 assetHistoryID)
		{
			return FetchUsingPK(assetHistoryID, null, null, null );
		}

		/// <summary>Retrieves the entity using a constructor parameter. The fetch logic is located in the DAO class.</summary>
		/// <param name="assetHistoryID">PK value for AssetHistory which data should be fetched into this AssetHistory object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 assetHistoryID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(assetHistoryID, prefetchPathToUse, null, null );
		}

		/// <summary>Retrieves the entity using a constructor parameter, and prefetchPath logic. The fetch logic is located in the DAO class.</summary>
		/// <param name="assetHistoryID">PK value for AssetHistory which data should be fetched into this AssetHistory object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for fetch.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 assetHistoryID, IPrefetchPath prefetchPathToUse, Context contextToUse )
		{
			return Fetch(assetHistoryID, prefetchPathToUse, contextToUse, null );
		}
		/// <summary>Retrieves the entity using the constructor with parameters. The fetch logic is located in the DAO class.</summary>
		/// <param name="assetHistoryID">PK value for AssetHistory which data should be fetched into this AssetHistory object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for fetch.</param>
		/// <param name="excludedIncludedFields">The ExcludeIncludeFieldsList object to use for this entity fetch, can be null</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 assetHistoryID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields )
		{
			return Fetch(assetHistoryID, prefetchPathToUse, contextToUse, excludedIncludedFields );
		}

		/// <summary>Refetches this entity from the persistent storage and returns true if succeeded.</summary>
		/// <returns>True if refetch succeeded, false otherwise.</returns>
		public override bool Refetch()
		{
			// Uses the key currently in the fields; if that key was changed in memory, a different
			// row is loaded.
			return Fetch(this.AssetHistoryID, null, null, null);
		}
		#endregion

		#region TestOriginalFieldValueForNull
		/// <summary>Tests the original field value of the field with the passed in index for null.</summary>
		/// <returns>true if the original field value of the field is null, false otherwise.</returns>
		/// <remarks>Be aware that this test doesn't convert the original value to field type but only checks the null value.</remarks>
		public bool TestOriginalFieldValueForNull(AssetHistoryFieldIndex fieldIndex)
		{
			// Despite the name, this reads the field's IsNull flag and does not convert the value.
			return Fields[(int)fieldIndex].IsNull;
		}
		#endregion

		#region TestCurrentFieldValueForNull
		/// <summary>Tests the current field value of the field with the passed in index for null.</summary>
		/// <returns>true if the current field value of the field is null, false otherwise.</returns>
		/// <remarks>Be aware that this test doesn't convert the current value to field type but only checks the null value.</remarks>
		public bool TestCurrentFieldValueForNull(AssetHistoryFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		#endregion

		#region GetAllRelations
		/// <summary>Gets a list of all entity relations of the type 'AssetHistoryEntity'</summary>
		/// <returns>List with all relations for this Entity type.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new AssetHistoryRelations().GetAllRelations();
		}
		#endregion

		#region Get[Single/All][Relation] methods
		/// <summary>
		/// Retrieves in a single call the related Asset for this entity using a relation of the type 'n:1'
		/// </summary>
		/// <returns>A fetched entity of type 'AssetEntity' which is related to this entity.</returns>
		public AssetEntity GetSingleAsset()
		{
			return GetSingleAsset(false);
		}
		/// <summary> Retrieves in a single call the related AssetEntity for this entity using a relation of the type 'n:1'</summary>
		/// <param name="forceFetch">When set to true, it will discard any in-memory cached version of the related entity, regardless of its current state.</param>
		/// <returns>A fetched entity of type 'AssetEntity' which is related to this entity.</returns>
		public virtual AssetEntity GetSingleAsset(bool forceFetch)
		{
			// Lazy load runs when the reference is not yet fetched, or when forced or always-fetch
			// is set, but never while serializing, deserializing or in design mode, so those
			// phases see only the reference already held.
			if( ( !_alreadyFetchedAsset || forceFetch || _alwaysFetchAsset) && !this.IsSerializing && !this.IsDeserializing && !base.InDesignMode)
			{
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(Relations.AssetEntityUsingAssetID);
				AssetEntity newEntity = new AssetEntity();
				// The probe entity joins the running transaction so its fetch reads inside that
				// transaction's connection and isolation level.
				if(ParticipatesInTransaction)
				{
					this.Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(performLazyLoading)
				{
					// The foreign key AssetID is the lookup key; a value with no matching row
					// gives false and leads to the not-found branch below.
					fetchResult = newEntity.FetchUsingPK(this.AssetID);
				}
				if(fetchResult)
				{
					if(ActiveContext!=null)
					{
						// The context hands back the instance it already tracks for the same key,
						// so one row maps to one object; the freshly fetched copy is dropped when
						// one exists.
						newEntity = (AssetEntity)ActiveContext.Get(newEntity);
					}
					Asset = newEntity;
				}
				else 
				{
					if(_assetReturnsNewIfNotFound)
					{
						// When lazy loading is disabled, an empty entity replaces the reference
						// only if none is held, so a reference assigned by hand is kept; when lazy
						// loading ran and missed, the empty entity replaces whatever was held.
						if(performLazyLoading || (!performLazyLoading && _asset==null))
						{
							Asset = newEntity;
						}
					}
					else 
					{
						// With returns-new-if-not-found off, a miss clears the reference, so the
						// property reads null rather than an empty entity.
						Asset = null;
					}
				}
				// The flag records the fetch outcome, not whether a reference is held: after a
				// miss it stays false even when an empty AssetEntity was assigned, so the next
				// read tries the database again.
				_alreadyFetchedAsset = fetchResult;
				// __LLBLGENPRO_USER_CODE_REGION_START PostGetSingleAsset
				if(ParticipatesInTransaction && !fetchResult)
				{
					// A failed probe is taken out of the transaction again, so it is not carried
					// along with the entities that take part in it.
					Transaction.Remove(newEntity);
				}
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			return _asset;
		}
		/// <summary>
		/// Retrieves in a single call the related PersonCheckedOutTo for this entity using a relation of the type 'n:1'
		/// </summary>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>
		public PersonEntity GetSinglePersonCheckedOutTo()
		{
			return GetSinglePersonCheckedOutTo(false);
		}
		/// <summary> Retrieves in a single call the related PersonEntity for this entity using a relation of the type 'n:1'</summary>
		/// <param name="forceFetch">When set to true, it will discard any in-memory cached version of the related entity, regardless of its current state.</param>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>
		public virtual PersonEntity GetSinglePersonCheckedOutTo(bool forceFetch)
		{
			// Same lazy-load rule as GetSingleAsset, keyed on CheckedOutTo and with its own flags.
			if( ( !_alreadyFetchedPersonCheckedOutTo || forceFetch || _alwaysFetchPersonCheckedOutTo) && !this.IsSerializing && !this.IsDeserializing && !base.InDesignMode)
			{
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(Relations.PersonEntityUsingCheckedOutTo);
				PersonEntity newEntity = new PersonEntity();
				if(ParticipatesInTransaction)
				{
					this.Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.CheckedOutTo);
				}
				if(fetchResult)
				{
					if(ActiveContext!=null)
					{
						newEntity = (PersonEntity)ActiveContext.Get(newEntity);
					}
					PersonCheckedOutTo = newEntity;
				}
				else 
				{
					if(_personCheckedOutToReturnsNewIfNotFound)
					{
						// The held reference is kept when lazy loading did not run.
						if(performLazyLoading || (!performLazyLoading && _personCheckedOutTo==null))
						{
							PersonCheckedOutTo = newEntity;
						}
					}
					else 
					{
						PersonCheckedOutTo = null;
					}
				}
				// False after a miss, so the next read retries even when an empty PersonEntity was
				// assigned.
				_alreadyFetchedPersonCheckedOutTo = fetchResult;
				// __LLBLGENPRO_USER_CODE_REGION_START PostGetSinglePersonCheckedOutTo
				if(ParticipatesInTransaction && !fetchResult)
				{
					Transaction.Remove(newEntity);
				}
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			return _personCheckedOutTo;
		}
		/// <summary>
		/// Retrieves in a single call the related PersonCheckedInBy for this entity using a relation of the type 'n:1'
		/// </summary>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>
		public PersonEntity GetSinglePersonCheckedInBy()
		{
			return GetSinglePersonCheckedInBy(false);
		}
		/// <summary> Retrieves in a single call the related PersonEntity for this entity using a relation of the type 'n:1'</summary>
		/// <param name="forceFetch">When set to true, it will discard any in-memory cached version of the related entity, regardless of its current state.</param>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>
		public virtual PersonEntity GetSinglePersonCheckedInBy(bool forceFetch)
		{
			// Same lazy-load rule as GetSingleAsset, keyed on CheckedInBy and with its own flags.
			if( ( !_alreadyFetchedPersonCheckedInBy || forceFetch || _alwaysFetchPersonCheckedInBy) && !this.IsSerializing && !this.IsDeserializing && !base.InDesignMode)
			{
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(Relations.PersonEntityUsingCheckedInBy);
				PersonEntity newEntity = new PersonEntity();
				if(ParticipatesInTransaction)
				{
					this.Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.CheckedInBy);
				}
				if(fetchResult)
				{
					if(ActiveContext!=null)
					{
						newEntity = (PersonEntity)ActiveContext.Get(newEntity);
					}
					PersonCheckedInBy = newEntity;
				}
				else 
				{
					if(_personCheckedInByReturnsNewIfNotFound)
					{
						// The held reference is kept when lazy loading did not run.
						if(performLazyLoading || (!performLazyLoading && _personCheckedInBy==null))
						{
							PersonCheckedInBy = newEntity;
						}
					}
					else 
					{
						PersonCheckedInBy = null;
					}
				}
				// False after a miss, so the next read retries even when an empty PersonEntity was
				// assigned.
				_alreadyFetchedPersonCheckedInBy = fetchResult;
				// __LLBLGENPRO_USER_CODE_REGION_START PostGetSinglePersonCheckedInBy
				if(ParticipatesInTransaction && !fetchResult)
				{
					Transaction.Remove(newEntity);
				}
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			return _personCheckedInBy;
		}
		/// <summary>
		/// Retrieves in a single call the related PersonCheckedOutBy for this entity using a relation of the type 'n:1'
		/// </summary>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>
		public PersonEntity GetSinglePersonCheckedOutBy()
		{
			return GetSinglePersonCheckedOutBy(false);
		}
		/// <summary> Retrieves in a single call the related PersonEntity for this entity using a relation of the type 'n:1'</summary>
		/// <param name="forceFetch">When set to true, it will discard any in-memory cached version of the related entity, regardless of its current state.</param>
		/// <returns>A fetched entity of type 'PersonEntity' which is related to this entity.</returns>
		public virtual PersonEntity GetSinglePersonCheckedOutBy(bool forceFetch)
		{
			// Same lazy-load rule as GetSingleAsset, keyed on CheckedOutBy and with its own flags.
			if( ( !_alreadyFetchedPersonCheckedOutBy || forceFetch || _alwaysFetchPersonCheckedOutBy) && !this.IsSerializing && !this.IsDeserializing && !base.InDesignMode)
			{
				bool performLazyLoading = this.CheckIfLazyLoadingShouldOccur(Relations.PersonEntityUsingCheckedOutBy);
				PersonEntity newEntity = new PersonEntity();
				if(ParticipatesInTransaction)
				{
					this.Transaction.Add(newEntity);
				}
				bool fetchResult = false;
				if(performLazyLoading)
				{
					fetchResult = newEntity.FetchUsingPK(this.CheckedOutBy);
				}
				if(fetchResult)
				{
					if(ActiveContext!=null)
					{
						newEntity = (PersonEntity)ActiveContext.Get(newEntity);
					}
					PersonCheckedOutBy = newEntity;
				}
				else 
				{
					if(_personCheckedOutByReturnsNewIfNotFound)
					{
						// The held reference is kept when lazy loading did not run.
						if(performLazyLoading || (!performLazyLoading && _personCheckedOutBy==null))
						{
							PersonCheckedOutBy = newEntity;
						}
					}
					else 
					{
						PersonCheckedOutBy = null;
					}
				}
				// False after a miss, so the next read retries even when an empty PersonEntity was
				// assigned.
				_alreadyFetchedPersonCheckedOutBy = fetchResult;
				// __LLBLGENPRO_USER_CODE_REGION_START PostGetSinglePersonCheckedOutBy
				if(ParticipatesInTransaction && !fetchResult)
				{
					Transaction.Remove(newEntity);
				}
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			return _personCheckedOutBy;
		}
		#endregion

		#region Custom Entity Methods


		/// <summary>Inserts the entity using the constructor with parameters. The insert logic is located in the Data Access class.</summary>
		/// <returns>True if Insert succeeded, false otherwise.</returns>
		protected override bool InsertEntity()
		{
			// Insert and update go straight to the DAO with this entity's transaction; the cast
			// only holds while CreateDAOInstance returns an AssetHistoryDAO.
			AssetHistoryDAO dao = ((AssetHistoryDAO)CreateDAOInstance());
			return dao.AddNew(this.Fields, this.Transaction);
		}


		/// <summary>Adds the internals to the passed in context.</summary>
		protected override void AddInternalsToContext()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext1
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(_asset!=null)
			{
				// Passes the context on to the held related entities so one row keeps mapping to
				// one instance across the graph.
				_asset.ActiveContext = ActiveContext;
			}
			if(_personCheckedOutTo!=null)
			{
				_personCheckedOutTo.ActiveContext = ActiveContext;
			}
			if(_personCheckedInBy!=null)
			{
				_personCheckedInBy.ActiveContext = ActiveContext;
			}
			if(_personCheckedOutBy!=null)
			{
				_personCheckedOutBy.ActiveContext = ActiveContext;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Updates the entity using the constructor with parameters. The update logic is located in the Data Access class.</summary>
		/// <returns>True if Update succeeded, false otherwise.</returns>
		protected override bool UpdateEntity()
		{
			AssetHistoryDAO dao = ((AssetHistoryDAO)CreateDAOInstance());
			return dao.UpdateExisting(this.Fields, this.Transaction);
		}

		/// <summary>Updates the entity using the constructor with parameters. The update logic is located in the Data Access class.</summary>
		/// <returns>True if Update succeeded, false otherwise.</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			AssetHistoryDAO dao = ((AssetHistoryDAO)CreateDAOInstance());
			// The restriction is added to the update condition; the row is written only when it
			// matches.
			return dao.UpdateExisting(this.Fields, this.Transaction, updateRestriction);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
