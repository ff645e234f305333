using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using NorvoVex.CollectionClasses;
using NorvoVex.DaoClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'LookupAssetStatus'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class LookupAssetStatusEntity : CommonEntityBase, ISerializable
	{

		#region Class Member Declarations
		private NorvoVex.CollectionClasses.AssetCollection _asset;
		private bool	_alwaysFetchAsset, _alreadyFetchedAsset;
		private NorvoVex.CollectionClasses.LookupAssetTypeCollection _lookupAssetTypeCollectionViaAsset;
		private bool	_alwaysFetchLookupAssetTypeCollectionViaAsset, _alreadyFetchedLookupAssetTypeCollectionViaAsset;
		private NorvoVex.CollectionClasses.LookupLocationCollection _lookupLocationCollectionViaAsset;
		private bool	_alwaysFetchLookupLocationCollectionViaAsset, _alreadyFetchedLookupLocationCollectionViaAsset;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static LookupAssetStatusEntity()
		{
			// The static constructor runs once per AppDomain, before any instance exists, so the
			// static property tables are never null when read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public LookupAssetStatusEntity()
		{
			InitClassEmpty(null);
		}

		/// <summary> CTor</summary>
		/// <param name="assetStatusID">PK value for LookupAssetStatus which data should be fetched into this LookupAssetStatus object</param>
		public LookupAssetStatusEntity(System.Int32 assetStatusID)
		{
			InitClassFetch(assetStatusID, null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="assetStatusID">PK value for LookupAssetStatus which data should be fetched into this LookupAssetStatus object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		public LookupAssetStatusEntity(System.Int32 assetStatusID, IPrefetchPath prefetchPathToUse)
		{
			InitClassFetch(assetStatusID, null, prefetchPathToUse);
		}
		
		/// <summary> CTor</summary>
		/// <param name="assetStatusID">PK value for LookupAssetStatus which data should be fetched into this LookupAssetStatus object</param>
		/// <param name="validator">The custom validator object for this LookupAssetStatusEntity</param>
		public LookupAssetStatusEntity(System.Int32 assetStatusID, IValidator validator)
		{
			InitClassFetch(assetStatusID, validator, null);
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected LookupAssetStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_asset = (NorvoVex.CollectionClasses.AssetCollection)info.GetValue("_asset", typeof(NorvoVex.CollectionClasses.AssetCollection));
			_alwaysFetchAsset = info.GetBoolean("_alwaysFetchAsset");
			_alreadyFetchedAsset = info.GetBoolean("_alreadyFetchedAsset");

			_lookupAssetTypeCollectionViaAsset = (NorvoVex.CollectionClasses.LookupAssetTypeCollection)info.GetValue("_lookupAssetTypeCollectionViaAsset", typeof(NorvoVex.CollectionClasses.LookupAssetTypeCollection));
			_alwaysFetchLookupAssetTypeCollectionViaAsset = info.GetBoolean("_alwaysFetchLookupAssetTypeCollectionViaAsset");
			_alreadyFetchedLookupAssetTypeCollectionViaAsset = info.GetBoolean("_alreadyFetchedLookupAssetTypeCollectionViaAsset");

			_lookupLocationCollectionViaAsset = (NorvoVex.CollectionClasses.LookupLocationCollection)info.GetValue("_lookupLocationCollectionViaAsset", typeof(NorvoVex.CollectionClasses.LookupLocationCollection));
			_alwaysFetchLookupLocationCollectionViaAsset = info.GetBoolean("_alwaysFetchLookupLocationCollectionViaAsset");
			_alreadyFetchedLookupLocationCollectionViaAsset = info.GetBoolean("_alreadyFetchedLookupLocationCollectionViaAsset");

			// Base fixup runs only after every member field above has been restored from the
			// stream. It rebinds field and persistence info to this project's singletons, which a
			// deserialized instance does not carry with it.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when an FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Performs post-deserialization work: fixing up of members of this instance, to bring the instance back into the usable state.</summary>
		protected override void PostReadXmlFixups()
		{
			// An XML read restores the collections but not the fetched flags. The flags are
			// rebuilt from the contents instead. A collection read back empty counts as not
			// fetched, so the next property access queries the database again.
			_alreadyFetchedAsset = (_asset.Count > 0);		
			_alreadyFetchedLookupAssetTypeCollectionViaAsset = (_lookupAssetTypeCollectionViaAsset.Count > 0);		
			_alreadyFetchedLookupLocationCollectionViaAsset = (_lookupLocationCollectionViaAsset.Count > 0);		
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a relationCollection which represents the relations this entity has.</summary>
		/// <param name="fieldName">Name of field which has to be used.</param>
		/// <returns>RelationCollection with the relations for this entity.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
				case "Asset":
					toReturn.Add(Relations.AssetEntityUsingAssetStatusID);
					break;
				case "LookupAssetTypeCollectionViaAsset":
					// The alias chain must stay consistent. This entity is
					// "LookupAssetStatusEntity__", the intermediate Asset table is "Asset_", and
					// the target table is unaliased. The GetMulti filters and the prefetch paths
					// rely on exactly these names.
					toReturn.Add(Relations.AssetEntityUsingAssetStatusID, "LookupAssetStatusEntity__", "Asset_", global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					// The second hop starts from the "Asset_" alias set on the first hop. Renaming
					// one side without the other breaks the join.
					toReturn.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupAssetTypeEntityUsingAssetTypeID, "Asset_", string.Empty, global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "LookupLocationCollectionViaAsset":
					toReturn.Add(Relations.AssetEntityUsingAssetStatusID, "LookupAssetStatusEntity__", "Asset_", global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(NorvoVex.EntityClasses.AssetEntity.Relations.LookupLocationEntityUsingLocationID, "Asset_", string.Empty, global::SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				default:
					break;
            }
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			// An entity marked for deletion serializes null in place of each related collection,
			// so a deleted status carries none of its assets, types or locations across the wire.
			// The flags are still written, so the key set always matches what the deserialization
			// constructor reads.
			info.AddValue("_asset", (!this.MarkedForDeletion?_asset:null));
			info.AddValue("_alwaysFetchAsset", _alwaysFetchAsset);
			info.AddValue("_alreadyFetchedAsset", _alreadyFetchedAsset);
			info.AddValue("_lookupAssetTypeCollectionViaAsset", (!this.MarkedForDeletion?_lookupAssetTypeCollectionViaAsset:null));
			info.AddValue("_alwaysFetchLookupAssetTypeCollectionViaAsset", _alwaysFetchLookupAssetTypeCollectionViaAsset);
			info.AddValue("_alreadyFetchedLookupAssetTypeCollectionViaAsset", _alreadyFetchedLookupAssetTypeCollectionViaAsset);
			info.AddValue("_lookupLocationCollectionViaAsset", (!this.MarkedForDeletion?_lookupLocationCollectionViaAsset:null));
			info.AddValue("_alwaysFetchLookupLocationCollectionViaAsset", _alwaysFetchLookupLocationCollectionViaAsset);
			info.AddValue("_alreadyFetchedLookupLocationCollectionViaAsset", _alreadyFetchedLookupLocationCollectionViaAsset);

			base.GetObjectData(info, context);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
			switch(propertyName)
			{
				case "Asset":
					// The flag is set even when entity is null. A prefetch that found no assets
					// still marks the collection as fetched, so property access does not query
					// again.
					_alreadyFetchedAsset = true;
					if(entity!=null)
					{
						this.Asset.Add((AssetEntity)entity);
					}
					break;
				case "LookupAssetTypeCollectionViaAsset":
					_alreadyFetchedLookupAssetTypeCollectionViaAsset = true;
					if(entity!=null)
					{
						this.LookupAssetTypeCollectionViaAsset.Add((LookupAssetTypeEntity)entity);
					}
					break;
				case "LookupLocationCollectionViaAsset":
					_alreadyFetchedLookupLocationCollectionViaAsset = true;
					if(entity!=null)
					{
						this.LookupLocationCollectionViaAsset.Add((LookupLocationEntity)entity);
					}
					break;
				default:
					break;
			}
		}
		
		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <remarks>Used by entity fetch logic</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Asset":
					// Only "Asset" is accepted here. The two collections reached through Asset are
					// filled by their own queries and are not linked entity by entity.
					_asset.Add((AssetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the existing related entity</param>
		/// <remarks>Used by entity fetch logic</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Asset":
					// This reverses the Add in SetRelatedEntity. signalRelatedEntityManyToOne
					// decides whether the removed asset is told about the change.
					base.PerformRelatedEntityRemoval(_asset, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with the related entities</returns>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			// No related entity is returned. This status has no many-to-one parents, and its
			// assets are reported as collections instead.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with the related entities</returns>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections</returns>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			// Only the direct Asset collection is a member collection. The two join collections
			// are read-only views and are not handed over for recursive save or delete.
			toReturn.Add(_asset);
			return toReturn;
		}


		/// <summary>Fills the entity using the primary key specified.</summary>
		/// <param name="assetStatusID">PK value for LookupAssetStatus which data should be fetched into this LookupAssetStatus object</param>
		/// <returns>True if Fetch succeeded, otherwise false</returns>
		public bool FetchUsingPK(System.Int32 assetStatusID)
		{
			return FetchUsingPK(assetStatusID, null, null, null);
		}

		/// <summary>Fills the entity using the primary key specified.</summary>
		/// <param name="assetStatusID">PK value for LookupAssetStatus which data should be fetched into this LookupAssetStatus object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <returns>True if Fetch succeeded, otherwise false</returns>
		public bool FetchUsingPK(System.Int32 assetStatusID, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(assetStatusID, prefetchPathToUse, null, null);
		}

		/// <summary>Fills the entity using the primary key specified.</summary>
		/// <param name="assetStatusID">PK value for LookupAssetStatus which data should be fetched into this LookupAssetStatus object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to bind any objects this instance creates to.</param>
		/// <returns>True if Fetch succeeded, otherwise false</returns>
		public bool FetchUsingPK(System.Int32 assetStatusID, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return FetchUsingPK(assetStatusID, prefetchPathToUse, contextToUse, null);
		}

		/// <summary>Fills the entity using the primary key specified.</summary>
		/// <param name="assetStatusID">PK value for LookupAssetStatus which data should be fetched into this LookupAssetStatus object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to bind any objects this instance creates to.</param>
		/// <param name="excludedIncludedFields">The ExcludedIncludedFieldsList instance to use to filter fields in the fetch. Will be set to include mode.</param>
		/// <returns>True if Fetch succeeded, otherwise false</returns>
		public bool FetchUsingPK(System.Int32 assetStatusID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields )
		{
			return Fetch(assetStatusID, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}


		/// <summary>Refetches this entity using the entity's PK. Only useful if the entity is already populated, and is used to refetch the entity.</summary>
		/// <returns>True if the Refetch succeeded</returns>
		public override bool Refetch()
		{
			// This refetches by the current key value. If the key was changed after loading, this
			// loads a different row.
			return Fetch(this.AssetStatusID, null, null, null);
		}

	
		/// <summary>Checks whether the value for the field specified by the fieldIndex param is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field has a NULL value.</param>
		/// <returns>True if the field has a NULL value, false otherwise</returns>
		/// <remarks>Uses the original field of the fields collection in this instance, so changes to the value in the fields collection are not reflected in the outcome
		/// of this method.</remarks>
		/// <exception cref="ORMFieldNotPopulatedException">Thrown when the field of the fieldIndex is not fetched in this entity.</exception>
		public bool TestOriginalFieldValueForNull(LookupAssetStatusFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Checks whether the value for the field specified by the fieldIndex param is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field has a NULL value.</param>
		/// <returns>True if the field has a NULL value, false otherwise</returns>
		/// <remarks>Uses the current field of the fields collection in this instance, so changes to the value of the field are reflected in the outcome of this method.</remarks>
		/// <exception cref="ORMFieldNotPopulatedException">Thrown when the field of the fieldIndex is not fetched in this entity.</exception>
		public bool TestCurrentFieldValueForNull(LookupAssetStatusFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			LookupAssetStatusRelations relations = new LookupAssetStatusRelations();
			toReturn.AddRange(relations.GetAllRelations());
			return toReturn;
		}

		/// <summary>Retrieves all related entities of type 'AssetEntity' using a relation of type '1:n'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>A collection of 'AssetEntity', which results from following the relation(s) of type '1:n' to 'AssetEntity'</returns>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAsset(bool forceFetch)
		{
			// Passing the collection's current factory keeps it unchanged.
			return GetMultiAsset(forceFetch, _asset.EntityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'AssetEntity' using a relation of type '1:n'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>A collection of 'AssetEntity', which results from following the relation(s) of type '1:n' to 'AssetEntity'</returns>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAsset(bool forceFetch, IPredicateExpression filter)
		{
			return GetMultiAsset(forceFetch, _asset.EntityFactoryToUse, filter);
		}

		/// <summary>Retrieves all related entities of type 'AssetEntity' using a relation of type '1:n'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The Entity Factory to be used to create the entity collection to be populated.</param>
		/// <returns>A collection of 'AssetEntity', which results from following the relation(s) of type '1:n' to 'AssetEntity'</returns>
		public NorvoVex.CollectionClasses.AssetCollection GetMultiAsset(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			return GetMultiAsset(forceFetch, entityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'AssetEntity' using a relation of type '1:n'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The Entity Factory to be used to create the entity collection to be populated.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>A collection of 'AssetEntity', which results from following the relation(s) of type '1:n' to 'AssetEntity'</returns>
		public virtual NorvoVex.CollectionClasses.AssetCollection GetMultiAsset(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
		{
			// The lazy load runs when the collection was never fetched, when a refetch is forced,
			// or when AlwaysFetchAsset is set. It never runs while the entity is being serialized
			// or deserialized, or in design mode, so those paths see only what is already loaded.
			if(( !_alreadyFetchedAsset || forceFetch || _alwaysFetchAsset) && !base.IsSerializing && !base.IsDeserializing && !this.InDesignMode)
			{
				// While this entity takes part in a transaction, the collection is enlisted in the
				// same one, so its query reads through that transaction's connection.
				if(base.ParticipatesInTransaction && !_asset.ParticipatesInTransaction)
				{
					base.Transaction.Add(_asset);
				}
				// Without forceFetch, the clear step is suppressed and fetched rows are merged
				// into whatever the collection already holds, keeping unsaved changes. With
				// forceFetch, the collection is emptied first. The flag is set back to false right
				// after the fetch so later GetMulti calls on the shared collection clear as
				// normal.
				_asset.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					// A null factory keeps the one the collection already has. The shorter
					// overloads pass that existing factory, so it is never replaced by accident.
					_asset.EntityFactoryToUse = entityFactoryToUse;
				}
				// The fetch filters assets whose foreign key matches this entity's AssetStatusID.
				// The extra filter is combined with that, and a null filter adds nothing.
				_asset.GetMultiManyToOne(this, null, null, filter);
				_asset.SuppressClearInGetMulti=false;
				// The flag is set only after the fetch returns. If the query throws, the next
				// access tries again.
				_alreadyFetchedAsset = true;
			}
			return _asset;
		}

		/// <summary> Sets the collection parameters for the collection for 'Asset'. These settings will be taken into account
		/// when the property Asset is requested or GetMultiAsset is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset on retrieval.</param>
		public virtual void SetCollectionParametersAsset(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
				// The settings take effect on the next fetch. A collection already fetched is not
				// re-sorted or trimmed until it is fetched again.
				_asset.SortClauses=sortClauses;
				_asset.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		
		
		/// <summary>Retrieves all related entities of type 'LookupAssetTypeEntity' using a 'n:m/1:n' relation, via an intermediate (join) table, of type '->' </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>A collection of 'LookupAssetTypeEntity', which results from following the n:m relation to 'LookupAssetTypeEntity'</returns>
		public NorvoVex.CollectionClasses.LookupAssetTypeCollection GetMultiLookupAssetTypeCollectionViaAsset(bool forceFetch)
		{
			// Passing the current factory keeps it unchanged.
			return GetMultiLookupAssetTypeCollectionViaAsset(forceFetch, _lookupAssetTypeCollectionViaAsset.EntityFactoryToUse);
		}

		/// <summary>Retrieves all related entities of type 'LookupAssetTypeEntity' using a 'n:m/1:n' relation, via an intermediate (join) table, of type '->' </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The Entity Factory to be used to create the entity collection to be populated.</param>
		/// <returns>A collection of 'LookupAssetTypeEntity', which results from following the n:m relation to 'LookupAssetTypeEntity'</returns>
		public NorvoVex.CollectionClasses.LookupAssetTypeCollection GetMultiLookupAssetTypeCollectionViaAsset(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			// Same guard as GetMultiAsset. A forced fetch or the always-fetch flag bypasses the
			// already-fetched cache.
			if((!_alreadyFetchedLookupAssetTypeCollectionViaAsset || forceFetch || _alwaysFetchLookupAssetTypeCollectionViaAsset) && !base.IsSerializing && !base.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupAssetTypeCollectionViaAsset.ParticipatesInTransaction)
				{
					this.Transaction.Add(_lookupAssetTypeCollectionViaAsset);
				}
				IPredicateExpression filter = new PredicateExpression();
				// The alias must match the one given to this entity in
				// GetRelationsForField("LookupAssetTypeCollectionViaAsset"). If they differ, the
				// predicate refers to a table the join does not name.
				filter.Add(new FieldCompareValuePredicate(LookupAssetStatusFields.AssetStatusID, ComparisonOperator.Equal, this.AssetStatusID, "LookupAssetStatusEntity__"));
				_lookupAssetTypeCollectionViaAsset.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupAssetTypeCollectionViaAsset.EntityFactoryToUse = entityFactoryToUse;
				}
				// The join runs from this status through Asset (alias Asset_) to LookupAssetType.
				// A type shared by several assets with this status may come back more than once
				// unless the collection removes duplicates.
				_lookupAssetTypeCollectionViaAsset.GetMulti(filter, GetRelationsForField("LookupAssetTypeCollectionViaAsset"));
				_lookupAssetTypeCollectionViaAsset.SuppressClearInGetMulti=false;
				_alreadyFetchedLookupAssetTypeCollectionViaAsset = true;
			}
			return _lookupAssetTypeCollectionViaAsset;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'LookupAssetTypeCollectionViaAsset'. These settings will be taken into account
		/// when the property LookupAssetTypeCollectionViaAsset is requested or GetMultiLookupAssetTypeCollectionViaAsset is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset on retrieval.</param>
		public virtual void SetCollectionParametersLookupAssetTypeCollectionViaAsset(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
				// These settings take effect only when the collection is next fetched.
				_lookupAssetTypeCollectionViaAsset.SortClauses=sortClauses;
				_lookupAssetTypeCollectionViaAsset.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		
		
		/// <summary>Retrieves all related entities of type 'LookupLocationEntity' using a 'n:m/1:n' relation, via an intermediate (join) table, of type '->' </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <returns>A collection of 'LookupLocationEntity', which results from following the n:m relation to 'LookupLocationEntity'</returns>
		public NorvoVex.CollectionClasses.LookupLocationCollection GetMultiLookupLocationCollectionViaAsset(bool forceFetch)
		{
			return GetMultiLookupLocationCollectionViaAsset(forceFetch, _lookupLocationCollectionViaAsset.EntityFactoryToUse);
		}

		/// <summary>Retrieves all related entities of type 'LookupLocationEntity' using a 'n:m/1:n' relation, via an intermediate (join) table, of type '->' </summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the collection and will rerun the complete query instead</param>
		/// <param name="entityFactoryToUse">The Entity Factory to be used to create the entity collection to be populated.</param>
		/// <returns>A collection of 'LookupLocationEntity', which results from following the n:m relation to 'LookupLocationEntity'</returns>
		public NorvoVex.CollectionClasses.LookupLocationCollection GetMultiLookupLocationCollectionViaAsset(bool forceFetch, IEntityFactory entityFactoryToUse)
		{
			if((!_alreadyFetchedLookupLocationCollectionViaAsset || forceFetch || _alwaysFetchLookupLocationCollectionViaAsset) && !base.IsSerializing && !base.IsDeserializing && !this.InDesignMode)
			{
				if(base.ParticipatesInTransaction && !_lookupLocationCollectionViaAsset.ParticipatesInTransaction)
				{
					this.Transaction.Add(_lookupLocationCollectionViaAsset);
				}
				IPredicateExpression filter = new PredicateExpression();
				// The alias must match the one used for this entity in
				// GetRelationsForField("LookupLocationCollectionViaAsset").
				filter.Add(new FieldCompareValuePredicate(LookupAssetStatusFields.AssetStatusID, ComparisonOperator.Equal, this.AssetStatusID, "LookupAssetStatusEntity__"));
				_lookupLocationCollectionViaAsset.SuppressClearInGetMulti=!forceFetch;
				if(entityFactoryToUse!=null)
				{
					_lookupLocationCollectionViaAsset.EntityFactoryToUse = entityFactoryToUse;
				}
				// The join runs status to Asset to LookupLocation, so only locations that hold at
				// least one asset with this status are returned.
				_lookupLocationCollectionViaAsset.GetMulti(filter, GetRelationsForField("LookupLocationCollectionViaAsset"));
				_lookupLocationCollectionViaAsset.SuppressClearInGetMulti=false;
				_alreadyFetchedLookupLocationCollectionViaAsset = true;
			}
			return _lookupLocationCollectionViaAsset;
		}
		
		/// <summary> Sets the collection parameters for the collection for 'LookupLocationCollectionViaAsset'. These settings will be taken into account
		/// when the property LookupLocationCollectionViaAsset is requested or GetMultiLookupLocationCollectionViaAsset is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset on retrieval.</param>
		public virtual void SetCollectionParametersLookupLocationCollectionViaAsset(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
				// These settings take effect only when the collection is next fetched.
				_lookupLocationCollectionViaAsset.SortClauses=sortClauses;
				_lookupLocationCollectionViaAsset.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		


		/// <summary>Performs the insert action of a new Entity to the persistent storage.</summary>
		/// <returns>True if succeeded</returns>
		protected override bool InsertEntity()
		{
			NorvoVex.DaoClasses.LookupAssetStatusDAO dao = (NorvoVex.DaoClasses.LookupAssetStatusDAO)CreateDAOInstance();
			// The insert runs in this entity's transaction when it has one. AssetStatusID is an
			// identity column, so the database assigns it.
			return dao.AddNew(this.Fields, base.Transaction);
		}

		/// <summary>Adds the internals to the active context. </summary>
		override protected void AddInternalsToContext()
		{
			// All three collections share this entity's context, so entities they load are looked
			// up in the same cache.
			_asset.ActiveContext = this.ActiveContext;
			_lookupAssetTypeCollectionViaAsset.ActiveContext = this.ActiveContext;
			_lookupLocationCollectionViaAsset.ActiveContext = this.ActiveContext;
		}

		/// <summary>Updates the current Entity in the DB, using a Dao instance</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity()
		{
			NorvoVex.DaoClasses.LookupAssetStatusDAO dao = (NorvoVex.DaoClasses.LookupAssetStatusDAO)CreateDAOInstance();
			// The update writes the changed fields for the row with this entity's key.
			return dao.UpdateExisting(this.Fields, base.Transaction);
		}
	
		/// <summary>Updates this entity in the database, using transaction passed and the predicate expression bucket passed.</summary>
		/// <param name="updateRestriction">The update restriction.</param>
		/// <returns>True if the update succeeded, otherwise false</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			NorvoVex.DaoClasses.LookupAssetStatusDAO dao = (NorvoVex.DaoClasses.LookupAssetStatusDAO)CreateDAOInstance();
			// The extra restriction is added to the key match. The call returns false when no row
			// meets both conditions.
			return dao.UpdateExisting(this.Fields, base.Transaction, updateRestriction);
		}
	


		/// <summary>Initializes the class members</summary>
		/// <param name="validatorToUse">The validator to use.</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			// Fields must be created before InitClassMembers, so the dependency injection hook
			// finds a complete entity. IsNew marks the instance for insert on save.
			OnInitializing();

			this.Fields = CreateFields();
			this.IsNew = true;
			this.Validator = validatorToUse;

			InitClassMembers();

			OnInitialized();
		}

		///<summary>Creates a new empty IEntityFields object with the EntityFields object this LookupAssetStatusEntity class uses.</summary>
		/// <returns>A new empty IEntityFields object which represents this entity's persistent type</returns>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupAssetStatusEntity);
		}

		/// <summary>CreateTransaction</summary>
		/// <returns></returns>
		override protected ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			return new HelperClasses.Transaction(levelOfIsolation, name);
		}

		/// <summary>Internal routine which returns the default type value provider to use to retrieve default values for fields in entities within the current namespace </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new HelperClasses.TypeDefaultValue();
		}
		
		
		
		/// <summary>Gets all related data objects, stored in a Dictionary, where the Key is the fieldname to which the related entity or collection is related to.</summary>
		/// <returns>Name/value pairs of all related objects related to this entity as IEntity instances in the case of a 1:1/m:1 relation or as an IEntityCollection in the case of 1:n/m:n</returns>
		/// <remarks> All available related entity or collections are returned, including the ones set to null / empty set.</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Unlike GetMemberEntityCollections, all three collections are listed here, including
			// empty ones.
			toReturn.Add("Asset", _asset);
			toReturn.Add("LookupAssetTypeCollectionViaAsset", _lookupAssetTypeCollectionViaAsset);
			toReturn.Add("LookupLocationCollectionViaAsset", _lookupLocationCollectionViaAsset);
			return toReturn;
		}


		/// <summary> Initializes the class with the passed in value for the PK field(s)</summary>
		/// <param name="assetStatusID">PK value for LookupAssetStatus which data should be fetched into this LookupAssetStatus object</param>
		/// <param name="validator">The validator object for this LookupAssetStatusEntity</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		protected virtual void InitClassFetch(System.Int32 assetStatusID, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			this.Validator = validator;
			InitClassMembers();
			this.Fields = CreateFields();
			// Fetch first writes the key into the fields, so Fields must already exist here.
			// InitClassEmpty can create them after the members because it does not fetch.
			bool wasSuccesful = Fetch(assetStatusID, prefetchPathToUse, null, null);
			// When no row matches the key, the entity stays new, so a later save inserts rather
			// than updates.
			this.IsNew = !wasSuccesful;

			OnInitialized();
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// The Asset collection is told which entity holds it and under which name. This lets
			// it keep each asset's back-reference in step when assets are added or removed.
			_asset = new NorvoVex.CollectionClasses.AssetCollection(new NorvoVex.FactoryClasses.AssetEntityFactory());
			_asset.SetContainingEntityInfo(this, "LookupAssetStatus");
			_alwaysFetchAsset = false;
			_alreadyFetchedAsset = false;
			// The join collections get no containing-entity info, because their members are not
			// owned by this status.
			_lookupAssetTypeCollectionViaAsset = new NorvoVex.CollectionClasses.LookupAssetTypeCollection(new NorvoVex.FactoryClasses.LookupAssetTypeEntityFactory());
			_alwaysFetchLookupAssetTypeCollectionViaAsset = false;
			_alreadyFetchedLookupAssetTypeCollectionViaAsset = false;
			// This collection is not owned by this status either, so it gets no containing-entity
			// info.
			_lookupLocationCollectionViaAsset = new NorvoVex.CollectionClasses.LookupLocationCollection(new NorvoVex.FactoryClasses.LookupLocationEntityFactory());
			_alwaysFetchLookupLocationCollectionViaAsset = false;
			_alreadyFetchedLookupLocationCollectionViaAsset = false;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The table keys are the entity's field names. They must stay in step with
			// LookupAssetStatusFieldIndex.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			_customProperties.Add("Description", @"");

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AssetStatusID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Sort", fieldHashtable);
		}
		#endregion

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="assetStatusID">PK value for LookupAssetStatus which data should be fetched into this LookupAssetStatus object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <param name="excludedIncludedFields">The list of IEntityField objects which have to be excluded or included for the fetch.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		private bool Fetch(System.Int32 assetStatusID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				IDao dao = this.CreateDAOInstance();
				// The key is written with a forced write so it is set even though the fields are
				// not yet fetched. FetchExisting reads it to build the WHERE clause.
				base.Fields[(int)LookupAssetStatusFieldIndex.AssetStatusID].ForcedCurrentValueWrite(assetStatusID);
				dao.FetchExisting(this, base.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success means the fields reached the Fetched state. A key with no matching row
				// returns false and does not throw.
				return (base.Fields.State == EntityState.Fetched);
			}
			finally
			{
				// OnFetchComplete runs even when the DAO throws, so fetch begin and end hooks
				// always come in pairs.
				OnFetchComplete();
			}
		}
		
		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Fully initialized DAO Instance</returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateLookupAssetStatusDAO();
		}
		
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new LookupAssetStatusEntityFactory();
		}


		#region Class Property Declarations

		/// <summary>Gets an instance if the RelationFactory class for creating (core) Relation objects.</summary>
		public static LookupAssetStatusRelations Relations
		{
			get	{ return new LookupAssetStatusRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Asset' for this entity.</summary>
		public static IPrefetchPathElement PrefetchPathAsset
		{
			get
			{
				// Element 0 is the only relation GetRelationsForField returns for "Asset". The
				// string "Asset" must match the case handled in SetRelatedEntityProperty.
				IPrefetchPathElement prefetchPathElement = new PrefetchPathElement(new NorvoVex.CollectionClasses.AssetCollection(), (IEntityRelation)GetRelationsForField("Asset")[0], (int)NorvoVex.EntityType.LookupAssetStatusEntity, (int)NorvoVex.EntityType.AssetEntity, 0, null, null , null, "Asset", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return prefetchPathElement;
			}
		}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LookupAssetType' for this entity.</summary>
		public static IPrefetchPathElement PrefetchPathLookupAssetTypeCollectionViaAsset
		{
			get
			{
				// Relations builds a new instance on every access, so setting aliases here changes
				// only this relation object, not any shared state.
				IEntityRelation intermediateRelation = LookupAssetStatusEntity.Relations.AssetEntityUsingAssetStatusID;
				// The intermediate relation leaves the start side unaliased and names Asset
				// "Asset_". This matches the second hop returned by GetRelationsForField.
				intermediateRelation.SetAliases(string.Empty, "Asset_");
				IPrefetchPathElement prefetchPathElement = new PrefetchPathElement(new NorvoVex.CollectionClasses.LookupAssetTypeCollection(), intermediateRelation, (int)NorvoVex.EntityType.LookupAssetStatusEntity, (int)NorvoVex.EntityType.LookupAssetTypeEntity, 0, null, null , GetRelationsForField("LookupAssetTypeCollectionViaAsset"), "LookupAssetTypeCollectionViaAsset", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
				return prefetchPathElement;
			}
		}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LookupLocation' for this entity.</summary>
		public static IPrefetchPathElement PrefetchPathLookupLocationCollectionViaAsset
		{
			get
			{
				// Aliases are set on a fresh relation instance, as in the asset type path above.
				IEntityRelation intermediateRelation = LookupAssetStatusEntity.Relations.AssetEntityUsingAssetStatusID;
				intermediateRelation.SetAliases(string.Empty, "Asset_");
				IPrefetchPathElement prefetchPathElement = new PrefetchPathElement(new NorvoVex.CollectionClasses.LookupLocationCollection(), intermediateRelation, (int)NorvoVex.EntityType.LookupAssetStatusEntity, (int)NorvoVex.EntityType.LookupLocationEntity, 0, null, null , GetRelationsForField("LookupLocationCollectionViaAsset"), "LookupLocationCollectionViaAsset", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
				return prefetchPathElement;
			}
		}
		/// <summary>Returns the full name for this entity, which is important for (re)mapping this entity onto a (new) underlying datasource</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override string LLBLGenProEntityName
		{
			get { return "LookupAssetStatusEntity";}
		}
	
		/// <summary>Gets the custom properties hashtable of this element</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return LookupAssetStatusEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, which contains custom properties' hashtables per field, which have as value the value of the custom property</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields for this type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return LookupAssetStatusEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The AssetStatusID property of the Entity LookupAssetStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LookupAssetStatus"."AssetStatusID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 AssetStatusID
		{
			// AssetStatusID is the identity primary key and is not nullable.
			get { return (System.Int32)GetValue((int)LookupAssetStatusFieldIndex.AssetStatusID, true); }
			set	{ SetValue((int)LookupAssetStatusFieldIndex.AssetStatusID, value, true);}
		}

		/// <summary> The Description property of the Entity LookupAssetStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LookupAssetStatus"."Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			// Description maps to a non-nullable VarChar column of length 50.
			get { return (System.String)GetValue((int)LookupAssetStatusFieldIndex.Description, true); }
			set	{ SetValue((int)LookupAssetStatusFieldIndex.Description, value, true);}
		}

		/// <summary> The Sort property of the Entity LookupAssetStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LookupAssetStatus"."Sort".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Sort
		{
			// Sort maps to a non-nullable Int column.
			get { return (System.Int32)GetValue((int)LookupAssetStatusFieldIndex.Sort, true); }
			set	{ SetValue((int)LookupAssetStatusFieldIndex.Sort, value, true);}
		}
	
		/// <summary>Gets the AssetCollection instance which is related to this entity through the relation(s): 
		/// - 1:n: LookupAssetStatus - Asset
		/// </summary>
		public virtual NorvoVex.CollectionClasses.AssetCollection Asset
		{
			// A read fetches lazily on first access and then returns the cached collection, unless
			// AlwaysFetchAsset is set.
			get { return GetMultiAsset(false); }
		}
		/// <summary>Gets / sets a value indicating whether the attached collection property 'Asset' should always be refetched when it is requested in code.</summary>
		[Browsable(false)]
		public bool AlwaysFetchAsset
		{
			get { return _alwaysFetchAsset; }
			set	{ _alwaysFetchAsset = value; }
		}
		/// <summary> Gets / sets a value indicating whether the attached collection property 'Asset' is already fetched. 
		/// setting this property to false will cause a refetch when the property is accessed and will clear the collection. the client has to self initialize a new collection.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedAsset
		{
			get { return _alreadyFetchedAsset;}
			set 
			{ 
				// The collection is cleared only on a true-to-false change. Setting false again,
				// or setting true, keeps the contents. The next property access then refetches.
				if(_alreadyFetchedAsset && !value && (_asset != null))
				{
					_asset.Clear();
				}
				_alreadyFetchedAsset = value;
			}
		}
	
		/// <summary>Gets the LookupAssetTypeCollection instance which is related to this entity through the relation(s): 
		/// - n:m / many way 1: LookupAssetStatus - Asset - LookupAssetType. Through the (possible) intermediate table: "Asset"
		/// </summary>
		public virtual NorvoVex.CollectionClasses.LookupAssetTypeCollection LookupAssetTypeCollectionViaAsset
		{
			get { return GetMultiLookupAssetTypeCollectionViaAsset(false); }
		}
		/// <summary>Gets / sets a value indicating whether the attached collection property 'LookupAssetTypeCollectionViaAsset' should always be refetched when it is requested in code.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupAssetTypeCollectionViaAsset
		{
			get { return _alwaysFetchLookupAssetTypeCollectionViaAsset; }
			set	{ _alwaysFetchLookupAssetTypeCollectionViaAsset = value; }
		}
		/// <summary> Gets / sets a value indicating whether the attached collection property 'LookupAssetTypeCollectionViaAsset' is already fetched. 
		/// setting this property to false will cause a refetch when the property is accessed and will clear the collection. the client has to self initialize a new collection.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupAssetTypeCollectionViaAsset
		{
			get { return _alreadyFetchedLookupAssetTypeCollectionViaAsset;}
			set 
			{ 
				// This clears only on a true-to-false change, as in AlreadyFetchedAsset.
				if(_alreadyFetchedLookupAssetTypeCollectionViaAsset && !value && (_lookupAssetTypeCollectionViaAsset != null))
				{
					_lookupAssetTypeCollectionViaAsset.Clear();
				}
				_alreadyFetchedLookupAssetTypeCollectionViaAsset = value;
			}
		}
	
		/// <summary>Gets the LookupLocationCollection instance which is related to this entity through the relation(s): 
		/// - n:m / many way 1: LookupAssetStatus - Asset - LookupLocation. Through the (possible) intermediate table: "Asset"
		/// </summary>
		public virtual NorvoVex.CollectionClasses.LookupLocationCollection LookupLocationCollectionViaAsset
		{
			get { return GetMultiLookupLocationCollectionViaAsset(false); }
		}
		/// <summary>Gets / sets a value indicating whether the attached collection property 'LookupLocationCollectionViaAsset' should always be refetched when it is requested in code.</summary>
		[Browsable(false)]
		public bool AlwaysFetchLookupLocationCollectionViaAsset
		{
			get { return _alwaysFetchLookupLocationCollectionViaAsset; }
			set	{ _alwaysFetchLookupLocationCollectionViaAsset = value; }
		}
		/// <summary> Gets / sets a value indicating whether the attached collection property 'LookupLocationCollectionViaAsset' is already fetched. 
		/// setting this property to false will cause a refetch when the property is accessed and will clear the collection. the client has to self initialize a new collection.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedLookupLocationCollectionViaAsset
		{
			get { return _alreadyFetchedLookupLocationCollectionViaAsset;}
			set 
			{ 
				// This clears only on a true-to-false change, as in AlreadyFetchedAsset.
				if(_alreadyFetchedLookupLocationCollectionViaAsset && !value && (_lookupLocationCollectionViaAsset != null))
				{
					_lookupLocationCollectionViaAsset.Clear();
				}
				_alreadyFetchedLookupLocationCollectionViaAsset = value;
			}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (bool)false;}
		}

		/// <summary>Determines in which entity inheritance structure this type is. If the value returned isn't None, this entity is a sub-type of another entity</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)NorvoVex.EntityType.LookupAssetStatusEntity; }
		}
		#endregion

		/// <summary>Define the MemberNames for this type enabling readable queries over this class</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the case labels in GetRelationsForField,
			/// SetRelatedEntityProperty and the prefetch path names.
			/// </summary>
			public readonly static string Asset = "Asset";
			public readonly static string LookupAssetTypeCollectionViaAsset = "LookupAssetTypeCollectionViaAsset";
			public readonly static string LookupLocationCollectionViaAsset = "LookupLocationCollectionViaAsset";
		}

	}

}
