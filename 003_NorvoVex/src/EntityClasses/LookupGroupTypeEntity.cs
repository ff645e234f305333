using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.HelperClasses;

namespace NorvoVex.EntityClasses {
    /// <summary>Entity class which represents the entity 'LookupGroupType'.<br/><br/></summary>
    [Serializable()]
    public class LookupGroupTypeEntity : CommonEntityBase, ISerializable
    {
        private NorvoVex.CollectionClasses.PersonCollection _person;
        private bool _alwaysFetchPerson, _alreadyFetchedPerson;

        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
        static LookupGroupTypeEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary>CTor</summary>
        public LookupGroupTypeEntity():base()
        {
            InitClassEmpty(null);
        }

        /// <summary>CTor</summary>
        /// <param name="groupTypeID">PK value for LookupGroupType which data should be fetched into this LookupGroupType object</param>
        public LookupGroupTypeEntity(System.Int32 groupTypeID):base()
        {
            InitClassFetch((int)groupTypeID, null, null);
        }

        /// <summary>CTor</summary>
        /// <param name="groupTypeID">PK value for LookupGroupType which data should be fetched into this LookupGroupType object</param>
        /// <param name="prefetchPathToUse">Prefetch path to use for prefetch</param>
        public LookupGroupTypeEntity(System.Int32 groupTypeID, IPrefetchPath prefetchPathToUse):base()
        {
            InitClassFetch((int)groupTypeID, null, prefetchPathToUse);
        }

        /// <summary>CTor</summary>
        /// <param name="groupTypeID">PK value for LookupGroupType which data should be fetched into this LookupGroupType object</param>
        /// <param name="validator">The custom validator object for this LookupGroupTypeEntity</param>
        public LookupGroupTypeEntity(System.Int32 groupTypeID, IValidator validator):base()
        {
            InitClassFetch((int)groupTypeID, validator, null);
        }

        /// <summary>Protected CTor for deserialization</summary>
        protected LookupGroupTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // _person is read back as it was written, which is null when the entity was marked for
            // deletion at serialization time. Code that uses _person afterwards, such as
            // GetMultiPerson or GetMemberEntityCollections, assumes that it is not null.
            _person = (NorvoVex.CollectionClasses.PersonCollection)info.GetValue("_person", typeof(NorvoVex.CollectionClasses.PersonCollection));
            _alwaysFetchPerson = info.GetBoolean("_alwaysFetchPerson");
            _alreadyFetchedPerson = info.GetBoolean("_alreadyFetchedPerson");

            // Fixups run after the private members are restored, so the base class can rebind
            // field and persistence info that is not serialized.
            FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
            // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END
        }


