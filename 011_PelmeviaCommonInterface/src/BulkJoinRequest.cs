/*
 * Data holders for a bulk join of caller models against an entity query. The request carries the
 * unordered query, the ordering expressions, the key property names, the models, a key selector
 * and a per-model callback. Each result pairs one model, its index and its key values with its
 * list of projected entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Pelmevia.Common.Interface
{
    public class BulkJoinRequest<TUserModel, TEntity> where TUserModel : class where TEntity : class, new()
    {
        public IQueryable UnorderedQuery { get; set; }

        public Expression<Func<TEntity, object>>[] OrderbyExpressions { get; set; }

        public object[] QueryParameters { get; set; }

        public string[] ModelLogicalKeyPropertyNames { get; set; }

        public IList<TUserModel> UserModels { get; set; }

        public Func<int, TUserModel, object[]> UserModelLogicalPrimaryKeyValueSelector { get; set; }

        public BulkJoinBehavior Behavior { get; set; }

        public Action<int, TUserModel, object[], List<TEntity>> EntitiesMaterializedCallback { get; set; }

        public int MaxEntitiesPerList { get; set; } = 0;
    } // class BulkJoinRequest


    public class BulkJoinResult<TUserModel, TEntity> where TEntity : class
    {
        public int OrdinalIndex0 { get; set; }

        public TUserModel UserModel { get; set; }

        public object[] UserModelPrimaryKeyValues { get; set; }

        public List<TEntity> ProjectedEntities { get; set; }

        public TEntity FirstProjectedEntity
        {
            get
            {
                // This is null when ProjectedEntities is null or empty, and the list's first
                // entity otherwise.
                return this.ProjectedEntities?.FirstOrDefault();
            }
        }
    } // class BulkJoinResult
} // ns Pelmevia.Common.Interface
