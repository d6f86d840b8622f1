/*
 * Declares per-entity-type application id queries: the id to use for a CRUD reason, whether the
 * entity is indexed by application id, and the id set for an indexed read.
 */
using System.Collections.Generic;
using Pelmevia.Common.Attributes;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// The TestCoverage attribute marks this contract Untested.
    /// </summary>
    [TestCoverage(By = "jdoe", Date = "2016/05/08", Coverage = CoverageFlag.Untested)]
    public interface ICallScopeAppIdProvider
    {
        WtApplicationId RepositoryRequestingAppIdForDatabaseOperations<TEntity>(RepositoryRequestingAppIdCrudMode reason)
            where TEntity : class;

        bool RepositoryRequestingIsApplicationIdIndexed<TEntity>() where TEntity : class;
        IList<WtApplicationId> RepositoryRequestingAppIdSetForIndexedReadQuery<TEntity>() where TEntity : class;
    }
}
