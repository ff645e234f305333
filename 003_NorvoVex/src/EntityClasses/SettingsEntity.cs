using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.ValidatorClasses;
using NorvoVex.CollectionClasses;
using NorvoVex.RelationClasses;

namespace NorvoVex.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Settings'.<br/><br/></summary>
	[Serializable]
	public class SettingsEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Static and shared by every SettingsEntity; filled once by the static constructor and
		/// never changed afterwards by this class.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the <see cref="SettingsEntity"/> class.</summary>
		static SettingsEntity()
		{
			// Runs once per AppDomain, before first use, so CustomProperties and
			// FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public SettingsEntity()
		{
			// Makes a new, unsaved entity; IsNew is true, so a save inserts a row.
			InitClassEmpty(null);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Settings which data should be fetched into this Settings object</param>
		public SettingsEntity(System.Int32 iD)
		{
			// Fetches at once from the database; if no row has this ID, IsNew stays true and a
			// save inserts.
			InitClassFetch(iD, null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Settings which data should be fetched into this Settings object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for of this entity, can be empty</param>
		public SettingsEntity(System.Int32 iD, IPrefetchPath prefetchPathToUse)
		{
			// Same as the constructor above, and also loads what the prefetch path names.
			InitClassFetch(iD, null, prefetchPathToUse);
		}
			
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Settings which data should be fetched into this Settings object</param>
		/// <param name="validator">The custom validator object for this SettingsEntity</param>
		public SettingsEntity(System.Int32 iD, IValidator validator)
		{
			// Sets the validator before the fetch, so it is already in place while the fetched
			// values are loaded.
			InitClassFetch(iD, validator, null);
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected SettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rebuilds the field and persistence info that serialization leaves out; without it
			// the deserialized entity cannot be saved or fetched.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field change was detected, for the fields related to the field with the index passed in.</summary>
		/// <param name="fieldIndex">Index of the field which was changed and might have caused related entities to go out of sync</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Settings has no foreign keys, so only the base handling applies.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Performs post deserialization work for Xml Serialization fixups</summary>
		protected override void PostReadXmlFixups()
		{
		}

		/// <summary>Gets the relations of this entity, with the field name specified.</summary>
		/// <param name="fieldName">Name of field for which to retrieve the relations for this entity</param>
		/// <returns>A list with all relations for the field in this entity, or empty list in case of an unknown field</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Settings has no relations, so this is always an empty collection.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity for referential constraint or as a helper for relation and property data fetching.</summary>
		/// <param name="fieldName">Name of field for which to retrieve the relations for this entity</param>
		/// <returns>Collection with the relations applicable to the field specified in fieldName.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// Always empty whatever fieldName is, since Settings is related to no other entity.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// No extra state is added; all data goes through the base serialization.
			base.GetObjectData(info, context);
		}

		/// <summary>Sets the related entity property to the entity specified. This entity has no related entities.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. This entity has no related entities.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. This entity has no related entities.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		/// <returns>Always an empty list, as this entity has no related entities.</returns>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			// A new list on each call, so a caller may change it without affecting the entity.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		/// <returns>Always an empty list, as this entity has no related entities.</returns>
		public override List<IEntity> GetDependentRelatedEntities()
		{
			// A new list on each call, always empty.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Always an empty list, as this entity has no collections.</returns>
		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			// A new list on each call, always empty.
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are built here and nowhere else; Add throws on a duplicate key, so each
			// field name may be listed only once.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Type-level Description custom property, set to an empty string.
			_customProperties.Add("Description", @"");
		
			// Each field gets its own dictionary; reusing one instance would make every field
			// share the same custom properties.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			// These keys must match the field names the entity exposes: ID, Type, Key, Setting,
			// Value, Description and Editable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Key", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Setting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Value", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Editable", fieldHashtable);
		}
		#endregion
		
		/// <summary> Retrieves the entity using a constructor pattern which uses the primary key value.</summary>
		/// <remarks>Used by EntityFactories</remarks>
		/// <param name="iD">PK value to use</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 iD)
		{
			// No prefetch path, context or field list.
			return FetchUsingPK(iD, null, null, null);
		}

		/// <summary> Retrieves the entity using a constructor pattern which uses the primary key value.</summary>
		/// <param name="iD">PK value to use</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 iD, IPrefetchPath prefetchPathToUse)
		{
			// No context or field list.
			return FetchUsingPK(iD, prefetchPathToUse, null, null);
		}
		
		/// <summary> Retrieves the entity using a constructor pattern which uses the primary key value.</summary>
		/// <param name="iD">PK value to use</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <param name="contextToUse">Context to use</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 iD, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			// No field list, so every field is fetched.
			return Fetch(iD, prefetchPathToUse, contextToUse, null);
		}

		/// <summary> Retrieves the entity using a constructor pattern which uses the primary key value.</summary>
		/// <param name="iD">PK value to use</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		/// <param name="contextToUse">Context to use</param>
		/// <param name="excludedIncludedFields">The excluded included fields.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 iD, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			// Gives the field list straight to Fetch, which sets IsNew from whether a row was
			// found.
			return Fetch(iD, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		/// <summary> Refetches this entity from the persistent storage</summary>
		/// <returns>True if succeeded, false otherwise</returns>
		public override bool Refetch()
		{
			// Reloads using the current ID value, so a changed ID fetches a different row.
			return Fetch(this.ID, null, null, null);
		}

		/// <summary>Tests the original field value, which means the value as it was read from the persistent storage. Mainly for testing
		/// if setting the field to a new value is legal. In that case, test field X with the new value, using this method.</summary>
		/// <returns>true if the field's original value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SettingsFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag, which reflects the value as read from storage, not
			// the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the current field value, which means the value as it currently is in this entity. Mainly for testing
		/// if setting the field to a new value is legal. In that case, test field X with the new value, using this method.</summary>
		/// <returns>true if the field's current value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SettingsFieldIndex fieldIndex)
		{
			// Checks the current value, which can differ from the stored one after a SetValue.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Returns all the relations this entity type has, these are relations with foreign keys defined, but also relations
		/// which use this entity type as the pk entity with relatedEntity1.pk to this.fk or this.pk to relatedEntity2.fk</summary>
		/// <returns>List with EntityRelation, containing all relations this entity type has</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new SettingsRelations is made on each call.
			return new SettingsRelations().GetAllRelations();
		}

		/// <summary>Saves the current in-memory state of the entity to persistent storage as a new row.</summary>
		/// <returns>true if the Save succeeded, otherwise false</returns>
		protected override bool InsertEntity()
		{
			// The cast assumes CreateDAOInstance returns a SettingsDAO, which the override below
			// always does.
			NorvoVex.DaoClasses.SettingsDAO dao = (NorvoVex.DaoClasses.SettingsDAO)CreateDAOInstance();
			// Runs in the entity's Transaction, if any, so the insert is rolled back along with
			// it.
			return dao.AddNew(Fields, this.Transaction);
		}

		/// <summary> Adds the internal objects to Context.</summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary>Saves the current in-memory state of the entity to persistent storage.</summary>
		/// <returns>true if the Save succeeded, otherwise false</returns>
		protected override bool UpdateEntity()
		{
			// Same cast as in InsertEntity; the update runs in the entity's Transaction.
			NorvoVex.DaoClasses.SettingsDAO dao = (NorvoVex.DaoClasses.SettingsDAO)CreateDAOInstance();
			return dao.UpdateExisting(Fields, this.Transaction);
		}
		
		/// <summary>Updates an existing entity using the UpdateRestriction passed in.</summary>
		/// <param name="updateRestriction">A predicate expression during whose evaluation not to raise a concurrency exception, but instead return with failure.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			// If the restriction is not met, the update returns false rather than throwing a
			// concurrency exception.
			NorvoVex.DaoClasses.SettingsDAO dao = (NorvoVex.DaoClasses.SettingsDAO)CreateDAOInstance();
			return dao.UpdateExisting(Fields, this.Transaction, updateRestriction);
		}
		
		/// <summary>Initializes this entity.</summary>
		/// <param name="validatorToUse">The validator object for this SettingsEntity</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			// OnInitializing must come first so that hooks run before any fields exist.
			OnInitializing();
			// Fields must be set before IsNew, since IsNew is kept on the fields object.
			this.Fields = CreateFields();
			this.IsNew = true;
			this.Validator = validatorToUse;
			
			// Dependency injection runs after the validator is set, so injection may replace it.
			InitClassMembers();
			
			// OnInitialized comes last, once the fields and members are ready.
			OnInitialized();
		}

		/// <summary> Creates the Fields object for this type. Used internally in constructors</summary>
		/// <returns>Fully initialized IEntityFields object.</returns>
		protected virtual IEntityFields CreateFields()
		{
			// Fields are built from the SettingsEntity type, which fixes their order and indexes
			// as SettingsFieldIndex.
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.SettingsEntity);
		}

		/// <summary>Creates a new transaction object.</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		/// <returns></returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			// Always a plain Transaction; the COM+ TransactionComPlus is never made here.
			return new Transaction(levelOfIsolation, name);
		}

		/// <summary>Creates a new instance of the TypeDefaultValue type</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// Supplies the default values used for fields that hold null.
			return new NorvoVex.HelperClasses.TypeDefaultValue();
		}
				
		/// <summary>Gets all related data objects, related to this entity with a relation of any type.</summary>
		/// <returns>Always an initialized (not null) dictionary, which is empty as this entity has no related objects.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Always empty; this entity has no related objects.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes this entity.</summary>
		/// <param name="iD">PK value for Settings which data should be fetched into this Settings object</param>
		/// <param name="validator">The validator object for this SettingsEntity</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		protected virtual void InitClassFetch(System.Int32 iD, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			
			// The validator is set before InitClassMembers, as in InitClassEmpty, so dependency
			// injection can override it.
			this.Validator = validator;
			InitClassMembers();
	
			// Fields are made after InitClassMembers here, the reverse of InitClassEmpty; Fetch
			// below needs them to exist.
			this.Fields = CreateFields();
			// obtain entity from database
			bool wasSuccesful = Fetch(iD, prefetchPathToUse, null, null);
			// A missing row leaves IsNew true, so a later save inserts with this ID instead of
			// updating.
			this.IsNew = !wasSuccesful;
		
			// Runs whether or not the fetch found a row.
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before OnInitClassMembersComplete, so that hook sees the injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Fetches the entity from the persistent storage using the PK specified. The IsNew property is set accordingly if the entity isn't found</summary>
		private bool Fetch(System.Int32 iD, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				IDao dao = this.CreateDAOInstance();
				// Field 0 is taken to be the ID primary key; the write is forced so FetchExisting
				// uses it as the key even on a read-only PK field.
				this.Fields[0].ForcedCurrentValueWrite(iD);
				// Runs in the entity's Transaction, if any.
				dao.FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success means only that a row was found and loaded, reported by State being
				// Fetched.
				return (this.Fields.State == EntityState.Fetched);
			}
			finally
			{
				// In finally, so OnFetchComplete runs even when the fetch throws.
				OnFetchComplete();
			}
		}

		/// <summary>Creates the DAO instance for this type</summary>
		protected override IDao CreateDAOInstance()
		{
			// Returns a SettingsDAO, the type the save methods cast to.
			return DAOFactory.CreateSettingsDAO();
		}

		/// <summary>Creates the related type specific entity factory instance. </summary>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new NorvoVex.FactoryClasses.SettingsEntityFactory();
		}
		
		/// <summary>Gets the inheritance hierarchy type of this entity. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets the hierarchy type of this entity. </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)NorvoVex.EntityType.SettingsEntity; }
		}
		
		/// <summary> Gets/sets ID. <br/><br/></summary>
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)SettingsFieldIndex.ID, true);}
			set { SetValue((int)SettingsFieldIndex.ID, value, true); }
		}
		/// <summary> Gets/sets Type. <br/><br/></summary>
		public virtual System.String Type
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.Type, true);}
			set { SetValue((int)SettingsFieldIndex.Type, value, true); }
		}
		/// <summary> Gets/sets Key. <br/><br/></summary>
		public virtual System.String Key
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.Key, true);}
			set { SetValue((int)SettingsFieldIndex.Key, value, true); }
		}
		/// <summary> Gets/sets Setting. <br/><br/></summary>
		public virtual System.String Setting
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.Setting, true);}
			set { SetValue((int)SettingsFieldIndex.Setting, value, true); }
		}
		/// <summary> Gets/sets Value. <br/><br/></summary>
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.Value, true);}
			set { SetValue((int)SettingsFieldIndex.Value, value, true); }
		}
		/// <summary> Gets/sets Description. <br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.Description, true);}
			set { SetValue((int)SettingsFieldIndex.Description, value, true); }
		}
		/// <summary> Gets/sets Editable. <br/><br/></summary>
		public virtual System.Boolean Editable
		{
			// The cast to bool throws if the Editable value is null.
			get { return (bool)GetValue((int)SettingsFieldIndex.Editable, true);}
			set { SetValue((int)SettingsFieldIndex.Editable, value, true); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SettingsEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SettingsEntity.FieldsCustomProperties;}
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

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SettingsRelations Relations
		{
			// A new relations object on each access.
			get	{ return new SettingsRelations(); }
		}

		/// <summary>Gets the name of the LLBLGen Pro Entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override string LLBLGenProEntityName
		{
			get { return "SettingsEntity";}
		}

		/// <returns> Hardcoded false for this entity</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
	}
}
