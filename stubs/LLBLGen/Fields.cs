// Replacement of the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses), which no registry
// serves: only the types and members NorvoVex and ELDENIA.LLBLGen call, written from those callers.
// This file: field meta data, entity fields with their current and database values, field sets.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    /// <summary>State of an entity's field set: new, read from the database, or stale.</summary>
    public enum EntityState
    {
        New,
        Fetched,
        OutOfSync,
        Deleted
    }

    /// <summary>Aggregate applied to a field in a scalar or grouped query.</summary>
    public enum AggregateFunction
    {
        None,
        Avg,
        AvgDistinct,
        Count,
        CountDistinct,
        CountRow,
        Max,
        Min,
        Sum,
        SumDistinct
    }

    /// <summary>An expression a field can carry instead of its plain column.</summary>
    public interface IExpression
    {
    }

    /// <summary>What the code knows about a field: its name, type, keys and size.</summary>
    public interface IFieldInfo
    {
        string Name { get; }
        string ContainingObjectName { get; }
        Type DataType { get; }
        bool IsPrimaryKey { get; }
        bool IsForeignKey { get; }
        bool IsReadOnly { get; }
        bool IsNullable { get; }
        int FieldIndex { get; }
        int MaxLength { get; }
        byte Scale { get; }
        byte Precision { get; }
    }

    /// <summary>Where a field lives in the database.</summary>
    public interface IFieldPersistenceInfo
    {
        string SourceCatalogName { get; }
        string SourceSchemaName { get; }
        string SourceObjectName { get; }
        string SourceColumnName { get; }
        bool SourceColumnIsNullable { get; }
        int SourceColumnDbType { get; }
        int SourceColumnMaxLength { get; }
        byte SourceColumnScale { get; }
        byte SourceColumnPrecision { get; }
        bool IsIdentity { get; }
        string IdentityValueSequenceName { get; }
        Type ActualDotNetType { get; }
    }

    /// <summary>A field's values and change tracking.</summary>
    public interface IEntityFieldCore : IFieldInfo
    {
        object CurrentValue { get; }
        object DbValue { get; }
        bool IsChanged { get; set; }
        bool IsNull { get; }
        IExpression ExpressionToApply { get; set; }
        AggregateFunction AggregateFunctionToApply { get; set; }
        string ObjectAlias { get; set; }
        IFieldPersistenceInfo PersistenceInfo { get; }
        void ForcedCurrentValueWrite(object value);
        void ForcedCurrentValueWrite(object value, object dbValue);
        void AcceptChange();
    }

    /// <summary>A field of a SelfServicing entity.</summary>
    public interface IEntityField : IEntityFieldCore
    {
        IEntityField Clone();
    }

    /// <summary>A field of an Adapter entity; callers hand such entities in.</summary>
    public interface IEntityField2 : IEntityFieldCore
    {
    }

    [Serializable]
    public class FieldInfo : IFieldInfo
    {
        public FieldInfo(string name, string containingObjectName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
        {
            Name = name;
            ContainingObjectName = containingObjectName;
            DataType = dataType;
            IsPrimaryKey = isPrimaryKey;
            IsForeignKey = isForeignKey;
            IsReadOnly = isReadOnly;
            IsNullable = isNullable;
            FieldIndex = fieldIndex;
            MaxLength = maxLength;
            Scale = scale;
            Precision = precision;
        }

        public string Name { get; private set; }
        public string ContainingObjectName { get; private set; }
        public Type DataType { get; private set; }
        public bool IsPrimaryKey { get; private set; }
        public bool IsForeignKey { get; private set; }
        public bool IsReadOnly { get; private set; }
        public bool IsNullable { get; private set; }
        public int FieldIndex { get; private set; }
        public int MaxLength { get; private set; }
        public byte Scale { get; private set; }
        public byte Precision { get; private set; }
    }

    [Serializable]
    public class FieldPersistenceInfo : IFieldPersistenceInfo
    {
        public string SourceCatalogName { get; set; }
        public string SourceSchemaName { get; set; }
        public string SourceObjectName { get; set; }
        public string SourceColumnName { get; set; }
        public bool SourceColumnIsNullable { get; set; }
        public int SourceColumnDbType { get; set; }
        public int SourceColumnMaxLength { get; set; }
        public byte SourceColumnScale { get; set; }
        public byte SourceColumnPrecision { get; set; }
        public bool IsIdentity { get; set; }
        public string IdentityValueSequenceName { get; set; }
        public Type ActualDotNetType { get; set; }
    }

    /// <summary>
    /// A field with its meta data, its current value and the value last read from the database.
    /// </summary>
    [Serializable]
    public class EntityField : IEntityField, IEntityField2
    {
        private readonly IFieldInfo _info;
        private readonly IFieldPersistenceInfo _persistenceInfo;
        private object _currentValue;
        private object _dbValue;
        private bool _isNull = true;

        public EntityField(IFieldInfo fieldInfo, IFieldPersistenceInfo persistenceInfo)
        {
            _info = fieldInfo;
            _persistenceInfo = persistenceInfo;
        }

        public string Name { get { return _info.Name; } }
        public string ContainingObjectName { get { return _info.ContainingObjectName; } }
        public Type DataType { get { return _info.DataType; } }
        public bool IsPrimaryKey { get { return _info.IsPrimaryKey; } }
        public bool IsForeignKey { get { return _info.IsForeignKey; } }
        public bool IsReadOnly { get { return _info.IsReadOnly; } }
        public bool IsNullable { get { return _info.IsNullable; } }
        public int FieldIndex { get { return _info.FieldIndex; } }
        public int MaxLength { get { return _info.MaxLength; } }
        public byte Scale { get { return _info.Scale; } }
        public byte Precision { get { return _info.Precision; } }
        public IFieldPersistenceInfo PersistenceInfo { get { return _persistenceInfo; } }

        public object CurrentValue { get { return _currentValue; } }
        public object DbValue { get { return _dbValue; } }
        public bool IsChanged { get; set; }

        /// <summary>True when the value read from the database was NULL (or nothing was read).</summary>
        public bool IsNull { get { return _isNull; } }

        public IExpression ExpressionToApply { get; set; }
        public AggregateFunction AggregateFunctionToApply { get; set; }
        public string ObjectAlias { get; set; }

        /// <summary>Sets the current value as a user change would.</summary>
        internal void SetCurrentValue(object value)
        {
            _currentValue = value;
            IsChanged = true;
        }

        /// <summary>Writes the value without validation or change tracking.</summary>
        public void ForcedCurrentValueWrite(object value)
        {
            _currentValue = value;
        }

        /// <summary>Writes the value as read from the database: current and database value both.</summary>
        public void ForcedCurrentValueWrite(object value, object dbValue)
        {
            _currentValue = value;
            _dbValue = dbValue;
            _isNull = dbValue == null || dbValue == DBNull.Value;
            IsChanged = false;
        }

        /// <summary>The current value becomes the database value, as after a save.</summary>
        public void AcceptChange()
        {
            _dbValue = _currentValue;
            _isNull = _currentValue == null;
            IsChanged = false;
        }

        public IEntityField Clone()
        {
            EntityField toReturn = (EntityField)MemberwiseClone();
            return toReturn;
        }

        public override string ToString()
        {
            return ContainingObjectName + "." + Name;
        }
    }

    /// <summary>The fields of one entity, by index and by name, with the entity's state.</summary>
    public interface IEntityFields : IEnumerable
    {
        int Count { get; }
        IEntityField this[int index] { get; set; }
        IEntityField this[string name] { get; }
        bool IsDirty { get; set; }
        EntityState State { get; set; }
        List<IEntityField> PrimaryKeyFields { get; }
        void AcceptChanges();
    }

    /// <summary>The fields of an Adapter entity.</summary>
    public interface IEntityFields2 : IEnumerable
    {
        int Count { get; }
        IEntityField2 this[int index] { get; }
        IEntityField2 this[string name] { get; }
    }

    [Serializable]
    public class EntityFields : IEntityFields
    {
        private readonly IEntityField[] _fields;
        private Dictionary<string, int> _fieldNameToIndex;

        public EntityFields(int amountFields)
        {
            _fields = new IEntityField[amountFields];
            State = EntityState.New;
        }

        public EntityFields(int amountFields, IInheritanceInfoProvider inheritanceInfoProviderToUse, Dictionary<string, int> fieldNameToIndex) : this(amountFields)
        {
            _fieldNameToIndex = fieldNameToIndex;
        }

        public int Count
        {
            get { return _fields.Length; }
        }

        public IEntityField this[int index]
        {
            get { return _fields[index]; }
            set
            {
                _fields[index] = value;
                _fieldNameToIndex = null;
            }
        }

        /// <summary>The field with this name, or null.</summary>
        public IEntityField this[string name]
        {
            get
            {
                int index;
                return NameToIndex().TryGetValue(name, out index) ? _fields[index] : null;
            }
        }

        private Dictionary<string, int> NameToIndex()
        {
            if (_fieldNameToIndex == null)
            {
                Dictionary<string, int> map = new Dictionary<string, int>();
                for (int i = 0; i < _fields.Length; i++)
                {
                    if (_fields[i] != null && !map.ContainsKey(_fields[i].Name)) map.Add(_fields[i].Name, i);
                }
                _fieldNameToIndex = map;
            }
            return _fieldNameToIndex;
        }

        public bool IsDirty { get; set; }
        public EntityState State { get; set; }

        public List<IEntityField> PrimaryKeyFields
        {
            get
            {
                List<IEntityField> toReturn = new List<IEntityField>();
                foreach (IEntityField field in _fields)
                {
                    if (field != null && field.IsPrimaryKey) toReturn.Add(field);
                }
                return toReturn;
            }
        }

        public void AcceptChanges()
        {
            foreach (IEntityField field in _fields)
            {
                if (field != null) field.AcceptChange();
            }
            IsDirty = false;
        }

        public IEnumerator GetEnumerator()
        {
            return _fields.GetEnumerator();
        }
    }
}
