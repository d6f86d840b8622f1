/*
 * Extends the single-entity repository with members that detach entities of any type, return the
 * EF context cast to a chosen type, and call a mapped stored function with up to four named
 * parameters.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;
// ReSharper disable RedundantNameQualifier

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaRepository<TEntity1, TEntity2> : IPelmeviaRepository<TEntity1>, 
        ICallScopeAppIdProviderAwareRepository
        where TEntity1 : class
        where TEntity2 : class
    {
        int DetachEntities<TWhateverEntity>(IEnumerable<TWhateverEntity> entitiesToDetach) where TWhateverEntity : class;
        /// <summary>
        /// A params array, so calling it with no entities passes an empty array.
        /// </summary>
        int DetachEntity<TWhateverEntity>(params TWhateverEntity[] entitiesToDetach) where TWhateverEntity : class;
        TDbContext GetEntityFrameworkContext<TDbContext>() where TDbContext : class;
        /// <summary>
        /// All name/value pairs default to null, but all five type arguments must be written out,
        /// because none can be inferred from the object-typed values.
        /// </summary>
        List<TRet> ExecuteStoredFunction<TParam1, TParam2, TParam3, TParam4, TRet>(string mappedProcName, string param1Name = null, object paramValue1 = null,
            string param2Name = null, object paramValue2 = null,
            string param3Name = null, object paramValue3 = null,
            string param4Name = null, object paramValue4 = null);

    }
}
