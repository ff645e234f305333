// Replacement of the LLBLGen Pro runtime (see Fields.cs). This file: the data-access base class,
// transactions and the query engine base. The persistence path is not rebuilt yet: whatever would
// reach the database throws NotSupportedException.
using System;
using System.Data;
using System.Data.Common;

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

    /// <summary>Base of the generated DAO classes: runs an entity's queries through its engine.</summary>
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

        private static Exception NoDatabase()
        {
            return new NotSupportedException("The replacement LLBLGen runtime does not reach the database yet.");
        }

        public virtual bool AddNew(IEntityFields fieldsToSave, ITransaction containingTransaction)
        {
            throw NoDatabase();
        }

        public virtual bool UpdateExisting(IEntityFields fieldsToSave, ITransaction containingTransaction)
        {
            throw NoDatabase();
        }

        public virtual bool UpdateExisting(IEntityFields fieldsToSave, ITransaction containingTransaction, IPredicate updateRestriction)
        {
            throw NoDatabase();
        }

        public virtual bool DeleteExisting(IEntity entityToDelete, ITransaction containingTransaction)
        {
            throw NoDatabase();
        }

        public virtual void FetchExisting(IEntity entityToFetch, ITransaction containingTransaction, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
        {
            throw NoDatabase();
        }

        public virtual bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
        {
            throw NoDatabase();
        }

        public virtual bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicate selectFilter, IRelationCollection relations, IPrefetchPath prefetchPathToUse)
        {
            throw NoDatabase();
        }

        public virtual int GetDbCount(IEntityFields fields, ITransaction containingTransaction, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
        {
            throw NoDatabase();
        }

        public virtual object GetScalar(IEntityFields fields, ITransaction containingTransaction, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
        {
            throw NoDatabase();
        }

        public virtual int DeleteMulti(ITransaction containingTransaction, IPredicate deleteFilter)
        {
            return DeleteMulti(containingTransaction, deleteFilter, null);
        }

        public virtual int DeleteMulti(ITransaction containingTransaction, IPredicate deleteFilter, IRelationCollection relations)
        {
            throw NoDatabase();
        }

        public virtual int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IPredicate updateFilter)
        {
            return UpdateMulti(entityWithNewValues, containingTransaction, updateFilter, null);
        }

        public virtual int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IPredicate updateFilter, IRelationCollection relations)
        {
            throw NoDatabase();
        }

        protected bool PerformGetMultiAction(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, IPrefetchPath prefetchPathToUse, ExcludeIncludeFieldsList excludedIncludedFields, int pageNumber, int pageSize)
        {
            throw NoDatabase();
        }

        protected DataTable PerformGetMultiAsDataTableAction(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
        {
            throw NoDatabase();
        }
    }

    /// <summary>Base of the database-specific query engines.</summary>
    public abstract class DynamicQueryEngineBase
    {
        private static int _commandTimeOut = 30;

        /// <summary>Seconds a command may run.</summary>
        public static int CommandTimeOut
        {
            get { return _commandTimeOut; }
            set { _commandTimeOut = value; }
        }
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

    /// <summary>An ADO.NET transaction on its own connection. Not rebuilt yet: starting one
    /// throws NotSupportedException.</summary>
    public abstract class TransactionBase : ITransaction
    {
        protected TransactionBase(IsolationLevel transactionIsolationLevel, string name)
        {
            throw new NotSupportedException("The replacement LLBLGen runtime does not start database transactions yet.");
        }

        public IDbConnection ConnectionToUse { get; private set; }
        public IDbTransaction PhysicalTransaction { get; private set; }
        public IsolationLevel TransactionIsolationLevel { get; private set; }
        public string Name { get; private set; }

        protected abstract IDbConnection CreateConnection();
        protected abstract IDbTransaction CreatePhysicalTransaction();

        public void Add(ITransactionalElement elementToAdd) { }
        public void Remove(ITransactionalElement elementToRemove) { }
        public void Commit() { }
        public void Rollback() { }
        public void Dispose() { }
    }

    /// <summary>A COM+ (distributed) transaction. Not rebuilt yet: starting one throws
    /// NotSupportedException.</summary>
    public abstract class TransactionComPlusBase : ITransaction
    {
        protected TransactionComPlusBase()
        {
            throw new NotSupportedException("The replacement LLBLGen runtime does not start COM+ transactions.");
        }

        public IDbConnection ConnectionToUse { get; private set; }
        public IDbTransaction PhysicalTransaction { get; private set; }
        public IsolationLevel TransactionIsolationLevel { get; private set; }
        public string Name { get; private set; }

        protected abstract IDbConnection CreateConnection();
        protected abstract IDbConnection CreateConnection(string connectionString);
        protected abstract IDbTransaction CreatePhysicalTransaction();

        public void Add(ITransactionalElement elementToAdd) { }
        public void Remove(ITransactionalElement elementToRemove) { }
        public void Commit() { }
        public void Rollback() { }
        public void Dispose() { }
    }
}

namespace SD.LLBLGen.Pro.DQE.Access
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>The query engine for Access databases over OleDb.</summary>
    public class DynamicQueryEngine : DynamicQueryEngineBase
    {
    }
}
