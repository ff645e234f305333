using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using NorvoVex.CollectionClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LookupLocation'.<br/><br/></summary>
	[Serializable]
	public class LookupLocationEntity : CommonEntityBase, ISerializable
	{
		private NorvoVex.CollectionClasses.AssetCollection _asset;
		private bool	_alwaysFetchAsset, _alreadyFetchedAsset;
		private NorvoVex.CollectionClasses.LookupAssetStatusCollection _lookupAssetStatusCollectionViaAsset;
		private bool	_alwaysFetchLookupAssetStatusCollectionViaAsset, _alreadyFetchedLookupAssetStatusCollectionViaAsset;
		private NorvoVex.CollectionClasses.LookupAssetTypeCollection _lookupAssetTypeCollectionViaAsset;
		private bool	_alwaysFetchLookupAssetTypeCollectionViaAsset, _alreadyFetchedLookupAssetTypeCollectionViaAsset;
	
		
		/// <summary>
		/// These static dictionaries are filled once by the static constructor. Every instance
		/// shares them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static LookupLocationEntity()
		{
			// This runs before any instance exists, so CustomProperties and FieldsCustomProperties
			// are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="LookupLocationEntity"/> class.</summary>
		public LookupLocationEntity()
		{
			InitClassEmpty(null);
		}

		/// <summary>Initializes a new instance of the <see cref="LookupLocationEntity"/> class.</summary>
		/// <param name="locationID">PK value for LookupLocation which data should be fetched into this LookupLocation object</param>
		public LookupLocationEntity(System.Int32 locationID)
		{
			InitClassFetch(locationID, null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="LookupLocationEntity"/> class.</summary>
		/// <param name="locationID">PK value for LookupLocation which data should be fetched into this LookupLocation object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for the fetch</param>
		public LookupLocationEntity(System.Int32 locationID, IPrefetchPath prefetchPathToUse)
		{
			InitClassFetch(locationID, null, prefetchPathToUse);
		}
		
		/// <summary>Initializes a new instance of the <see cref="LookupLocationEntity"/> class.</summary>
		/// <param name="locationID">PK value for LookupLocation which data should be fetched into this LookupLocation object</param>
		/// <param name="validator">The custom validator object for this LookupLocationEntity</param>
		public LookupLocationEntity(System.Int32 locationID, IValidator validator)
		{
			InitClassFetch(locationID, validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="LookupLocationEntity"/> class, using a SerializationInfo and StreamingContext.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required for Serialization support.</remarks>
		/// <exception cref="System.Runtime.Serialization.SerializationException"/>
		/// <exception cref="System.Security.SecurityException"/>
		protected LookupLocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The key names and types must match what GetObjectData writes, or GetValue and
			// GetBoolean throw a SerializationException.
			_asset = (NorvoVex.CollectionClasses.AssetCollection)info.GetValue("_asset", typeof(NorvoVex.CollectionClasses.AssetCollection));
			_alwaysFetchAsset = info.GetBoolean("_alwaysFetchAsset");
			_alreadyFetchedAsset = info.GetBoolean("_alreadyFetchedAsset");

			_lookupAssetStatusCollectionViaAsset = (NorvoVex.CollectionClasses.LookupAssetStatusCollection)info.GetValue("_lookupAssetStatusCollectionViaAsset", typeof(NorvoVex.CollectionClasses.LookupAssetStatusCollection));
			_alwaysFetchLookupAssetStatusCollectionViaAsset = info.GetBoolean("_alwaysFetchLookupAssetStatusCollectionViaAsset");
			_alreadyFetchedLookupAssetStatusCollectionViaAsset = info.GetBoolean("_alreadyFetchedLookupAssetStatusCollectionViaAsset");

			_lookupAssetTypeCollectionViaAsset = (NorvoVex.CollectionClasses.LookupAssetTypeCollection)info.GetValue("_lookupAssetTypeCollectionViaAsset", typeof(NorvoVex.CollectionClasses.LookupAssetTypeCollection));
			_alwaysFetchLookupAssetTypeCollectionViaAsset = info.GetBoolean("_alwaysFetchLookupAssetTypeCollectionViaAsset");
			_alreadyFetchedLookupAssetTypeCollectionViaAsset = info.GetBoolean("_alreadyFetchedLookupAssetTypeCollectionViaAsset");
			// Field info and persistence info are re-attached after all members are restored, so
			// that the fields work again after binary deserialization.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs extra logic in the synchronization of related Field mappings (where one field is the Identity field, the other field the related foreign key field of this entity which references the Identity field of the entity)  after the synchronization happened.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Returns the IInheritanceInfoProvider instance for this entity. This method is used for constructing projections.</summary>
		/// <returns>IInheritanceInfoProvider for this type hierarchy, when this entity is in a hierarchy. Otherwise it returns null. </returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Fixes up any underlying references / bindings previously set after an XML deserialization.
		/// <br/><br/>
		/// Internal, just provided for postprocessing purposes of the deserialization routine.<br/>
		/// <b>Should not be used by code, use XmlSerializer instead</b></summary>
		protected override void PostReadXmlFixups()
		{
			// After XML deserialization, each already-fetched flag is inferred from whether its
			// collection holds items. An empty collection is therefore treated as not fetched, and
			// is fetched lazily on the next read.
			_alreadyFetchedAsset = (_asset.Count > 0);
			_alreadyFetchedLookupAssetStatusCollectionViaAsset = (_lookupAssetStatusCollectionViaAsset.Count > 0);
			_alreadyFetchedLookupAssetTypeCollectionViaAsset = (_lookupAssetTypeCollectionViaAsset.Count > 0);
		}

		/// <summary>Method used to retrieve the relations for a certain field. This method is only used by LLBLGen Pro internally and isn't meant for public usage. Please use the Relations class to retrieve relations in a type-safe way.</summary>
		/// <param name="fieldName">Name of the field for which the relation set has to be produced overall.</param>
		/// <returns>A related RelationCollection</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Method used by LLBLGen Pro's runtime library to retrieve the relations for this entity and a certain field. This method is only used by LLBLGen Pro internally and isn't meant for public usage.</summary>
		/// <param name="fieldName">Name of the field for which the relation set has to be produced overall.</param>
		/// <returns>A related RelationCollection</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// A field name that is not listed returns an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Asset":
					toReturn.Add(Relations.AssetEntityUsingLocationID);
					break;
				case "LookupAssetStatusCollectionViaAsset":
					// The aliases here are contracts. The "LookupLocationEntity__" alias is what
					// the hand-built filters in the GetMulti...ViaAsset methods refer to, and
					// "Asset_" ties this relation to the next one. Renaming either one breaks
					// those filters.
					toReturn.Add(Relations.AssetEntityUsingLocationID, "LookupLocationEntity__", "Asset_", JoinHint.None);
					// The empty end alias leaves the status table unaliased, because it is the
					// table the collection itself is fetched from.
					toReturn.Add(AssetEntity.Relations.LookupAssetStatusEntityUsingAssetStatusID, "Asset_", string.Empty, JoinHint.None);
					break;
				case "LookupAssetTypeCollectionViaAsset":
					toReturn.Add(Relations.AssetEntityUsingLocationID, "LookupLocationEntity__", "Asset_", JoinHint.None);
					// The empty end alias leaves the type table unaliased for the same reason: it
					// is the collection's own table.
					toReturn.Add(AssetEntity.Relations.LookupAssetTypeEntityUsingAssetTypeID, "Asset_", string.Empty, JoinHint.None);
					break;
				default:
					// no relations needed for the other fields in this class, continue.
					break;
			}
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// When the entity is marked for deletion, its related collections are written as null
			// instead. The next three reads in the deserialization constructor then receive null
			// for them.
			info.AddValue("_asset", (!this.MarkedForDeletion?_asset:null));
			info.AddValue("_alwaysFetchAsset", _alwaysFetchAsset);
			info.AddValue("_alreadyFetchedAsset", _alreadyFetchedAsset);
			info.AddValue("_lookupAssetStatusCollectionViaAsset", (!this.MarkedForDeletion?_lookupAssetStatusCollectionViaAsset:null));
			info.AddValue("_alwaysFetchLookupAssetStatusCollectionViaAsset", _alwaysFetchLookupAssetStatusCollectionViaAsset);
			info.AddValue("_alreadyFetchedLookupAssetStatusCollectionViaAsset", _alreadyFetchedLookupAssetStatusCollectionViaAsset);
			info.AddValue("_lookupAssetTypeCollectionViaAsset", (!this.MarkedForDeletion?_lookupAssetTypeCollectionViaAsset:null));
			info.AddValue("_alwaysFetchLookupAssetTypeCollectionViaAsset", _alwaysFetchLookupAssetTypeCollectionViaAsset);
			info.AddValue("_alreadyFetchedLookupAssetTypeCollectionViaAsset", _alreadyFetchedLookupAssetTypeCollectionViaAsset);
			// The base data is written after this entity's own values. The key names must match
			// the ones read in the serialization constructor exactly.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new LookupLocationRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, stored in properties with attribute RelatedEntity or RelatedCollection</summary>
		/// <returns>A Dictionary with per name (a string) the related data, either an IEntity or an IEntityCollection instance</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Asset", _asset);
			toReturn.Add("LookupAssetStatusCollectionViaAsset", _lookupAssetStatusCollectionViaAsset);
			toReturn.Add("LookupAssetTypeCollectionViaAsset", _lookupAssetTypeCollectionViaAsset);
			return toReturn;
		}

		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is a collection, the entity will be added as a new collection element. If the property
		/// specified is singular, the current related entity of that property will be overwritten.</summary>
		/// <param name="propertyName">Name of the property which has to be set.</param>
		/// <param name="entity">Entity which the entity related to this entity has to be set to.</param>
		/// <remarks>The update rules present in the entity model are NOT processed. If the related entity has to be saved because its Primary or Foreign Key field have to be updated, this has to be
		/// done by the caller.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			switch(propertyName)
			{
				case "Asset":
					// The flag is set before the add, and it is set even when entity is null.
					// Prefetch code can call this with null to mark a collection as loaded but
					// empty, so that no lazy fetch follows.
					_alreadyFetchedAsset = true;
					if(entity!=null)
					{
						// The add goes through the Asset property rather than the field. If the
						// flag were still false, that getter would trigger a lazy fetch, which is
						// why the flag is set first.
						this.Asset.Add((AssetEntity)entity);
					}
					break;
				case "LookupAssetStatusCollectionViaAsset":
					_alreadyFetchedLookupAssetStatusCollectionViaAsset = true;
					if(entity!=null)
					{
						this.LookupAssetStatusCollectionViaAsset.Add((LookupAssetStatusEntity)entity);
					}
					break;
				case "LookupAssetTypeCollectionViaAsset":
					_alreadyFetchedLookupAssetTypeCollectionViaAsset = true;
					if(entity!=null)
					{
						this.LookupAssetTypeCollectionViaAsset.Add((LookupAssetTypeEntity)entity);
					}
					break;
				default:
					break;
			}
		}
		
		/// <summary>Sets the internal parameter related to the fieldname passed to the related entity passed. Used by SetRelatedEntity().</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity which is to be set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Asset":
					// Only Asset has a real foreign key to this entity. The two ViaAsset
					// collections are read-only projections, so they are not handled here.
					_asset.Add((AssetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the internal parameter related to the fieldname and entitytype passed, referenced by referencedEntity </summary>
		/// <param name="relatedEntity">Entity which should be unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity which is to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Asset":
					// PerformRelatedEntityRemoval takes the asset out of the collection and may
					// notify the asset's many-to-one side, depending on
					// signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(_asset, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on this entity (so have an FK to this entity, either in this or in another adapter)</summary>
		/// <returns>Relatedentities from which this instance is dependent (has an FK to that entity)</returns>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			// there are no N:1/1:1 relations to get depending entities from, return empty list.
			return toReturn;
		}

		/// <summary>Gets a list of all entities which this entity depends on (so have an FK to that entity, either in this or in another adapter)</summary>
		/// <returns>Relatedentities to which this instance is dependent (has an FK to those entities)</returns>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			// there are no N:1/1:1 relations to get dependent entities from, return empty list.
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections stored in this Entity which are filled with entities when they are fetched and which have an UnderlyingRelationEntityType property </summary>
		/// <returns>List with EntityCollections needed for merge/save cascading</returns>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			// Only Asset takes part in merge and save cascading. The ViaAsset collections are
			// reached through Asset, so they are not listed.
			toReturn.Add(_asset);
			return toReturn;
		}
	
		/// <summary>Fetches the entity from the persistent storage. PK value has to be specified in the entity's private field mapping on the PK field. Only the prefetch path specified and referenced entity fields of the entity will be fetched.</summary>
		/// <param name="locationID">PK value of LookupLocation which data should be fetched into this LookupLocation object</param>
		/// <returns>True if succeeded, false otherwise. In case of false you can inspect ErrorList for the errors.</returns>
		/// <remarks>Used for Unit Testing for fetches / saves of entities</remarks>
		public bool FetchUsingPK(System.Int32 locationID)
		{
			return FetchUsingPK(locationID, null, null, null);
		}

		/// <summary>Fetches the entity from the persistent storage. PK value has to be specified in the entity's private field mapping on the PK field.</summary>
		/// <param name="locationID">PK value of LookupLocation which data should be fetched into this LookupLocation object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for the fetch. The referenced entity fields will be updated for entities which are directly referenced by LookupLocation in its current state.</param>
		/// <returns>True if succeeded, false otherwise. In case of false you can inspect ErrorList for the errors.</returns>
		/// <remarks>Used for Unit Testing for fetches / saves of entities</remarks>
		public bool FetchUsingPK(System.Int32 locationID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(locationID, prefetchPathToUse, null, null);
		}

		/// <summary>Fetches the entity from the persistent storage. PK value has to be specified in the entity's private field mapping on the PK field.</summary>
		/// <param name="locationID">PK value of LookupLocation which data should be fetched into this LookupLocation object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for the fetch. The referenced entity fields will be updated for entities which are directly referenced by LookupLocation in its current state.</param>
		/// <param name="contextToUse">Context to be used for this fetch. If filter based fetch, the specified context is overruled by the filter's context if filter has one specified (not null).</param>
		/// <returns>True if succeeded, false otherwise. In case of false you can inspect ErrorList for the errors.</returns>
		/// <remarks>Used for Unit Testing for fetches / saves of entities</remarks>
		public bool FetchUsingPK(System.Int32 locationID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return Fetch(locationID, prefetchPathToUse, contextToUse, null);
		}

		/// <summary>Fetches the entity from the persistent storage. PK value has to be specified in the entity's private field mapping on the PK field.</summary>
		/// <param name="locationID">PK value of LookupLocation which data should be fetched into this LookupLocation object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for the fetch. The referenced entity fields will be updated for entities which are directly referenced by LookupLocation in its current state.</param>
		/// <param name="contextToUse">Context to be used for this fetch. If filter based fetch, the specified context is overruled by the filter's context if filter has one specified (not null).</param>
		/// <param name="excludedIncludedFields">Excluded or included list of fields. Used to control which fields should be fetched and which ones should be skipped. If null, all fields are fetched.</param>
		/// <returns>True if succeeded, false otherwise. In case of false you can inspect ErrorList for the errors.</returns>
		/// <remarks>Used for Unit Testing for fetches / saves of entities</remarks>
		public bool FetchUsingPK(System.Int32 locationID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(locationID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}



		/// <summary>Refetches this entity using the passed in prefetch path. Only fields currently in memory and referenced entities in their currently in-memory state are refetched. 
		/// Any field in memory which has an update error (is marked with an error) is reset to its DB value too. If the entity doesn't exist in the persistent storage, the entity will be marked as deleted.</summary>
		/// <returns>True if the Refetch succeeded, false otherwise. When overriden can be used to execute code after the entity is refetched.</returns>
		public override bool Refetch()
		{
			// Refetch uses the current in-memory LocationID. If that value has been changed, the
			// fetch targets the new key.
			return Fetch(LocationID, null, null, null);
		}
		
		/// <summary>Tests the original field value for null in fieldIndex specified.</summary>
		/// <returns>true if OriginalValue of field with name specified is null, false otherwise</returns>
		/// <exception cref="TypeOfValueIsNotNullableException">Thrown when field doesn't support null values</exception>
		public bool TestOriginalFieldValueForNull(NorvoVex.LookupLocationFieldIndex fieldIndex)
		{
			return ((IEntityFieldCore)Fields[(int)fieldIndex]).IsNull;
		}
		
		
		
		/// <summary>Tests the current field value for null in fieldIndex specified.</summary>
		/// <returns>true if CurrentValue of field with name specified is null, false otherwise</returns>
		/// <exception cref="TypeOfValueIsNotNullableException">Thrown when field doesn't support null values</exception>
		public bool TestCurrentFieldValueForNull(NorvoVex.LookupLocationFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets the AssetCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially created. If forceFetch is true or option PreventEntityCollectionFetching is false and there are no entities in the collection a fetch will be done. False will be returned
		/// when forceFetch is true or the collection wasn't fetched yet and the fetch action failed.
		/// </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the AssetCollection and force a fetch, otherwise it will return the current in-memory collection without fetching.</param>
		/// <returns>Always a valid instance of the AssetCollection, or null if forceFetch is false, the current AssetCollection associated with this entity is empty and there's no reoccuring fetch action needed to re-attempt getting entities from the db, or a fetch was needed but failed.</returns>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAsset(bool forceFetch)
		{
			return GetMultiAsset(forceFetch, _asset.EntityFactoryToUse, null);
		}
		
		/// <summary>Gets the AssetCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially created. If forceFetch is true or option PreventEntityCollectionFetching is false and there are no entities in the collection, a fetch will be done. False will be returned
		/// when forceFetch is true or the collection wasn't fetched yet and the fetch action failed. Using this method the caller can control the filter to use for the fetch. This can be used to control what exactly is fetched into the
		/// collection.
		/// </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the AssetCollection and force a fetch, otherwise it will return the current in-memory collection without fetching.</param>
		/// <param name="filter">PredicateExpression to use for the fetch. If forceFetch is false and the filter is specified, the original returned collection could become out-of-sync with the filter. It is advised to discard collections
		/// which use filters when a collection is available which doesn't need a filter.</param>
		/// <returns>Always a valid instance of the AssetCollection, or null if forceFetch is false, the current AssetCollection associated with this entity is empty and there's no reoccuring fetch action needed to re-attempt getting entities from the db, or a fetch was needed but failed.</returns>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAsset(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiAsset(forceFetch, _asset.EntityFactoryToUse, filter);
		}

		/// <summary>Gets the AssetCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially created. If forceFetch is true or option PreventEntityCollectionFetching is false and there are no entities in the collection, a fetch will be done. False will be returned
		/// when forceFetch is true or the collection wasn't fetched yet and the fetch action failed. Using this method the caller can control the factory used which controls the type of entity the collection produces. This can be used to control what exactly is fetched into the
		/// collection by supplying a factory which produces more derived types.
		/// </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the AssetCollection and force a fetch, otherwise it will return the current in-memory collection without fetching.</param>
		/// <param name="entityFactoryToUse">The factory to use to produce new entity instances and the collection instance. If null, the default factory is used.</param>
		/// <returns>Always a valid instance of the AssetCollection, or null if forceFetch is false, the current AssetCollection associated with this entity is empty and there's no reoccuring fetch action needed to re-attempt getting entities from the db, or a fetch was needed but failed.</returns>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAsset(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiAsset(forceFetch, entityFactoryToUse, null);
		}

		/// <summary>Gets the AssetCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially created. If forceFetch is true or option PreventEntityCollectionFetching is false and there are no entities in the collection, a fetch will be done. False will be returned
		/// when forceFetch is true or the collection wasn't fetched yet and the fetch action failed. Using this method the caller can control the filter to use for the fetch and also the factory used which controls the type of entity the collection produces.
		/// </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the AssetCollection and force a fetch, otherwise it will return the current in-memory collection without fetching.</param>
		/// <param name="filter">PredicateExpression to use for the fetch. If forceFetch is false and the filter is specified, the original returned collection could become out-of-sync with the filter. It is advised to discard collections
		/// which use filters when a collection is available which doesn't need a filter.</param>
		/// <param name="entityFactoryToUse">The factory to use to produce new entity instances and the collection instance. If null, the default factory is used.</param>
		/// <returns>Always a valid instance of the AssetCollection, or null if forceFetch is false, the current AssetCollection associated with this entity is empty and there's no reoccuring fetch action needed to re-attempt getting entities from the db, or a fetch was needed but failed.</returns>
		public virtual NorvoVex.CollectionClasses.AssetCollection GetMultiAsset(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			// The lazy fetch runs when the collection was never fetched, when forceFetch is true,
			// or when AlwaysFetchAsset is set. It is skipped while the entity is being serialized
			// or deserialized, and in design mode, so that reading the property in those states
			// never hits the database.
			if( ( !_alreadyFetchedAsset || forceFetch || _alwaysFetchAsset) && !this.IsSerializing && !this.IsDeserializing && !base.InDesignMode)
			{
				// The collection joins the entity's transaction before it fetches, so it reads on
				// the same connection. Without this, it could miss uncommitted rows written
				// earlier in that transaction.
				if(base.ParticipatesInTransaction && !_asset.ParticipatesInTransaction)
				{
                    // The collection is added to the transaction only once. The
                    // ParticipatesInTransaction check prevents a repeat call from adding it again.
                    base.Transaction.Add(_asset);
				}
				// When forceFetch is false, the clear step is suppressed, so fetched rows are
				// merged into what is already in memory. When forceFetch is true, the collection
				// is cleared first, so unsaved in-memory changes are discarded.
				_asset.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_asset.EntityFactoryToUse = entityFactoryToUse;
				}
				// This fetches the assets whose LocationID foreign key points at this entity. The
				// collection is filtered through this instance, so LocationID must already hold
				// the value to match.
				_asset.GetMultiManyToOne(null, null, this, filter);
				// The suppress flag is reset straight after the fetch. If it were left set, a
				// later direct GetMulti on the same collection would keep merging instead of
				// clearing.
				_asset.SuppressClearInGetMulti=false;
				// The flag is set even if the fetch returned no rows. Later reads therefore return
				// the empty collection without querying again, unless forceFetch or
				// AlwaysFetchAsset is set.
				_alreadyFetchedAsset = true;
			}
			return _asset;
		}

		/// <summary>Sets the collection parameters for the collection for 'Asset'. These settings will be taken into account
		/// when the property Asset is requested or GetMultiAsset is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		public virtual void SetCollectionParametersAsset(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// The sort and the item limit are applied on the next fetch. They do not reorder or
			// trim a collection that is already loaded.
			_asset.SortClauses=sortClauses;
			_asset.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		/// <summary>Gets the LookupAssetStatusCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially created. If forceFetch is true or option PreventEntityCollectionFetching is false and there are no entities in the collection a fetch will be done. False will be returned
		/// when forceFetch is true or the collection wasn't fetched yet and the fetch action failed.
		/// </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the LookupAssetStatusCollection and force a fetch, otherwise it will return the current in-memory collection without fetching.</param>
		/// <returns>Always a valid instance of the LookupAssetStatusCollection, or null if forceFetch is false, the current LookupAssetStatusCollection associated with this entity is empty and there's no reoccuring fetch action needed to re-attempt getting entities from the db, or a fetch was needed but failed.</returns>
		public NorvoVex.CollectionClasses.LookupAssetStatusCollection GetMultiLookupAssetStatusCollectionViaAsset(bool forceFetch)
		{
			return GetMultiLookupAssetStatusCollectionViaAsset(forceFetch, _lookupAssetStatusCollectionViaAsset.EntityFactoryToUse);
		}

		/// <summary>Gets the LookupAssetStatusCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially created. If forceFetch is true or option PreventEntityCollectionFetching is false and there are no entities in the collection a fetch will be done. False will be returned
		/// when forceFetch is true or the collection wasn't fetched yet and the fetch action failed. Using this method the caller can control the factory used which controls the type of entity the collection produces. This can be used to control what exactly is fetched into the
		/// collection by supplying a factory which produces more derived types.
		/// </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the LookupAssetStatusCollection and force a fetch, otherwise it will return the current in-memory collection without fetching.</param>
		/// <param name="entityFactoryToUse">The factory to use to produce new entity instances and the collection instance. If null, the default factory is used.</param>
		/// <returns>Always a valid instance of the LookupAssetStatusCollection, or null if forceFetch is false, the current LookupAssetStatusCollection associated with this entity is empty and there's no reoccuring fetch action needed to re-attempt getting entities from the db, or a fetch was needed but failed.</returns>
		public NorvoVex.CollectionClasses.LookupAssetStatusCollection GetMultiLookupAssetStatusCollectionViaAsset(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			// This uses the same rule as GetMultiAsset: fetch when not yet fetched, when forced,
			// or when always-fetch is set, but never while serializing, deserializing or in design
			// mode.
			if( ( !_alreadyFetchedLookupAssetStatusCollectionViaAsset || forceFetch || _alwaysFetchLookupAssetStatusCollectionViaAsset) && !this.IsSerializing && !this.IsDeserializing && !base.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupAssetStatusCollectionViaAsset.ParticipatesInTransaction)
				{
                    base.Transaction.Add(_lookupAssetStatusCollectionViaAsset);
				}
				// This collection has no direct foreign key to this entity. The filter is
				// therefore built by hand on LocationID, using the "LookupLocationEntity__" alias.
				PredicateExpression filter = new PredicateExpression();
				// That alias must match the alias given to the location side of the relation in
				// GetRelationsForField. Otherwise the predicate would not bind to the joined
				// location table.
				filter.Add(new FieldCompareValuePredicate(LookupLocationFields.LocationID, ComparisonOperator.Equal, this.LocationID, "LookupLocationEntity__"));
				_lookupAssetStatusCollectionViaAsset.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupAssetStatusCollectionViaAsset.EntityFactoryToUse = entityFactoryToUse;
				}
				// The relations join location to Asset to asset status. A status is returned for
				// each asset at this location that references it, which may include duplicates,
				// depending on how GetMulti handles repeated rows.
				_lookupAssetStatusCollectionViaAsset.GetMulti(filter, GetRelationsForField("LookupAssetStatusCollectionViaAsset"));
				_lookupAssetStatusCollectionViaAsset.SuppressClearInGetMulti=false;
				_alreadyFetchedLookupAssetStatusCollectionViaAsset = true;
			}
			return _lookupAssetStatusCollectionViaAsset;
		}

		/// <summary>Sets the collection parameters for the collection for 'LookupAssetStatusCollectionViaAsset'. These settings will be taken into account
		/// when the property LookupAssetStatusCollectionViaAsset is requested or GetMultiLookupAssetStatusCollectionViaAsset is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		public virtual void SetCollectionParametersLookupAssetStatusCollectionViaAsset(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_lookupAssetStatusCollectionViaAsset.SortClauses=sortClauses;
			_lookupAssetStatusCollectionViaAsset.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		/// <summary>Gets the LookupAssetTypeCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially created. If forceFetch is true or option PreventEntityCollectionFetching is false and there are no entities in the collection a fetch will be done. False will be returned
		/// when forceFetch is true or the collection wasn't fetched yet and the fetch action failed.
		/// </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the LookupAssetTypeCollection and force a fetch, otherwise it will return the current in-memory collection without fetching.</param>
		/// <returns>Always a valid instance of the LookupAssetTypeCollection, or null if forceFetch is false, the current LookupAssetTypeCollection associated with this entity is empty and there's no reoccuring fetch action needed to re-attempt getting entities from the db, or a fetch was needed but failed.</returns>
		public NorvoVex.CollectionClasses.LookupAssetTypeCollection GetMultiLookupAssetTypeCollectionViaAsset(bool forceFetch)
		{
			return GetMultiLookupAssetTypeCollectionViaAsset(forceFetch, _lookupAssetTypeCollectionViaAsset.EntityFactoryToUse);
		}

		/// <summary>Gets the LookupAssetTypeCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially created. If forceFetch is true or option PreventEntityCollectionFetching is false and there are no entities in the collection a fetch will be done. False will be returned
		/// when forceFetch is true or the collection wasn't fetched yet and the fetch action failed. Using this method the caller can control the factory used which controls the type of entity the collection produces. This can be used to control what exactly is fetched into the
		/// collection by supplying a factory which produces more derived types.
		/// </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the LookupAssetTypeCollection and force a fetch, otherwise it will return the current in-memory collection without fetching.</param>
		/// <param name="entityFactoryToUse">The factory to use to produce new entity instances and the collection instance. If null, the default factory is used.</param>
		/// <returns>Always a valid instance of the LookupAssetTypeCollection, or null if forceFetch is false, the current LookupAssetTypeCollection associated with this entity is empty and there's no reoccuring fetch action needed to re-attempt getting entities from the db, or a fetch was needed but failed.</returns>
		public NorvoVex.CollectionClasses.LookupAssetTypeCollection GetMultiLookupAssetTypeCollectionViaAsset(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			// This follows the same fetch-gating rule as the other two collections.
			if( ( !_alreadyFetchedLookupAssetTypeCollectionViaAsset || forceFetch || _alwaysFetchLookupAssetTypeCollectionViaAsset) && !this.IsSerializing && !this.IsDeserializing && !base.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupAssetTypeCollectionViaAsset.ParticipatesInTransaction)
				{
                    base.Transaction.Add(_lookupAssetTypeCollectionViaAsset);
				}
				// The filter is built by hand because asset types reach this location only through
				// Asset. It uses the same "LookupLocationEntity__" alias as the relation set.
				PredicateExpression filter = new PredicateExpression();
				filter.Add(new FieldCompareValuePredicate(LookupLocationFields.LocationID, ComparisonOperator.Equal, this.LocationID, "LookupLocationEntity__"));
				_lookupAssetTypeCollectionViaAsset.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupAssetTypeCollectionViaAsset.EntityFactoryToUse = entityFactoryToUse;
				}
				// The join runs from location to Asset to asset type, using the relations defined
				// for "LookupAssetTypeCollectionViaAsset".
				_lookupAssetTypeCollectionViaAsset.GetMulti(filter, GetRelationsForField("LookupAssetTypeCollectionViaAsset"));
				_lookupAssetTypeCollectionViaAsset.SuppressClearInGetMulti=false;
				_alreadyFetchedLookupAssetTypeCollectionViaAsset = true;
			}
			return _lookupAssetTypeCollectionViaAsset;
		}

		/// <summary>Sets the collection parameters for the collection for 'LookupAssetTypeCollectionViaAsset'. These settings will be taken into account
		/// when the property LookupAssetTypeCollectionViaAsset is requested or GetMultiLookupAssetTypeCollectionViaAsset is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		public virtual void SetCollectionParametersLookupAssetTypeCollectionViaAsset(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			_lookupAssetTypeCollectionViaAsset.SortClauses=sortClauses;
			_lookupAssetTypeCollectionViaAsset.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		

		/// <summary>Performs the insert action of a new Entity to the persistent storage, using the current still to save values. Before the insert action is performed the CheckIfNew() method is called, to assure the Entity is still new. Is called by the save method.</summary>
		/// <returns>True if inserting succeeded, false otherwise.</returns>
		protected override bool InsertEntity()
		{
			NorvoVex.DaoClasses.LookupLocationDAO dao = (NorvoVex.DaoClasses.LookupLocationDAO)CreateDAOInstance();
			return dao.AddNew(Fields, this.Transaction);
		}

		/// <summary>Proactive preparation method in InsertEntity() method. It sets the EntityFactory to its child entities so they are aware of the context they are stored in. Should be called before the actual save code is executed.</summary>
		protected override void AddInternalsToContext()
		{
			// Only the collections are given the active context, so that entities fetched or saved
			// through them take part in the same uniquing context as this entity.
			_asset.ActiveContext = base.ActiveContext;
			_lookupAssetStatusCollectionViaAsset.ActiveContext = base.ActiveContext;
			_lookupAssetTypeCollectionViaAsset.ActiveContext = base.ActiveContext;
		}


		/// <summary>Performs the update action of an existing entity instance to persistent storage, using the values currently set in the entity. Will only perform the update query if the entity is actually dirty.</summary>
		/// <returns>True if the update succeeded, false otherwise.</returns>
		protected override bool UpdateEntity()
		{
			NorvoVex.DaoClasses.LookupLocationDAO dao = (NorvoVex.DaoClasses.LookupLocationDAO)CreateDAOInstance();
			return dao.UpdateExisting(Fields, this.Transaction);
		}
		
		/// <summary>Performs the update query in the persistent storage related to this entity, using field information of the entity. The update restriction is formulated with the primary key
		/// fields of this entity.</summary>
		/// <returns>True if the update succeeded, false otherwise.</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			NorvoVex.DaoClasses.LookupLocationDAO dao = (NorvoVex.DaoClasses.LookupLocationDAO)CreateDAOInstance();
			return dao.UpdateExisting(Fields, this.Transaction, updateRestriction);
		}
	

		/// <summary>Initializes this entity, which will create all member objects needed, and sets all fields to empty/null</summary>
		/// <param name="validatorToUse">Validator object to use for this entity, null if not used</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse) 
		{
			OnInitializing();
			// Fields must exist before InitClassMembers runs, because the collections are given
			// this entity as their container.
			Fields = CreateFields();
			IsNew=true;
			Validator = validatorToUse;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates the Field instances inside this Entity.</summary>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupLocationEntity);
		}

		/// <summary>Creates a new instance of the Transaction object, but doesn't add it to the transaction.</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			return new NorvoVex.HelperClasses.Transaction(levelOfIsolation, name);
		}
		
		/// <summary>Creates a new typed instance of a TypedViewValueProvider</summary>
		/// <returns>Created typed value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new NorvoVex.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary>Initializes this entity by fetching the specified LocationID.
		/// Will return false if the object could not be found with the primary key specified.</summary>
		/// <param name="locationID">PK value for LookupLocation which data should be fetched into this LookupLocation object</param>
		/// <param name="validator">The IValidator implementation that should be used by the entity instance. </param>
		/// <param name="prefetchPathToUse">Dynamically created IPrefetchPath to use which allows the developer to preload certain relations. </param>
		protected virtual void InitClassFetch(System.Int32 locationID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			// Members are initialized before the fetch, because a prefetch path fills the
			// collections that InitClassMembers creates.
			OnInitializing();
			Validator = validator;
			InitClassMembers();
			Fields = CreateFields();
			bool wasSuccesful = Fetch(locationID, prefetchPathToUse, null, null);
			// If the fetch fails, the entity is marked new, so that a later save inserts it
			// instead of updating it.
			IsNew = !wasSuccesful;
			OnInitialized();
		}
		
		/// <summary>Initializes all member variables for this entity, except the Fields list.</summary>
		private void InitClassMembers()
		{
			// This assigns the collection its containing entity with the "LookupLocation" member
			// name. New assets added to it are linked back to this location through that name.
			_asset = new NorvoVex.CollectionClasses.AssetCollection(new AssetEntityFactory());
			_asset.SetContainingEntityInfo(this, "LookupLocation");
			_alwaysFetchAsset = false;
			_alreadyFetchedAsset = false;
			_lookupAssetStatusCollectionViaAsset = new NorvoVex.CollectionClasses.LookupAssetStatusCollection(new LookupAssetStatusEntityFactory());
			_alwaysFetchLookupAssetStatusCollectionViaAsset = false;
			_alreadyFetchedLookupAssetStatusCollectionViaAsset = false;
			_lookupAssetTypeCollectionViaAsset = new NorvoVex.CollectionClasses.LookupAssetTypeCollection(new LookupAssetTypeEntityFactory());
			_alwaysFetchLookupAssetTypeCollectionViaAsset = false;
			_alreadyFetchedLookupAssetTypeCollectionViaAsset = false;

			// Dependency injection runs after all members are set, so that anything injected can
			// see the final collections.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the CustomProperty hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_customProperties.Add("Description", @"");

			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;

			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("LocationID", fieldHashtable);
			
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Sort", fieldHashtable);
			
		}
		
		/// <summary>Fetches the entity from the persistent storage. PK value has to be specified in the entity's private field mapping on the PK field.</summary>
		/// <param name="locationID">PK value of LookupLocation which data should be fetched into this LookupLocation object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use, or null if not applicable</param>
		/// <param name="contextToUse">The context to pass to the fetch</param>
		/// <param name="excludedIncludedFields">The excluded or included field index list which controls which fields should be actually fetched.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		private bool Fetch(System.Int32 locationID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				bool wasSuccessful = false;
				IDao dao = CreateDAOInstance();
				((IEntityFieldCore)Fields[0]).ForcedCurrentValueWrite(locationID);
				dao.FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success is judged only by the resulting field state. If no row is found, the
				// state is not Fetched, and the method returns false rather than throwing.
				wasSuccessful = (this.Fields.State == EntityState.Fetched);
				return wasSuccessful;
			}
			finally
			{
				// OnFetchComplete runs even when the DAO throws, so that the OnFetch hooks always
				// stay paired.
				OnFetchComplete();
			}
		}
		
		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Fully initialized DAO instance.</returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateLookupLocationDAO();
		}

		/// <summary>Creates a new instance of the EntityFactory related to this entity</summary>
		/// <returns>Fully initialized EntityFactory for this Entity.</returns>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new LookupLocationEntityFactory();
		}

		#region Class Property Declarations
		/// <summary>Gets the <see cref="LookupLocationRelations"/> instance to access the available relationships defined for this entity</summary>
		/// <value>A Relations object from which all relationship objects of this entity can be accessed</value>
		public static LookupLocationRelations Relations { get { return new LookupLocationRelations(); } }
		
		/// <summary>Retrieves the custom properties for this entity type. This method is only used by LLBLGen Pro internally and isn't meant for public usage.</summary>
		/// <value>A key - value pair of string values where the key is the name of the custom property and the value is its corresponding value as string.</value>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties;} }
		
		/// <summary>Returns a prefetch path element which can be used for eager loading of the 'Asset' relation for the 'LookupLocation' entity.</summary>
		public static IPrefetchPathElement PrefetchPathAsset {  get { return new PrefetchPathElement(new NorvoVex.CollectionClasses.AssetCollection(), (IEntityRelation)GetRelationsForField("Asset")[0], (int)NorvoVex.EntityType.LookupLocationEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null, null, "Asset", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary>Returns a prefetch path element which can be used for eager loading of the 'LookupAssetStatusCollectionViaAsset' relation for the 'LookupLocation' entity.</summary>
		public static IPrefetchPathElement PrefetchPathLookupAssetStatusCollectionViaAsset {  get { IEntityRelation relation=Relations.AssetEntityUsingLocationID;relation.SetAliases(string.Empty, "Asset_");return new PrefetchPathElement(new NorvoVex.CollectionClasses.LookupAssetStatusCollection(), relation, (int)NorvoVex.EntityType.LookupLocationEntity, (int)NorvoVex.EntityType.LookupAssetStatusEntity, 0, null, null, GetRelationsForField("LookupAssetStatusCollectionViaAsset"), "LookupAssetStatusCollectionViaAsset", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }

		/// <summary>Returns a prefetch path element which can be used for eager loading of the 'LookupAssetTypeCollectionViaAsset' relation for the 'LookupLocation' entity.</summary>
		public static IPrefetchPathElement PrefetchPathLookupAssetTypeCollectionViaAsset {  get { IEntityRelation relation=Relations.AssetEntityUsingLocationID;relation.SetAliases(string.Empty, "Asset_");return new PrefetchPathElement(new NorvoVex.CollectionClasses.LookupAssetTypeCollection(), relation, (int)NorvoVex.EntityType.LookupLocationEntity, (int)NorvoVex.EntityType.LookupAssetTypeEntity, 0, null, null, GetRelationsForField("LookupAssetTypeCollectionViaAsset"), "LookupAssetTypeCollectionViaAsset", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);} }

		/// <summary>The LLBLGenProEntityName property of this Entity Type. This method is only used by LLBLGen Pro internally and isn't meant for public usage.</summary>
		[Browsable(false), XmlIgnore]
		public override String LLBLGenProEntityName 
		{
			get { return "LookupLocationEntity";}
		}
	
		/// <summary>Generic property to access custom properties for this entity.</summary>
		/// <value>the hashtable with the custom properties for this EntityType</value>
		[Browsable(false), XmlIgnoreAttribute()]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Retrieves the custom properties for the fields of this entity type. This method is only used by LLBLGen Pro internally and isn't meant for public usage.</summary>
		/// <value>A hashtable containing per fieldname a hashtable of name-value pairs representing the custom properties for that field which were specified in the project as customproperty</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Generic property to access custom properties for the fields of this entity type.</summary>
		/// <value>the hashtable, which contains per fieldname a hashtable of name-value pairs representing the custom properties for that field which were specified in the project as customproperty</value>
		[Browsable(false), XmlIgnoreAttribute()]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>Gets / sets the value of the Field LocationID. 
		/// </summary>
		/// <value>Value of field 'LocationID'.</value>
		public virtual System.Int32 LocationID
		{
			get { return (System.Int32)GetValue((int)LookupLocationFieldIndex.LocationID, true); }
			set	{ SetValue((int)LookupLocationFieldIndex.LocationID, value, true); }
		}
		
		/// <summary>Gets / sets the value of the Field Description. 
		/// </summary>
		/// <value>Value of field 'Description'.</value>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)LookupLocationFieldIndex.Description, true); }
			set	{ SetValue((int)LookupLocationFieldIndex.Description, value, true); }
		}
		
		/// <summary>Gets / sets the value of the Field Sort. 
		/// </summary>
		/// <value>Value of field 'Sort'.</value>
		public virtual System.Int32 Sort
		{
			get { return (System.Int32)GetValue((int)LookupLocationFieldIndex.Sort, true); }
			set	{ SetValue((int)LookupLocationFieldIndex.Sort, value, true); }
		}
		
		/// <summary>Gets the AssetCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially fetched. If this collection attempted to be fetched but the fetch failed the on-going attempts to fetch the collection is terminated.</summary>
		public virtual NorvoVex.CollectionClasses.AssetCollection Asset
		{
			// Reading this property can run a database query. Avoid calling it in loops or during
			// serialization hooks.
			get {  return GetMultiAsset(false); }
		}

		/// <summary>Gets / sets whether the collection AssetCollection should always be silently refetched when the property is queried.</summary>
		[Browsable(false)]
		public bool AlwaysFetchAsset
		{
			get { return _alwaysFetchAsset; }
			set	{ _alwaysFetchAsset = value; }
		}

		/// <summary>Gets / sets whether the AssetCollection has been fetched or not (lazy loaded) in this entity instance.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedAsset
		{
			get { return _alreadyFetchedAsset;}
			set	
			{
				// Setting the flag from true to false also clears the in-memory collection. The
				// next read then refetches instead of returning stale items.
				if(_alreadyFetchedAsset && !value && (_asset != null))
				{
					_asset.Clear();
				}
				_alreadyFetchedAsset = value;
			}
		}

		/// <summary>Gets the LookupAssetStatusCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially fetched. If this collection attempted to be fetched but the fetch failed the on-going attempts to fetch the collection is terminated.</summary>
		public virtual NorvoVex.CollectionClasses.LookupAssetStatusCollection LookupAssetStatusCollectionViaAsset
		{
			get {  return GetMultiLookupAssetStatusCollectionViaAsset(false); }
		}

		/// <summary>Gets / sets whether the collection LookupAssetStatusCollection should always be silently refetched when the property is queried.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupAssetStatusCollectionViaAsset
		{
			get { return _alwaysFetchLookupAssetStatusCollectionViaAsset; }
			set	{ _alwaysFetchLookupAssetStatusCollectionViaAsset = value; }
		}

		/// <summary>Gets / sets whether the LookupAssetStatusCollection has been fetched or not (lazy loaded) in this entity instance.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupAssetStatusCollectionViaAsset
		{
			get { return _alreadyFetchedLookupAssetStatusCollectionViaAsset;}
			set	
			{
				// This behaves the same as AlreadyFetchedAsset: resetting the flag clears the
				// collection, so the next read fetches fresh data.
				if(_alreadyFetchedLookupAssetStatusCollectionViaAsset && !value && (_lookupAssetStatusCollectionViaAsset != null))
				{
					_lookupAssetStatusCollectionViaAsset.Clear();
				}
				_alreadyFetchedLookupAssetStatusCollectionViaAsset = value;
			}
		}

		/// <summary>Gets the LookupAssetTypeCollection instance for this 'LookupLocation'. If the instance doesn't exist yet, it will be initially fetched. If this collection attempted to be fetched but the fetch failed the on-going attempts to fetch the collection is terminated.</summary>
		public virtual NorvoVex.CollectionClasses.LookupAssetTypeCollection LookupAssetTypeCollectionViaAsset
		{
			get {  return GetMultiLookupAssetTypeCollectionViaAsset(false); }
		}

		/// <summary>Gets / sets whether the collection LookupAssetTypeCollection should always be silently refetched when the property is queried.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupAssetTypeCollectionViaAsset
		{
			get { return _alwaysFetchLookupAssetTypeCollectionViaAsset; }
			set	{ _alwaysFetchLookupAssetTypeCollectionViaAsset = value; }
		}

		/// <summary>Gets / sets whether the LookupAssetTypeCollection has been fetched or not (lazy loaded) in this entity instance.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupAssetTypeCollectionViaAsset
		{
			get { return _alreadyFetchedLookupAssetTypeCollectionViaAsset;}
			set	
			{
				// This also behaves the same as AlreadyFetchedAsset: resetting the flag clears the
				// collection, so the next read fetches fresh data.
				if(_alreadyFetchedLookupAssetTypeCollectionViaAsset && !value && (_lookupAssetTypeCollectionViaAsset != null))
				{
					_lookupAssetTypeCollectionViaAsset.Clear();
				}
				_alreadyFetchedLookupAssetTypeCollectionViaAsset = value;
			}
		}

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy, false if not. For entities not in a hierarchy, this property always returns false. This method is only used by LLBLGen Pro internally and isn't meant for public usage.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. This method is only used by LLBLGen Pro internally and isn't meant for public usage.</summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets the EntityType of this entity as an integer. This method is only used by LLBLGen Pro internally and isn't meant for public usage.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)NorvoVex.EntityType.LookupLocationEntity; }
		}
		#endregion
		
		/// <summary>Represents all member names as string constants</summary>
		public static class MemberNames
		{
			/// <summary>Member name Asset</summary>
			public static readonly string Asset = "Asset";
			/// <summary>Member name LookupAssetStatusCollectionViaAsset</summary>
			public static readonly string LookupAssetStatusCollectionViaAsset = "LookupAssetStatusCollectionViaAsset";
			/// <summary>Member name LookupAssetTypeCollectionViaAsset</summary>
			public static readonly string LookupAssetTypeCollectionViaAsset = "LookupAssetTypeCollectionViaAsset";
		}
	}
}