        /// <summary>Performs the desync setup when a FK field value is changed via a public method, so the related entity is updated as well, if loaded.</summary>
        /// <param name="fieldIndex">Index of the FK field which value was changed.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            base.PerformDesyncSetupFKFieldChange(fieldIndex);
        }

        /// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is a singleton.</summary>
        /// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
        protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
        {
            return InheritanceInfoProviderSingleton.GetInstance();
        }

        /// <summary>Performs the fixups which are rquired after ReadXml() completes.</summary>
        protected override void PostReadXmlFixups()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START PostReadXmlFixups
            // __LLBLGENPRO_USER_CODE_REGION_END
            _alreadyFetchedPerson = (_person.Count > 0);
        }

        /// <summary>Gets the relations which exist on fields which are part of this type, so field of type PersonEntity and PersonCollection (and ,through inheritance,
        /// any other field of type Person/PersonCollection).</summary>
        /// <param name="fieldName">Name of the field for which the relations have to be obtained</param>
        /// <returns>The relations for the field as specified</returns>
        public override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations which exist on fields which are part of this type, so field of type PersonEntity and PersonCollection .
        /// .</summary>
        /// <param name="fieldName">Name of the field for which the relations have to be obtained</param>
        /// <returns>The relations for the field as specified</returns>
        public static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "Person":
                    // "Person" is the only field with a relation. Any other name returns an empty
                    // collection rather than throwing.
                    toReturn.Add(Relations.PersonEntityUsingGroupTypeID);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary>ISerializable member. Does custom serialization of the members of this entity.</summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // An entity marked for deletion is serialized without its Person collection, so the
            // deleted entity does not carry its related rows across the wire. The deserializing
            // constructor then reads back null for _person.
            info.AddValue("_person", (!this.MarkedForDeletion?_person:null));
            info.AddValue("_alwaysFetchPerson", _alwaysFetchPerson);
            info.AddValue("_alreadyFetchedPerson", _alreadyFetchedPerson);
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
                case "Person":
                    // The collection is marked as fetched even when entity is null, so this call
                    // switches off lazy loading for Person in either case. The Add goes through
                    // the Person property, which calls GetMultiPerson(false); since the flag is
                    // already true at that point, it does not query the database.
                    _alreadyFetchedPerson = true;
                    if(entity!=null)
                    {
                        this.Person.Add((PersonEntity)entity);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntity(IEntity relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "Person":
                    // Unlike SetRelatedEntityProperty, this adds straight to the field and leaves
                    // the fetched flag alone, so a later access to Person may still lazy-load and
                    // merge the database rows with this entity.
                    _person.Add((PersonEntity)relatedEntity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
        /// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "Person":
                    // The base removal takes the entity out of _person. When
                    // signalRelatedEntityManyToOne is true, it also notifies the Person side of
                    // the relation.
                    base.PerformRelatedEntityRemoval(_person, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
        /// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
        public override List<IEntity> GetDependingRelatedEntities()
        {
            // This is always empty, because LookupGroupType sits only on the PK side of its single
            // relation and nothing here is a single related entity.
            List<IEntity> toReturn = new List<IEntity>();
            return toReturn;
        }

        /// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
        /// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
        public override List<IEntity> GetDependentRelatedEntities()
        {
            // This is always empty, because this entity has no FK fields that point at other
            // entities.
            List<IEntity> toReturn = new List<IEntity>();
            return toReturn;
        }

        /// <summary>Gets a List of all entity collections stored as member variables in this entity.</summary>
        /// <returns>Collection with 0 or more IEntityCollection objects, referenced by this entity</returns>
        public override List<IEntityCollection> GetMemberEntityCollections()
        {
            List<IEntityCollection> toReturn = new List<IEntityCollection>();
            // _person is the only member collection, so recursive saves and deletes reach Person
            // rows through this list.
            toReturn.Add(_person);
            return toReturn;
        }

        #region Custom Property Hashtable Setup
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            // The dictionaries are filled once from the static constructor and are shared by all
            // instances. Adding the same key twice throws, so each field name must appear only
            // once here.
            _customProperties.Add("Description", @"");
                    _fieldsCustomProperties.Add("GroupTypeID", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties["GroupTypeID"].Add("Description", @"Group ID");
        _fieldsCustomProperties.Add("Description", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties["Description"].Add("Description", @"genderType, age Group, Registration type");
        _fieldsCustomProperties.Add("Sort", new System.Collections.Generic.Dictionary<string, string>());
        _fieldsCustomProperties["Sort"].Add("Description", @"sort order");
        }
        #endregion



        /// <summary> Will fetch the entity data for this entity from the persistent storage using the primary key passed as parameter
        /// </summary>
        /// <param name="groupTypeID">the value for the GroupTypeID primary key field</param>
        /// <returns>True if succeeded, false otherwise</returns>
        public bool FetchUsingPK(System.Int32 groupTypeID)
        {
            return FetchUsingPK( groupTypeID, (IPrefetchPath)null, (Context)null, (ExcludeIncludeFieldsList)null );
        }

        /// <summary> Will fetch the entity data for this entity from the persistent storage using the primary key passed as parameter
        /// </summary>
        /// <param name="groupTypeID">the value for the GroupTypeID primary key field</param>
        /// <param name="prefetchPathToUse">Prefetch path to use for prefetch</param>
        /// <returns>True if succeeded, false otherwise</returns>
        public bool FetchUsingPK(System.Int32 groupTypeID, IPrefetchPath prefetchPathToUse)
        {
            return FetchUsingPK( groupTypeID, prefetchPathToUse, (Context)null, (ExcludeIncludeFieldsList)null );
        }

        /// <summary> Will fetch the entity data for this entity from the persistent storage using the primary key passed as parameter
        /// </summary>
        /// <param name="groupTypeID">the value for the GroupTypeID primary key field</param>
        /// <param name="prefetchPathToUse">Prefetch path to use for prefetch</param>
        /// <param name="contextToUse">Context instance. Will be used as context during the fetch</param>
        /// <returns>True if succeeded, false otherwise</returns>
        public bool FetchUsingPK(System.Int32 groupTypeID, IPrefetchPath prefetchPathToUse, Context contextToUse)
        {
            return Fetch( groupTypeID, prefetchPathToUse, contextToUse, null );
        }
        
        /// <summary> Will fetch the entity data for this entity from the persistent storage using the primary key passed as parameter
        /// </summary>
        /// <param name="groupTypeID">The value for the GroupTypeID primary key field.</param>
        /// <param name="prefetchPathToUse">Prefetch path to use for prefetch</param>
        /// <param name="contextToUse">Context instance. Will be used as context during the fetch</param>
        /// <param name="excludedIncludedFields">The ExcludeIncludeFieldsList instance which specifies which fields to exclude or include during the fetch</param>
        /// <returns>True if succeeded, false otherwise</returns>
        public bool FetchUsingPK(System.Int32 groupTypeID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields )
        {
            return Fetch( groupTypeID, prefetchPathToUse, contextToUse, excludedIncludedFields );
        }		


        /// <summary>Refetches the contents for this LookupGroupType from persistent storage using its PK. Refetch will reset the entity itself and all its local cache,
        /// and will also discard any changes made to the fields/properties of this entity. After the refetch has completed successfully, the
        /// fields of this entity will contain the values in the persistent storage.</summary>
        /// <returns>True if succeeded, false otherwise</returns>
        public override bool Refetch()
        {
            // The refetch uses the current GroupTypeID value. If the key was changed in memory, it
            // loads the row for the new key and drops every other change.
            return Fetch(this.GroupTypeID, null, null, null);
        }


        /// <summary>Tests the original value of a field for null</summary>
        /// <param name="fieldIndex">The fieldindex.</param>
        /// <returns>True if the original field value is null (database NULL), false otherwise</returns>
        public bool TestOriginalFieldValueForNull(LookupGroupTypeFieldIndex fieldIndex)
        {
            // This reads the field's IsNull flag, which follows the current value. It gives the
            // original value only while the field is unchanged.
            return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
        }
        

        /// <summary>Tests if the field with the passed in index is set to possible null (DB NULL) value. Is also true for nullable fields.</summary>
        /// <param name="fieldIndex">The fieldindex.</param>
        /// <returns>True if the field with the passed in fieldindex is set to possible null (DB NULL) value. Is also true for nullable fields., false otherwise</returns>
        public bool TestCurrentFieldValueForNull(LookupGroupTypeFieldIndex fieldIndex)
        {
            return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }
        

        /// <summary>Gets a list of all relations this entity type has. </summary>
        /// <returns>List with all instances of objects which implement IEntityRelation, which represent a relation this entity type has.</returns>
        public override List<IEntityRelation> GetAllRelations()
        {
            return new RelationClasses.LookupGroupTypeRelations().GetAllRelations();
        }



        /// <summary> Retrieves in a CollectionClass, all related entities of type 'PersonEntity' to this entity.
        /// </summary>
        /// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the collection from the persistent storage</param>
        /// <returns>A collection with all related entities to this entity, of type 'PersonEntity'</returns>
        public NorvoVex.CollectionClasses.PersonCollection GetMultiPerson(bool forceFetch) 
        {
            // Passing the collection's own factory keeps the factory that is already set, because
            // GetMultiPerson only replaces a factory that is not null.
            return GetMultiPerson(forceFetch, _person.EntityFactoryToUse, null);
        }

        /// <summary> Retrieves in a CollectionClass, a subset of all entities of type 'PersonEntity' to this entity. It uses an relation predicate expression to filter the related entities
        /// </summary>
        /// <param name="filter">Extra filter to limit the resultset.</param>
        /// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the collection from the persistent storage</param>
        /// <returns>A collection with all related entities to this entity, of type 'PersonEntity'</returns>
        public NorvoVex.CollectionClasses.PersonCollection GetMultiPerson(bool forceFetch, IPredicateExpression filter) 
        {
            return GetMultiPerson(forceFetch, _person.EntityFactoryToUse, filter);
        }

        /// <summary> Retrieves in a CollectionClass, all related entities of type 'PersonEntity' to this entity. Uses the parameter passed in as entity factory.
        /// </summary>
        /// <param name="entityFactoryToUse">The Entity factory to use, i.e. it determines the type of the entity to create.</param>
        /// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the collection from the persistent storage</param>
        /// <returns>A collection with all related entities to this entity, of type 'PersonEntity'</returns>
        public NorvoVex.CollectionClasses.PersonCollection GetMultiPerson(bool forceFetch, IEntityFactory entityFactoryToUse) 
        {
            return GetMultiPerson(forceFetch, entityFactoryToUse, null);
        }

        /// <summary> Retrieves in a CollectionClass, a subset of all entities of type 'PersonEntity' to this entity. Uses the parameter passed in as entity factory. It uses an relation predicate expression to filter the related entities
        /// </summary>
        /// <param name="entityFactoryToUse">The Entity factory to use, i.e. it determines the type of the entity to create.</param>
        /// <param name="filter">Extra filter to limit the resultset.</param>
        /// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entities and will refetch the collection from the persistent storage</param>
        /// <returns>A collection with all related entities to this entity, of type 'PersonEntity'</returns>
        public virtual NorvoVex.CollectionClasses.PersonCollection GetMultiPerson(bool forceFetch, IEntityFactory entityFactoryToUse, IPredicateExpression filter)
        {
            // The lazy fetch runs when the collection has not been fetched, when a refetch is
            // forced, or when AlwaysFetchPerson is set. It never runs while serializing,
            // deserializing or in design mode, because touching the database in those states would
            // pull in rows mid-stream or from a designer with no connection. In those states the
            // current in-memory collection is returned unchanged, even if it is empty.
            if( ( !_alreadyFetchedPerson || forceFetch || _alwaysFetchPerson) && !base.IsSerializing && !base.IsDeserializing && !base.InDesignMode)
            {
                // only execute this query if we're not already fetched, we have to refetch or we have to always fetch
                // Hookup transactional semantics information to the related collection if this entity is part of an outer transaction. 
                if(ParticipatesInTransaction && !_person.ParticipatesInTransaction)
                {
                    // This enlists the collection in this entity's transaction before querying, so
                    // the fetch reads through the same connection and sees rows this transaction
                    // has written but not committed. The check on the collection stops it being
                    // added twice when GetMultiPerson is called again inside the same transaction.
                    Transaction.Add(_person);
                }
                // When forceFetch is false, the collection is not cleared before loading, so
                // entities already added in memory are kept alongside the fetched rows. When
                // forceFetch is true, the collection is cleared and any unsaved additions are
                // lost.
                _person.SuppressClearInGetMulti=!forceFetch;
                // A null factory keeps whatever factory the collection already holds, which by
                // default is the PersonEntityFactory set in InitClassMembers.
                if(entityFactoryToUse!=null)
                {
                    _person.EntityFactoryToUse = entityFactoryToUse;
                }
                _person.GetMultiManyToOne(this, filter);
                // The flag is reset straight after the fetch so that later GetMulti calls made
                // directly on the collection clear it as normal. Only the call above keeps the
                // existing items.
                _person.SuppressClearInGetMulti=false;
                // The collection is marked as fetched only after the query returns. If
                // GetMultiManyToOne throws, the flag stays false and the next access tries the
                // fetch again.
                _alreadyFetchedPerson = true;
            }
            return _person;
        }

        /// <summary> Sets the collection parameters for the collection for 'Person'. These settings will be taken into account
        /// when the property Person is requested or GetMultiPerson is called.</summary>
        /// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
        /// <param name="sortClauses">Specifies the sort order of the items retrieved using this collection object.</param>
        public virtual void SetCollectionParametersPerson(long maxNumberOfItemsToReturn, ISortExpression sortClauses)
        {		
            // These settings are stored on the collection and apply only to the next fetch. They
            // do not trim or re-sort items that are already loaded.
            _person.SortClauses=sortClauses;
            _person.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
        }


        /// <summary> Inserts the current data in this entity as a new Entity row in the persistent storage
        /// </summary>
        /// <returns>true if succeeded, false otherwise</returns>
        protected override bool InsertEntity()
        {
            DaoClasses.LookupGroupTypeDAO dao = (DaoClasses.LookupGroupTypeDAO)this.CreateDAOInstance();
            // The insert runs inside the entity's current transaction, or outside any transaction
            // when Transaction is null.
            return dao.AddNew(base.Fields, base.Transaction);
        }




        /// <summary>Adds the internals to context.</summary>
        protected override void AddInternalsToContext()
        {
            // The collection shares the entity's context, so Person entities fetched through it
            // are resolved to the same instances within that context.
            _person.ActiveContext = base.ActiveContext;
        }


        /// <summary> Updates the current data in this entity in the persistent storage
        /// </summary>
        /// <returns>true if succeeded, false otherwise</returns>
        protected override bool UpdateEntity()
        {
            DaoClasses.LookupGroupTypeDAO dao = (DaoClasses.LookupGroupTypeDAO)this.CreateDAOInstance();
            return dao.UpdateExisting(base.Fields, base.Transaction);
        }

        /// <summary> Update using a specified filter predicate. This can be used to update an entity or a collection using a different filter then the primary key. 
        /// Example: UPDATE Customer SET .. WHERE Country = 'USA'. If no entities are affected by the filter, no update takes place.</summary>
        /// <param name="updateRestriction">Predicate expression which defines the filter.</param>
        /// <returns>True if the update succeeded, false otherwise.</returns>
        protected override bool UpdateEntity(IPredicate updateRestriction)
        {
            DaoClasses.LookupGroupTypeDAO dao = (DaoClasses.LookupGroupTypeDAO)this.CreateDAOInstance();
            // The update is limited to rows that match updateRestriction. If no row matches,
            // nothing is written and the method returns false.
            return dao.UpdateExisting(base.Fields, base.Transaction, updateRestriction);
        }


        
        /// <summary>Initializes the class members</summary>
        protected virtual void InitClassEmpty(IValidator validatorToUse)
        {
            OnInitializing();
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_Start
            // __LLBLGENPRO_USER_CODE_REGION_END
            
            //
            // Creates the fields
            //
            this.Fields = CreateFields();

            // A new empty instance is flagged as new, so a save performs an INSERT through
            // InsertEntity rather than an UPDATE.
            base.IsNew = true;
            base.Validator = validatorToUse;

            InitClassMembers();

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_End
            // __LLBLGENPRO_USER_CODE_REGION_END
            
            OnInitialized();
        }

        /// <summary>Creates the fields collection for this entity and fills it with the appropriate entity fields.</summary>
        /// <returns>IEntityFields object with all the fields for this entity type.</returns>
        protected virtual IEntityFields CreateFields()
        {
            return FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LookupGroupTypeEntity);
        }

        /// <summary>Creates a new transaction object</summary>
        /// <returns>Implementation of ITransaction</returns>
        protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)	
        {
            return new NorvoVex.HelperClasses.Transaction(levelOfIsolation, name);
        }

        /// <summary>Creates a new ITypeDefaultValue instance which is used by this instance to get the default values for its fields. </summary>
        /// <returns>ITypeDefaultValue implementation</returns>
        protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
        {
            return new NorvoVex.HelperClasses.TypeDefaultValue();
        }


        /// <summary>Gets all related data objects, stored in properties, but lazy loaded en not hierarchical (so read back the whole hierarchy of object through a related object)</summary>
        /// <returns>A dictionary with the relation name as the key</returns>
        public override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("Person", _person);
            return toReturn;
        }

        /// <summary> Initializes the class with the passed in PK values. Will fetch the entity data for this entity from the persistent storage using the primary key passed as parameter
        /// </summary>
        /// <param name="groupTypeID">PK value for LookupGroupType which data should be fetched into this LookupGroupType object</param>
        /// <param name="validator">The validator object for this LookupGroupTypeEntity</param>
        /// <param name="prefetchPathToUse">Prefetch path to use for prefetch</param>
        protected virtual void InitClassFetch(System.Int32 groupTypeID, IValidator validator, IPrefetchPath prefetchPathToUse)
        {
            OnInitializing();
            this.Validator = validator;
            InitClassMembers();

			// Here the fields are created after InitClassMembers, whereas InitClassEmpty creates
			// them first. Either way, they must exist before Fetch, which writes the primary key
			// into the GroupTypeID field.
			this.Fields = CreateFields();
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassFetch
            // __LLBLGENPRO_USER_CODE_REGION_END
            bool wasSuccesful = Fetch(groupTypeID, prefetchPathToUse, null, null);
            // A failed fetch, such as one with no row for groupTypeID, leaves the entity new.
            // Saving it then inserts a row instead of updating a row that does not exist. A
            // successful fetch makes it an existing entity.
            base.IsNew = !wasSuccesful;
            
            
            OnInitialized();
        }

        /// <summary>Initializes the member collections/helpers/custom data of this class instance</summary>
        private void InitClassMembers()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START CollectionInitializer
            // __LLBLGENPRO_USER_CODE_REGION_END
            _person = new NorvoVex.CollectionClasses.PersonCollection((IEntityFactory)new NorvoVex.FactoryClasses.PersonEntityFactory());
            // This registers this entity as the owner of the collection under the name
            // "LookupGroupType", so that Person entities added to it can be linked back to this
            // group type.
            _person.SetContainingEntityInfo(this, "LookupGroupType");
            _alwaysFetchPerson = false;
            _alreadyFetchedPerson = false;
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            // __LLBLGENPRO_USER_CODE_REGION_END
						PerformDependencyInjection();


			OnInitClassMembersComplete();
        }
        #region Custom Methods
        /// <summary> Will fetch the entity data for this entity from the persistent storage using the primary key passed as parameter
        /// </summary>
        /// <param name="groupTypeID">The value for the GroupTypeID primary key field.</param>
        /// <param name="prefetchPathToUse">Prefetch path to use for prefetch</param>
        /// <param name="contextToUse">Context instance. Will be used as context during the fetch</param>
        /// <param name="excludedIncludedFields">The ExcludeIncludeFieldsList instance which specifies which fields to exclude or include during the fetch</param>
        /// <returns>True if succeeded, false otherwise</returns>
        private bool Fetch(System.Int32 groupTypeID, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
        {
            try
            {
                OnFetch();
                IDao dao = this.CreateDAOInstance();
                ((IEntityFieldCore)this.Fields[(int)LookupGroupTypeFieldIndex.GroupTypeID]).ForcedCurrentValueWrite(groupTypeID);
                dao.FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
                // Success is read from the fields' state rather than from the DAO call, so a query
                // that finds no row returns false instead of throwing.
                return (this.Fields.State == EntityState.Fetched);
            }
            finally
            {
                // OnFetchComplete runs in finally, so it is called even when the DAO throws, and
                // OnFetch and OnFetchComplete always come in pairs.
                OnFetchComplete();
            }
        }
        #endregion

        
        /// <summary> Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
        /// <returns>Returns a new instance of the DAO class for this entity class.</returns>
        protected override IDao CreateDAOInstance()
        {
            return DAOFactory.CreateLookupGroupTypeDAO();
        }

        /// <summary> Creates a new Entity factory for the entity of this instance type
        /// <remarks>If the actual instance type is a typed-entity, the entity produced by this factory will be of the same type as the Entity it will be called for.
        /// So it will instantiate a typed-entity of the same type as the instance this is called on. If the instance is not a typed-entity, it will return
        /// a IEntity2 implementation, otherwise a typed entity itself. This behavior can be modified by overriding the CreateEntityFactory() Method in the typed-entity 
        /// class</remarks></summary>
        /// <returns>Returns a new instance of an entity factory</returns>
        protected override IEntityFactory CreateEntityFactory()
        {
            return new FactoryClasses.LookupGroupTypeEntityFactory();
        }
		#region Class Property Declarations
        /// <summary>Returns a new, empty, strong typed relation collection for the relations this entity type has to other entity types. Container for custom code. Returns
        /// a newly instantiated RelationCollection instance.</summary>
        public static RelationClasses.LookupGroupTypeRelations Relations
        {
            // Each access builds a new relations object, so callers may change the one they get
            // without affecting others.
            get { return new RelationClasses.LookupGroupTypeRelations(); }
        }
        
        /// <summary>Returns the dictionary with custom properties for this entity type.</summary>
        public static System.Collections.Generic.Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

        /// <summary>Returns a new construct to include field from Person for an allready specified prefetch path</summary>
        public static IPrefetchPathElement PrefetchPathPerson
        {
            get
            {
                // GetRelationsForField("Person") always returns exactly one relation, which makes
                // index 0 valid here. If a case is added to that switch, the index must stay in
                // step with it.
                return new PrefetchPathElement(new NorvoVex.CollectionClasses.PersonCollection(), (IEntityRelation)GetRelationsForField("Person")[0], (int)NorvoVex.EntityType.LookupGroupTypeEntity, (int)NorvoVex.EntityType.PersonEntity, 0, null, null, null, "Person", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }

        /// <summary>Returns the full name for this entity, which is important for the DAO to find persistence info for this entity.</summary>
        [XmlIgnore, Browsable(false)]
        public override string LLBLGenProEntityName
        {
            get { return "LookupGroupTypeEntity";}
        }
				
        /// <summary>The custom properties for this entity type.</summary>
        /// <remarks>A hashtable with per FieldIndex (the int), a hashtable with the custom properties for that field</remarks>
        [System.ComponentModel.Browsable(false), XmlIgnore]
        public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
        

        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>A hashtable with per FieldIndex (the int), a hashtable with the custom properties for that field</remarks>
        public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }

        /// <summary>The custom properties for the type of this entity instance.</summary>
        /// <remarks>A hashtable with per FieldIndex (the int), a hashtable with the custom properties for that field</remarks>
        [System.ComponentModel.Browsable(false), XmlIgnore]
        public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
        #region Custom Properties
        /// <summary> The GroupTypeID property of the Entity LookupGroupType<br/><br/>Mapped on view field: "LookupGroupType.GroupTypeID"<br/>Table field: "LookupGroupType.GroupTypeID"<br/>Remarks: Group ID<br/>Characteristics: PK</summary>
        public virtual System.Int32 GroupTypeID
        { 
            get { return (System.Int32)GetValue((int)LookupGroupTypeFieldIndex.GroupTypeID, true); }
            set { SetValue((int)LookupGroupTypeFieldIndex.GroupTypeID, value, true); } 
        }

        /// <summary> The Description property of the Entity LookupGroupType<br/><br/>Mapped on view field: "LookupGroupType.Description"<br/>Table field: "LookupGroupType.Description"<br/>Remarks: genderType, age Group, Registration type<br/>Characteristics: </summary>
        public virtual System.String Description
        { 
            get { return (System.String)GetValue((int)LookupGroupTypeFieldIndex.Description, true); }
            set { SetValue((int)LookupGroupTypeFieldIndex.Description, value, true); } 
        }

        /// <summary> The Sort property of the Entity LookupGroupType<br/><br/>Mapped on view field: "LookupGroupType.Sort"<br/>Table field: "LookupGroupType.Sort"<br/>Remarks: sort order<br/>Characteristics: </summary>
        public virtual System.Int32 Sort
        { 
            get { return (System.Int32)GetValue((int)LookupGroupTypeFieldIndex.Sort, true); }
            set { SetValue((int)LookupGroupTypeFieldIndex.Sort, value, true); } 
        }

        /// <summary> Gets the PersonMultiValue instance. Will create a new colection Person if it is null.</summary>
        /// <remarks>Collection of entities of type: PersonCollection which represents which Person entities are related to this LookupGroupType</remarks>
        public virtual NorvoVex.CollectionClasses.PersonCollection Person
        {
            get { return GetMultiPerson(false); }
        }
        /// <summary>If set to true, Person is always refetched from the database, instead of only the first time. This means that if the collection
        ///  was allready fetched, it will discard all current items in the property / in memory and refetch the collection. 
        /// <br/><br/>Important: doing a refetch will also discard any newly added entries to the collection!
        /// <br/><br/>If set to false, Person is only fetched once. If you want to refetch, set this property to true, or call GetMultiPerson with forceFetch = true.</summary>
        [System.ComponentModel.Browsable(false)]
        public bool AlwaysFetchPerson
        {
            get { return _alwaysFetchPerson; }
            set { _alwaysFetchPerson = value; }
        }
        /// <summary>Indicates if the property Person already has been fetched. Setting this property to false when Person has been fetched
        /// will clear the  Person collection well. Setting this property to true while Person hasn't been fetched disables lazy loading for Person</summary>
        [System.ComponentModel.Browsable(false)]
        public bool AlreadyFetchedPerson
        {
            get { return _alreadyFetchedPerson;}
            set 
            {
                // Clearing happens only when the flag goes from true to false and the collection
                // exists. Setting the flag from false to true leaves the items in place and stops
                // the lazy load.
                if(_alreadyFetchedPerson && !value && (_person != null))
                {
                    _person.Clear();
                }
                _alreadyFetchedPerson = value;
            }
        }
        
        /// <summary>Indicates if this entity instance participates in an inheritance structure as a subtype.</summary>
        protected override bool LLBLGenProIsSubType { get { return false; } }
		[XmlIgnore, Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return (InheritanceHierarchyType)InheritanceHierarchyType.None;} }

		/// <summary>The EntityType value which indicates the type of this entity instance. Can't be used for setting the value, so the Browsable(false) isn't necessary</summary>
        [Browsable(false)]
        [XmlIgnore]
        public override int LLBLGenProEntityTypeValue {  get  { return (int)NorvoVex.EntityType.LookupGroupTypeEntity; } }
        #endregion


        #endregion

        #region Custom Entity code

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        // __LLBLGENPRO_USER_CODE_REGION_END
        #endregion

        /// <summary>Names of the related members of this entity.</summary>
        public static class MemberNames
        {
            /// <summary>
            /// This value must match the "Person" case labels used in the switches above.
            /// </summary>
            public static readonly string Person = "Person";
        }
    }
}
