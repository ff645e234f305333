// Replacement of the LLBLGen Pro runtime (see Fields.cs). This file: the data-access base class
// that runs the query engine's SQL through the connection, command and data adapter the
// generated DAO hands over, and the transactions.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IDao
    {
        IEntityFactory EntityFactoryToUse { get; set; }
        bool AddNew(IEntityFields fieldsToSave, ITransaction containingTransaction);
        bool UpdateExisting(IEntityFields fieldsToSave, ITransaction containingTransaction);
        bool UpdateExisting(IEntityFields fieldsToSave, ITransaction containingTransaction, IPredicate updateRestriction);
        bool DeleteExisting(IEntity entityToDelete, ITransaction containingTransaction);
        void FetchExisting(IEntity entityToFetch, ITransaction containingTransaction, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields);
        bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize);
        bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicate selectFilter, IRelationCollection relations, IPrefetchPath prefetchPathToUse);
        int GetDbCount(IEntityFields fields, ITransaction containingTransaction, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause);
        object GetScalar(IEntityFields fields, ITransaction containingTransaction, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause);
        int DeleteMulti(ITransaction containingTransaction, IPredicate deleteFilter, IRelationCollection relations);
        int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IPredicate updateFilter, IRelationCollection relations);
    }

    /// <summary>
    /// Base of the generated DAO classes: builds each action's SQL with the entity's query engine
    /// and runs it on the connection DetermineConnectionToUse gives (the transaction's, or a new
    /// one that is opened and closed around the action).
    /// </summary>
    public abstract class DaoBase : IDao
    {
        protected DaoBase(IInheritanceInfoProvider inheritanceInfoProviderToUse, DynamicQueryEngineBase dqeToUse, InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory)
        {
            InheritanceInfoProvider = inheritanceInfoProviderToUse;
            DqeToUse = dqeToUse;
            TypeOfInheritance = typeOfInheritance;
            EntityName = entityName;
            EntityFactoryToUse = entityFactory;
        }

        public IInheritanceInfoProvider InheritanceInfoProvider { get; private set; }
        public DynamicQueryEngineBase DqeToUse { get; private set; }
        public InheritanceHierarchyType TypeOfInheritance { get; private set; }
        public string EntityName { get; private set; }
        public IEntityFactory EntityFactoryToUse { get; set; }

        protected abstract IDbConnection DetermineConnectionToUse(ITransaction transactionToUse);
        protected abstract DbDataAdapter CreateDataAdapter();

        #region Running commands

        /// <summary>Runs the work on the transaction's connection, or on a connection of its own.</summary>
        private T Run<T>(ITransaction transaction, Func<IDbConnection, T> work)
        {
            IDbConnection connection = DetermineConnectionToUse(transaction);
            bool ownConnection = transaction == null;
            if (connection.State != ConnectionState.Open) connection.Open();
            try
            {
                return work(connection);
            }
            finally
            {
                if (ownConnection)
                {
                    connection.Close();
                    connection.Dispose();
                }
            }
        }

        private static IDbCommand Command(Query query, IDbConnection connection, ITransaction transaction)
        {
            IDbCommand command = connection.CreateCommand();
            command.CommandText = query.CommandText;
            command.CommandTimeout = DynamicQueryEngineBase.CommandTimeOut;
            if (transaction != null) command.Transaction = transaction.PhysicalTransaction;
            foreach (KeyValuePair<IEntityFieldCore, object> pair in query.Parameters)
            {
                IDbDataParameter parameter = command.CreateParameter();
                OleDbParameter oleDbParameter = parameter as OleDbParameter;
                if (oleDbParameter != null && pair.Key.PersistenceInfo != null)
                {
                    oleDbParameter.OleDbType = (OleDbType)pair.Key.PersistenceInfo.SourceColumnDbType;
                }
                parameter.Value = pair.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int ExecuteNonQuery(Query query, ITransaction transaction)
        {
            if (query == null) return 0;
            return Run(transaction, delegate(IDbConnection connection)
            {
                using (IDbCommand command = Command(query, connection, transaction))
                {
                    return command.ExecuteNonQuery();
                }
            });
        }

        private static object ToFieldType(object value, Type dataType)
        {
            if (value == null || value == DBNull.Value) return null;
            if (dataType.IsInstanceOfType(value)) return value;
            return Convert.ChangeType(value, dataType, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads each row into a field set from createFields (the fields in index order, then any
        /// extra columns, which go into extraValues) and marks it fetched.
        /// </summary>
        private List<IEntityFields> ReadRows(Query query, ITransaction transaction, Func<IEntityFields> createFields, List<object[]> extraValues)
        {
            return Run(transaction, delegate(IDbConnection connection)
            {
                List<IEntityFields> rows = new List<IEntityFields>();
                using (IDbCommand command = Command(query, connection, transaction))
                using (IDataReader reader = command.ExecuteReader())
                {
                    int skip = query.RowsToSkip;
                    while ((query.MaxRowsToReturn <= 0 || rows.Count < query.MaxRowsToReturn) && reader.Read())
                    {
                        if (skip-- > 0) continue;
                        IEntityFields fields = createFields();
                        for (int i = 0; i < fields.Count; i++)
                        {
                            object value = ToFieldType(reader.GetValue(i), fields[i].DataType);
                            fields[i].ForcedCurrentValueWrite(value, value);
                        }
                        fields.State = EntityState.Fetched;
                        fields.IsDirty = false;
                        if (extraValues != null)
                        {
                            object[] extra = new object[reader.FieldCount - fields.Count];
                            for (int i = 0; i < extra.Length; i++) extra[i] = reader.GetValue(fields.Count + i);
                            extraValues.Add(extra);
                        }
                        rows.Add(fields);
                    }
                }
                return rows;
            });
        }

        /// <summary>New fetched entities made by the factory out of the rows.</summary>
        private List<IEntity> ReadEntities(Query query, ITransaction transaction, IEntityFactory factory, List<object[]> extraValues)
        {
            List<IEntity> entities = new List<IEntity>();
            foreach (IEntityFields fields in ReadRows(query, transaction, factory.CreateFields, extraValues))
            {
                entities.Add(factory.Create(fields));
            }
            return entities;
        }

        private static List<IEntityFieldCore> AllFields(IEntityFields fields)
        {
            List<IEntityFieldCore> toReturn = new List<IEntityFieldCore>();
            foreach (IEntityField field in fields) toReturn.Add(field);
            return toReturn;
        }

        private static string KeyOf(IEntity entity, List<string> fieldNames)
        {
            string key = string.Empty;
            foreach (string name in fieldNames) key += "|" + Convert.ToString(entity.Fields[name].CurrentValue, System.Globalization.CultureInfo.InvariantCulture);
            return key;
        }

        #endregion

        #region Single entities

        /// <summary>INSERT of the changed fields; an identity key is read back on the same connection.</summary>
        public virtual bool AddNew(IEntityFields fieldsToSave, ITransaction containingTransaction)
        {
            Query query = DqeToUse.CreateInsertQuery(fieldsToSave);
            return Run(containingTransaction, delegate(IDbConnection connection)
            {
                int inserted;
                using (IDbCommand command = Command(query, connection, containingTransaction))
                {
                    inserted = command.ExecuteNonQuery();
                }
                foreach (IEntityField field in fieldsToSave)
                {
                    if (!field.PersistenceInfo.IsIdentity) continue;
                    using (IDbCommand identity = Command(new Query { CommandText = DqeToUse.IdentityQuery(field.PersistenceInfo) }, connection, containingTransaction))
                    {
                        field.ForcedCurrentValueWrite(ToFieldType(identity.ExecuteScalar(), field.DataType));
                    }
                }
                return inserted > 0;
            });
        }

        public virtual bool UpdateExisting(IEntityFields fieldsToSave, ITransaction containingTransaction)
        {
            return UpdateExisting(fieldsToSave, containingTransaction, null);
        }

        /// <summary>UPDATE of the changed fields; false when no row with the key (and restriction) exists.</summary>
        public virtual bool UpdateExisting(IEntityFields fieldsToSave, ITransaction containingTransaction, IPredicate updateRestriction)
        {
            Query query = DqeToUse.CreateUpdateQuery(fieldsToSave, updateRestriction);
            return query == null || ExecuteNonQuery(query, containingTransaction) > 0;
        }

        public virtual bool DeleteExisting(IEntity entityToDelete, ITransaction containingTransaction)
        {
            Query query = DqeToUse.CreateDeleteQuery(entityToDelete.Fields, DqeToUse.PrimaryKeyFilter(entityToDelete.Fields), null);
            return ExecuteNonQuery(query, containingTransaction) > 0;
        }

        /// <summary>
        /// Reads the row with the entity's primary key into its fields; a missing row leaves the
        /// entity new. The prefetch path then fills its related entities.
        /// </summary>
        public virtual void FetchExisting(IEntity entityToFetch, ITransaction containingTransaction, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
        {
            IEntityFields fields = entityToFetch.Fields;
            // In this stub, excludedIncludedFields is ignored and every field of the entity is
            // selected. LLBLGen Pro instead leaves the excluded fields, or all but the included
            // ones, out of the fetch.
            Query query = DqeToUse.CreateSelectQuery(AllFields(fields), DqeToUse.PrimaryKeyFilter(fields), null, null, null, 1, 0, 0, false);
            if (ReadRows(query, containingTransaction, delegate { return fields; }, null).Count == 0) return;
            if (contextToUse != null) contextToUse.Add(entityToFetch);
            if (prefetchPathToUse != null) FetchPrefetchPath(new List<IEntity>(new IEntity[] { entityToFetch }), prefetchPathToUse, containingTransaction);
        }

        #endregion

        #region Collections

        public virtual bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
        {
            if (entityFactoryToUse != null) EntityFactoryToUse = entityFactoryToUse;
            return PerformGetMultiAction(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, null, null, pageNumber, pageSize);
        }

        public virtual bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicate selectFilter, IRelationCollection relations, IPrefetchPath prefetchPathToUse)
        {
            if (entityFactoryToUse != null) EntityFactoryToUse = entityFactoryToUse;
            return PerformGetMultiAction(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, prefetchPathToUse, null, 0, 0);
        }

        /// <summary>
        /// Fills the collection with the entities the filter selects over the joins, each entity
        /// once, then fetches the prefetch path for them.
        /// </summary>
        protected bool PerformGetMultiAction(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, IPrefetchPath prefetchPathToUse, ExcludeIncludeFieldsList excludedIncludedFields, int pageNumber, int pageSize)
        {
            IEntityFactory factory = EntityFactoryToUse ?? collectionToFill.EntityFactoryToUse;
            IEntityFields fields = factory.CreateFields();
            // In this stub, the excludedIncludedFields argument has no effect and every field is
            // selected. LLBLGen Pro leaves excluded fields, or all fields but the included ones,
            // out of the SELECT.
            Query query = DqeToUse.CreateSelectQuery(AllFields(fields), selectFilter, relations, sortClauses, null, maxNumberOfItemsToReturn, pageNumber, pageSize, false);
            List<IEntity> entities = ReadEntities(query, containingTransaction, factory, null);

            List<string> keyNames = new List<string>();
            foreach (IEntityField field in fields.PrimaryKeyFields) keyNames.Add(field.Name);
            HashSet<string> seen = new HashSet<string>();
            List<IEntity> added = new List<IEntity>();
            foreach (IEntity entity in entities)
            {
                if (keyNames.Count > 0 && !seen.Add(KeyOf(entity, keyNames))) continue;
                IEntity toAdd = collectionToFill.ActiveContext != null ? collectionToFill.ActiveContext.Get(entity) : entity;
                if (collectionToFill.ParticipatesInTransaction) collectionToFill.Transaction.Add(toAdd);
                collectionToFill.Add(toAdd);
                added.Add(toAdd);
            }
            if (prefetchPathToUse != null && added.Count > 0) FetchPrefetchPath(added, prefetchPathToUse, containingTransaction);
            return true;
        }

        /// <summary>The entity's rows as a DataTable, one column per field; paging skips rows.</summary>
        protected DataTable PerformGetMultiAsDataTableAction(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
        {
            Query query = DqeToUse.CreateSelectQuery(AllFields(EntityFactoryToUse.CreateFields()), selectFilter, relations, sortClauses, null, maxNumberOfItemsToReturn, pageNumber, pageSize, relations != null && relations.Count > 0);
            return Run(null, delegate(IDbConnection connection)
            {
                DataTable table = new DataTable(EntityName);
                using (IDbCommand command = Command(query, connection, null))
                {
                    DbDataAdapter adapter = CreateDataAdapter();
                    adapter.SelectCommand = (DbCommand)command;
                    adapter.Fill(query.RowsToSkip, (int)query.MaxRowsToReturn, table);
                }
                return table;
            });
        }

        public virtual int GetDbCount(IEntityFields fields, ITransaction containingTransaction, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
        {
            Query query = DqeToUse.CreateRowCountQuery(fields, filter, relations, groupByClause);
            return Run(containingTransaction, delegate(IDbConnection connection)
            {
                using (IDbCommand command = Command(query, connection, containingTransaction))
                {
                    return Convert.ToInt32(command.ExecuteScalar());
                }
            });
        }

        /// <summary>The first field, with its aggregate, over the rows the filter selects.</summary>
        public virtual object GetScalar(IEntityFields fields, ITransaction containingTransaction, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
        {
            Query query = DqeToUse.CreateSelectQuery(new List<IEntityFieldCore>(new IEntityFieldCore[] { fields[0] }), filter, relations, null, groupByClause, 1, 0, 0, false);
            return Run(containingTransaction, delegate(IDbConnection connection)
            {
                using (IDbCommand command = Command(query, connection, containingTransaction))
                {
                    object value = command.ExecuteScalar();
                    return value == DBNull.Value ? null : value;
                }
            });
        }

        public virtual int DeleteMulti(ITransaction containingTransaction, IPredicate deleteFilter)
        {
            return DeleteMulti(containingTransaction, deleteFilter, null);
        }

        public virtual int DeleteMulti(ITransaction containingTransaction, IPredicate deleteFilter, IRelationCollection relations)
        {
            return ExecuteNonQuery(DqeToUse.CreateDeleteQuery(EntityFactoryToUse.CreateFields(), deleteFilter, relations), containingTransaction);
        }

        public virtual int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IPredicate updateFilter)
        {
            return UpdateMulti(entityWithNewValues, containingTransaction, updateFilter, null);
        }

        /// <summary>Sets the entity's changed fields on every row the filter selects.</summary>
        public virtual int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IPredicate updateFilter, IRelationCollection relations)
        {
            return ExecuteNonQuery(DqeToUse.CreateUpdateMultiQuery(entityWithNewValues.Fields, updateFilter, relations), containingTransaction);
        }

        #endregion

        #region Prefetch paths

        /// <summary>
        /// Fetches each element's related entities for all the given entities in one query and
        /// hands each to the entity it belongs to (SetRelatedEntityProperty); then the element's
        /// own sub path for what it fetched.
        /// </summary>
        private void FetchPrefetchPath(List<IEntity> rootEntities, IPrefetchPath path, ITransaction transaction)
        {
            foreach (IPrefetchPathElement element in path)
            {
                IEntityRelation relation = element.Relation;
                IEntityFactory factory = element.RetrievalCollection.EntityFactoryToUse;
                IEntityFields targetFields = factory.CreateFields();
                List<IEntityFieldCore> select = AllFields(targetFields);
                List<string> targetKeyNames = new List<string>();
                foreach (IEntityField field in targetFields.PrimaryKeyFields) targetKeyNames.Add(field.Name);

                // The field on the root side whose values select the related rows, and the column
                // of the related rows that points back at the root.
                IEntityFieldCore rootField;
                IEntityFieldCore backField;
                string backAlias = string.Empty;
                IRelationCollection relations = null;
                // This stub links root rows and related rows through the relation's first field
                // pair (index 0) only. LLBLGen Pro matches prefetched rows on every field pair of
                // a relation with a compound key.
                switch (element.TypeOfRelation)
                {
                    case RelationType.ManyToOne:
                        rootField = relation.GetFKEntityFieldCore(0);
                        backField = relation.GetPKEntityFieldCore(0);
                        break;
                    case RelationType.ManyToMany:
                        rootField = relation.GetPKEntityFieldCore(0);
                        backField = relation.GetFKEntityFieldCore(0);
                        backAlias = relation.AliasEndEntity;
                        relations = new RelationCollection();
                        for (int i = 1; i < element.FilterRelations.Count; i++) relations.Add(element.FilterRelations[i]);
                        break;
                    default:
                        rootField = relation.GetPKEntityFieldCore(0);
                        backField = relation.GetFKEntityFieldCore(0);
                        break;
                }

                List<object> keys = new List<object>();
                foreach (IEntity root in rootEntities)
                {
                    object value = root.Fields[rootField.Name].CurrentValue;
                    if (value != null && !keys.Contains(value)) keys.Add(value);
                }
                if (element.TypeOfRelation == RelationType.ManyToMany) select.Add(WithAlias(backField, backAlias));

                List<IEntity> fetched = new List<IEntity>();
                List<object[]> backValues = new List<object[]>();
                if (keys.Count > 0)
                {
                    PredicateExpression filter = new PredicateExpression(new InPredicate(backField, backAlias, keys));
                    if (element.Filter != null) filter.AddWithAnd(element.Filter);
                    Query query = DqeToUse.CreateSelectQuery(select, filter, relations, element.Sorter, null, element.MaxAmountOfItemsToReturn, 0, 0, false);
                    fetched = ReadEntities(query, transaction, factory, backValues);
                }

                List<IEntity> handedOn = new List<IEntity>();
                foreach (IEntity root in rootEntities)
                {
                    object rootValue = root.Fields[rootField.Name].CurrentValue;
                    bool any = false;
                    HashSet<string> handedKeys = new HashSet<string>();
                    for (int i = 0; i < fetched.Count; i++)
                    {
                        object back = element.TypeOfRelation == RelationType.ManyToMany ? ToFieldType(backValues[i][0], backField.DataType) : fetched[i].Fields[backField.Name].CurrentValue;
                        if (rootValue == null || !rootValue.Equals(back)) continue;
                        if (!handedKeys.Add(KeyOf(fetched[i], targetKeyNames))) continue;
                        root.SetRelatedEntityProperty(element.PropertyName, fetched[i]);
                        if (!handedOn.Contains(fetched[i])) handedOn.Add(fetched[i]);
                        any = true;
                    }
                    if (!any && element.TypeOfRelation != RelationType.ManyToOne) root.SetRelatedEntityProperty(element.PropertyName, null);
                }
                if (element.SubPath != null && handedOn.Count > 0) FetchPrefetchPath(handedOn, element.SubPath, transaction);
            }
        }

        private static IEntityFieldCore WithAlias(IEntityFieldCore field, string alias)
        {
            IEntityField toReturn = ((IEntityField)field).Clone();
            toReturn.ObjectAlias = alias;
            return toReturn;
        }

        #endregion
    }

    public interface ITransaction : IDisposable
    {
        IDbConnection ConnectionToUse { get; }
        IDbTransaction PhysicalTransaction { get; }
        IsolationLevel TransactionIsolationLevel { get; }
        string Name { get; }
        void Add(ITransactionalElement elementToAdd);
        void Remove(ITransactionalElement elementToRemove);
        void Commit();
        void Rollback();
    }

    /// <summary>
    /// A transaction on a connection of its own: the constructor opens the connection and begins
    /// the physical transaction; Commit and Rollback end both and tell the enlisted elements.
    /// </summary>
    public abstract class TransactionBase : ITransaction
    {
        private readonly List<ITransactionalElement> _elements = new List<ITransactionalElement>();
        private bool _ended;

        protected TransactionBase(IsolationLevel transactionIsolationLevel, string name)
        {
            TransactionIsolationLevel = transactionIsolationLevel;
            Name = name;
            ConnectionToUse = CreateConnection();
            ConnectionToUse.Open();
            PhysicalTransaction = CreatePhysicalTransaction();
        }

        public IDbConnection ConnectionToUse { get; private set; }
        public IDbTransaction PhysicalTransaction { get; private set; }
        public IsolationLevel TransactionIsolationLevel { get; private set; }
        public string Name { get; private set; }

        protected abstract IDbConnection CreateConnection();
        protected abstract IDbTransaction CreatePhysicalTransaction();

        public void Add(ITransactionalElement elementToAdd)
        {
            if (_elements.Contains(elementToAdd)) return;
            _elements.Add(elementToAdd);
            elementToAdd.Transaction = this;
        }

        public void Remove(ITransactionalElement elementToRemove)
        {
            if (_elements.Remove(elementToRemove)) elementToRemove.Transaction = null;
        }

        public virtual void Commit()
        {
            PhysicalTransaction.Commit();
            End(true);
        }

        public virtual void Rollback()
        {
            PhysicalTransaction.Rollback();
            End(false);
        }

        protected void End(bool committed)
        {
            _ended = true;
            foreach (ITransactionalElement element in _elements.ToArray())
            {
                if (committed) element.TransactionCommit(); else element.TransactionRollback();
            }
            _elements.Clear();
            ConnectionToUse.Close();
        }

        /// <summary>A transaction neither committed nor rolled back is rolled back.</summary>
        public virtual void Dispose()
        {
            if (!_ended) Rollback();
            ConnectionToUse.Dispose();
        }
    }

    /// <summary>
    /// A COM+ (distributed) transaction: the work runs on a connection that enlists in the COM+
    /// context, and Commit and Rollback vote on that context.
    /// </summary>
    public abstract class TransactionComPlusBase : TransactionBase
    {
        protected TransactionComPlusBase() : base(IsolationLevel.Serializable, "COM+")
        {
        }

        protected abstract IDbConnection CreateConnection(string connectionString);

        public override void Commit()
        {
            System.EnterpriseServices.ContextUtil.SetComplete();
            End(true);
        }

        public override void Rollback()
        {
            System.EnterpriseServices.ContextUtil.SetAbort();
            End(false);
        }

        /// <summary>An unfinished COM+ transaction casts no vote: the context decides.</summary>
        public override void Dispose()
        {
            ConnectionToUse.Dispose();
        }
    }
}
