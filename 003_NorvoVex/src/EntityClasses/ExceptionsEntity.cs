///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.DaoClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;
using NorvoVex.RelationClasses;

namespace NorvoVex.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Exceptions'.<br/><br/></summary>
	[Serializable]
	public class ExceptionsEntity : CommonEntityBase, ISerializable
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary> CCtor</summary>
		static ExceptionsEntity()
		{
			// Runs once per type before any instance exists, so the shared property dictionaries
			// are always filled before an entity or a caller reads them.
			SetupCustomPropertyHashtables();
		}
				
		/// <summary>Initializes a new instance of the <see cref="ExceptionsEntity"/> class.</summary>
		/// <remarks>This constructor will generate an empty entity, ready to be populated. The EntityState of the new entity will be EntityState.New</remarks>
		public ExceptionsEntity() : base()
		{
			// A null validator means field values are set without a custom validator check.
			InitClassEmpty(null);
		}

		/// <summary>Initializes a new instance of the <see cref="ExceptionsEntity"/> class.</summary>
		/// <remarks>Will fetch a new entity instance from persistent storage. If the passed in PK values (exceptionId) result in a new entity, an empty entity is initialized.</remarks>
		/// <param name="exceptionId">PK value for Exceptions which data should be fetched into this Exceptions object</param>
		public ExceptionsEntity(System.Int32 exceptionId)
		{
			// If no row matches exceptionId, the entity stays empty and IsNew remains true, so a
			// later save inserts rather than updates.
			InitClassFetch(exceptionId, null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ExceptionsEntity"/> class.</summary>
		/// <remarks>Will fetch a new entity instance from persistent storage. If the passed in PK values (exceptionId) result in a new entity, an empty entity is initialized.</remarks>
		/// <param name="exceptionId">PK value for Exceptions which data should be fetched into this Exceptions object</param>
		/// <param name="prefetchPathToUse">Prefetch path, defines which additional related data is to be fetched in the same data retrieval action as the requested entity.</param>
		public ExceptionsEntity(System.Int32 exceptionId, IPrefetchPath prefetchPathToUse)
		{
			InitClassFetch(exceptionId, null, prefetchPathToUse);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ExceptionsEntity"/> class.</summary>
		/// <remarks>Will fetch a new entity instance from persistent storage. If the passed in PK values (exceptionId) result in a new entity, an empty entity is initialized.</remarks>
		/// <param name="exceptionId">PK value for Exceptions which data should be fetched into this Exceptions object</param>
		/// <param name="validator">The custom validator object for this ExceptionsEntity</param>
		public ExceptionsEntity(System.Int32 exceptionId, IValidator validator)
		{
			InitClassFetch(exceptionId, validator, null);
		}
		

		/// <summary>Initializes a new instance of the <see cref="ExceptionsEntity"/> class</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>The entity instance will be filled with the data held in the SerializationInfo object passed in.</remarks>
		protected ExceptionsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field and persistence info are not carried in the serialized data. They are
			// reattached here from the singletons, or the rebuilt entity could not be fetched or
			// saved.
			FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END	
		}

		#endregion
		


		/// <summary>Performs the desync setup when a FK field of this entity is changed which is the FK for a 1:1 related entity.</summary>
		/// <param name="fieldIndex">Index of the field which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is part of. </summary>
		/// <returns>IInheritanceInfoProvider instance</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Performs post-read fixups which are implemented outside of the generated code. This means every action specified in this method will run after the entity
		/// was read from a persistence storage, and will thus be always executed.</summary>
		protected override void PostReadXmlFixups()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PostXmlDeserializationCode
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
				
		/// <summary>Returns the relations for a field of this entity which is of type entity.</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static lookup, so instance and static callers always get the same
			// (here empty) result.
			return ExceptionsEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations for a field of this entity which is of type entity.</summary>
		/// <remarks>For simple void passing in of fieldname use #GetRelationsForFieldOfType, for more information see there.</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
					
			// The entity has no relations, so every field name, unknown ones included, falls to
			// default and yields an empty collection.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Redirects the call to the base class for the actual GetObjectData implementation.</summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">the streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			base.GetObjectData(info, context);
		}

		#region Custom Entity code

		/// <summary>
		/// Exceptions has no related entities, so this and the two overrides below do nothing and
		/// never throw on any name passed in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity entity)
		{
		}		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
		{
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
		}

		/// <summary>
		/// Always a new empty list, because nothing depends on or is owned by this entity.
		/// </summary>
		public override List<IEntity> GetDependingRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}

		public override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}

		public override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			return toReturn;
		}


		/// <summary> Fetches the contents of this entity from the persistent storage, based on the primary key values passed in.</summary>
		/// <param name="exceptionId">The PK value 'Exceptions' which data to fetch into this ExceptionsEntity object.</param>
		/// <returns>True if Fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 exceptionId)
		{
			// All overloads funnel into the private Fetch; nulls mean no prefetch path, no context
			// and every field included.
			return FetchUsingPK(exceptionId, null, null, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage, based on the primary key values passed in.</summary>
		/// <param name="exceptionId">The PK value 'Exceptions' which data to fetch into this ExceptionsEntity object.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <returns>True if Fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 exceptionId, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(exceptionId, prefetchPathToUse, null, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage, based on the primary key values passed in.</summary>
		/// <param name="exceptionId">The PK value 'Exceptions' which data to fetch into this ExceptionsEntity object.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for retrieval</param>
		/// <returns>True if Fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 exceptionId, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return Fetch(exceptionId, prefetchPathToUse, contextToUse, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage, based on the primary key values passed in.</summary>
		/// <param name="exceptionId">The PK value 'Exceptions' which data to fetch into this ExceptionsEntity object.</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for retrieval</param>
		/// <param name="excludedIncludedFields">The list of fields to exclude or include from the fetch</param>
		/// <returns>True if Fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 exceptionId, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(exceptionId, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}


		/// <summary> Refetches this entity, using the primary key value that's currently available in the entity. Any non-PK field value changes are discarded.</summary>
		/// <returns>True if the refetch was successful, otherwise false.</returns>
		public override bool Refetch() 
		{
			// Uses whatever ExceptionId holds now. If the key was changed in memory, this loads
			// that other row, or leaves the entity unfetched if none matches.
			return Fetch(this.ExceptionId, null, null, null);
		}
		
		/// <summary>Returns true if the original value for the field with the index passed in is NULL, false otherwise</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>true if the field's original value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ExceptionsFieldIndex fieldIndex)
		{
			// Reads the IsNull flag held on the field object, which may differ from what the
			// current-value check below reports.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>Returns true if the current value for the field with the index passed in is NULL, false otherwise</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>true if the field's value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ExceptionsFieldIndex fieldIndex)
		{
			// Use this to test the value as it is now, including unsaved changes.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

#endregion

		#region Custom Entity Methods

		/// <summary>Returns all relations of this entity. Used by LLBLGen Pro runtime internally.</summary>
		/// <returns>List of IEntityRelation objects, which represent the relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{ 
			return new ExceptionsRelations().GetAllRelations();
		}

		/// <summary>Performs the insert action of a new Entity to the persistent storage.</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool InsertEntity()
		{
			// The cast assumes CreateDAOInstance returns an ExceptionsDAO, which the override
			// further down guarantees.
			ExceptionsDAO dao = (ExceptionsDAO)CreateDAOInstance();
			// Runs inside the entity's current transaction when one is set; otherwise the DAO
			// opens its own connection.
			return dao.AddNew(base.Fields, base.Transaction);
		}
		
		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary>Performs the update action of an existing Entity to the persistent storage.</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity()
		{
			ExceptionsDAO dao = (ExceptionsDAO)CreateDAOInstance();
			return dao.UpdateExisting(base.Fields, base.Transaction);
		}
		
		/// <summary>Performs the update action of an existing Entity to the persistent storage.</summary>
		/// <param name="updateRestriction">Predicate expression, meant for concurrency checks in an Update query</param>
		/// <returns>true if succeeded, false otherwise</returns>
		protected override bool UpdateEntity(IPredicate updateRestriction)
		{
			ExceptionsDAO dao = (ExceptionsDAO)CreateDAOInstance();
			// updateRestriction is added to the UPDATE's filter, so a row that fails it is not
			// updated and false comes back.
			return dao.UpdateExisting(base.Fields, base.Transaction, updateRestriction);
		}
	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		protected virtual void InitClassEmpty(IValidator validatorToUse)
		{
			// Order matters: fields must exist before IsNew is set, and the validator must be set
			// before InitClassMembers, so injected members see it.
			OnInitializing();
			base.Fields = CreateFields();
			base.IsNew = true;
			base.Validator = validatorToUse;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ExceptionsEntity);
		}

		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The level of isolation.</param>
		/// <param name="name">The name.</param>
		protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			return new NorvoVex.HelperClasses.Transaction(levelOfIsolation, name);
		}

		/// <summary>Creates the ITypeDefaultValue instance used to provide default values for value types which aren't of type nullable(of T)</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the the entity and fetches the data related to the entity in this entity.</summary>
		/// <param name="exceptionId">PK value for Exceptions which data should be fetched into this Exceptions object</param>
		/// <param name="validator">The validator object for this ExceptionsEntity</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		protected virtual void InitClassFetch(System.Int32 exceptionId, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			// Here the validator and members are set up before the fields are created, unlike in
			// InitClassEmpty; code in OnInitClassMembersComplete must not touch Fields on this
			// path.
			base.Validator = validator;
			InitClassMembers();
			base.Fields = CreateFields();
			// A failed lookup is not an error. The entity simply stays new with the requested key
			// written into it.
			bool wasSuccesful = Fetch(exceptionId, prefetchPathToUse, null, null);
			// IsNew is set from the outcome so that a missing row is inserted on save, not
			// updated.
			base.IsNew = !wasSuccesful;
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook, so overrides of
			// OnInitClassMembersComplete can rely on injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every description starts as an empty string. Entries can be changed at run time
			// through the public static accessors.
			_customProperties.Add("Description", string.Empty);
			// These names must match the entity's field names exactly. A repeated name would make
			// Add throw inside the static constructor, and the type could then not be used at all.
			string[] fieldNames = new string[] { "ExceptionId", "ExceptionDate", "Message", "Source", "StackTrace", "LastModBy", "LastModDate", "InsertedBy", "InsertedDate" };
			foreach(string fieldName in fieldNames)
			{
				Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
				fieldHashtable.Add("Description", string.Empty);
				_fieldsCustomProperties.Add(fieldName, fieldHashtable);
			}
		}

		/// <summary>Fetches the entity from the persistent storage. Fetch simply reads the entity into an EntityFields object. </summary>
		/// <param name="exceptionId">PK value for Exceptions which data should be fetched into this Exceptions object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <param name="excludedIncludedFields">The list of fields to exclude or include from the fetch</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		private bool Fetch(System.Int32 exceptionId, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			// The try/finally pairs OnFetch with OnFetchComplete even when the DAO throws, so
			// hooks that set up state in OnFetch always get to clean it up.
			try
			{
				OnFetch();
				IDao dao = CreateDAOInstance();
				// Writes the key straight into the field, bypassing validation and change
				// tracking, so the DAO can build its WHERE clause from it without the entity
				// looking edited.
				base.Fields[(int)ExceptionsFieldIndex.ExceptionId].ForcedCurrentValueWrite(exceptionId);
				dao.FetchExisting(this, base.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success is judged by field state, not by an exception. A key with no row returns
				// false and leaves the fields unfetched.
				return (base.Fields.State == EntityState.Fetched);
			}
			finally
			{
				OnFetchComplete();
			}
		}

		/// <summary>Creates the DAO instance for this type</summary>
		protected override IDao CreateDAOInstance()
		{
			// Every DAO use in this class goes through here, so a different DAO only needs to be
			// swapped in at this point.
			return DAOFactory.CreateExceptionsDAO();
		}
		
		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new ExceptionsEntityFactory();
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Gets an instance of the relation factory object for Exceptions, can be used to create PredicateExpressions for example.</summary>
		public static ExceptionsRelations Relations
		{
			// A new relations object is built on every access; cache it locally if it is used in a
			// loop.
			get	{ return new ExceptionsRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type, which are in this case static</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Returns the shared static dictionary itself, so a change made through any caller
			// shows on every ExceptionsEntity.
			get { return _customProperties;}
		}
		
		/// <summary>Gets a value which indicates the kind of entity this instance is, e.g. EntityType.AddressEntity</summary>
		[Browsable(false), XmlIgnore]
		public override string LLBLGenProEntityName
		{
			// This name must match the entity name that the factories and DAO use for this type.
			get {  return "ExceptionsEntity";}
		}		

		/// <summary>Gets the custom properties of type for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ExceptionsEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties per field (i.e. in Adapter: EntityField instance for a field in the entity) for all fields</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// Same shared instance as _fieldsCustomProperties; keyed by the field names listed in
			// SetupCustomPropertyHashtables.
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties per field (i.e. in Adapter: EntityField instance for a field in the entity) for all fields</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ExceptionsEntity.FieldsCustomProperties;}
		}		

		/// <summary>The ExceptionId property of the Entity Exceptions<br/><br/>
		/// </summary>
		public virtual System.Int32 ExceptionId
		{
			// The cast assumes the field is never null when read. Nullable columns read through
			// this property rely on the type default provider.
			get { return (System.Int32)GetValue((int)ExceptionsFieldIndex.ExceptionId, true); }
			set	{ SetValue((int)ExceptionsFieldIndex.ExceptionId, value, true); }
		}

		/// <summary>The ExceptionDate property of the Entity Exceptions<br/><br/>
		/// </summary>
		public virtual System.DateTime ExceptionDate
		{
			get { return (System.DateTime)GetValue((int)ExceptionsFieldIndex.ExceptionDate, true); }
			set	{ SetValue((int)ExceptionsFieldIndex.ExceptionDate, value, true); }
		}

		/// <summary>The Message property of the Entity Exceptions<br/><br/>
		/// </summary>
		public virtual System.String Message
		{
			get { return (System.String)GetValue((int)ExceptionsFieldIndex.Message, true); }
			set	{ SetValue((int)ExceptionsFieldIndex.Message, value, true); }
		}

		/// <summary>The Source property of the Entity Exceptions<br/><br/>
		/// </summary>
		public virtual System.String Source
		{
			get { return (System.String)GetValue((int)ExceptionsFieldIndex.Source, true); }
			set	{ SetValue((int)ExceptionsFieldIndex.Source, value, true); }
		}

		/// <summary>The StackTrace property of the Entity Exceptions<br/><br/>
		/// </summary>
		public virtual System.String StackTrace
		{
			get { return (System.String)GetValue((int)ExceptionsFieldIndex.StackTrace, true); }
			set	{ SetValue((int)ExceptionsFieldIndex.StackTrace, value, true); }
		}

		/// <summary>The LastModBy property of the Entity Exceptions<br/><br/>
		/// </summary>
		public virtual System.String LastModBy
		{
			get { return (System.String)GetValue((int)ExceptionsFieldIndex.LastModBy, true); }
			set	{ SetValue((int)ExceptionsFieldIndex.LastModBy, value, true); }
		}

		/// <summary>The LastModDate property of the Entity Exceptions<br/><br/>
		/// </summary>
		public virtual System.DateTime LastModDate
		{
			get { return (System.DateTime)GetValue((int)ExceptionsFieldIndex.LastModDate, true); }
			set	{ SetValue((int)ExceptionsFieldIndex.LastModDate, value, true); }
		}

		/// <summary>The InsertedBy property of the Entity Exceptions<br/><br/>
		/// </summary>
		public virtual System.String InsertedBy
		{
			get { return (System.String)GetValue((int)ExceptionsFieldIndex.InsertedBy, true); }
			set	{ SetValue((int)ExceptionsFieldIndex.InsertedBy, value, true); }
		}

		/// <summary>The InsertedDate property of the Entity Exceptions<br/><br/>
		/// </summary>
		public virtual System.DateTime InsertedDate
		{
			get { return (System.DateTime)GetValue((int)ExceptionsFieldIndex.InsertedDate, true); }
			set	{ SetValue((int)ExceptionsFieldIndex.InsertedDate, value, true); }
		}

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the numeric Entity type number of this entity instance. Required for zero legacy code which used the numeric value to determine the entity type</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This number must stay in step with this entity's entry in the generated EntityType
			// numbering, since the runtime may identify the type by it.
			get { return 2; }
		}

		#endregion

		#region Included Code

		#endregion
	}
}
