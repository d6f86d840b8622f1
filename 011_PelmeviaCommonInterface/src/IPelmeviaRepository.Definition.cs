/*
 * Declares the Entity Framework 6 repository contract for entity type TEntity. Most queries return
 * IQueryable, so filters, ordering and includes can be added before the query runs. Other members
 * materialize lists or tasks, run raw SQL or stored procedures, and insert, update, delete or
 * detach entities. Many members are generic over TAnyEntity, so callers are not limited to
 * TEntity. Save and SaveAsync are separate members, while insert overloads take InsertEntitiesAnd
 * flags or a saveChangesImmediately switch, so each caller decides whether an insert also saves.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Pelmevia.Common.Attributes;
using Pelmevia.Common.Class;
using System.Collections;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaRepository<TEntity> : IPelmeviaRepositoryBase, ICallScopeAppIdProviderAwareRepository where TEntity : class
    {
        /// <summary>
        /// Returns an IDisposable that the caller owns and must dispose, usually with a using
        /// block.
        /// </summary>
        [TestCoverage(By = "jsmith", Date = "2016/05/03", Coverage = CoverageFlag.Experimental | CoverageFlag.Imperical, Notes = "Need to be tested")]
        IDisposable BeginArrayInsertDbContextReconfiguration(bool useFasterMode);
        IBulkOperationRepository<T> WithBulkOperation<T>(bool shouldSkipEdmxLoad = false) where T : class;
        /// <summary>
        /// Typed as object, so callers must cast it; the two-type repository adds
        /// GetEntityFrameworkContext&lt;TDbContext&gt;() for a typed result.
        /// </summary>
        object GetEntityFrameworkContext();
        string GetEntityConnectionString();

        /// <summary>
        /// Disengage this repository's usage of its DbContext (EF Context) in favor of the one provided by the given repository
        /// </summary>
        void InitWithSharedContext<TExistingEntity>(object existingDbContext);
        /// <summary>
        /// Because paramNameValuePairs is a params array, a call with no parameters passes an empty
        /// array, not null.
        /// </summary>
        List<TRet> ExecuteStore<TRet>(string mappedProcedureName, params object[] paramNameValuePairs);

        /// <summary>
        /// error: true makes any call a compile error; GetQueryable below takes the same parameters
        /// and returns an IQueryable instead.
        /// </summary>
        [System.Obsolete("This method is too dangerous and prone to unintended premature ejacu-materialization - use Get...().ToList() instead", true)]
        IEnumerable<TEntity> Get(Expression<Func<TEntity, bool>> filter, Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy, string includeProperties);
        IQueryable<TEntity> GetQueryable(Expression<Func<TEntity, bool>> filter, Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy, string includeProperties);

        /// <summary>
        /// uniqueKeyFilterPredicateProvider turns one entity into the expression used to find its
        /// match, and sourceToTargetPropertyValueReplicate receives a SourceTargetPair for copying
        /// values; the result is int?, so callers must handle null.
        /// </summary>
        int? Upsert<TAnyEntity>(IEnumerable<TAnyEntity> entities, InsertEntitiesAnd flags, Action<string> debugWriteLine, Func<TAnyEntity, Expression<Func<TAnyEntity, bool>>> uniqueKeyFilterPredicateProvider, Action<SourceTargetPair<TAnyEntity, TAnyEntity>> sourceToTargetPropertyValueReplicate) where TAnyEntity : class;

        int DetachEntitiesForDbSet<TAnyEntity>() where TAnyEntity : class;
        int InsertAnyEntitySet<TAnyEntity>(IEnumerable<TAnyEntity> entitySet, InsertEntitiesAnd saveChanges) where TAnyEntity : class;
        /// <summary>
        /// A List&lt;TEntity&gt; or array passed without a second argument binds to the
        /// IList&lt;TEntity&gt; overload below, which returns int?, because IList is the more
        /// specific conversion; a plain IEnumerable or an InsertEntitiesAnd argument binds here.
        /// </summary>
        int InsertEntities(IEnumerable<TEntity> entities, InsertEntitiesAnd saveChanges = InsertEntitiesAnd.DoNothingElse);
        /// <summary>
        /// Takes a runtime Type for entity types not known at compile time, so results are an
        /// untyped IQueryable or List&lt;object&gt;; enableChangeTracking defaults to false.
        /// </summary>
        IQueryable GetWeaklyTypedQueryFromRuntimePocoEntityType(Type pocoEntityType, bool enableChangeTracking = false);
        Task<List<object>> MaterializeLateBindingDbSetAsync(Type entityType, bool enableChangeTracking = false, Func<IQueryable, bool> beforeMaterializingCallback = null);
        Task<List<object>> MaterializeDynamicSqlQuery(Type entityType, string sqlQuery, params object[] parameters);

        IQueryable<TAnyEntity> Get<TAnyEntity>(bool bChangeTracking) where TAnyEntity : class;
        IQueryable<TAnyEntity> GetDbSet<TAnyEntity>(FilterFlag flags, params Expression<Func<TAnyEntity, object>>[] navigatorPropertiesToInclude) where TAnyEntity : class;
        IQueryable<TAnyEntity> GetDbSet<TAnyEntity>(bool bChangeTracking, params Expression<Func<TAnyEntity, object>>[] navigatorPropertiesToInclude) where TAnyEntity : class;
        /// <summary>
        /// Every parameter is optional, so GetDbSetWithFilter&lt;T&gt;() is a valid call with no
        /// filter, ordering or includes.
        /// </summary>
        IQueryable<TAnyEntity> GetDbSetWithFilter<TAnyEntity>(bool bChangeTracking = false, Expression<Func<TAnyEntity, bool>> filter = null, Func<IQueryable<TAnyEntity>, IOrderedQueryable<TAnyEntity>> orderBy = null, params Expression<Func<TAnyEntity, object>>[] navigatorPropertiesToInclude) where TAnyEntity : class;
        IQueryable<TAnyEntity> SqlQuery<TAnyEntity>(string sql, params object[] parameterValues) where TAnyEntity : class;





        TEntity GetByID(object id);
        TAnyEntity GetAnyByID<TAnyEntity>(object id) where TAnyEntity : class;

        TEntity InsertAndReturnEntity(TEntity entity);


        TAnyEntity InsertAndReturnAnyEntity<TAnyEntity>(TAnyEntity entity) where TAnyEntity : class;

        IQueryable<Ttype> Load<Ttype>(Expression<Func<Ttype, bool>> where) where Ttype : class;


        void Insert(TEntity entity);

        void InsertAny<TAnyEntity>(TAnyEntity entity) where TAnyEntity : class;

        int? InsertEntities(IList<TEntity> entities, bool saveChangesImmediately = false);

        void Delete(object id);

        /// <summary>
        /// A TEntity argument binds here, but the same entity held in an object-typed variable
        /// binds to Delete(object id).
        /// </summary>
        void Delete(TEntity entityToDelete);
        void DeleteRange(Expression<Func<TEntity, bool>> where);
        void Update(TEntity entityToUpdate);

        TAnyEntity UpdateAny<TAnyEntity>(TAnyEntity entityToUpdate) where TAnyEntity : class;
        int Save();
        bool SetEntityStateToModified(TEntity entity);
        Task<IEnumerable<TEntity>> GetAsync(Expression<Func<TEntity, bool>> filter, Expression<Func<TEntity, bool>> security, Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy, string includeProperties);
        /// <summary>
        /// Same as the overload above plus noTracking; GetWithQueryableAsync instead starts from a
        /// query the caller supplies.
        /// </summary>
        Task<IEnumerable<TEntity>> GetAsync(Expression<Func<TEntity, bool>> filter, Expression<Func<TEntity, bool>> security, Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy, string includeProperties, bool noTracking);
        Task<IEnumerable<TEntity>> GetWithQueryableAsync(IQueryable<TEntity> query, Expression<Func<TEntity, bool>> filter, Expression<Func<TEntity, bool>> security, Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy, string includeProperties, bool noTracking);
        Task<TEntity> GetByIDAsync(object id);
        Task<int> SaveAsync();
        Task<int> LoadDependenciesAsync(TEntity entity, params Expression<Func<TEntity, object>>[] listProperties);
        void DetachEntity(TEntity entity);
        /// <summary>
        /// The predicate is a Func, not an Expression, so it is compiled code that EF cannot
        /// translate to SQL.
        /// </summary>
        void Detach<TAnyEntity>(Func<TAnyEntity, bool> predicate) where TAnyEntity : class;

        /// <summary>
        /// databaseName and commandTimeout both default to null; the default of TimeSpan? is null,
        /// not TimeSpan.Zero.
        /// </summary>
        List<List<object[]>> GetStoredProcedureMutipleRecordSet(string schema, string nativeProcedureName, object[] procedureParameterValues, string databaseName = null, TimeSpan? commandTimeout = default);
    }
}
