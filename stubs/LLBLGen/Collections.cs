// Replacement of the LLBLGen Pro runtime (see Fields.cs). This file: entity collections, including
// the member collections of an entity that keep both sides of a relation in sync.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IEntityCollection : ITransactionalElement, IEnumerable
    {
        int Count { get; }
        IEntityFactory EntityFactoryToUse { get; set; }
        bool SuppressClearInGetMulti { get; set; }
        ISortExpression SortClauses { get; set; }
        long MaxNumberOfItemsToReturn { get; set; }
        Context ActiveContext { get; set; }
        int Add(IEntity entityToAdd);
        bool Contains(IEntity entity);
        void Remove(IEntity entityToRemove);
        void Remove(IEntity entityToRemove, bool signalRelatedEntity);
        void Clear();
        void SetContainingEntityInfo(IEntity containingEntity, string fieldName);
    }

    /// <summary>
    /// A list of entities of one type. As the member collection of an entity (see
    /// SetContainingEntityInfo), adding an entity points it at the containing entity and removing
    /// one lets it go.
    /// </summary>
    [Serializable]
    public class EntityCollectionBase<TEntity> : IEntityCollection, IList<TEntity>, ISerializable
        where TEntity : EntityBase, IEntity
    {
        private readonly List<TEntity> _entities = new List<TEntity>();
        private IEntity _containingEntity;
        private string _containingEntityFieldName;

        public EntityCollectionBase(IEntityFactory entityFactoryToUse)
        {
            EntityFactoryToUse = entityFactoryToUse;
        }

        protected EntityCollectionBase(SerializationInfo info, StreamingContext context)
        {
            EntityFactoryToUse = (IEntityFactory)info.GetValue("_entityFactory", typeof(IEntityFactory));
            _entities.AddRange((TEntity[])info.GetValue("_entities", typeof(TEntity[])));
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_entityFactory", EntityFactoryToUse);
            info.AddValue("_entities", _entities.ToArray());
        }

        public IEntityFactory EntityFactoryToUse { get; set; }
        public bool SuppressClearInGetMulti { get; set; }
        public ISortExpression SortClauses { get; set; }
        public long MaxNumberOfItemsToReturn { get; set; }
        public Context ActiveContext { get; set; }
        public ITransaction Transaction { get; set; }

        public bool ParticipatesInTransaction
        {
            get { return Transaction != null; }
        }

        public void TransactionCommit()
        {
            Transaction = null;
        }

        public void TransactionRollback()
        {
            Transaction = null;
        }

        public void SetContainingEntityInfo(IEntity containingEntity, string fieldName)
        {
            _containingEntity = containingEntity;
            _containingEntityFieldName = fieldName;
        }

        #region List

        public int Count
        {
            get { return _entities.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public TEntity this[int index]
        {
            get { return _entities[index]; }
            set { _entities[index] = value; }
        }

        /// <summary>Adds the entity once; a member collection points it at its containing entity.</summary>
        public int Add(TEntity entityToAdd)
        {
            int index = _entities.IndexOf(entityToAdd);
            if (index >= 0) return index;
            _entities.Add(entityToAdd);
            if (_containingEntity != null)
            {
                entityToAdd.SetRelatedEntity(_containingEntity, _containingEntityFieldName);
            }
            return _entities.Count - 1;
        }

        int IEntityCollection.Add(IEntity entityToAdd)
        {
            return Add((TEntity)entityToAdd);
        }

        void ICollection<TEntity>.Add(TEntity item)
        {
            Add(item);
        }

        public void AddRange(IEnumerable<TEntity> entitiesToAdd)
        {
            if (entitiesToAdd == null) return;
            foreach (TEntity entity in entitiesToAdd) Add(entity);
        }

        public bool Contains(TEntity entity)
        {
            return _entities.Contains(entity);
        }

        bool IEntityCollection.Contains(IEntity entity)
        {
            return entity is TEntity && _entities.Contains((TEntity)entity);
        }

        public int IndexOf(TEntity entity)
        {
            return _entities.IndexOf(entity);
        }

        public void Insert(int index, TEntity entity)
        {
            _entities.Insert(index, entity);
            if (_containingEntity != null) entity.SetRelatedEntity(_containingEntity, _containingEntityFieldName);
        }

        public bool Remove(TEntity entityToRemove)
        {
            return RemoveEntity(entityToRemove, true);
        }

        void IEntityCollection.Remove(IEntity entityToRemove)
        {
            RemoveEntity(entityToRemove as TEntity, true);
        }

        void IEntityCollection.Remove(IEntity entityToRemove, bool signalRelatedEntity)
        {
            RemoveEntity(entityToRemove as TEntity, signalRelatedEntity);
        }

        /// <summary>A member collection lets the removed entity go from its containing entity.</summary>
        private bool RemoveEntity(TEntity entityToRemove, bool signalRelatedEntity)
        {
            if (entityToRemove == null || !_entities.Remove(entityToRemove)) return false;
            if (_containingEntity != null && signalRelatedEntity)
            {
                entityToRemove.UnsetRelatedEntity(_containingEntity, _containingEntityFieldName, false);
            }
            return true;
        }

        public void RemoveAt(int index)
        {
            Remove(_entities[index]);
        }

        public void Clear()
        {
            _entities.Clear();
        }

        public void CopyTo(TEntity[] array, int arrayIndex)
        {
            _entities.CopyTo(array, arrayIndex);
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return _entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _entities.GetEnumerator();
        }

        #endregion

        #region Database

        protected virtual IDao CreateDAOInstance()
        {
            throw new InvalidOperationException("This collection has no DAO of its own; use a generated collection class.");
        }

        protected virtual ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
        {
            throw new InvalidOperationException("This collection has no transaction type of its own; use a generated collection class.");
        }

        public bool GetMulti(IPredicate selectFilter)
        {
            return GetMulti(selectFilter, 0, null, null, 0, 0);
        }

        public bool GetMulti(IPredicate selectFilter, long maxNumberOfItemsToReturn)
        {
            return GetMulti(selectFilter, maxNumberOfItemsToReturn, null, null, 0, 0);
        }

        public bool GetMulti(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
        {
            return GetMulti(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
        }

        public bool GetMulti(IPredicate selectFilter, IRelationCollection relations)
        {
            return GetMulti(selectFilter, 0, null, relations, 0, 0);
        }

        public bool GetMulti(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
        {
            return GetMulti(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
        }

        /// <summary>Fills the collection with the entities the filter selects.</summary>
        public virtual bool GetMulti(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
        {
            if (!SuppressClearInGetMulti) Clear();
            return CreateDAOInstance().GetMulti(Transaction, this, maxNumberOfItemsToReturn, sortClauses, EntityFactoryToUse, selectFilter, relations, pageNumber, pageSize);
        }

        public virtual bool GetMulti(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, IPrefetchPath prefetchPathToUse)
        {
            if (!SuppressClearInGetMulti) Clear();
            return CreateDAOInstance().GetMulti(Transaction, this, maxNumberOfItemsToReturn, sortClauses, EntityFactoryToUse, selectFilter, relations, prefetchPathToUse);
        }

        public int GetDbCount()
        {
            return GetDbCount(null, null);
        }

        public int GetDbCount(IPredicate filter)
        {
            return GetDbCount(filter, null);
        }

        public virtual int GetDbCount(IPredicate filter, IRelationCollection relations)
        {
            return CreateDAOInstance().GetDbCount(EntityFactoryToUse.CreateFields(), Transaction, filter, relations, null);
        }

        public int DeleteMulti(IPredicate deleteFilter)
        {
            return DeleteMulti(deleteFilter, null);
        }

        public virtual int DeleteMulti(IPredicate deleteFilter, IRelationCollection relations)
        {
            return CreateDAOInstance().DeleteMulti(Transaction, deleteFilter, relations);
        }

        public int UpdateMulti(IEntity entityWithNewValues, IPredicate updateFilter)
        {
            return UpdateMulti(entityWithNewValues, updateFilter, null);
        }

        public virtual int UpdateMulti(IEntity entityWithNewValues, IPredicate updateFilter, IRelationCollection relations)
        {
            return CreateDAOInstance().UpdateMulti(entityWithNewValues, Transaction, updateFilter, relations);
        }

        #endregion
    }
}
