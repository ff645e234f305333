// Replacement of the LLBLGen Pro runtime (see Fields.cs). This file: the entity base class with
// its field values, change tracking, validation and the syncing of related entities, and the
// interfaces around it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    /// <summary>What an entity offers whatever its kind (SelfServicing or Adapter).</summary>
    public interface IEntityCore
    {
        bool IsNew { get; set; }
        bool IsDirty { get; set; }
        string LLBLGenProEntityName { get; }
        bool SetNewFieldValue(int fieldIndex, object value);
        bool SetNewFieldValue(string fieldName, object value);
    }

    /// <summary>A SelfServicing entity.</summary>
    public interface IEntity : IEntityCore, ITransactionalElement, INotifyPropertyChanged
    {
        IEntityFields Fields { get; set; }
        IValidator Validator { get; set; }
        Context ActiveContext { get; set; }
        event EventHandler AfterSave;
        void SetRelatedEntity(IEntity relatedEntity, string fieldName);
        void UnsetRelatedEntity(IEntity relatedEntity, string fieldName);
        void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne);
        void SetRelatedEntityProperty(string propertyName, IEntity entity);
        bool Save();
        bool Delete();
    }

    /// <summary>An Adapter entity; none is made here, callers hand them in.</summary>
    public interface IEntity2 : IEntityCore
    {
        IEntityFields2 Fields { get; }
    }

    /// <summary>Something a transaction can enlist: entities and collections.</summary>
    public interface ITransactionalElement
    {
        ITransaction Transaction { get; set; }
        bool ParticipatesInTransaction { get; }
        void TransactionCommit();
        void TransactionRollback();
    }

    /// <summary>Checks values before they are set, and entities before they are saved.</summary>
    public interface IValidator
    {
        bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value);
        void ValidateEntity(IEntityCore involvedEntity);
        void ValidateEntityBeforeSave(IEntityCore involvedEntity);
    }

    /// <summary>A validator that accepts everything; generated validators derive from it.</summary>
    [Serializable]
    public abstract class ValidatorBase : IValidator
    {
        public virtual bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value)
        {
            return true;
        }

        public virtual void ValidateEntity(IEntityCore involvedEntity)
        {
        }

        public virtual void ValidateEntityBeforeSave(IEntityCore involvedEntity)
        {
        }
    }

    /// <summary>Makes entities of one type and their empty field sets.</summary>
    public interface IEntityFactory
    {
        string ForEntityName { get; }
        IEntity Create();
        IEntity Create(IEntityFields fields);
        IEntityFields CreateFields();
    }

    /// <summary>Base of the generated entity factories.</summary>
    [Serializable]
    public abstract class EntityFactoryBase : IEntityFactory
    {
        protected EntityFactoryBase(string entityName, int typeOfEntity)
        {
            ForEntityName = entityName;
            TypeOfEntity = typeOfEntity;
        }

        public string ForEntityName { get; private set; }
        public int TypeOfEntity { get; private set; }

        public abstract IEntity Create();
        public abstract IEntityFields CreateFields();

        /// <summary>A new entity that takes over the given fields, as read from the database.</summary>
        public virtual IEntity Create(IEntityFields fields)
        {
            IEntity toReturn = Create();
            toReturn.Fields = fields;
            return toReturn;
        }
    }

    /// <summary>Columns to leave out of, or to limit, a fetch.</summary>
    [Serializable]
    public class ExcludeIncludeFieldsList : List<IEntityFieldCore>
    {
        public ExcludeIncludeFieldsList()
        {
        }

        public ExcludeIncludeFieldsList(bool excludeContainedFields)
        {
            ExcludeContainedFields = excludeContainedFields;
        }

        public bool ExcludeContainedFields { get; set; }
    }

    /// <summary>
    /// Keeps one instance per entity (by type and primary key): an entity fetched again inside the
    /// context is handed back as the instance already there.
    /// </summary>
    public class Context
    {
        private readonly Dictionary<string, IEntity> _entities = new Dictionary<string, IEntity>();

        private static string KeyOf(IEntity entity)
        {
            string key = entity.LLBLGenProEntityName;
            foreach (IEntityField field in entity.Fields.PrimaryKeyFields)
            {
                key += "|" + Convert.ToString(field.CurrentValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            return key;
        }

        public void Add(IEntity entity)
        {
            _entities[KeyOf(entity)] = entity;
            entity.ActiveContext = this;
        }

        /// <summary>The instance with the same type and key in this context; the entity itself is
        /// added when there is none.</summary>
        public IEntity Get(IEntity entity)
        {
            IEntity toReturn;
            if (_entities.TryGetValue(KeyOf(entity), out toReturn)) return toReturn;
            Add(entity);
            return entity;
        }
    }

    /// <summary>Thrown when an entity does not pass its validation.</summary>
    [Serializable]
    public class ORMEntityValidationException : Exception
    {
        public ORMEntityValidationException(string message, IEntityCore entityValidated) : base(message)
        {
            EntityValidated = entityValidated;
        }

        protected ORMEntityValidationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public IEntityCore EntityValidated { get; private set; }
    }

    /// <summary>
    /// Base of the generated entities: field values with change tracking, validation through the
    /// entity's validator, and the syncing of foreign-key fields with related entities.
    /// </summary>
    [Serializable]
    public abstract class EntityBase : IEntity, ISerializable
    {
        private IEntityFields _fields;
        private object[] _deserializedValues;
        private ITypeDefaultValue _typeDefaultValueProvider;

        [NonSerialized]
        private List<KeyValuePair<EntityBase, IEntityRelation>> _syncedRelations = new List<KeyValuePair<EntityBase, IEntityRelation>>();

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [field: NonSerialized]
        public event EventHandler AfterSave;

        protected EntityBase()
        {
        }

        /// <summary>Reads what GetObjectData wrote; FixupDeserialization rebuilds the fields.</summary>
        protected EntityBase(SerializationInfo info, StreamingContext context)
        {
            IsDeserializing = true;
            _deserializedValues = (object[])info.GetValue("_fieldData", typeof(object[]));
            MarkedForDeletion = info.GetBoolean("_markedForDeletion");
        }

        #region State

        public virtual IEntityFields Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }

        /// <summary>Kept on the fields: new until fetched or saved.</summary>
        public virtual bool IsNew
        {
            get { return _fields.State == EntityState.New; }
            set { _fields.State = value ? EntityState.New : EntityState.Fetched; }
        }

        public virtual bool IsDirty
        {
            get { return _fields.IsDirty; }
            set { _fields.IsDirty = value; }
        }

        public IValidator Validator { get; set; }
        public Context ActiveContext { get; set; }
        public bool MarkedForDeletion { get; set; }
        public ITransaction Transaction { get; set; }

        public bool ParticipatesInTransaction
        {
            get { return Transaction != null; }
        }

        protected bool IsDeserializing { get; set; }
        protected bool IsSerializing { get; set; }

        /// <summary>Never in a designer here.</summary>
        protected bool InDesignMode
        {
            get { return false; }
        }

        #endregion

        #region Field values

        protected ITypeDefaultValue TypeDefaultValueProvider
        {
            get
            {
                if (_typeDefaultValueProvider == null) _typeDefaultValueProvider = CreateTypeDefaultValueProvider();
                return _typeDefaultValueProvider;
            }
        }

        /// <summary>The field's current value; null becomes the type's default when asked.</summary>
        protected object GetValue(int fieldIndex, bool returnDefaultIfNull)
        {
            IEntityField field = _fields[fieldIndex];
            object value = field.CurrentValue;
            if (value == null && returnDefaultIfNull)
            {
                value = TypeDefaultValueProvider.DefaultValue(field.DataType);
            }
            return value;
        }

        /// <summary>
        /// Sets a field as a user change. False when the value does not take: its type is not the
        /// field's, or the validator refuses it. A changed foreign-key field drops the related
        /// entity it pointed at when performDesyncForFKFields is set.
        /// </summary>
        protected bool SetValue(int fieldIndex, object value, bool performDesyncForFKFields)
        {
            IEntityField field = _fields[fieldIndex];
            if (value == DBNull.Value) value = null;
            if (value != null && !field.DataType.IsInstanceOfType(value))
            {
                return false;
            }
            if (Validator != null && !Validator.ValidateFieldValue(this, fieldIndex, value))
            {
                return false;
            }
            if (Equals(field.CurrentValue, value) && (value != null || field.IsChanged || !IsNew))
            {
                return true;
            }

            ((EntityField)field).SetCurrentValue(value);
            _fields.IsDirty = true;
            if (performDesyncForFKFields && field.IsForeignKey)
            {
                PerformDesyncSetupFKFieldChange(fieldIndex);
            }
            OnPropertyChanged(field.Name);
            return true;
        }

        public bool SetNewFieldValue(int fieldIndex, object value)
        {
            return SetValue(fieldIndex, value, true);
        }

        /// <summary>False when the entity has no field of that name.</summary>
        public bool SetNewFieldValue(string fieldName, object value)
        {
            IEntityField field = _fields[fieldName];
            if (field == null) return false;
            return SetValue(field.FieldIndex, value, true);
        }

        protected bool CheckIfCurrentFieldValueIsNull(int fieldIndex)
        {
            return _fields[fieldIndex].CurrentValue == null;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Hooks

        protected virtual void OnInitializing() { }
        protected virtual void OnInitialized() { }
        protected virtual void OnInitClassMembersComplete() { }
        protected virtual void OnFetch() { }
        protected virtual void OnFetchComplete() { }

        /// <summary>No dependency injection is configured here.</summary>
        protected virtual void PerformDependencyInjection() { }

        protected virtual void PerformDesyncSetupFKFieldChange(int fieldIndex) { }

        #endregion

        #region Related entities

        /// <summary>
        /// Starts following a related entity on the primary-key side: its key values go into this
        /// entity's foreign-key fields now and again after it is saved.
        /// </summary>
        protected void PerformSetupSyncRelatedEntity(IEntity relatedEntity, PropertyChangedEventHandler relatedEntityPropertyChangedHandler, string fieldName, IEntityRelation relation, bool forceFKSync, ref bool alreadyFetchedFlag, string[] forwardedPropertyNames)
        {
            if (relatedEntity == null) return;
            relatedEntity.PropertyChanged += relatedEntityPropertyChangedHandler;
            relatedEntity.AfterSave += OnEntityAfterSave;
            _syncedRelations.Add(new KeyValuePair<EntityBase, IEntityRelation>((EntityBase)relatedEntity, relation));
            SyncFKFields((EntityBase)relatedEntity, relation);
            alreadyFetchedFlag = true;
            OnPropertyChanged(fieldName);
        }

        /// <summary>
        /// Stops following a related entity; optionally tells it so (it drops this entity from its
        /// collection) and clears this entity's foreign-key fields.
        /// </summary>
        protected void PerformDesetupSyncRelatedEntity(IEntity relatedEntity, PropertyChangedEventHandler relatedEntityPropertyChangedHandler, string fieldName, IEntityRelation relation, bool fkSide, bool signalRelatedEntity, string fieldNameOnRelatedEntity, bool resetFKFields, int[] fkFieldIndexes)
        {
            if (relatedEntity == null) return;
            relatedEntity.PropertyChanged -= relatedEntityPropertyChangedHandler;
            relatedEntity.AfterSave -= OnEntityAfterSave;
            _syncedRelations.RemoveAll(delegate(KeyValuePair<EntityBase, IEntityRelation> pair) { return ReferenceEquals(pair.Key, relatedEntity); });
            if (signalRelatedEntity)
            {
                relatedEntity.UnsetRelatedEntity(this, fieldNameOnRelatedEntity, false);
            }
            if (resetFKFields && fkFieldIndexes != null)
            {
                foreach (int index in fkFieldIndexes)
                {
                    SetValue(index, null, false);
                }
            }
            OnPropertyChanged(fieldName);
        }

        /// <summary>Takes an entity out of one of this entity's related collections.</summary>
        protected void PerformRelatedEntityRemoval(IEntityCollection collectionToRemoveFrom, IEntity relatedEntity, bool signalRelatedEntityManyToOne)
        {
            collectionToRemoveFrom.Remove(relatedEntity, signalRelatedEntityManyToOne);
        }

        private void SyncFKFields(EntityBase relatedEntity, IEntityRelation relation)
        {
            for (int i = 0; i < relation.AmountFields; i++)
            {
                IEntityField pkField = relatedEntity.Fields[relation.GetPKEntityFieldCore(i).Name];
                IEntityField fkField = _fields[relation.GetFKEntityFieldCore(i).Name];
                if (pkField != null && fkField != null && pkField.CurrentValue != null)
                {
                    SetValue(fkField.FieldIndex, pkField.CurrentValue, false);
                }
            }
        }

        /// <summary>A related entity on the primary-key side was saved: its (new) key is copied.</summary>
        protected void OnEntityAfterSave(object sender, EventArgs e)
        {
            foreach (KeyValuePair<EntityBase, IEntityRelation> pair in _syncedRelations.ToArray())
            {
                if (ReferenceEquals(pair.Key, sender)) SyncFKFields(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// A related entity is loaded on first access only when this entity's foreign-key fields
        /// point at one.
        /// </summary>
        protected bool CheckIfLazyLoadingShouldOccur(IEntityRelation relation)
        {
            for (int i = 0; i < relation.AmountFields; i++)
            {
                IEntityField fkField = _fields[relation.GetFKEntityFieldCore(i).Name];
                if (fkField == null || fkField.CurrentValue == null) return false;
            }
            return true;
        }

        public void UnsetRelatedEntity(IEntity relatedEntity, string fieldName)
        {
            UnsetRelatedEntity(relatedEntity, fieldName, true);
        }

        public abstract void SetRelatedEntity(IEntity relatedEntity, string fieldName);
        public abstract void UnsetRelatedEntity(IEntity relatedEntity, string fieldName, bool signalRelatedEntityManyToOne);
        public abstract void SetRelatedEntityProperty(string propertyName, IEntity entity);
        public abstract RelationCollection GetRelationsForFieldOfType(string fieldName);
        public abstract List<IEntity> GetDependingRelatedEntities();
        public abstract List<IEntity> GetDependentRelatedEntities();
        public abstract List<IEntityCollection> GetMemberEntityCollections();
        public abstract List<IEntityRelation> GetAllRelations();
        public abstract Dictionary<string, object> GetRelatedData();

        #endregion

        #region Persistence

        public abstract bool Refetch();
        protected abstract bool InsertEntity();
        protected abstract bool UpdateEntity();
        protected abstract bool UpdateEntity(IPredicate updateRestriction);
        protected abstract IDao CreateDAOInstance();
        protected abstract IEntityFactory CreateEntityFactory();
        protected abstract ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name);
        protected abstract ITypeDefaultValue CreateTypeDefaultValueProvider();
        protected abstract void AddInternalsToContext();

        public bool Save()
        {
            return Save(null);
        }

        /// <summary>
        /// Inserts a new entity or updates a changed one, then takes the saved values as the
        /// database values and tells related entities through AfterSave.
        /// </summary>
        public virtual bool Save(IPredicate updateRestriction)
        {
            if (Validator != null) Validator.ValidateEntityBeforeSave(this);
            bool saved;
            if (IsNew)
            {
                saved = InsertEntity();
            }
            else
            {
                if (!IsDirty) return true;
                saved = updateRestriction == null ? UpdateEntity() : UpdateEntity(updateRestriction);
            }
            if (saved)
            {
                _fields.AcceptChanges();
                _fields.State = EntityState.Fetched;
                EventHandler handler = AfterSave;
                if (handler != null) handler(this, EventArgs.Empty);
            }
            return saved;
        }

        /// <summary>Deletes the entity's row by its primary key.</summary>
        public virtual bool Delete()
        {
            bool deleted = CreateDAOInstance().DeleteExisting(this, Transaction);
            if (deleted)
            {
                MarkedForDeletion = true;
                _fields.State = EntityState.Deleted;
            }
            return deleted;
        }

        public void TransactionCommit()
        {
            if (!IsNew && _fields.State != EntityState.Deleted) _fields.AcceptChanges();
            Transaction = null;
        }

        public void TransactionRollback()
        {
            Transaction = null;
        }

        #endregion

        #region Type information

        public abstract string LLBLGenProEntityName { get; }
        public abstract int LLBLGenProEntityTypeValue { get; }
        protected abstract InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get; }
        protected abstract bool LLBLGenProIsSubType { get; }
        public abstract Dictionary<string, string> CustomPropertiesOfType { get; }
        public abstract Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get; }
        protected abstract IInheritanceInfoProvider GetInheritanceInfoProvider();
        protected abstract void PostReadXmlFixups();

        #endregion

        #region Serialization

        /// <summary>Writes each field's current value, database value and changed flag.</summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            IsSerializing = true;
            object[] data = new object[_fields.Count * 3 + 2];
            for (int i = 0; i < _fields.Count; i++)
            {
                data[i * 3] = _fields[i].CurrentValue;
                data[i * 3 + 1] = _fields[i].DbValue;
                data[i * 3 + 2] = _fields[i].IsChanged;
            }
            data[data.Length - 2] = _fields.State;
            data[data.Length - 1] = _fields.IsDirty;
            info.AddValue("_fieldData", data);
            info.AddValue("_markedForDeletion", MarkedForDeletion);
            IsSerializing = false;
        }

        /// <summary>Rebuilds the fields from the providers and puts the serialized values back.</summary>
        protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider, IPersistenceInfoProvider persistenceInfoProvider)
        {
            _syncedRelations = new List<KeyValuePair<EntityBase, IEntityRelation>>();
            _fields = fieldInfoProvider.GetEntityFields(GetInheritanceInfoProvider(), persistenceInfoProvider, LLBLGenProEntityName);
            if (_deserializedValues != null)
            {
                for (int i = 0; i < _fields.Count; i++)
                {
                    _fields[i].ForcedCurrentValueWrite(_deserializedValues[i * 3 + 1], _deserializedValues[i * 3 + 1]);
                    _fields[i].ForcedCurrentValueWrite(_deserializedValues[i * 3]);
                    _fields[i].IsChanged = (bool)_deserializedValues[i * 3 + 2];
                }
                _fields.State = (EntityState)_deserializedValues[_deserializedValues.Length - 2];
                _fields.IsDirty = (bool)_deserializedValues[_deserializedValues.Length - 1];
                _deserializedValues = null;
            }
            IsDeserializing = false;
        }

        #endregion
    }
}
