// Replacement of the LLBLGen Pro runtime (see Fields.cs). This file: the providers the generated
// code fills with field meta data, table mappings and inheritance information.
using System;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    /// <summary>How an entity takes part in an inheritance hierarchy.</summary>
    public enum InheritanceHierarchyType
    {
        None,
        TargetPerEntity,
        TargetPerEntityHierarchy
    }

    /// <summary>Supplies the value a field of a type shows while it holds null.</summary>
    public interface ITypeDefaultValue
    {
        object DefaultValue(Type defaultValueType);
    }

    /// <summary>Inheritance information of one entity; NorvoVex has no hierarchies.</summary>
    public interface IInheritanceInfo
    {
        string EntityName { get; }
        InheritanceHierarchyType HierarchyType { get; }
    }

    public interface IInheritanceInfoProvider
    {
        IInheritanceInfo GetInheritanceInfo(string entityName, bool forFkSide);
        IEntityFieldCore[] GetEntityFields(string entityName);
    }

    /// <summary>
    /// Keeps the inheritance information per entity. Entities outside any hierarchy have none.
    /// </summary>
    public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
    {
        /// <summary>Builds the store; entities without a hierarchy get no entry.</summary>
        protected void BuildHierarchyInfoStore()
        {
        }

        /// <summary>Null for an entity in no hierarchy, as every NorvoVex entity is.</summary>
        public virtual IInheritanceInfo GetInheritanceInfo(string entityName, bool forFkSide)
        {
            // This stub returns null for every entity, whereas LLBLGen's base class looks the
            // entity up in the hierarchy store that BuildHierarchyInfoStore fills and returns its
            // inheritance information when it takes part in a hierarchy.
            return null;
        }

        public abstract IEntityFieldCore[] GetEntityFields(string entityName);
    }

    public interface IFieldInfoProvider
    {
        IFieldInfo GetFieldInfo(string elementName, int elementFieldIndex);
        IFieldInfo GetFieldInfo(string elementName, string elementFieldName);
        IEntityFields GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, IPersistenceInfoProvider persistenceInfoProvider, string elementName);
        IEntityFieldCore[] GetEntityFieldsArray(string elementName, IPersistenceInfoProvider persistenceInfoProvider);
    }

    /// <summary>Field meta data per entity, by field index.</summary>
    public abstract class FieldInfoProviderBase : IFieldInfoProvider
    {
        private Dictionary<string, SortedList<int, IFieldInfo>> _infos;

        protected void InitClass(int amountElements)
        {
            _infos = new Dictionary<string, SortedList<int, IFieldInfo>>(amountElements);
        }

        protected void AddElementFieldInfo(string elementName, string elementFieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
        {
            SortedList<int, IFieldInfo> fields;
            if (!_infos.TryGetValue(elementName, out fields))
            {
                fields = new SortedList<int, IFieldInfo>();
                _infos.Add(elementName, fields);
            }
            fields[fieldIndex] = new FieldInfo(elementFieldName, elementName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, scale, precision);
        }

        /// <summary>Called once all infos are in; the store needs no further set-up.</summary>
        protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProvider)
        {
        }

        public IFieldInfo GetFieldInfo(string elementName, int elementFieldIndex)
        {
            return _infos[elementName][elementFieldIndex];
        }

        /// <summary>The field of that name, or null.</summary>
        public IFieldInfo GetFieldInfo(string elementName, string elementFieldName)
        {
            foreach (IFieldInfo info in _infos[elementName].Values)
            {
                if (info.Name == elementFieldName) return info;
            }
            return null;
        }

        public IEntityFieldCore[] GetEntityFieldsArray(string elementName, IPersistenceInfoProvider persistenceInfoProvider)
        {
            SortedList<int, IFieldInfo> infos;
            if (!_infos.TryGetValue(elementName, out infos)) return null;
            IEntityFieldCore[] toReturn = new IEntityFieldCore[infos.Count];
            foreach (KeyValuePair<int, IFieldInfo> pair in infos)
            {
                toReturn[pair.Key] = new EntityField(pair.Value, persistenceInfoProvider == null ? null : persistenceInfoProvider.GetFieldPersistenceInfo(elementName, pair.Value.Name));
            }
            return toReturn;
        }

        /// <summary>A new field set for the entity, every field null and unchanged.</summary>
        public IEntityFields GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, IPersistenceInfoProvider persistenceInfoProvider, string elementName)
        {
            IEntityFieldCore[] fields = GetEntityFieldsArray(elementName, persistenceInfoProvider);
            if (fields == null) return null;
            EntityFields toReturn = new EntityFields(fields.Length, inheritanceInfoProvider, null);
            for (int i = 0; i < fields.Length; i++)
            {
                toReturn[i] = (IEntityField)fields[i];
            }
            return toReturn;
        }
    }

    public interface IPersistenceInfoProvider
    {
        IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName);
        IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(string elementName);
    }

    /// <summary>Table and column mappings per entity.</summary>
    public abstract class PersistenceInfoProviderBase : IPersistenceInfoProvider
    {
        private Dictionary<string, Dictionary<string, FieldPersistenceInfo>> _mappings;
        private Dictionary<string, FieldPersistenceInfo[]> _byIndex;
        private Dictionary<string, string[]> _targets;

        protected void InitClass(int amountElements)
        {
            _mappings = new Dictionary<string, Dictionary<string, FieldPersistenceInfo>>(amountElements);
            _byIndex = new Dictionary<string, FieldPersistenceInfo[]>(amountElements);
            _targets = new Dictionary<string, string[]>(amountElements);
        }

        protected void AddElementMapping(string elementName, string catalogName, string schemaName, string elementTargetName, int amountFields)
        {
            _targets[elementName] = new string[] { catalogName, schemaName, elementTargetName };
            _mappings[elementName] = new Dictionary<string, FieldPersistenceInfo>(amountFields);
            _byIndex[elementName] = new FieldPersistenceInfo[amountFields];
        }

        /// <summary>
        /// The typeConverterToUse argument is ignored here and is not kept on the
        /// FieldPersistenceInfo, whereas LLBLGen stores it with the field's mapping so that values
        /// can be converted between the .NET type and the column type.
        /// </summary>
        protected void AddElementFieldMapping(string elementName, string elementFieldName, string sourceColumnName, bool isSourceColumnNullable, int sourceColumnDbType, int sourceColumnMaxLength, byte sourceColumnScale, byte sourceColumnPrecision, bool isIdentity, string identityValueSequenceName, System.ComponentModel.TypeConverter typeConverterToUse, Type actualDotNetType, int fieldIndex)
        {
            string[] target = _targets[elementName];
            FieldPersistenceInfo info = new FieldPersistenceInfo();
            info.SourceCatalogName = target[0];
            info.SourceSchemaName = target[1];
            info.SourceObjectName = target[2];
            info.SourceColumnName = sourceColumnName;
            info.SourceColumnIsNullable = isSourceColumnNullable;
            info.SourceColumnDbType = sourceColumnDbType;
            info.SourceColumnMaxLength = sourceColumnMaxLength;
            info.SourceColumnScale = sourceColumnScale;
            info.SourceColumnPrecision = sourceColumnPrecision;
            info.IsIdentity = isIdentity;
            info.IdentityValueSequenceName = identityValueSequenceName;
            info.ActualDotNetType = actualDotNetType;
            _mappings[elementName][elementFieldName] = info;
            _byIndex[elementName][fieldIndex] = info;
        }

        public IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName)
        {
            Dictionary<string, FieldPersistenceInfo> fields;
            FieldPersistenceInfo toReturn;
            if (_mappings.TryGetValue(elementName, out fields) && fields.TryGetValue(fieldName, out toReturn)) return toReturn;
            return null;
        }

        public IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(string elementName)
        {
            return _byIndex[elementName];
        }
    }
}
