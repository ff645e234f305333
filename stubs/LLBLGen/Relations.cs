// Replacement of the LLBLGen Pro runtime (see Fields.cs). This file: relations between entities,
// predicates, sort and group-by clauses, and prefetch paths - the parts a query is built from.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum RelationType
    {
        OneToOne,
        OneToMany,
        ManyToOne,
        ManyToMany
    }

    public enum JoinHint
    {
        None,
        Inner,
        Left,
        Right
    }

    public enum ComparisonOperator
    {
        Equal,
        NotEqual,
        LesserThan,
        LessEqual,
        GreaterThan,
        GreaterEqual
    }

    public enum SortOperator
    {
        Ascending,
        Descending
    }

    /// <summary>Any relation a RelationCollection holds.</summary>
    public interface IRelation
    {
        JoinHint HintForJoins { get; set; }
        string AliasStartEntity { get; }
        string AliasEndEntity { get; }
        void SetAliases(string aliasStartEntity, string aliasEndEntity);
    }

    /// <summary>A relation between two entities over pairs of primary-key and foreign-key fields.</summary>
    public interface IEntityRelation : IRelation
    {
        RelationType TypeOfRelation { get; }
        string MappedFieldName { get; }
        bool StartEntityIsPkSide { get; }
        int AmountFields { get; }
        IEntityField GetPKEntityFieldCore(int index);
        IEntityField GetFKEntityFieldCore(int index);
        void AddEntityFieldPair<TField>(TField primaryKeyField, TField foreignKeyField) where TField : IEntityField;
        IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
        IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
    }

    [Serializable]
    public class EntityRelation : IEntityRelation
    {
        private readonly List<IEntityField> _pkFields = new List<IEntityField>();
        private readonly List<IEntityField> _fkFields = new List<IEntityField>();

        public EntityRelation(RelationType typeOfRelation, string mappedFieldName, bool startEntityIsPkSide)
        {
            TypeOfRelation = typeOfRelation;
            MappedFieldName = mappedFieldName;
            StartEntityIsPkSide = startEntityIsPkSide;
            AliasStartEntity = string.Empty;
            AliasEndEntity = string.Empty;
        }

        public RelationType TypeOfRelation { get; private set; }
        public string MappedFieldName { get; private set; }
        public bool StartEntityIsPkSide { get; private set; }
        public JoinHint HintForJoins { get; set; }
        public string AliasStartEntity { get; private set; }
        public string AliasEndEntity { get; private set; }
        public IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
        public IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }

        public int AmountFields
        {
            get { return _pkFields.Count; }
        }

        public void AddEntityFieldPair<TField>(TField primaryKeyField, TField foreignKeyField) where TField : IEntityField
        {
            _pkFields.Add(primaryKeyField);
            _fkFields.Add(foreignKeyField);
        }

        public IEntityField GetPKEntityFieldCore(int index)
        {
            return _pkFields[index];
        }

        public IEntityField GetFKEntityFieldCore(int index)
        {
            return _fkFields[index];
        }

        public void SetAliases(string aliasStartEntity, string aliasEndEntity)
        {
            AliasStartEntity = aliasStartEntity ?? string.Empty;
            AliasEndEntity = aliasEndEntity ?? string.Empty;
        }
    }

    public interface IRelationCollection : IEnumerable
    {
        int Count { get; }
        IRelation this[int index] { get; }
        int Add(IRelation relationToAdd);
        int Add(IEntityRelation relationToAdd, string aliasRelationEndEntity);
        int Add(IEntityRelation relationToAdd, string aliasRelationStartEntity, string aliasRelationEndEntity, JoinHint hint);
    }

    /// <summary>The relations a query joins over, in order.</summary>
    [Serializable]
    public class RelationCollection : IRelationCollection
    {
        private readonly List<IRelation> _relations = new List<IRelation>();

        public RelationCollection()
        {
        }

        public int Count
        {
            get { return _relations.Count; }
        }

        public IRelation this[int index]
        {
            get { return _relations[index]; }
        }

        public int Add(IRelation relationToAdd)
        {
            _relations.Add(relationToAdd);
            return _relations.Count - 1;
        }

        public int Add(IEntityRelation relationToAdd, string aliasRelationEndEntity)
        {
            return Add(relationToAdd, string.Empty, aliasRelationEndEntity, JoinHint.None);
        }

        public int Add(IEntityRelation relationToAdd, string aliasRelationStartEntity, string aliasRelationEndEntity, JoinHint hint)
        {
            relationToAdd.SetAliases(aliasRelationStartEntity, aliasRelationEndEntity);
            relationToAdd.HintForJoins = hint;
            return Add(relationToAdd);
        }

        public IEnumerator GetEnumerator()
        {
            return _relations.GetEnumerator();
        }
    }

    /// <summary>A derived table in a dynamic relation.</summary>
    [Serializable]
    public class DerivedTableDefinition
    {
        public DerivedTableDefinition(IEntityFields fields, string alias, IPredicate filter)
        {
            Fields = fields;
            Alias = alias;
            Filter = filter;
        }

        public IEntityFields Fields { get; private set; }
        public string Alias { get; private set; }
        public IPredicate Filter { get; private set; }
    }

    /// <summary>A join between derived tables or entities with its own ON clause.</summary>
    [Serializable]
    public abstract class DynamicRelationBase : IRelation
    {
        public JoinHint HintForJoins { get; set; }
        public string AliasStartEntity { get; private set; }
        public string AliasEndEntity { get; private set; }
        public IPredicate OnClause { get; private set; }
        public object LeftOperand { get; private set; }
        public object RightOperand { get; private set; }

        protected void InitClass(JoinHint joinType, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause, object leftOperand, object rightOperand)
        {
            HintForJoins = joinType;
            AliasStartEntity = aliasLeftOperand ?? string.Empty;
            AliasEndEntity = aliasRightOperand ?? string.Empty;
            OnClause = onClause;
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
        }

        public void SetAliases(string aliasStartEntity, string aliasEndEntity)
        {
            AliasStartEntity = aliasStartEntity ?? string.Empty;
            AliasEndEntity = aliasEndEntity ?? string.Empty;
        }

        protected abstract IInheritanceInfoProvider GetInheritanceProvider();
    }

    #region Predicates

    /// <summary>A condition of a WHERE or ON clause.</summary>
    public interface IPredicate
    {
        bool Negate { get; set; }
    }

    public enum PredicateExpressionOperator
    {
        And,
        Or
    }

    public interface IPredicateExpression : IPredicate, IEnumerable
    {
        int Count { get; }
        IPredicateExpression Add(IPredicate predicateToAdd);
        IPredicateExpression AddWithAnd(IPredicate predicateToAdd);
        IPredicateExpression AddWithOr(IPredicate predicateToAdd);
    }

    /// <summary>Predicates joined with AND or OR; the first one has no operator.</summary>
    [Serializable]
    public class PredicateExpression : IPredicateExpression
    {
        private readonly List<KeyValuePair<PredicateExpressionOperator, IPredicate>> _predicates = new List<KeyValuePair<PredicateExpressionOperator, IPredicate>>();

        public PredicateExpression()
        {
        }

        public PredicateExpression(IPredicate predicateToAdd)
        {
            Add(predicateToAdd);
        }

        public bool Negate { get; set; }

        public int Count
        {
            get { return _predicates.Count; }
        }

        public List<KeyValuePair<PredicateExpressionOperator, IPredicate>> Predicates
        {
            get { return _predicates; }
        }

        public IPredicateExpression Add(IPredicate predicateToAdd)
        {
            return AddWithAnd(predicateToAdd);
        }

        public IPredicateExpression AddWithAnd(IPredicate predicateToAdd)
        {
            _predicates.Add(new KeyValuePair<PredicateExpressionOperator, IPredicate>(PredicateExpressionOperator.And, predicateToAdd));
            return this;
        }

        public IPredicateExpression AddWithOr(IPredicate predicateToAdd)
        {
            _predicates.Add(new KeyValuePair<PredicateExpressionOperator, IPredicate>(PredicateExpressionOperator.Or, predicateToAdd));
            return this;
        }

        public IEnumerator GetEnumerator()
        {
            return _predicates.GetEnumerator();
        }
    }

    /// <summary>field operator value; without a value, the field's own current value is compared.</summary>
    [Serializable]
    public class FieldCompareValuePredicate : IPredicate
    {
        public FieldCompareValuePredicate(IEntityFieldCore field, ComparisonOperator comparisonOperator)
            : this(field, comparisonOperator, field.CurrentValue, null)
        {
        }

        public FieldCompareValuePredicate(IEntityFieldCore field, ComparisonOperator comparisonOperator, object value)
            : this(field, comparisonOperator, value, null)
        {
        }

        public FieldCompareValuePredicate(IEntityFieldCore field, ComparisonOperator comparisonOperator, object value, string objectAlias)
        {
            FieldCore = field;
            Operator = comparisonOperator;
            Value = value;
            ObjectAlias = objectAlias ?? string.Empty;
        }

        public IEntityFieldCore FieldCore { get; private set; }
        public ComparisonOperator Operator { get; private set; }
        public object Value { get; private set; }
        public string ObjectAlias { get; private set; }
        public bool Negate { get; set; }
    }

    #endregion

    #region Sorting and grouping

    public interface ISortClause
    {
        IEntityFieldCore FieldToSortCore { get; }
        SortOperator SortOperatorToUse { get; }
        string ObjectAlias { get; set; }
    }

    [Serializable]
    public class SortClause : ISortClause
    {
        public SortClause(IEntityFieldCore fieldToSort, SortOperator operatorToUse)
        {
            FieldToSortCore = fieldToSort;
            SortOperatorToUse = operatorToUse;
            ObjectAlias = string.Empty;
        }

        public IEntityFieldCore FieldToSortCore { get; private set; }
        public SortOperator SortOperatorToUse { get; private set; }
        public string ObjectAlias { get; set; }
    }

    public interface ISortExpression : IEnumerable
    {
        int Count { get; }
        ISortClause this[int index] { get; }
        int Add(ISortClause clauseToAdd);
    }

    [Serializable]
    public class SortExpression : ISortExpression
    {
        private readonly List<ISortClause> _clauses = new List<ISortClause>();

        public SortExpression()
        {
        }

        public SortExpression(ISortClause clauseToAdd)
        {
            Add(clauseToAdd);
        }

        public int Count
        {
            get { return _clauses.Count; }
        }

        public ISortClause this[int index]
        {
            get { return _clauses[index]; }
        }

        public int Add(ISortClause clauseToAdd)
        {
            _clauses.Add(clauseToAdd);
            return _clauses.Count - 1;
        }

        public IEnumerator GetEnumerator()
        {
            return _clauses.GetEnumerator();
        }
    }

    public interface IGroupByCollection : IEnumerable
    {
        int Count { get; }
        IEntityFieldCore this[int index] { get; }
        IPredicate HavingClause { get; set; }
    }

    [Serializable]
    public class GroupByCollection : IGroupByCollection
    {
        private readonly List<IEntityFieldCore> _fields = new List<IEntityFieldCore>();

        public int Count
        {
            get { return _fields.Count; }
        }

        public IEntityFieldCore this[int index]
        {
            get { return _fields[index]; }
        }

        public IPredicate HavingClause { get; set; }

        public void Add(IEntityFieldCore field)
        {
            _fields.Add(field);
        }

        public IEnumerator GetEnumerator()
        {
            return _fields.GetEnumerator();
        }
    }

    #endregion

    #region Prefetch paths

    public interface IPrefetchPathElement
    {
        IEntityCollection RetrievalCollection { get; }
        IEntityRelation Relation { get; }
        int ParentEntityType { get; }
        int ToFetchEntityType { get; }
        long MaxAmountOfItemsToReturn { get; set; }
        ISortExpression Sorter { get; set; }
        IPredicateExpression Filter { get; set; }
        IRelationCollection FilterRelations { get; set; }
        string PropertyName { get; }
        RelationType TypeOfRelation { get; }
        IPrefetchPath SubPath { get; set; }
    }

    [Serializable]
    public class PrefetchPathElement : IPrefetchPathElement
    {
        public PrefetchPathElement(IEntityCollection retrievalCollection, IEntityRelation relation, int parentEntityType, int toFetchEntityType, long maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter, IRelationCollection filterRelations, string propertyName, RelationType typeOfRelation)
        {
            RetrievalCollection = retrievalCollection;
            Relation = relation;
            ParentEntityType = parentEntityType;
            ToFetchEntityType = toFetchEntityType;
            MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
            Sorter = sorter;
            Filter = filter;
            FilterRelations = filterRelations;
            PropertyName = propertyName;
            TypeOfRelation = typeOfRelation;
        }

        public IEntityCollection RetrievalCollection { get; private set; }
        public IEntityRelation Relation { get; private set; }
        public int ParentEntityType { get; private set; }
        public int ToFetchEntityType { get; private set; }
        public long MaxAmountOfItemsToReturn { get; set; }
        public ISortExpression Sorter { get; set; }
        public IPredicateExpression Filter { get; set; }
        public IRelationCollection FilterRelations { get; set; }
        public string PropertyName { get; private set; }
        public RelationType TypeOfRelation { get; private set; }
        public IPrefetchPath SubPath { get; set; }
    }

    public interface IPrefetchPath : IEnumerable
    {
        int Count { get; }
        int EntityType { get; }
        IPrefetchPathElement this[int index] { get; }
        IPrefetchPathElement Add(IPrefetchPathElement elementToAdd);
    }

    /// <summary>The related entities to fetch together with the root entities.</summary>
    [Serializable]
    public class PrefetchPath : IPrefetchPath
    {
        private readonly List<IPrefetchPathElement> _elements = new List<IPrefetchPathElement>();

        public PrefetchPath(int entityType)
        {
            EntityType = entityType;
        }

        public int EntityType { get; private set; }

        public int Count
        {
            get { return _elements.Count; }
        }

        public IPrefetchPathElement this[int index]
        {
            get { return _elements[index]; }
        }

        public IPrefetchPathElement Add(IPrefetchPathElement elementToAdd)
        {
            _elements.Add(elementToAdd);
            return elementToAdd;
        }

        public IEnumerator GetEnumerator()
        {
            return _elements.GetEnumerator();
        }
    }

    #endregion
}
