using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Hands out repository methods for reading or for writing TEntity.
    /// </summary>
    public interface IPelmeviaPatternRepositories
    {
        /// <summary>
        /// Reads should use AsNoTracking, as the note below explains.
        /// </summary>
        IPelmeviaRepositoryMethods<TEntity> WithRead<TEntity>()
            where TEntity : class;


        IPelmeviaRepositoryMethods<TEntity> WithWrite<TEntity>()
            where TEntity : class;
    } // end interface

    /// <summary>
    /// Interface for Subset of Generic/Interchangeable of Entity Framework DbContext methods
    /// </summary>
    public interface IPelmeviaRepositoryMethods<TEntity> where TEntity : class
    {

        // Note: read operations automatically change operations to AsNoTracking, which is more efficient for processing that does not call local context SaveChanges()-- This reduces the memory load by orders of magnitude for long running processes and
        // ensures the entities have not been already loaded (existential test of previously fetched entity). Queries having any other ending functional transformation than Materialize ToList() or foreach over the collection requires a call to MaterializedList()
        // to avoid problems with these methods still being tied to the connection and causing further long running database lock on the table.

        // To do all updates at once, use the preferred puriest approach: genericRepositoryInstance.All().ToList()... 
        // To read/project a list of db data, use enumeration requiring the db connection to be open: genericRepositoryInstance.All().Where(d => d.IdOfGuidOrIntType == x).Select(d => d.BnyRowversionProperty).ToList()

        T GetDbSet<T>() where T : class;

        /// <summary>
        /// Works on the items from startIndex0 up to but not counting noninclusiveEnd; the callback
        /// picks insert, update, delete or ignore for each.
        /// </summary>
        Int32 InsertUpdateDelete<TWrapper>(IEnumerable<TWrapper> entities, Int32 startIndex0, Int32 noninclusiveEnd, Func<IPelmeviaRepositoryCud<TWrapper, TEntity>, TEntity> unwrapAndSelectNextOperation, Func<TEntity, object[]> entityPrimaryKeySelector, Func<TEntity, Byte[]> entityRowversionSelector, Action<TWrapper, TEntity> updatingEntityAction, InsertEntitiesAnd andSaveChanges);

        /// <summary>
        /// A null filter stops tracking every entity of this type; returns how many were detached.
        /// </summary>
        int DetachEntities(Func<TEntity, bool> filter = null);

        void Delete(TEntity entityToDelete);

        IQueryable<TEntity> Entities { get; }

        /// <summary>
        /// Entities query to eliminate unnecessary EF interception overheard
        /// </summary>
        IQueryable<TEntity> EntitiesAsNoTracking { get; }

        /// <summary>
        /// TEntity Insert
        /// </summary>
        TEntity Insert(TEntity entity);

        /// <summary>
        /// Save writes all pending changes and returns the number of rows affected.
        /// </summary>
        int Save();

        Task<int> SaveAsync();

        void Update(TEntity entityToUpdate);
    }  // end interface
} // end namespace
