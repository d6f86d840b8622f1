/*
 * Declares a disposable data context over an IPelmeviaConnection, exposing Entity Framework DbSet
 * and DbEntityEntry access plus synchronous and asynchronous SaveChanges.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Threading.Tasks;


namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaDataContext : IDisposable
    {
        IPelmeviaConnection Connection { get; } 

        /// <summary>
        /// CommandPrefix and CommandSuffix are both settable strings, kept on the context rather
        /// than passed per call.
        /// </summary>
        String CommandPrefix { get; set; }


        String CommandSuffix { get; set; } 


        DbSet<TEntity> Set<TEntity>() where TEntity : class;


        DbEntityEntry<TEntity>Entry<TEntity>(TEntity entity) where TEntity : class;


        int SaveChanges(); // connection.OpenAndReOpen() called first


        Task<int> SaveChangesAsync(); // connection.OpenAndreOpen<Async>() called first
    } // end interface
} // end namespace
