/*
 * Declares a disposable, chainable locking contract over one entity type. Prepare overloads
 * register primary keys or an entity with its key, UsingEntityContext attaches a context, and
 * GetEntityById and AssertConcurrencyLocks act on that setup. Keys must be comparable value types.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Pelmevia.Common.Interface
{
    public interface IApplicationLock<TEntity> : IDisposable
        where TEntity : class
    {
        void AssertConcurrencyLocks();

        IApplicationLock<TEntity> Prepare<TPrimaryKey>(
            Expression<Func<TEntity, TPrimaryKey>> primaryKeySelector,
            IEnumerable<TPrimaryKey> primaryKeys) where TPrimaryKey : struct, IComparable<TPrimaryKey>;

        IApplicationLock<TEntity> Prepare<TPrimaryKey>(TEntity entity, TPrimaryKey key) where TPrimaryKey : struct, IComparable<TPrimaryKey>;
        IApplicationLock<TEntity> UsingEntityContext(object entityDataContext);
        TEntity GetEntityById<TPrimaryKey>(TPrimaryKey key) where TPrimaryKey : struct, IComparable<TPrimaryKey>;
    }
}
