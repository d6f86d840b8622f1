/*
 * Declares the bulk data contract for one entity type. Fluent configuration sets the batch size,
 * schema or table remap, connection, transaction and command timeout. The operations then cover
 * bulk insert, merge and upsert, delete, select with join, stored procedure execution and schema
 * inspection. Most operations take a caller-created returnList of the result type, and column
 * behaviour is described by UpsertMergeMapping arrays and IPartialPredicateBuilder instances made
 * by CreatePredicateBuilder. The new() constraints on target types let implementations create
 * fresh instances for rows.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.Common;
using System.Linq.Expressions;
using System.Linq;
using System;
using System.Text;

namespace Pelmevia.Common.Interface
{
    public interface IBulkOperationRepository<TEntity>
        where TEntity : class
    {
        string DestinationName { get; }

        /// <summary>
        /// Takes one alias prefix for the entity and one for a common table expression model; the
        /// returned builder has the IPartialPredicateBuilder type that DeleteFrom and
        /// UpsertMergeFrom accept.
        /// </summary>
        IPartialPredicateBuilder<TEntity> CreatePredicateBuilder( string entityAliasPrefix, string commonTableExpressionModelAliasPrefix );

        /// <summary>
        /// Both ...ForEntity configuration callbacks are Func&lt;bool, bool&gt;: each takes a bool
        /// and returns a bool instead of receiving a fixed value.
        /// </summary>
        IBulkOperationRepository<TEntity> WithConfigurationForEntityValidateOnSave(Func<bool, bool> enableEntityValidateOnSaveCallback);

        IBulkOperationRepository<TEntity> WithConfigurationForEntityEnableChangeTracker(Func<bool, bool> enableEntityChangeTrackerCallback);
        /// <summary>
        /// Every With..., Override..., Use... and SetCommandTimeout method returns the repository,
        /// so calls chain, e.g.
        /// repo.WithBatchSize(500).SetCommandTimeout(TimeSpan.FromMinutes(2)).InsertAsync(list, n
        /// =&gt; true).
        /// </summary>
        IBulkOperationRepository<TEntity> WithBatchSize(int batchSize);
        IBulkOperationRepository<TEntity> WithDestinationSchemaOverride(string destinationTargetSchema);
        IBulkOperationRepository<TEntity> WithDestinationRemapOverride(string destinationFullObjectName, Type sourceEntityModelType, params string[] propertiesToMap);
        /// <summary>
        /// The connection and the transaction arrive as object, so the compiler does not check
        /// which provider object is passed.
        /// </summary>
        IBulkOperationRepository<TEntity> OverrideAndUseSqlConnection(object sqlConnectionObject);
        IBulkOperationRepository<TEntity> UseExistingSqlTransaction(object sqlTransaction);
        IBulkOperationRepository<TEntity> UseNativeDbmsTransactedConnection(TransactedNativeDbmsConnection clonedNativeDbmsConnection);
        /// <summary>
        /// Returns TimeSpan?, so callers must handle a missing value.
        /// </summary>
        TimeSpan? GetCommandTimeout();
        IBulkOperationRepository<TEntity> SetCommandTimeout(TimeSpan commandTimeout);
        /// <summary>
        /// rowsCopiedContinationCallback receives a long and answers with a bool; the sync overload
        /// takes the same callback.
        /// </summary>
        Task<object[]> InsertAsync(IList<TEntity> entities, Func<long, bool> rowsCopiedContinationCallback);

        object[] Insert(IList<TEntity> entities, Func<long, bool> rowsCopiedContinationCallback);

        /// <summary>
        /// TTargetEntity needs new() so rows can be made into fresh instances; the column mappings
        /// and the logical primary key joins share the UpsertMergeMapping type.
        /// </summary>
        List<TTargetEntity> InsertIntoIfNotExists<TTargetEntity, TSourceModel>(List<TTargetEntity> returnList, string databaseSchema, IList<UpsertMergeMapping<TTargetEntity>> mappings, IList<UpsertMergeMapping<TTargetEntity>> logicalPrimaryKeyJoins, IList<TSourceModel> sourceList)
            where TTargetEntity : class, new()
            where TSourceModel : class;

        /// <summary>
        /// Pulls entities from the callback by int index instead of receiving a list.
        /// </summary>
        Task<object[]> InsertAsync(Func<int, TEntity> dataProviderFactoryCallback);

        /// <summary>
        /// The four MergeUsingUpsertAndMemoryJoin overloads differ in taking one to four join
        /// properties, and the three- and four-property forms also take an optional joinPredicate
        /// list that defaults to null. In-memory models are keyed by the string from
        /// inMemoryModelKeySelector, joinSelectorCallback receives a model with a target entity,
        /// and the result is a string-keyed dictionary.
        /// </summary>
        IDictionary<string, TTargetEntity> MergeUsingUpsertAndMemoryJoin<TTargetEntity, TMemoryModel>(string databaseTargetSchemaName, List<TTargetEntity> inMemorySourceQuery, UpsertMergeMapping<TTargetEntity>[] databaseMappings,
             Expression<Func<TTargetEntity, object>> joinOnProperty1, IList<TMemoryModel> inMemoryModelsToJoin, Func<TMemoryModel, string> inMemoryModelKeySelector, Action<TMemoryModel, TTargetEntity> joinSelectorCallback)
    where TTargetEntity : class, new()
    where TMemoryModel : class;
        IDictionary<string, TTargetEntity> MergeUsingUpsertAndMemoryJoin<TTargetEntity, TMemoryModel>(string databaseTargetSchemaName, List<TTargetEntity> inMemorySourceQuery, UpsertMergeMapping<TTargetEntity>[] databaseMappings,
             Expression<Func<TTargetEntity, object>> joinOnProperty1, Expression<Func<TTargetEntity, object>> joinOnProperty2, IList<TMemoryModel> inMemoryModelsToJoin, Func<TMemoryModel, string> inMemoryModelKeySelector, Action<TMemoryModel, TTargetEntity> joinSelectorCallback)
    where TTargetEntity : class, new()
    where TMemoryModel : class;
        IDictionary<string, TTargetEntity> MergeUsingUpsertAndMemoryJoin<TTargetEntity, TMemoryModel>(string databaseTargetSchemaName, List<TTargetEntity> inMemorySourceQuery, UpsertMergeMapping<TTargetEntity>[] databaseMappings,
             Expression<Func<TTargetEntity, object>> joinOnProperty1, Expression<Func<TTargetEntity, object>> joinOnProperty2, Expression<Func<TTargetEntity, object>> joinOnProperty3,
            IList<TMemoryModel> inMemoryModelsToJoin, Func<TMemoryModel, string> inMemoryModelKeySelector, Action<TMemoryModel, TTargetEntity> joinSelectorCallback,
            IList<UpsertMergeMapping<TTargetEntity>> joinPredicate = null)
    where TTargetEntity : class, new()
    where TMemoryModel : class;
        IDictionary<string, TTargetEntity> MergeUsingUpsertAndMemoryJoin<TTargetEntity, TMemoryModel>(string databaseTargetSchemaName, List<TTargetEntity> inMemorySourceQuery, UpsertMergeMapping<TTargetEntity>[] databaseMappings,
             Expression<Func<TTargetEntity, object>> joinOnProperty1, Expression<Func<TTargetEntity, object>> joinOnProperty2, Expression<Func<TTargetEntity, object>> joinOnProperty3, Expression<Func<TTargetEntity, object>> joinOnProperty4, IList<TMemoryModel> inMemoryModelsToJoin,
            Func<TMemoryModel, string> inMemoryModelKeySelector, Action<TMemoryModel, TTargetEntity> joinSelectorCallback,
            IList<UpsertMergeMapping<TTargetEntity>> joinPredicate = null)
    where TTargetEntity : class, new()
    where TMemoryModel : class;

        /// <summary>
        /// The table name is resolved per entity through storageTableNameProvider, and identity,
        /// row-version and physical column names are plain strings, not expressions.
        /// </summary>
        Task<TEntityModel> UpsertMergeEntityPocoImmediateAsync<TEntityModel>(TEntityModel entity, string storageDatabaseSchemaName, Func<TEntityModel, string> storageTableNameProvider,
            Func<TEntityModel, bool> isInsertingCallback, string identityStorageName, string rowVersionStorageName, IList<string> physicalStorageColumnNames)
            where TEntityModel : class, new();

        /// <summary>
        /// Columns are described by a callback that fills a string-keyed dictionary of
        /// UpsertMergeMapping. The keys are expression selectors, and logicalUniqueKey is an array,
        /// so a unique key may span several properties. entityFactory is indexed by int, and
        /// entityActionCompletedCallback reports that index with the entity, the UpsertActionTaken
        /// and an Exception; behavior is optional.
        /// </summary>
        List<TSubclassEntity> UpsertMergeV2<TSubclassEntity>(List<TSubclassEntity> returnList, Action<IDictionary<string, UpsertMergeMapping<TSubclassEntity>>> propertyMappingCallback, IList<string> sourcePropertyNames, Expression<Func<TSubclassEntity, object>> identityPrimaryKey, Expression<Func<TSubclassEntity, object>>[] logicalUniqueKey, Expression<Func<TSubclassEntity, object>> rowVersionProperty, Func<int, TSubclassEntity> entityFactory, Action<int, TSubclassEntity, UpsertActionTaken, Exception> entityActionCompletedCallback, UpsertBehaviorFlags? behavior = null)
            where TSubclassEntity : class, new();

        /// <summary>
        /// Marked Obsolete with a message pointing to UpsertMergeV2 and UpsertMergeFrom, so calls
        /// compile with a warning; it works on TEntity, not on a separate generic type.
        /// </summary>
        [Obsolete("jdoe.2018.03.15: UpsertUsingMerge() is replaced by the much superior UpsertMergeV2() - or better yet use UpsertMergeFrom()")]
        object[] UpsertUsingMerge(Expression<Func<TEntity, object>> identityPrimaryKey, Expression<Func<TEntity, object>>[] logicalUniqueKey, Expression<Func<TEntity, object>> rowVersionProperty,
            Func<int, TEntity> entityFactory, Action<int, TEntity, UpsertActionTaken, Exception> entityActionCompletedCallback, UpsertBehaviorFlags? behavior = null);

        /// <summary>
        /// Takes the SQL as a StringBuilder together with an old and a new schema name, a TimeSpan
        /// timeout and a parameter dictionary keyed by name.
        /// </summary>
        List<T1> ExecuteNativeSqlAsReader<T1>(List<T1> returnList1, string oldTemplateSchemaName, string newDatabaseSchenameName, StringBuilder sqlStatement, TimeSpan sqlTimeoutSeconds, IDictionary<string, object> sqlParameters)
            where T1 : class, new();

        /// <summary>
        /// TEnmasse appears in no parameter, so callers must give it explicitly; the result is SQL
        /// text in a StringBuilder.
        /// </summary>
        StringBuilder BuildStoredProcParamsDebugSqlText<TEnmasse>(string schema, string nativeProcedureName, IList<object> procedureParameterValues,
            IList<string> enmasseProperties)
            where TEnmasse : class, new();

        /// <summary>
        /// The ExecuteReader family takes one, two or four result lists, one per type argument, and
        /// returns List&lt;T1&gt; in each overload. Procedure parameters are positional in
        /// procedureParameterValues, with optional named values as UpsertMergeMapping&lt;T1&gt;.
        /// </summary>
        List<T1> ExecuteReader<T1>(List<T1> returnList1, string schema, string nativeProcedureName, IList<object> procedureParameterValues, UpsertMergeMapping<T1>[] namedParameterValues = null, object primitiveScalarConverterObject = null)
            where T1 : class, new();

        List<T1> ExecuteReader<T1, T2>(List<T1> returnList1, List<T2> returnList2, string schema, string nativeProcedureName, IList<object> procedureParameterValues, UpsertMergeMapping<T1>[] namedParameterValues = null, object primitiveScalarConverterObject = null)
            where T1 : class, new()
            where T2 : class, new();

        /// <summary>
        /// Adds maxItemsPerList (default 0), an optional user-defined table type name without
        /// schema, and shouldCollectRemainingResultsIntoReturnList4 (default false).
        /// </summary>
        List<T1> ExecuteReader<T1, T2, T3, T4>(List<T1> returnList1, List<T2> returnList2, List<T3> returnList3, List<T4> returnList4, string schema,
            string nativeProcedureName, IList<object> procedureParameterValues,
            UpsertMergeMapping<T1>[] namedParameterValues = null, object primitiveScalarConverterObject = null,
            int maxItemsPerList = default(int), string nameofSqlServerUdtDataTypeNoSchema = null,
            bool shouldCollectRemainingResultsIntoReturnList4 = false)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new();

        /// <summary>
        /// Async twin of the four-list overload, with the same parameters and defaults, returning
        /// Task&lt;List&lt;T1&gt;&gt;.
        /// </summary>
        Task<List<T1>> ExecuteReaderAsync<T1, T2, T3, T4>(List<T1> returnList1, List<T2> returnList2, List<T3> returnList3, List<T4> returnList4, string schema,
            string nativeProcedureName, IList<object> procedureParameterValues,
            UpsertMergeMapping<T1>[] namedParameterValues = null, object primitiveScalarConverterObject = null,
            int maxItemsPerList = default(int), string nameofSqlServerUdtDataTypeNoSchema = null,
            bool shouldCollectRemainingResultsIntoReturnList4 = false)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new();

        /// <summary>
        /// Returns nothing, so the four lists are the only outputs in the signature. Table data
        /// goes in as userDefinedDataTableValues under tableValueStoredProcParamName, and the other
        /// procedure parameters are name-value pairs rather than positional.
        /// </summary>
        void ExecuteProcedureWithUserDefinedDataTable<TUserDefinedType, T1, T2, T3, T4>(string schema, string nativeProcedureName,
            IList<KeyValuePair<string, object>> procedureParameterValues, string tableValueStoredProcParamName,
            string sqlUserDefinedTypeNameNoSchema, IList<TUserDefinedType> userDefinedDataTableValues,
            TimeSpan? sqlTimeout, List<T1> returnList1, List<T2> returnList2, List<T3> returnList3, List<T4> returnList4)
            where TUserDefinedType : class, new()
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new();

        /// <summary>
        /// T appears in no parameter, so callers state it explicitly; rows come back as object
        /// arrays, headerEmitFlags reuses UpsertBehaviorFlags, and databaseName and commandTimeout
        /// are optional.
        /// </summary>
        List<object[]> ExecuteStoreProcedureAsSqlQuery<T>(string schema, string nativeProcedureName, object[] procedureParameterValues, string databaseName = null, TimeSpan? commandTimeout = default(TimeSpan?), UpsertBehaviorFlags? headerEmitFlags = default(UpsertBehaviorFlags?));

        Task<List<object[]>> ExecuteStoreProcedureAsSqlQueryAsync<T>(string schema, string nativeProcedureName, object[] procedureParameterValues, string databaseName = null, TimeSpan? commandTimeout = default(TimeSpan?), UpsertBehaviorFlags? headerEmitFlags = default(UpsertBehaviorFlags?));

        /// <summary>
        /// The three DeleteAsync overloads take one, two or three selector-value pairs, each value
        /// typed to its selector's property, e.g. DeleteAsync(e =&gt; e.Id, 42).
        /// </summary>
        Task<object[]> DeleteAsync<TProperty1>(Expression<Func<TEntity, TProperty1>> property1, TProperty1 key1Value);

        Task<object[]> DeleteAsync<TProperty1, TProperty2>(Expression<Func<TEntity, TProperty1>> property1, TProperty1 key1Value,
            Expression<Func<TEntity, TProperty2>> property2, TProperty2 key2Value);

        Task<object[]> DeleteAsync<TProperty1, TProperty2, TProperty3>(Expression<Func<TEntity, TProperty1>> property1, TProperty1 key1Value,
            Expression<Func<TEntity, TProperty2>> property2, TProperty2 key2Value,
            Expression<Func<TEntity, TProperty3>> property3, TProperty3 key3Value);


        /// <summary>
        /// The key is chosen by expression, while the filter arrives as raw SQL text in
        /// subQuerySql.
        /// </summary>
        Task<object[]> DeleteWhereAsync<TPrimaryKey>(Expression<Func<TEntity, TPrimaryKey>> keySelector, string subQuerySql);

        IDictionary<string, string> GetEntityColumns<TTargetEntity>(string newTargetSchemaName)
    where TTargetEntity : class;

        /// <summary>
        /// A batch size comes either from a mappings list or from a raw property count;
        /// truncateToMultipleOf defaults to 10.
        /// </summary>
        int RecommendUpsertImportBatchSizeFor<TTargetEntity>(IList<UpsertMergeMapping<TTargetEntity>> mappings)
            where TTargetEntity : class;

        int RecommendUpsertImportBatchSizeFor(int sourcePropertyCount, int truncateToMultipleOf = 10);

        /// <summary>
        /// A BulkJoinRequest pairs user models with projections, optionally joined with a second
        /// IQueryable. The string-keyed third overload defaults to CrudModeFlags.SelectInnerJoin
        /// (0x404), which includes the SelectFrom bit.
        /// </summary>
        List<BulkJoinResult<TUserModel, TEntityProjection>> SelectFrom<TUserModel, TEntityProjection>(BulkJoinRequest<TUserModel, TEntityProjection> request)
            where TUserModel : class
            where TEntityProjection : class, new();

        List<BulkJoinResult<TUserModel, TEntityProjection>> SelectFrom<TUserModel, TEntityProjection, TOtherEntity2>(BulkJoinRequest<TUserModel, TEntityProjection> request, IQueryable<TOtherEntity2> otherQuery)
            where TUserModel : class
            where TEntityProjection : class, new() where TOtherEntity2 : class;

        IDictionary<string, TTargetEntity> SelectFrom<TTargetEntity, TSourceModel>(string databaseSchema, IList<UpsertMergeMapping<TTargetEntity>> logicalPrimaryKeyJoins, IList<TSourceModel> sourceList, CrudModeFlags flags = CrudModeFlags.SelectInnerJoin)
            where TTargetEntity : class, new() where TSourceModel : class;

        /// <summary>
        /// Source rows come from an IQueryable and are filtered through an ILinqPredicateBuilder
        /// plus wherePredicates mappings; insertMappings covers target columns, and the transaction
        /// is passed as object.
        /// </summary>
        List<TTargetTableEntity> InsertFromDbSet<TTargetTableEntity, TSourceTableEntity>(List<TTargetTableEntity> returnList, string databaseSchema, object underlyingDatabaseTransaction, IQueryable<TSourceTableEntity> sourceDbSet, ILinqPredicateBuilder linqPredicateBuilder, UpsertMergeMapping<TTargetTableEntity>[] wherePredicates, UpsertMergeMapping<TTargetTableEntity>[] insertMappings)
            where TTargetTableEntity : class, new()
            where TSourceTableEntity : class, new();

        /// <summary>
        /// The key list, minimum and maximum row version and setter columns are all
        /// UpsertMergeMapping values; commandTimeoutSeconds defaults to 60 and is an int, unlike
        /// the TimeSpan timeouts elsewhere in this interface.
        /// </summary>
        List<TTargetTableEntity> UpdateEntitySetByPrimaryKeyIds<TTargetTableEntity>(List<TTargetTableEntity> returnList, string databaseSchema, object underlyingDatabaseTransaction,
             UpsertMergeMapping<TTargetTableEntity> primaryKeyIdListValueMapping, UpsertMergeMapping<TTargetTableEntity> minRowVersionMapping, UpsertMergeMapping<TTargetTableEntity> maxRowVersionMapping,
            UpsertMergeMapping<TTargetTableEntity>[] setterMappings, int commandTimeoutSeconds = 60)
            where TTargetTableEntity : class, new();

        /// <summary>
        /// Marked Obsolete; keysetSelector maps the entity query to an IQueryable of TKeySet, and
        /// filterQueryParameters and outputReturnList default to null.
        /// </summary>
        [Obsolete("2020.03.16")]
        int UpdateFrom<TTargetEntity, TKeySet>(UpdateValueMapping<TTargetEntity>[] mapping, Func<IQueryable<TTargetEntity>> entitySetProvider, ILinqPredicateBuilder predicateBuilder, Func<IQueryable<TTargetEntity>, IQueryable<TKeySet>> keysetSelector, object[] filterQueryParameters = null, List<TTargetEntity> outputReturnList = null)
            where TTargetEntity : class, new()
            where TKeySet : class;

        /// <summary>
        /// Property values come in a string-keyed dictionary; the result groups entities under
        /// string keys, and the error callback gets an entity, a string and a list of entities.
        /// </summary>
        IDictionary<string, List<TTargetEntity>> InsertEntitiesRaw<TTargetEntity>(Dictionary<string, object> namedInsertProperties, List<TTargetEntity> entitiesToInsert,
            Func<TTargetEntity, string> logicalKeySelector, string identityKeyPropertyName, Action<TTargetEntity, string, List<TTargetEntity>> afterInsertIdentityResolverErrorCallback)
            where TTargetEntity : class, new();

        /// <summary>
        /// Takes setter values keyed by property name, one primary-key property name and a list of
        /// value-type keys, and returns an int.
        /// </summary>
        int UpdateBulkColumnsRaw<TTargetEntity, TKey>(List<TTargetEntity> returnList, Dictionary<string, object> setterPropertiesAndValuesDictionary, string primaryKeyPropertyName, IList<TKey> updateByIdList)
            where TTargetEntity : class, new()
            where TKey : struct;

        // Note: When entity property is null, it will *inadvertently* screw you up when filtering across '@null != col', Try to use 'isnull(col, @null) != isnull(col, @null)' instead, depending on your needs.
        IDictionary<string, List<TTargetEntity>> UpsertMergeUsingRawEntitySet<TTargetEntity>(
            Dictionary<string, object> namedInsertProperties, Dictionary<string, object> namedUpdateProperties, Dictionary<string, object> joinOnProperties,
            bool useSmartNullCoalesceUpdate,
            List<TTargetEntity> entitiesToMerge,
            Func<TTargetEntity, string> logicalKeySelector, string identityKeyPropertyName, string databaseRowVersionPropertyName,
            Action<TTargetEntity, string, List<TTargetEntity>> afterInsertIdentityResolverErrorCallback)
            where TTargetEntity : class, new();

        /// <summary>
        /// allowUpdateWhenFkHasValue defaults to default(TPrimaryKeyDataType), e.g. 0 for int;
        /// TSourceEntity appears in no parameter, so all three type arguments must be given
        /// explicitly.
        /// </summary>
        List<TTargetEntity> UpdateForeignKeyReference<TTargetEntity, TSourceEntity, TPrimaryKeyDataType>(Dictionary<string, object> joinOnPropertyMapping, Dictionary<string, object> updateFieldMapping, TPrimaryKeyDataType allowUpdateWhenFkHasValue = default(TPrimaryKeyDataType))
            where TTargetEntity : class, new();

        /// <summary>
        /// DeleteFrom has three overloads: by predicate builder, by predicate builder with source
        /// rows, and a LINQ form that returns an int.
        /// </summary>
        List<TTargetEntity> DeleteFrom<TTargetEntity>( List<TTargetEntity> returnList, string databaseSchema, object underlyingDatabaseTransaction, IPartialPredicateBuilder<TTargetEntity> predicateBuilder)
            where TTargetEntity : class, new();
        /// <summary>
        /// Mappings are produced through a callback that fills a string-keyed dictionary, with
        /// read-only names passed as a separate list.
        /// </summary>
        List<UpsertMergeMapping<TTargetEntity>> CreateUpsertColumnMapping<TTargetEntity>(IList<string> immutableReadOnlyPropertyOrColumnNames, Action<IDictionary<string, UpsertMergeMapping<TTargetEntity>>> callback)
            where TTargetEntity : class, new();

        /// <summary>
        /// Parameters follow the inline labels: a logical-key predicate, and three WHEN predicates
        /// for insert, update and delete. Source values come as property names plus a per-index
        /// provider of object arrays, followed by the target column mappings.
        /// actionTakenByOrdinalModelIndex0 is keyed by int source index, and the callback's
        /// UpsertActionTaken is nullable.
        /// </summary>
        List<TTargetEntity> UpsertMergeFrom<TTargetEntity>( List<TTargetEntity> returnList,
            string databaseSchema, object underlyingDatabaseTransaction,
            // *** middle council;
            IPartialPredicateBuilder<TTargetEntity> logicalPrimaryKeyPredicateBuilder,
            // *** head council;
            IPartialPredicateBuilder<TTargetEntity> whenNotMatchedThenInsertPredicate, IPartialPredicateBuilder<TTargetEntity> whenMatchedThenUpdatePredicate, IPartialPredicateBuilder<TTargetEntity> whenMatchedThenDeletePredicate,
            // *** right hand column data vector;
            IList<string> sourceModelPropertyNames, Func<int, object[]> sourceModelPropertyValueProvider,
            // *** now for the left hand column value vector;
            IList<UpsertMergeMapping<TTargetEntity>> upsertPropertyColumnMappings,
             IDictionary<int, UpsertActionTaken> actionTakenByOrdinalModelIndex0,
            Action<int, TTargetEntity, UpsertActionTaken?> upsertCompletedActionCallback)
            where TTargetEntity : class, new();

        /// <summary>
        /// Source rows arrive as named columns with an int-indexed provider of object arrays, the
        /// same shape UpsertMergeFrom uses.
        /// </summary>
        List<TTargetEntity> DeleteFrom<TTargetEntity>(List<TTargetEntity> returnList, string databaseSchema, object underlyingDatabaseTransaction,
            IPartialPredicateBuilder<TTargetEntity> predicateBuilder, IList<string> sourceModelPropertyNames, Func<int, object[]> sourceModelPropertyValueProvider)
            where TTargetEntity : class, new();

        /// <summary>
        /// The entity set comes through a callback, is filtered through ILinqPredicateBuilder and
        /// is projected to TKeySet.
        /// </summary>
        int DeleteFrom<TTargetEntity, TKeySet>(Func<IQueryable<TTargetEntity>> entitySetProvider, ILinqPredicateBuilder predicateBuilder, Func<IQueryable<TTargetEntity>, IQueryable<TKeySet>> keysetSelector, object[] filterQueryParameters = null, List<TTargetEntity> outputReturnList = null)
    where TTargetEntity : class, new()
    where TKeySet : class;

        /// <summary>
        /// Separate mapping arrays give the join keys, the column values and the delete keys over
        /// the source model list.
        /// </summary>
        List<TTargetEntity> ExecuteLiteralCrud<TDataTransferSourceModel, TTargetEntity>(List<TTargetEntity> returnList, List<TDataTransferSourceModel> sourceList,
    string targetDatabaseSchemaName, UpsertMergeMapping<TTargetEntity>[] joinOnKeys, UpsertMergeMapping<TTargetEntity>[] mappings, UpsertMergeMapping<TTargetEntity>[] deleteOnKeys)

    where TDataTransferSourceModel : class where TTargetEntity : class, new();

        /// <summary>
        /// Takes a sample CLR type and returns EntityTableMeta values keyed by string.
        /// </summary>
        IDictionary<string, EntityTableMeta> GetAllDbsetPhysicalSpaceMappings(Type sampleEntityClrType);
    }
}
