/*
 * Builds LINQ expression-tree predicates, ordering and paging over a projection type from loosely
 * typed grid filter and sort criteria, and can also render parameterised T-SQL text for the same
 * kind of request. Filter calls append boolean expressions to one shared list, in which a null
 * entry marks where an AND or OR group began; the group's kind sits on a parallel char stack, and
 * closing a group folds its entries into one expression. Operator text reaches the typed methods
 * through a static operator-to-lambda map that is built once under a reader/writer lock.
 * GetNonMaterializedIQueryable or Compile folds whatever is left into one lambda over the
 * builder's own parameter, so every expression must be built by the same instance before the query
 * is applied.
 */
namespace Pelmevia.Common.Class
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Converters;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Attributes;
    using Pelmevia.Common.Class.PropertyDescriptors;
    using Pelmevia.Common.ExtensionMethods;

    /// <summary>
    /// Each instance holds the state of one predicate under construction: its lambda parameter, the
    /// pending expression list with its clause stack, a property-expression cache and the
    /// always-false flag. The static members are caches shared by all instances.
    /// </summary>
    public class LinqPredicateBuilder : ILinqPredicateBuilder
    {
        #region linq-sql-builder
        /// <summary>
        /// Property descriptors of the projection type, keyed by property name.
        /// BuildBinaryExpression rejects any undotted name that is missing here and uses the
        /// descriptor's Name as the member to access, so the caller's spelling only has to match
        /// the dictionary key.
        /// </summary>
        private InvariantCultureIgnoreCaseDictionary<PropertyDescriptor> _typeDictionary;

        /// <summary>
        /// Type whose properties the filters address. It is null only after the protected
        /// constructor, and in that case RenderUnmaterilizedSqlQueryWithoutEntityFrameworkAsync
        /// throws.
        /// </summary>
        private Type _projectionModelType;

        /// <summary>
        /// Every predicate expression is built against this parameter. GetNonMaterializedIQueryable
        /// and Compile wrap the folded body in a lambda over this same parameter, so expressions
        /// built by another builder cannot be mixed in.
        /// </summary>
        private ParameterExpression _paramExp; // eg: "x" in the LinqPredicateBuilder(...) constructor

        /// <summary>
        /// While this is set, IsExactMatchToAny, IsNotIn and the four ordering methods treat a
        /// DateTime comparand as a whole day, through BuildAndAppendDateComparisonBinaryExpression.
        /// </summary>
        protected TimeZoneInfoId _clientUtcOffset;

        /// <summary>
        /// Parent expression for undotted property names: either the parameter itself, or the
        /// parameter's child property when the four-argument constructor names one. Dotted names
        /// always start from _paramExp instead.
        /// </summary>
        private Expression _paramDotChildExp = null;
        ///// eg: "x" or "x.SubType" in the BuildPredicateExpression(... propertyName = ...) parameter above

        protected Stack<char> _beginCompoundAndOrClause = new Stack<char>();

        /// <summary>
        /// Flat list of pending boolean expressions; a null entry marks where an AND or OR group
        /// began. At the same moment the group's kind ('&amp;' or '|') is pushed on
        /// _beginCompoundAndOrClause, and EndAndOrInternal later folds the entries after the last
        /// null. Example: [A, null, B, C] closed as OR becomes [A, B || C].
        /// </summary>
        protected IList <Expression> _currentExpressions = new List<Expression>();

        /// <summary>
        /// Converter that BuildBinaryExpression uses for bool comparands.
        /// BuildPredicateBinaryExpression replaces it with any converter passed in, so later calls
        /// keep using that one.
        /// </summary>
        protected PrimitiveScalarConverter _scalarConverter = new PrimitiveScalarConverter(false);

        /// <summary>
        /// When true, IEnumerableContains also accepts a null property value by rendering (property
        /// == null || contains). This applies only to in-memory lists whose first item is not a
        /// non-nullable value.
        /// </summary>
        private bool _flagEnableOrElseNullDuringIEnumerableContainsRendering = false;

        /// <summary>
        /// Set only by the int-list IEnumerableContains when the required lists share no value.
        /// GetNonMaterializedIQueryable and GetNonMaterializedQueryDebugTraceString then swap the
        /// filter for Where(x =&gt; false).
        /// </summary>
        private bool IsAlwaysFalse = false;

        /// <summary>
        /// Per-instance cache of property-access expressions, keyed by the parameter type name, '$'
        /// and the property name as given. Repeated filters on one property therefore reuse the
        /// same MemberExpression node. Example key: "Order$Customer.Name".
        /// </summary>
        private InvariantCultureIgnoreCaseDictionary<Expression> _buildBinaryExpressionCache = new InvariantCultureIgnoreCaseDictionary<Expression>();

        private static readonly MethodInfo _toLowerMethod = typeof(string).GetMethod("ToLower", System.Type.EmptyTypes);

        /// <summary>
        /// Each string method is looked up with an exact one-string parameter list, so the char
        /// overloads are never picked.
        /// </summary>
        private static readonly MethodInfo _containsMethod = typeof(string).GetMethod("Contains", new Type[] { typeof(string) });

        private static readonly MethodInfo _startsWithMethod = typeof(string).GetMethod("StartsWith", new Type[] { typeof(string) });

        private static readonly MethodInfo _endsWithMethod = typeof(string).GetMethod("EndsWith", new Type[] { typeof(string) });

        /// <summary>
        /// Expression trees have no &lt; or &gt; for strings, so BuildBinaryExpression writes
        /// string ordering as CompareTo(constant) compared with 0.
        /// </summary>
        private static readonly MethodInfo _compareToMethod = typeof(string).GetMethod("CompareTo", new Type[] { typeof(string) });

        /// <summary>
        /// Maps a Queryable method name to its generic definition with two type arguments and two
        /// parameters. For OrderBy, OrderByDescending, ThenBy and ThenByDescending that is the
        /// overload without a comparer. The map is filled on the first call of
        /// ApplyOrderByToProjection.
        /// </summary>
        private static InvariantCultureIgnoreCaseDictionary<MethodInfo> _queryableExtensionMethodsMap = null;

        /// <summary>
        /// Guards both the read and the lazy creation of the static operator map in
        /// DictionaryOfDataSourceRequestRelationalOperators.
        /// </summary>
        internal static ReaderWriterLockSlim m_readerWriterLockSlim = new ReaderWriterLockSlim();

        /// <summary>
        /// Maps operator text to a handler and is shared by all instances. Each handler receives a
        /// builder, a property name and a comparand, appends expressions to that builder and
        /// returns a builder.
        /// </summary>
        protected static InvariantCultureIgnoreCaseDictionary<Func<LinqPredicateBuilder, string, object, LinqPredicateBuilder>> _staticDictionaryOfDataSourceRequestRelationalOperators = null;

        /// <summary>
        /// Boxed int constants reused as the two branches of the conditional sort key that
        /// CreateIEnumerableContainsCallExpression builds.
        /// </summary>
        public static readonly Expression ConstantExpressionLiteralZero000 = Expression.Constant(0);
        public static readonly Expression ConstantExpressionLiteralOne111 = Expression.Constant(1);

        /// <summary>
        /// Bit flags for the flag-taking IEnumerableContains overloads. Only IsNotInList (4) is
        /// tested for direction, so IsInList (2) is the default reading. AllowNulls (8) and
        /// AllowDefaultScalar (16) each add an OR alternative, and IsInlistWithAllowAll is 26 = 2 +
        /// 8 + 16.
        /// </summary>
        [Flags]
        public enum IEnumerableContainsFlag : int
        {
            NoneOrDefault = 0,
            IsInList = 2,
            IsNotInList = 4,
            AllowNulls = 8,
            AllowDefaultScalar = 16,
            IsInlistWithAllowAll = 26,
        }

        /// <summary>
        /// Runs only the operator-map initialisation; the projection type, the property dictionary
        /// and the lambda parameter are left null.
        /// </summary>
        protected LinqPredicateBuilder()
        {
            DictionaryOfDataSourceRequestRelationalOperators();
        }

        /// <summary>
        /// Filters address properties of projectionModelType directly, and the lambda parameter has
        /// that same type. A null, empty or whitespace parameter name becomes "x".
        /// </summary>
        public LinqPredicateBuilder(Type projectionModelType, string linqLambdaExpressionParameterName = null)
        {
            DictionaryOfDataSourceRequestRelationalOperators();
            this._projectionModelType = projectionModelType;
            var typeOfSomeKeyPropertyToSortBy = projectionModelType;
            // The descriptor dictionary is read once here and backs every property-name check this
            // instance makes.
            this._typeDictionary = PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeOfSomeKeyPropertyToSortBy);
            linqLambdaExpressionParameterName = !string.IsNullOrWhiteSpace(linqLambdaExpressionParameterName) ? linqLambdaExpressionParameterName : "x";
            this._paramExp = Expression.Parameter(projectionModelType, linqLambdaExpressionParameterName);
            // With this constructor, undotted names hang directly off the parameter.
            this._paramDotChildExp = this._paramExp;
        }

        /// <summary>
        /// The lambda parameter has lambdaParameterType, while property names are validated against
        /// projectionModelType, the type of the child property projectionModelPropertyName on that
        /// parameter. Example: parameter type Order, projection type Customer and property
        /// "Customer" turn the filter name "Name" into x.Customer.Name.
        /// </summary>
        public LinqPredicateBuilder(Type lambdaParameterType, string linqLambdaExpressionParameterName, Type projectionModelType, string projectionModelPropertyName)
        {
            DictionaryOfDataSourceRequestRelationalOperators();
            this._projectionModelType = projectionModelType;
            this._typeDictionary = PropertyDescriptorEx.GetPropertyDescriptorDictionary(projectionModelType);
            linqLambdaExpressionParameterName = linqLambdaExpressionParameterName.EvalIfNullOrEmpty(() => "x");
            this._paramExp = Expression.Parameter(lambdaParameterType, linqLambdaExpressionParameterName);
            // With an empty property name the child stays null, and BuildBinaryExpression falls
            // back to the parameter.
            this._paramDotChildExp = projectionModelPropertyName.IsNullOrEmpty() ? null : Expression.Property(this._paramExp, projectionModelPropertyName);
        }

        #region query-builder-methods

        #region TSQL-builder

        public virtual async Task<(long LongCount, string CountSqlQueryString, StringBuilder PagedDataWithOrderByClauseSqlString, List<object> LiteralValues)> RenderUnmaterilizedSqlQueryWithoutEntityFrameworkAsync<TEntityProxy>(
            long? totalLongCountFromPreviousRequest,
            string baseSqlBlockNoFilterOrSort, 
            string oldSchemaName,
            string newSchemaName,
            Func<string, List<(string SqlOperator, object Value)>> whereFilterCallback,
            Func<string, object, char, string> getEscapedSqlLikeOperatorLiteralPatternStringCallback,
            IBulkOperationRepository<TEntityProxy> bulkOperationRepository, 
            IPelmeviaConnection connection,
            IPelmeviaTransactionScope transactionScope, 
            List<LinqPredicateCriterion> gridRequestSortColumns,
            string nativeFallbackSortProperty,
            int requestPageNumber1, 
            int requestPageSize
        )
        where TEntityProxy: class
        {
            IEnumerable ienum;
            // Parameter values in placeholder order. Both the count query and the paged query use
            // this one list.
            var literalValues = new List<object>();
            if (this._projectionModelType == null )
                throw new InvalidOperationException("LinqPredicateBuilder Constructor must specifify the projection System.Type");
            if (string.IsNullOrEmpty(baseSqlBlockNoFilterOrSort))
                throw new ArgumentException("baseSqlBlockNoFilterOrSort cannot be null/empty");
            // Schema names are swapped case-insensitively everywhere in the base text, and only
            // when both names are given.
            if (!string.IsNullOrEmpty(oldSchemaName) && !string.IsNullOrEmpty(newSchemaName))
            {
                baseSqlBlockNoFilterOrSort = baseSqlBlockNoFilterOrSort.Replace(oldSchemaName, newSchemaName, StringComparison.OrdinalIgnoreCase);
            }
            var rawSql = new StringBuilder();
            if (!baseSqlBlockNoFilterOrSort.StartsWith("/*", StringComparison.OrdinalIgnoreCase))
            {
                rawSql.AppendLine($"/* NO ENTITY!! RenderUnmaterilizedSqlQueryWithoutEntityFrameworkAsync() UTC: {DateTime.UtcNow.ToString("o")} */");
            }
            rawSql.AppendLine(baseSqlBlockNoFilterOrSort);
            //// simple set append where
            var dtoPropertyDict = this._projectionModelType.GetPropertyDescriptorDictionary();
            // Filters are gathered per projection property. The callback receives each property
            // name and returns that column's operator/value pairs; a null or empty result adds
            // nothing.
            foreach (var dtoPropDictKeyValuePair in dtoPropertyDict)
            {
                var dtoPropertyName = dtoPropDictKeyValuePair.Key;
                var gridFilterList = whereFilterCallback.Invoke(dtoPropertyName);
                if (gridFilterList == null || gridFilterList.Count == 0)
                {
                    continue;
                }
                foreach (var gridFilter in gridFilterList)
                {
                    var filterValueFromGridRequestModel = gridFilter.Value;
                    var sqlOper = gridFilter.SqlOperator;
                    // A pair is ignored when it has no operator, when its value is null, or when
                    // its value's ToString is empty.
                    if (string.IsNullOrEmpty(sqlOper) || (filterValueFromGridRequestModel?.ToString()).IsNullOrEmpty())
                    {
                        continue;
                    }
                    else if (!string.IsNullOrEmpty(sqlOper))
                    {
                        //// if is like or not like then we may need to escape the select value
                        if (sqlOper.IsEqualToAny(StringComparison.OrdinalIgnoreCase, "LIKE", "%LIKE", "LIKE%", "NOT LIKE", "NOTLIKE"))
                        {
                            //// note because "sqlOper" is not necessarily the sql operand of the database-raw-sql-command, we cannot escape just by using the value of "sqlOper"
                            const char defaultLikeOperatorEscapeLeadInCharacter = '~';
                            // Every LIKE-style operator collapses to LIKE or NOT LIKE; the padded
                            // "    LIKE" only aligns the text. Whatever distinguishes "%LIKE" from
                            // "LIKE%" must be handled by the escape callback, which receives the
                            // original operator, the value and '~' as the escape character. A null
                            // callback result drops the filter.
                            var actualSqlOperator = sqlOper.StartsWith("NOT", StringComparison.OrdinalIgnoreCase) ? "NOT LIKE" : "    LIKE";
                            var escapedLikeOperandPattern = getEscapedSqlLikeOperatorLiteralPatternStringCallback.Invoke(sqlOper, filterValueFromGridRequestModel, defaultLikeOperatorEscapeLeadInCharacter);
                            //// create clause like: ([CodeAndDescription] LIKE @0 ESCAPE '~' )
                            if (!(escapedLikeOperandPattern is null))
                            {
                                // The placeholder number is read from literalValues.Count before
                                // the Add, so @n always names literalValues[n]; keep this
                                // append-then-add order. Example: with two earlier values this
                                // becomes @2, and the pattern lands at index 2.
                                rawSql.AppendLine($"                AND    ([ss].[{dtoPropertyName}] {actualSqlOperator} @{literalValues.Count} ESCAPE '{defaultLikeOperatorEscapeLeadInCharacter}' )");
                                literalValues.Add(escapedLikeOperandPattern);
                            }
                        }
                        else if (sqlOper.IsEqualToAny(StringComparison.OrdinalIgnoreCase, "NOT IN", "IN") && (ienum = filterValueFromGridRequestModel as System.Collections.IEnumerable) != null)
                        {
                            // IN and NOT IN accept any enumerable value. Null items are skipped,
                            // and every other item gets its own placeholder.
                            var ienum_as_ienumerables = (IEnumerable)ienum;
                            var sbxx00 = new List<string>();
                            foreach (var xxx in ienum_as_ienumerables)
                            {
                                if (xxx != null)
                                {
                                    sbxx00.Add($"@{literalValues.Count}");
                                    literalValues.Add(xxx);
                                    // The loop stops once more than 500 placeholders exist, so at
                                    // most 501 items of one list reach the SQL.
                                    if (sbxx00.Count > 500) { break; }
                                }
                            }

                            // An enumerable with no non-null items adds no clause at all, rather
                            // than an empty IN list.
                            if (sbxx00.Count > 0)
                            {
                                string temps00 = string.Join(",", sbxx00);
                                rawSql.AppendLine($"                AND    ([ss].[{dtoPropertyName}] {sqlOper} ({temps00}) )");
                            }
                        }
                        else
                        {
                            //// only plain comparison operators are rendered into the sql text
                            if (!sqlOper.Trim().IsEqualToAny(StringComparison.Ordinal, "=", "<>", "!=", "<", ">", "<=", ">=", "!<", "!>"))
                            {
                                // Any other operator text is skipped without being rendered.
                                continue;
                            }
                            // The operator is emitted exactly as given, including surrounding
                            // spaces, since it passed the whitelist only after trimming.
                            rawSql.AppendLine($"                AND    ([ss].[{dtoPropertyName}] {sqlOper} @{literalValues.Count})");
                            literalValues.Add(filterValueFromGridRequestModel);
                        }
                    }
                }
            }

            //// in another database connection, asychronously, get count(*); use it to compute number of pages so grid can display previous page links
            var longCount = await Task.Run(() => totalLongCountFromPreviousRequest.GetValueOrDefault(-1L));

            //// rawSql currently contains everything except the sort order logic (ORDER BY) and paging (OFFSET, FETCH NEXT)
            var countAsteriskOnly = new StringBuilder();
            // The count query wraps a copy of the filtered text as it stands now.
            // StringBuilder.Append(StringBuilder) copies the current contents, so the ORDER BY and
            // OFFSET appended to rawSql later do not reach the count query.
            countAsteriskOnly.AppendLine("/*NoEntity:LongCount*/")
                            .AppendLine("SELECT COUNT_BIG(*) AS [Item1] FROM (")
                            .Append(rawSql)
                            .AppendLine(") [NoEntity]");
            var countAsteriskOnlySqlString = countAsteriskOnly.ToString();
            Debug.WriteLine(countAsteriskOnlySqlString);
            // No previous count, or -1, means the count is unknown. Only then is COUNT_BIG run
            // through the repository, with the same parameter list the paged query uses.
            if (longCount < 0)
            {
                // The schema override, connection and transaction are applied to the repository
                // before it executes, so the count runs inside the caller's transaction when one
                // is given.
                bulkOperationRepository.WithDestinationSchemaOverride(newSchemaName);
                if(connection != null) bulkOperationRepository.OverrideAndUseSqlConnection(connection);
                if(transactionScope != null) bulkOperationRepository.UseExistingSqlTransaction(transactionScope.GetUnderlyingStoreTransaction());
                var countXList = new List<Tupl<long, long>>();
                // The synchronous ExecuteReader runs on a thread-pool thread and fills countXList.
                var task1 = Task.Run(() => bulkOperationRepository.ExecuteReader<Tupl<long, long>>(countXList, newSchemaName, countAsteriskOnlySqlString, literalValues));
                var awaitResultNotUsedBlahBlah = await task1;
                // The first row's Item1 holds the count; an empty result gives 0.
                longCount = countXList.FirstOrDefault()?.Item1 ?? 0L;
                Debug.WriteLine(awaitResultNotUsedBlahBlah?.GetType()?.FullName);
            }

            //// render "ORDER BY" clause
            var pagedDataQuery = rawSql;
            var isFirstSort = true; // is switched off after rendering the first sort chunk
            // pagedDataQuery is the same StringBuilder as rawSql, so sorting and paging append
            // directly to the filtered text. A null sort list is treated as empty.
            gridRequestSortColumns = gridRequestSortColumns ?? new List<LinqPredicateCriterion>();
            foreach (var xsort in gridRequestSortColumns)
            {
                var propName = xsort?.PropertyName;
                if (string.IsNullOrEmpty(propName)) continue;
                //// only columns of the projection may be rendered into the sql text
                if (!dtoPropertyDict.ContainsKey(propName.TrimStart('[').TrimEnd(']'))) continue;
                // The direction defaults to ASC. Only text starting with "DES" in any case gives
                // DESC, so "desc" and "DESCENDING" both qualify.
                var xsortSortDirection = xsort.RelationalOperator ?? "ASC";
                var dirFlag = !xsortSortDirection.StartsWith("DES", StringComparison.OrdinalIgnoreCase);
                // The name is bracket-quoted here. The dictionary check above strips leading '['
                // and trailing ']' first, so "[Name]" and "Name" both match.
                var quotedSqlColumnName = propName.EnsureStartsWith("[", "]", StringComparison.InvariantCultureIgnoreCase);
                var sortDirection = dirFlag ? "ASC" : "DESC";
                // The first accepted column opens ORDER BY and later ones continue it with commas.
                // Skipped columns never take the first position.
                if (isFirstSort)
                    pagedDataQuery.AppendLine("                ORDER BY [ss]." + quotedSqlColumnName + " " + sortDirection);
                else
                    pagedDataQuery.AppendLine("                       , [ss]." + quotedSqlColumnName + " " + sortDirection);
                isFirstSort = false;
            }

            //// native fallback sort, so that we will generate a well-ordered result set
            if (isFirstSort && !string.IsNullOrEmpty(nativeFallbackSortProperty))
            {
                // Used only when no request column was accepted, so paging still follows an ORDER
                // BY when a fallback name is supplied.
                var quotedSqlColumnName = nativeFallbackSortProperty.EnsureStartsWith("[", "]", StringComparison.InvariantCultureIgnoreCase);
                // The direction is written only inside a comment, which leaves SQL Server's
                // default ascending order.
                var sortDirection = "/*ASC*/";
                pagedDataQuery.AppendLine("                ORDER BY [ss]." + quotedSqlColumnName + " " + sortDirection);
                isFirstSort = false;
            }

            //// paging support: OFFSET and FETCH NEXT are a T-SQL thing
            if (requestPageNumber1 >= 1 && requestPageSize >= 1)
            {
                // Page numbers start at 1, and both values must be at least 1 or no paging is
                // added. Example: page 3 with size 20 skips 40 rows and fetches 21, so a caller
                // that receives 21 rows knows another page follows.
                var skip = ((requestPageNumber1 - 1) * requestPageSize);
                //// one extra record is fetched
                pagedDataQuery.AppendLine($"                OFFSET {skip} ROWS FETCH NEXT {requestPageSize+1} ROWS ONLY");
                pagedDataQuery.AppendLine($"                /* page #{requestPageNumber1} */");
            }
            // The count is the previous request's value when one was passed, otherwise the count
            // just read. The literal list serves as the parameter list for both SQL strings.
            return (longCount, countAsteriskOnlySqlString, pagedDataQuery, literalValues);
        }
        #endregion

        /// <summary>
        /// Returns the static type argument, not the runtime type of the query's elements.
        /// </summary>
        public static Type GetIQueryableProjectedType<TProjection>(IQueryable<TProjection> query) => typeof(TProjection);

        /// <summary>
        /// Builds x =&gt; x.A.B… typed as Func&lt;TEntity, TProperty&gt;. TProperty must equal the
        /// final property's type, or Expression.Lambda throws. A null parameter is replaced by a
        /// new one of type TEntity named "x".
        /// </summary>
        public static Expression<Func<TEntity, TProperty>> 
            MakePropertySelectorLambdaExpression<TEntity, TProperty>(ParameterExpression parameterExpression, params string[] subProperties)
        {
            //// 1. Create an expression parameter for the entity
            var rootParameterExpression = parameterExpression ?? Expression.Parameter(typeof(TEntity), "x");

            //// 2. Build the member access chain, starting with the entity type parameter
            var memberExpression = GetPropertyExpression(rootParameterExpression, subProperties);

            //// 3. Generate lambda expression [x =>...rest of expression tree...]
            var whereLambda = Expression.Lambda<Func<TEntity, TProperty>>(memberExpression, rootParameterExpression);
            return whereLambda;
        }

        /// <summary>
        /// Folds the names left to right into a member-access chain, resolving each name on the
        /// type reached so far. Example: x with "Customer", "Address", "City" yields
        /// x.Customer.Address.City. A name missing on the current type makes Expression.Property
        /// throw.
        /// </summary>
        public static Expression GetPropertyExpression(
            ParameterExpression rootParameterExpression,
            params string[] subProperties
        )
        {
                Expression returnValue = rootParameterExpression;
                subProperties.ForEach(true, (index, propertyName) =>
                {
                    returnValue = Expression.Property(returnValue, returnValue.Type, propertyName);
                });
                return returnValue;
        }
        /// <summary>
        /// Builds the same chain, but rooted in a new parameter created here from the type and
        /// name. That parameter is reachable only through the returned expression tree.
        /// </summary>
        public static Expression GetPropertyExpression(
            Type projectionModelType,
            string lambdaArgumentName,
            params string[] subProperties
        )
        {
            ParameterExpression rootParameterExpression = Expression.Parameter(projectionModelType, lambdaArgumentName);
            Expression returnValue = rootParameterExpression;
            subProperties.ForEach(true, (index, propertyName) =>
            {
                returnValue = Expression.Property(returnValue, returnValue.Type, propertyName);
            });
            return returnValue;
        }

        /// <summary>
        /// Builds x =&gt; x.Path == value || x.Path == other… from a dotted path.
        /// Expression.Constant takes TProperty as its type, so TProperty must match the property
        /// type or Expression.Equal throws. Example: ("Status", 1, 2) gives x.Status == 1 ||
        /// x.Status == 2.
        /// </summary>
        public static Expression<Func<TEntity, bool>> 
            GeneratePredicateLambdaExpression<TEntity, TProperty>(string nestedPropertyName, TProperty value, params TProperty[] otherValues)
        {
            //// Create an expression parameter for the entity
            var entityParameterExpression = Expression.Parameter(typeof(TEntity), "xgpdlx");

            //// Build the member access chain, starting with the entity type parameter
            var propertyEspression = GetPropertyExpression(entityParameterExpression, nestedPropertyName.SplitAndRemoveEmptyEntries('.'));

            //// Create equality predicate
            var constantExpression = Expression.Constant(value);
            var equalExpression = Expression.Equal(propertyEspression, constantExpression);

            //// add more constant expressions if needed
            var theEntireExpression = equalExpression;
            otherValues.ForEachEx(ForEachBehavior.None, (index, val) =>
            {
                var objctConstant = Expression.Constant(val);
                //// other values are combined with "OR"
                var orExpression = Expression.Equal(propertyEspression, objctConstant);
                theEntireExpression = Expression.OrElse(theEntireExpression, orExpression);
                return true; //// continue looping
            });

            //// Generate lambda expression -x is the entity parameter, generated above
            var whereLambda = Expression.Lambda<Func<TEntity, bool>>(theEntireExpression, entityParameterExpression);

            return whereLambda;
        }

        /// <summary>
        /// Wraps the query's ToString text, which query providers that render SQL return as the
        /// command text. A null query gives an empty builder.
        /// </summary>
        public static StringBuilder GetTraceSql(IQueryable queryable)
        {
            var sqlString = new StringBuilder(queryable?.ToString());
            return sqlString;
        }

        /// <summary>
        /// Replaces expr with the sort key (list.Contains(expr) ? 0 : 1). Sort values are converted
        /// to TScalar, and values that convert to null are dropped. When none survive, or when
        /// TScalar is a reference type other than string, expr stays unchanged. Example: values {7,
        /// 9} against x.Id give new List&lt;int&gt;{7, 9}.Contains(x.Id) ? 0 : 1.
        /// </summary>
        public static void CreateIEnumerableContainsCallExpression<TScalar>(PrimitiveScalarConverter converter, ref Expression expr, IList<object> literalSortByValues)
        {
            if (literalSortByValues != null && literalSortByValues.Count > 0)
            {
                var typeOfSomeKeyPropertyToSortBy = typeof(TScalar);
                converter = converter ?? new PrimitiveScalarConverter(false);

                // This Select/Where is lazy, and both Any and the ToList below enumerate it, so
                // the converter runs again for each value.
                var safeSortPropertyValues = literalSortByValues.Select(xx => converter.ConvertFromUnknownType(xx, typeOfSomeKeyPropertyToSortBy)).Where(xx => xx != null);
                if(!safeSortPropertyValues.Any())
                {
                }
                else if(typeOfSomeKeyPropertyToSortBy == typeof(string))
                {
                    // Contains is bound with expr.Type as its generic argument, so the constant
                    // list's element type must equal the key's type. For that reason strings are
                    // rebuilt with ToString here and value types are cast to TScalar below.
                    var safeSortPropertyValuesLIST__Contains = Expression.Constant(safeSortPropertyValues.Select(x => x.ToString()).ToList());
                    var safeSortPropertyValuesLIST__Contains__x_id__bool = Expression.Call(typeof(Enumerable), "Contains", new Type[] { expr.Type }, safeSortPropertyValuesLIST__Contains, expr);
                    expr =
                        Expression.Condition(
                            safeSortPropertyValuesLIST__Contains__x_id__bool,
                            //// values in the list sort before all others
                            ConstantExpressionLiteralZero000,
                            ConstantExpressionLiteralOne111
                            );
                }
                else if(typeOfSomeKeyPropertyToSortBy.IsValueType)
                {
                    var safeSortPropertyValuesLIST__Contains = Expression.Constant(safeSortPropertyValues.Select(x => (TScalar)x).ToList());
                    var safeSortPropertyValuesLIST__Contains__x_id__bool = Expression.Call(typeof(Enumerable), "Contains", new Type[] { expr.Type }, safeSortPropertyValuesLIST__Contains, expr);
                    expr =
                        Expression.Condition(
                            safeSortPropertyValuesLIST__Contains__x_id__bool,
                            //// values in the list sort before all others
                            ConstantExpressionLiteralZero000,
                            ConstantExpressionLiteralOne111
                            );
                }
            }
        }


        /// <summary>
        /// Applies caller-defined sort models through the selectors, then appends the fallback
        /// property: as ThenBy after accepted sorts, which makes it a tie-breaker, or as the only
        /// OrderBy. Throws ArgumentNullException when no sort model was accepted and no fallback is
        /// given.
        /// </summary>
        public virtual IQueryable<TProjectionModel> ApplyOrderByToProjection<TProjectionModel, TSortModel>(
           IList<TSortModel> sortModels,
           IQueryable<TProjectionModel> queryableSource,
           Func<TSortModel, string> sortPropertyNameSelector,
           Func<TSortModel, bool> sortAscendingSelector,
           string mandatoryFallbackSortPropertyName
        )
        {
            var isFirstSortCriteria = true;
            if (sortModels != null)
                foreach (var xsort in sortModels)
                {
                    if (xsort == null) continue;
                    // Names that the helper turns into null are skipped and do not use up the
                    // first sort slot.
                    var xstring = sortPropertyNameSelector(xsort).FallbackIfNullEmptyWhitespacesStringEx();
                    if (xstring == null) continue;
                    queryableSource =
                        ApplyOrderByToProjection<TProjectionModel>(
                            ref isFirstSortCriteria,
                            queryableSource,
                            "xxx",
                            null,
                            null,
                            sortAscendingSelector(xsort),
                            xstring
                        );
                } //// isFirstSortCriteria is passed as refererence parameter
            if (isFirstSortCriteria && mandatoryFallbackSortPropertyName.IsNullOrEmpty())
                throw new ArgumentNullException("mandatoryFallbackSortPropertyName", "mandatoryFallbackSortPropertyName must be specified!");
            if (!mandatoryFallbackSortPropertyName.IsNullOrEmpty())
            queryableSource =
                ApplyOrderByToProjection<TProjectionModel>(
                    ref isFirstSortCriteria,
                    queryableSource,
                    "xxx",
                    null,
                    null,
                    true,
                    mandatoryFallbackSortPropertyName
                );
            return queryableSource;
        }


        /// <summary>
        /// Adds one OrderBy, OrderByDescending, ThenBy or ThenByDescending step, chosen from
        /// isFirstSortCriteria and isSortAscending. The key lambda and the generic method are built
        /// at runtime from the property path, and the flag is then set to false so the next call
        /// adds ThenBy. When the flag is already false, queryableSource must come from an earlier
        /// OrderBy, because the ThenBy methods take an IOrderedQueryable.
        /// </summary>
        public virtual IOrderedQueryable<TProjectionModel> ApplyOrderByToProjection<TProjectionModel>(
            ref bool isFirstSortCriteria,
            IQueryable<TProjectionModel> queryableSource,
            string lambdaArgumentName,
            IList<object> literalSortByValues,
            Type optionalParameterCastToType,
            bool isSortAscending,
            params string[] nestedPropertyNames
        )
        {
            var typeOfSomeKeyPropertyToSortBy = typeof(TProjectionModel);

            // The method map is built by reflection when the static field is still null, stored
            // back in that field, and read through a local copy for this call.
            InvariantCultureIgnoreCaseDictionary<MethodInfo> _queryableExtensionMethodsMap = LinqPredicateBuilder._queryableExtensionMethodsMap;
            if (_queryableExtensionMethodsMap == null)
                _queryableExtensionMethodsMap = 
                    (InvariantCultureIgnoreCaseDictionary<MethodInfo>)typeof(Queryable)
                        .GetMethods()
                        .Where(
                            method => method.IsGenericMethodDefinition && method.GetGenericArguments().Length == 2 && method.GetParameters().Length == 2
                        )
                        .ToDictionaryEx(
                            () => new InvariantCultureIgnoreCaseDictionary<MethodInfo>(),
                            methodInfo => methodInfo.Name,
                            methodInfo => methodInfo
                 );
            LinqPredicateBuilder._queryableExtensionMethodsMap = _queryableExtensionMethodsMap;

            var orderByCosmetic = isFirstSortCriteria ? (isSortAscending ? "OrderBy" : "OrderByDescending") : (isSortAscending ? "ThenBy" : "ThenByDescending");

            //// Make argument ParameterExpression
            var projectionModelType = typeOfSomeKeyPropertyToSortBy;
            // A blank parameter name defaults to "x".
            lambdaArgumentName = lambdaArgumentName.EvalIfNullOrEmpty(() => "x");
            
            var lambdaParamter = Expression.Parameter(projectionModelType, lambdaArgumentName);

            //// walk the nested properties (e.g. "x.Id.SubType")
            Expression expr = lambdaParamter;
            // Each name may itself be a dotted path, and later names continue from where earlier
            // ones stopped, so ("Customer", "Name") also gives x.Customer.Name. Segments are
            // resolved with Type.GetProperty on the type reached so far, and a segment that is not
            // found is skipped, leaving the key at the last resolved member.
            nestedPropertyNames.ForEach(true, (idx, property) =>
                {
                    var segments = property.SplitAndRemoveEmptyEntries('.');
                    for (int j = 0; j < segments.Length; ++j)
                    {
                        var xpname = segments[j];
                        if (expr != null)
                        {
                            var xpinfo = typeOfSomeKeyPropertyToSortBy.GetProperty(xpname);
                            if (xpinfo != null)
                            {
                            expr = Expression.Property(expr, xpinfo);
                            //// important: reassign the dynamic type information
                            typeOfSomeKeyPropertyToSortBy = xpinfo.PropertyType;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                );
            // Converting the key also changes the key type passed to Func<,> and to the generic
            // sort method, for example to sort an int property as long.
            if (optionalParameterCastToType != null)
            {
                expr = Expression.Convert(expr, optionalParameterCastToType);
                typeOfSomeKeyPropertyToSortBy = optionalParameterCastToType;
            }

            // With literal values, only string, long, int, short, decimal and DateTime keys become
            // the 0/1 list-membership key. Other key types sort by their own value, and the
            // literal values are ignored.
            if (literalSortByValues != null && literalSortByValues.Count > 0)
            {

                  var bhdfvw = expr.Type;
                  if(bhdfvw == typeof(string))
                      CreateIEnumerableContainsCallExpression<string>(this._scalarConverter, ref expr, literalSortByValues);
                  else if(bhdfvw == typeof(long))
                      CreateIEnumerableContainsCallExpression<long>(this._scalarConverter, ref expr, literalSortByValues);
                  else if(bhdfvw == typeof(int))
                      CreateIEnumerableContainsCallExpression<int>(this._scalarConverter, ref expr, literalSortByValues);
                  else if(bhdfvw == typeof(short))
                      CreateIEnumerableContainsCallExpression<short>(this._scalarConverter, ref expr, literalSortByValues);
                  else if(bhdfvw == typeof(decimal))
                      CreateIEnumerableContainsCallExpression<decimal>(this._scalarConverter, ref expr, literalSortByValues);
                  else if(bhdfvw == typeof(DateTime))
                      CreateIEnumerableContainsCallExpression<DateTime>(this._scalarConverter, ref expr, literalSortByValues);
                  // After the swap the key is the int from the conditional, so the key type must
                  // be read from expr again.
                  typeOfSomeKeyPropertyToSortBy = expr.Type;
            }


            // The lambda and the method are built from runtime types because the key type is known
            // only after walking the path. Example: a string key on Order gives Func<Order,
            // string> and Queryable.OrderBy<Order, string>.
            var xfuncType = typeof(Func<,>).MakeGenericType(projectionModelType, typeOfSomeKeyPropertyToSortBy);
            var xlamEcpr = expr != null ? Expression.Lambda(xfuncType, expr, lambdaParamter) : null;

            var methodInfoLibrary = _queryableExtensionMethodsMap[orderByCosmetic];
            var methodInfoOrderByCorrectedInstance =  methodInfoLibrary.MakeGenericMethod(projectionModelType, typeOfSomeKeyPropertyToSortBy);
            var argArray = new object[] { queryableSource, xlamEcpr };
            // The sort method is invoked by reflection, so any exception it throws arrives wrapped
            // in TargetInvocationException.
            var methodCallResultQueryable = (IOrderedQueryable<TProjectionModel>)methodInfoOrderByCorrectedInstance.Invoke(null, argArray);
            isFirstSortCriteria = false;
            return methodCallResultQueryable;
        }

        #region requires work / testing

        /// <summary>
        /// Normalises its inputs, then sorts by the fallback key as the first criterion and applies
        /// the optional Skip and Take. A null source returns null.
        /// </summary>
        public virtual IOrderedQueryable<TProjectionModel> ApplyOrderByToProjectionXXXXXXXXXXXXXXXXXXXXXXXXXXXX<TProjectionModel>(
                   ref bool isFirstSortCriteria,
                   IQueryable<TProjectionModel> queryableSource,
                   IList<LinqPredicateCriterion> staticSortFields,
                   IList<LinqPredicateCriterion> dynamicCustomSortFields,
                   string staticEntityPropertyFallbackSortPrimaryKeyName,
                   IQueryable<CustomFieldEntityDefinition> optionalCustomFieldDisplayLabelResolver,
                   int optionalSkipCount = 0,
                   int optionalTakeCount = 0
               )
            where TProjectionModel: class, new()
        {
            if (queryableSource == null)
                return null;
            if (staticSortFields == null)
                staticSortFields = new List<LinqPredicateCriterion>();
            // Dynamic sort fields are dropped when no label resolver is given.
            if (dynamicCustomSortFields == null || optionalCustomFieldDisplayLabelResolver == null)
                dynamicCustomSortFields = new List<LinqPredicateCriterion>();

            var staticPropertyLoopUpDynamicTypeDictionary = typeof(TProjectionModel).GetPropertyDescriptorDictionary();

            // A blank fallback key becomes the first name in the descriptor dictionary; First
            // throws for a type with no properties.
            staticEntityPropertyFallbackSortPrimaryKeyName = staticEntityPropertyFallbackSortPrimaryKeyName.FallbackIfNullEmptyWhitespacesStringEx(staticPropertyLoopUpDynamicTypeDictionary.Keys.First());
            if (dynamicCustomSortFields.Count == 0)
            {
                LinqPredicateBuilder.ApplyGridRequestWithoutDynamicCustomFields(
                    null,
                    staticSortFields,
                    queryableSource,
                    staticEntityPropertyFallbackSortPrimaryKeyName,
                    0,
                    0,
                    null
                );
            }

            bool havePerformedSorting = true;
            if (dynamicCustomSortFields.Count > 0)
            {
                // Only the first two distinct dynamic labels are resolved.
                var propertyNameToRealIdDictionary = CustomFieldResolveLabelsToPrimaryKeyIds(
                    dynamicCustomSortFields.Select(x => x.PropertyName).Distinct().Take(2).ToList(),
                    new CustomFieldIQueryables {
                        CustomFieldDisplayLabelResolver = optionalCustomFieldDisplayLabelResolver
                    }
                );
            }
            //// last chance for static sort properties
            if (havePerformedSorting)
            {
                // havePerformedSorting is still true here and is passed as the first-criterion
                // flag, so this adds OrderBy on the fallback key and sets the flag to false.
                queryableSource = 
                    ApplyOrderByToProjection<TProjectionModel>(
                        ref havePerformedSorting,
                        queryableSource,
                        "xs00",
                        null,
                        null,
                        true,
                        staticEntityPropertyFallbackSortPrimaryKeyName
                    );
            }

            if (optionalSkipCount > 0)
                queryableSource = queryableSource.Skip(optionalSkipCount);
            // A take count below 1, or equal to int.MaxValue, adds no Take.
            if (optionalTakeCount > 0 && optionalTakeCount < int.MaxValue)
                queryableSource = queryableSource.Take(optionalTakeCount);
            return (IOrderedQueryable<TProjectionModel>)queryableSource;
        }

        #endregion


        #endregion


        #region query-debug-and-util


        /// <summary>
        /// Marked Obsolete with error set to true, so any call fails to compile. It ANDs every
        /// criterion that has both a name and an operator and filters toThisQuery with the result.
        /// It returns null when no criteria are given or none produced an expression, and throws
        /// when the builder's projection type differs from the query's element type.
        /// </summary>
        [Obsolete("Cannot use until this is tested", true)]
        private static IQueryable<TEntity> ApplyGridFilterPredicatesOrNullify______________________________xxxxxxxxxxxx<TEntity>(
            List<LinqPredicateCriterion> forFilterCriteria,
            IQueryable<TEntity> toThisQuery,
            LinqPredicateBuilder usingThisPredicateBuilder = null
        )
            where TEntity : class
        {
            IQueryable<TEntity> queryableCopy = null;
            usingThisPredicateBuilder = usingThisPredicateBuilder ?? new LinqPredicateBuilder(typeof(TEntity), null);
            if (usingThisPredicateBuilder._projectionModelType != toThisQuery.ElementType)
            {
                throw new InvalidOperationException("element types do not agree: " + usingThisPredicateBuilder._projectionModelType?.FullName + " != " + toThisQuery.ElementType?.FullName);
            }
            var lpb = usingThisPredicateBuilder;
            if (forFilterCriteria != null)
            {
                var primitiveConverter = new PrimitiveScalarConverter();
                lpb.EnableOrElseNullDuringIEnumerableContainsRendering();
                lpb.BeginAndAlsoCompounds();
                foreach (var xfilter in forFilterCriteria)
                {
                    var xpropertyName = xfilter?.PropertyName;
                    // Spaces are removed before the operator lookup, so "Is Not Null" matches the
                    // "IsNotNull" key.
                    var xfilterRelationalOperator = (xfilter?.RelationalOperator ?? string.Empty).Replace(" ", string.Empty); // before relational analysis trim all spaces 
                    if (!string.IsNullOrEmpty(xpropertyName) && !string.IsNullOrEmpty(xfilterRelationalOperator))
                    {
                        var typedFilterValue = xfilter.Value;
                        lpb.BuildPredicateBinaryExpression(xpropertyName, xfilterRelationalOperator, typedFilterValue, primitiveConverter);
                    }
                }
                lpb.EndCompoundClause();
                if (lpb.CurrentExpressionCount > 0)
                {
                    queryableCopy = lpb.GetNonMaterializedIQueryable(toThisQuery, false);
                }
            }

            return queryableCopy;
        }

        /// <summary>
        /// Applies the filters as one AND group, then sorts by each criterion, descending when its
        /// operator starts with "desc". It falls back to withFallbackSortKey only when no sort was
        /// applied, then skips and takes. A criterion whose Value is a List&lt;object&gt; sorts the
        /// listed values first. The final cast relies on at least one OrderBy having been applied.
        /// </summary>
        public static IOrderedQueryable<TProjectionModel> ApplyGridRequestWithoutDynamicCustomFields<TProjectionModel>(
            IList<LinqPredicateCriterion> filterCriteria,
            IList<LinqPredicateCriterion> andSortCriteria,
            IQueryable<TProjectionModel> toThisQuery,
            string withFallbackSortKey,
            int thenSkipFirstRecords = 0,
            int andTakeNextRecords = 0,
                CustomFieldIQueryables customFieldIQueryables = null
        )
        {
            // The builder's parameter type comes from the query's runtime ElementType. The same
            // builder is reused for the sorts, whose key lambdas get their own parameter "x".
            var predicateBuilder = new LinqPredicateBuilder(toThisQuery.ElementType, "xx");
            // Membership filters on reference-typed lists will also accept null property values.
            predicateBuilder.EnableOrElseNullDuringIEnumerableContainsRendering();
            if ((filterCriteria?.Count ?? 0) > 0) 
            {
                // Both this outer AND group and the one BuildPredicateFromDataSourceRequest opens
                // are closed before the query is filtered.
                predicateBuilder.BeginAndAlsoCompounds();
                predicateBuilder.BuildPredicateFromDataSourceRequest(
                    true,
                    filterCriteria,
                    filter => filter.PropertyName,
                    filter => filter.RelationalOperator,
                    filter => filter.Value,
                    customFieldIQueryables
                );
                predicateBuilder.EndCompoundClause();
                toThisQuery = predicateBuilder.GetNonMaterializedIQueryable(toThisQuery, false);
            }

            var isFirstSortCriteria = true;
            if ((andSortCriteria?.Count ?? 0) > 0)
            {
                foreach (var xsort in andSortCriteria)
                {
                    if (xsort == null) continue;
                    var isSortAscending = !(xsort.RelationalOperator?.StartsWith("desc", StringComparison.InvariantCultureIgnoreCase) ?? false);
                    // Sort literals are taken only when Value is exactly a List<object>.
                    var literalSortByValues = xsort.Value as List<object>;
                    toThisQuery = predicateBuilder.ApplyOrderByToProjection<TProjectionModel>(ref isFirstSortCriteria, toThisQuery, "x", literalSortByValues, null, isSortAscending, xsort.PropertyName);
                }
            }
            if (isFirstSortCriteria)
            {
                toThisQuery = predicateBuilder.ApplyOrderByToProjection<TProjectionModel>(ref isFirstSortCriteria, toThisQuery, "x", null, null, true, withFallbackSortKey);
            }
            // Zero or negative counts add no Skip or Take.
            if (thenSkipFirstRecords > 0)
                toThisQuery = toThisQuery.Skip(thenSkipFirstRecords);
            if (andTakeNextRecords > 0)
                toThisQuery = toThisQuery.Take(andTakeNextRecords);
            return (IOrderedQueryable<TProjectionModel>)toThisQuery;
        }

        /// <summary>
        /// Returns false for null or empty names rather than throwing.
        /// </summary>
        public bool IsPropertyPartOfProjectionModelType(string propName)
        {
            return !string.IsNullOrEmpty(propName) && _typeDictionary.ContainsKey(propName);
        }

        /// <summary>
        /// The count includes group markers (null entries), so a non-zero count does not by itself
        /// mean a predicate exists.
        /// </summary>
        public virtual int CurrentExpressionCount => _currentExpressions?.Count ?? 0;

        /// <summary>
        /// Returns the builder's own dictionary instance, so any change to it affects name
        /// validation.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary<PropertyDescriptor> EntityTypePropertyDescriptor => _typeDictionary;

        /// <summary>
        /// A null zone id is ignored. This call can switch whole-day DateTime handling on or change
        /// the zone, but never turn it off.
        /// </summary>
        public virtual LinqPredicateBuilder WithClientBrowserUtcOffset(TimeZoneInfoId utcOffset)
        {
            if (!TimeZoneInfoId.IsNull(utcOffset))
            {
                _clientUtcOffset = utcOffset;
            }
            return this;
        }

        /// <summary>
        /// Returns, in order, the non-null filters whose names are non-empty but are not projection
        /// properties. A null list gives an empty result.
        /// </summary>
        public virtual IList<TDataSourceFilter> GetFiltersWithUnknownPropertyNames<TDataSourceFilter>(IList<TDataSourceFilter> filters, Func<TDataSourceFilter, string> propertyNameSelector)
            where TDataSourceFilter : class
        {
            var unknownFilters = new List<TDataSourceFilter>();
            for (int count = filters?.Count ?? 0, index = 0; index < count; index++)
            {
                var filter = filters[index];
                if (filter != null)
                {
                    var propertyName = propertyNameSelector(filter);
                    if (!propertyName.IsNullOrEmpty() && GetPropertyDescriptorForName(propertyName) == null)
                    {
                        unknownFilters.Add(filter);
                    }
                }
            }
            return unknownFilters;
        }

        /// <summary>
        /// Double-checked lazy creation: the read lock covers the usual case, and the field is read
        /// again under the write lock so that concurrent first callers build the map only once.
        /// Each shown constructor calls this, so the map exists before any lookup.
        /// </summary>
        public virtual InvariantCultureIgnoreCaseDictionary<Func<LinqPredicateBuilder, string, object, LinqPredicateBuilder>> DictionaryOfDataSourceRequestRelationalOperators()
        {
            InvariantCultureIgnoreCaseDictionary<Func<LinqPredicateBuilder, string, object, LinqPredicateBuilder>> operatorMap = null;
            using (new ReadLockSlim(m_readerWriterLockSlim))
            {
                operatorMap = _staticDictionaryOfDataSourceRequestRelationalOperators;
            }
            if (operatorMap == null)
            {
                using (new WriteLockSlim(m_readerWriterLockSlim))
                {
                    operatorMap = _staticDictionaryOfDataSourceRequestRelationalOperators ?? InternalInitLambdaJumpMap();
                }
            }
            return operatorMap;
        }

        /// <summary>
        /// Registers the aliases of each operator; all aliases in one group share a lambda, and the
        /// finished map is also written to the static field. BuildPredicateBinaryExpression looks
        /// up the operator as passed, so keys with spaces such as "Is Null" match only when spaces
        /// were kept. BuildPredicateFromDataSourceRequest strips spaces and so relies on the
        /// space-free twins such as "IsNull".
        /// </summary>
        protected virtual InvariantCultureIgnoreCaseDictionary<Func<LinqPredicateBuilder, string, object, LinqPredicateBuilder>> InternalInitLambdaJumpMap()
        {
            var operatorMap = new InvariantCultureIgnoreCaseDictionary<Func<LinqPredicateBuilder, string, object, LinqPredicateBuilder>>();

            Func<LinqPredicateBuilder, string, object, LinqPredicateBuilder> relationalLambda =
                (builder, p, v) => builder.IsExactMatchToAny(p, new object[] { v });
            operatorMap["eq"] = relationalLambda;
            operatorMap["equal"] = relationalLambda;
            operatorMap["equals"] = relationalLambda;
            operatorMap["isEqualTo"] = relationalLambda;
            operatorMap["isEqual"] = relationalLambda;
            operatorMap["isEquals"] = relationalLambda;
            operatorMap["="] = relationalLambda;
            operatorMap["=="] = relationalLambda;
            operatorMap["==="] = relationalLambda;
            operatorMap["IsOnDate"] = relationalLambda;

            // Inequality for one value. With a client zone set and a DateTime comparand it
            // excludes the whole day.
            relationalLambda = (builder, p, v) => builder.IsNotIn(p, new object[] { v });
            operatorMap["neq"] = relationalLambda;
            operatorMap["!="] = relationalLambda;
            operatorMap["!=="] = relationalLambda;
            operatorMap["notEquals"] = relationalLambda;
            operatorMap["isNotEqualTo"] = relationalLambda;
            operatorMap["isNotEqualsTo"] = relationalLambda;
            operatorMap["IsNotOnDate"] = relationalLambda;

            relationalLambda = (builder, p, v) => builder.IsLessThan(p, v);
            operatorMap["<"] = relationalLambda;
            operatorMap["IsLessThan"] = relationalLambda;
            operatorMap["LT"] = relationalLambda;
            operatorMap["<<"] = relationalLambda;
            operatorMap["IsBeforeDate"] = relationalLambda;

            relationalLambda = (builder, p, v) => builder.IsLessThanOrEqualTo(p, v);
            operatorMap["LTE"] = relationalLambda;
            operatorMap["<="] = relationalLambda;
            operatorMap["<<="] = relationalLambda;
            operatorMap["IsLessThanOrEqualTo"] = relationalLambda;
            operatorMap["IsOnOrBeforeDate"] = relationalLambda;
            operatorMap["IsBeforeOrOnDate"] = relationalLambda;

            relationalLambda = (builder, p, v) => builder.IsGreaterThan(p, v);
            operatorMap[">"] = relationalLambda;
            operatorMap["IsGreaterThan"] = relationalLambda;
            operatorMap["gt"] = relationalLambda;
            operatorMap[">>"] = relationalLambda;
            operatorMap["IsAfterDate"] = relationalLambda;

            relationalLambda = (builder, p, v) => builder.IsGreaterThanOrEqualTo(p, v);
            operatorMap["GTE"] = relationalLambda;
            operatorMap["IsGreaterThanOrEqualTo"] = relationalLambda;
            operatorMap[">="] = relationalLambda;
            operatorMap[">>="] = relationalLambda;
            operatorMap["IsOnOrAfterDate"] = relationalLambda;
            operatorMap["IsAfterOrOnDate"] = relationalLambda;

            // Text containment; ContainsAny also requires the property to be non-null.
            relationalLambda = (builder, p, v) => builder.ContainsAny(p, new object[] { v });
            operatorMap["contain"] = relationalLambda;
            operatorMap["containS"] = relationalLambda;
            operatorMap["StringContains"] = relationalLambda;

            // Negated containment is built here as Not(x.P.Contains(v)) rather than through
            // ContainsAny, so no not-null guard is added.
            relationalLambda = (builder, p, v) =>
            {
                var containsExpression = builder.BuildBinaryExpression(p, 'c', v);
                if (containsExpression != null)
                {
                    containsExpression = Expression.Not(containsExpression);
                    builder._currentExpressions.Add(containsExpression);
                }
                return this;
            };
            operatorMap["notContain"] = relationalLambda;
            operatorMap["notContainS"] = relationalLambda;
            operatorMap["doesNotcontain"] = relationalLambda;
            operatorMap["doesNotContainS"] = relationalLambda;
            operatorMap["StringNotContains"] = relationalLambda;

            relationalLambda = (builder, p, v) => builder.StartsWithAny(p, new object[] { v });
            operatorMap["start"] = relationalLambda;
            operatorMap["startWith"] = relationalLambda;
            operatorMap["startsWith"] = relationalLambda;

            relationalLambda = (builder, p, v) => builder.EndsWithAny(p, new object[] { v });
            operatorMap["end"] = relationalLambda;
            operatorMap["endsWith"] = relationalLambda;
            operatorMap["endWith"] = relationalLambda;

            // Accepts either a Newtonsoft JArray, such as JSON arrays deserialised into object,
            // converted to List<short>, or any IEnumerable<short>. Anything else yields null, and
            // the handler then adds no filter.
            Func<object, IEnumerable<short>> asIEnumerableShort = v =>
            {
                var jArray = v as JArray;
                if (jArray != null) return jArray.ToObject<List<short>>();
                return v as IEnumerable<short>;
            };
            relationalLambda = (builder, p, v) =>
            {
                var list = asIEnumerableShort(v);
                // The bool argument is the in-list flag: true for the InList keys, false for the
                // NotInList keys below.
                return list != null ? builder.IEnumerableContains<short>(p, true, list) : builder;
            };
            operatorMap["shortInList"] = relationalLambda;
            operatorMap["shortIsInList"] = relationalLambda;
            operatorMap["short.InList"] = relationalLambda;
            operatorMap["short.IsInList"] = relationalLambda;
            relationalLambda = (builder, p, v) =>
            {
                var list = asIEnumerableShort(v);
                return list != null ? builder.IEnumerableContains<short>(p, false, list) : builder;
            };
            operatorMap["shortNotInList"] = relationalLambda;
            operatorMap["shortIsNotInList"] = relationalLambda;
            operatorMap["short.NotInList"] = relationalLambda;
            operatorMap["short.IsNotInList"] = relationalLambda;

            // Same conversion as for short, here for int lists. The decimal and string variants
            // below follow the same pattern.
            Func<object, IEnumerable<int>> asIEnumerableInt32 = v =>
            {
                var jArray = v as JArray;
                if (jArray != null) return jArray.ToObject<List<int>>();
                return v as IEnumerable<int>;
            };
            relationalLambda = (builder, p, v) =>
            {
                var list = asIEnumerableInt32(v);
                return list != null ? builder.IEnumerableContains<int>(p, true, list) : builder;
            };
            operatorMap["intInList"] = relationalLambda;
            operatorMap["intIsInList"] = relationalLambda;
            operatorMap["int.InList"] = relationalLambda;
            operatorMap["int.IsInList"] = relationalLambda;
            relationalLambda = (builder, p, v) =>
            {
                var list = asIEnumerableInt32(v);
                return list != null ? builder.IEnumerableContains<int>(p, false, list) : builder;
            };
            operatorMap["intNotInList"] = relationalLambda;
            operatorMap["intIsNotInList"] = relationalLambda;
            operatorMap["int.NotInList"] = relationalLambda;
            operatorMap["int.IsNotInList"] = relationalLambda;

            Func<object, IEnumerable<decimal>> asIEnumerableDecimal = v =>
            {
                var jArray = v as JArray;
                if (jArray != null) return jArray.ToObject<List<decimal>>();
                return v as IEnumerable<decimal>;
            };
            relationalLambda = (builder, p, v) =>
            {
                var list = asIEnumerableDecimal(v);
                return list != null ? builder.IEnumerableContains<decimal>(p, true, list) : builder;
            };
            operatorMap["decimalInList"] = relationalLambda;
            operatorMap["decimalIsInList"] = relationalLambda;
            operatorMap["decimal.InList"] = relationalLambda;
            operatorMap["decimal.IsInList"] = relationalLambda;
            relationalLambda = (builder, p, v) =>
            {
                var list = asIEnumerableDecimal(v);
                return list != null ? builder.IEnumerableContains<decimal>(p, false, list) : builder;
            };
            operatorMap["decimalNotInList"] = relationalLambda;
            operatorMap["decimalIsNotInList"] = relationalLambda;
            operatorMap["decimal.NotInList"] = relationalLambda;
            operatorMap["decimal.IsNotInList"] = relationalLambda;

            Func<object, IEnumerable<string>> asIEnumerableString = v =>
            {
                var jArray = v as JArray;
                if (jArray != null) return jArray.ToObject<List<string>>();
                return v as IEnumerable<string>;
            };
            relationalLambda = (builder, p, v) =>
            {
                var list = asIEnumerableString(v);
                return list != null ? builder.IEnumerableContains<string>(p, true, list) : builder;
            };
            operatorMap["stringInList"] = relationalLambda;
            operatorMap["stringIsInList"] = relationalLambda;
            operatorMap["string.InList"] = relationalLambda;
            operatorMap["string.IsInList"] = relationalLambda;
            relationalLambda = (builder, p, v) =>
            {
                var list = asIEnumerableString(v);
                return list != null ? builder.IEnumerableContains<string>(p, false, list) : builder;
            };
            operatorMap["stringNotInList"] = relationalLambda;
            operatorMap["stringIsNotInList"] = relationalLambda;
            operatorMap["string.NotInList"] = relationalLambda;
            operatorMap["string.IsNotInList"] = relationalLambda;

            // The comparand is ignored and a single null is matched; BuildBinaryExpression
            // replaces that null with the default value for a non-nullable value property.
            relationalLambda = (builder, p, v) => builder.IsExactMatchToAny(p, new object[] { null });
            operatorMap["IsNull"] = relationalLambda;
            operatorMap["IsDbNull"] = relationalLambda;
            operatorMap["Is Null"] = relationalLambda;

            // Builds x.P == null || x.P == "" through EvalMultiple.
            relationalLambda = (builder, p, v) => builder.IsExactMatchToAny(p, new object[] { null, "" });
            operatorMap["isempty"] = relationalLambda;

            // IsNotIn treats a null array as one null element, which gives x.P != null.
            relationalLambda = (builder, p, v) => builder.IsNotIn(p, null);
            operatorMap["IsNotNull"] = relationalLambda;
            operatorMap["IsNotDbNull"] = relationalLambda;
            operatorMap["Is Not Null"] = relationalLambda;
            operatorMap["NotNull"] = relationalLambda;
            operatorMap["NotDbNull"] = relationalLambda;
            operatorMap["Not Null"] = relationalLambda;

            // Builds Not(x.P == null || x.P == "").
            relationalLambda = (builder, p, v) => builder.IsNotIn(p, new object[] { null, "" });
            operatorMap["isnotempty"] = relationalLambda;

            // Group markers ignore the property and the value. Through
            // BuildPredicateBinaryExpression they are reached by passing an empty property name,
            // as Expr(char) does.
            relationalLambda = (builder, p, v) => builder.BeginAndAlsoCompounds("Internal Init Lambda Jump Map");
            operatorMap["beginAnd"] = relationalLambda;
            operatorMap["Begin And"] = relationalLambda;
            operatorMap["&&("] = relationalLambda;
            operatorMap["&("] = relationalLambda;
            operatorMap["&& ("] = relationalLambda;
            operatorMap["& ("] = relationalLambda;
            operatorMap["(&&"] = relationalLambda;
            operatorMap["(&"] = relationalLambda;
            operatorMap["( &&"] = relationalLambda;
            operatorMap["( &"] = relationalLambda;

            relationalLambda = (builder, p, v) => builder.BeginCompoundShortCircuitedOrClause("Internal Init Lambda Jump Map");
            operatorMap["beginOr"] = relationalLambda;
            operatorMap["Begin Or"] = relationalLambda;
            operatorMap["||("] = relationalLambda;
            operatorMap["|("] = relationalLambda;
            operatorMap["|| ("] = relationalLambda;
            operatorMap["| ("] = relationalLambda;
            operatorMap["(||"] = relationalLambda;
            operatorMap["(|"] = relationalLambda;
            operatorMap["( ||"] = relationalLambda;
            operatorMap["( |"] = relationalLambda;

            // Every closing alias closes whichever group is on top of the stack, so "EndAnd" can
            // close an OR group; the group's kind comes from the stack, not from the alias.
            relationalLambda = (builder, p, v) => builder.EndCompoundClause("Internal Init Lambda Jump Map");
            operatorMap["END"] = relationalLambda;
            operatorMap["End And"] = relationalLambda;
            operatorMap["END Or"] = relationalLambda;
            operatorMap["EndAnd"] = relationalLambda;
            operatorMap["EndOr"] = relationalLambda;
            operatorMap[".End"] = relationalLambda;
            operatorMap[".And"] = relationalLambda;
            operatorMap[".OR"] = relationalLambda;
            operatorMap[")"] = relationalLambda;

            _staticDictionaryOfDataSourceRequestRelationalOperators = operatorMap;
            return _staticDictionaryOfDataSourceRequestRelationalOperators;
        }

        /// <summary>
        /// Converts a client wall-clock time to UTC by subtracting the zone's offset at that time
        /// and labelling the result UTC. Example: a zone at UTC-5 turns 00:00 into 05:00 UTC.
        /// Without a zone the value is only relabelled.
        /// </summary>
        protected virtual DateTime GetStartOfDayAccordingToClientWallClock(DateTime dt)
        {
            var offset = TimeZoneInfoId.IsNull(_clientUtcOffset) ? TimeSpan.Zero : _clientUtcOffset.GetTimeZoneInfo().GetUtcOffset(dt);
            dt = DateTime.SpecifyKind(dt.Subtract(offset), DateTimeKind.Utc);
            return dt;
        }

        /// <summary>
        /// Expands a DateTime comparand D into the range [D, D + 24h). '=' becomes &gt;= D AND &lt;
        /// D + 24h, '!' becomes &lt; D OR &gt;= D + 24h, '&gt;' means &gt;= D + 24h, '&lt;' means
        /// &lt; D, 'L' means &lt; D + 24h and 'G' means &gt;= D. D is used as given, so its time of
        /// day shifts both bounds.
        /// </summary>
        protected virtual LinqPredicateBuilder BuildAndAppendDateComparisonBinaryExpression(string propName, char relationalOperator, object value)
        {
            if (value == null)
                return this;
            var valueType = value.GetType();
            var startOfDay = DateTime.MaxValue;
            var startOfNextDay = DateTime.MinValue;
            Expression comparison;
            if (valueType == typeof(DateTime))
            {
                startOfDay = (DateTime)value;
                startOfNextDay = startOfDay.AddHours(24d);
            }
            else if (valueType == typeof(DateTime?))
            {
                var nullableDate = (DateTime?)value;
                if (nullableDate.HasValue)
                {
                    startOfDay = nullableDate.Value;
                    startOfNextDay = startOfDay.AddHours(24d);
                }
            }
            // A value that did not set the bounds leaves startOfNextDay at MinValue, and nothing
            // is added. The same holds for an operator char not listed below.
            if (startOfNextDay == DateTime.MinValue)
                return this;
            switch (relationalOperator)
            {
                case '=':
                    // The Begin/End pair makes the two bounds one AND unit, even inside a
                    // surrounding OR group.
                    BeginAndAlsoCompounds();
                    comparison = BuildBinaryExpression(propName, 'G', startOfDay);
                    if (comparison != null) _currentExpressions.Add(comparison);
                    comparison = BuildBinaryExpression(propName, '<', startOfNextDay);
                    if (comparison != null) _currentExpressions.Add(comparison);
                    EndCompoundClause();
                    break;
                case '!':
                    BeginCompoundShortCircuitedOrClause();
                    comparison = BuildBinaryExpression(propName, '<', startOfDay);
                    if (comparison != null) _currentExpressions.Add(comparison);
                    comparison = BuildBinaryExpression(propName, 'G', startOfNextDay);
                    if (comparison != null) _currentExpressions.Add(comparison);
                    EndCompoundClause();
                    break;
                case '>':
                    comparison = BuildBinaryExpression(propName, 'G', startOfNextDay);
                    if (comparison != null) _currentExpressions.Add(comparison);
                    break;
                case '<':
                    comparison = BuildBinaryExpression(propName, '<', startOfDay);
                    if (comparison != null) _currentExpressions.Add(comparison);
                    break;
                case 'L':
                    comparison = BuildBinaryExpression(propName, '<', startOfNextDay);
                    if (comparison != null) _currentExpressions.Add(comparison);
                    break;
                case 'G':
                    comparison = BuildBinaryExpression(propName, 'G', startOfDay);
                    if (comparison != null) _currentExpressions.Add(comparison);
                    break;
            }
            return this;
        }

        /// <summary>
        /// Main entry point for operator text. An empty operator adds nothing, and an empty
        /// property name only runs the mapped handler, for group markers. For a known property,
        /// IQueryable comparands and whole-day date operators are handled first; then null
        /// comparands, conversion to the property type and the mapped handler. An unknown dotted
        /// path runs the handler directly. Unknown undotted names and unmapped operators add
        /// nothing.
        /// </summary>
        public virtual ILinqPredicateBuilder BuildPredicateBinaryExpression(string propertyName, string relationalOperator, object literalComparandValue, object scalarConverterObject = null)
        {
            if (string.IsNullOrEmpty(relationalOperator))
                return this;
            var compactRelationalOperator = relationalOperator.Replace(" ", string.Empty);
            var operatorMap = DictionaryOfDataSourceRequestRelationalOperators();
            // A converter passed in takes precedence over the builder's and is kept for later
            // calls.
            var scalarConverter = scalarConverterObject as PrimitiveScalarConverter ?? _scalarConverter ?? new PrimitiveScalarConverter();
            _scalarConverter = scalarConverter;
            Func<LinqPredicateBuilder, string, object, LinqPredicateBuilder> operatorLambda;
            PropertyDescriptor propertyDescriptor;
            if (string.IsNullOrEmpty(propertyName))
            {
                if (operatorMap.TryGetValue(relationalOperator, out operatorLambda))
                {
                    operatorLambda(this, relationalOperator, null);
                }
            }
            else if ((propertyDescriptor = GetPropertyDescriptorForName(propertyName)) != null)
            {
                var isHandled = false;
                // An IQueryable comparand becomes an IN subquery on the property. Any operator
                // containing "not", in any case, makes it NOT IN. Example: "notInList" with an
                // IQueryable<int> of ids gives !ids.Contains(x.Id).
                if (literalComparandValue is IQueryable<int> intQuery)
                {
                    isHandled = true;
                    this.IEnumerableContains<int>(propertyDescriptor.Name, !relationalOperator.ContainsInvariantIgnoreCase("not"), intQuery);
                }
                else if (literalComparandValue is IQueryable<short> shortQuery)
                {
                    isHandled = true;
                    this.IEnumerableContains<short>(propertyDescriptor.Name, !relationalOperator.ContainsInvariantIgnoreCase("not"), shortQuery);
                }
                else if (literalComparandValue is IQueryable<long> longQuery)
                {
                    isHandled = true;
                    this.IEnumerableContains<long>(propertyDescriptor.Name, !relationalOperator.ContainsInvariantIgnoreCase("not"), longQuery);
                }
                else if (literalComparandValue is IQueryable<string> stringQuery)
                {
                    isHandled = true;
                    this.IEnumerableContains<string>(propertyDescriptor.Name, !relationalOperator.ContainsInvariantIgnoreCase("not"), stringQuery);
                }
                else if (literalComparandValue is IQueryable<DateTime> dateQuery)
                {
                    isHandled = true;
                    this.IEnumerableContains<DateTime>(propertyDescriptor.Name, !relationalOperator.ContainsInvariantIgnoreCase("not"), dateQuery);
                }
                else if ((propertyDescriptor.PropertyType == typeof(DateTime) || propertyDescriptor.PropertyType == typeof(DateTime?)) && literalComparandValue is DateTime dateValue)
                {
                    // A missing zone means UTC. A non-Local value is treated as UTC and moved to
                    // client wall-clock time, so its Date is the client's calendar day.
                    var clientTimeZone = _clientUtcOffset?.GetTimeZoneInfo() ?? TimeZoneInfo.Utc;
                    if (dateValue.Kind != DateTimeKind.Local)
                    {
                        dateValue = DateTime.SpecifyKind(dateValue, DateTimeKind.Unspecified);
                        dateValue = TimeZoneInfo.ConvertTimeFromUtc(dateValue, clientTimeZone);
                    }
                    // The client-day bounds are turned back into UTC before comparing. Example:
                    // for a UTC-5 client, the day starting at client 00:00 becomes the range from
                    // 05:00 UTC to 05:00 UTC the next day. The operator names are matched with
                    // spaces removed.
                    var startOfDay = DateTime.SpecifyKind(dateValue.Date, DateTimeKind.Unspecified);
                    var startOfNextDay = startOfDay.AddDays(1d);
                    if (compactRelationalOperator.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "isOnDate", "onDate"))
                    {
                        BeginAndAlsoCompounds();
                        IsGreaterThanOrEqualTo(propertyName, TimeZoneInfo.ConvertTimeToUtc(startOfDay, clientTimeZone));
                        IsLessThan(propertyName, TimeZoneInfo.ConvertTimeToUtc(startOfNextDay, clientTimeZone));
                        EndCompoundClause();
                        isHandled = true;
                    }
                    else if (compactRelationalOperator.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "isNotOnDate", "NotOnDate"))
                    {
                        BeginCompoundShortCircuitedOrClause();
                        IsLessThan(propertyName, TimeZoneInfo.ConvertTimeToUtc(startOfDay, clientTimeZone));
                        IsGreaterThanOrEqualTo(propertyName, TimeZoneInfo.ConvertTimeToUtc(startOfNextDay, clientTimeZone));
                        EndCompoundClause();
                        isHandled = true;
                    }
                }

                if (!isHandled && operatorMap.TryGetValue(relationalOperator, out operatorLambda))
                {
                    // With a null comparand, the operator-map entry is never called. A
                    // not-equal-to-null test is built when the operator contains "!=" or "not" in
                    // any case or is "neq", and an equal-to-null test is built for every other operator,
                    // including "isempty".
                    if (literalComparandValue == null)
                    {
                        Expression nullComparison;
                        if (relationalOperator.IndexOf("!=") >= 0 || relationalOperator.IndexOf("Not", StringComparison.InvariantCultureIgnoreCase) >= 0 || string.Equals(compactRelationalOperator, "neq", StringComparison.InvariantCultureIgnoreCase))
                            nullComparison = BuildBinaryExpression(propertyName, '!', null);
                        else
                            nullComparison = BuildBinaryExpression(propertyName, '=', null);
                        _currentExpressions.Add(nullComparison);
                    }
                    else if (!(literalComparandValue is IList))
                    {
                        // Scalars are converted from their ToString text to the property type, so
                        // the constant matches the property for Expression.Equal and the other
                        // operators; lists pass through unchanged. Example: "42" for an int
                        // property becomes 42. When the conversion returns null, no filter is
                        // added.
                        literalComparandValue = scalarConverter.Convert(literalComparandValue.ToString(), propertyDescriptor.PropertyType);
                    }
                    if (literalComparandValue != null)
                    {
                        operatorLambda(this, propertyName, literalComparandValue);
                    }
                }
            }
            else if (propertyName.IndexOf('.') > 0)
            {
                // A dotted path that is not in the descriptor dictionary goes to the handler as
                // given, without conversion. Any exception thrown while building is discarded, so
                // a failing path or value adds nothing from the step that failed.
                try
                {
                    if (operatorMap.TryGetValue(relationalOperator, out operatorLambda))
                    {
                        operatorLambda(this, propertyName, literalComparandValue);
                    }
                }
                catch (Exception)
                {
                }
            }
            return this;
        }

        /// <summary>
        /// Convenience form for a single criterion; a blank name or an empty operator adds nothing.
        /// Even for one criterion, its own AND group is opened and closed.
        /// </summary>
        public virtual LinqPredicateBuilder BuildPredicateFromDataSourceRequest(string propertyName, string relationalOperator, object literalValue, CustomFieldIQueryables customFieldIQueryables = null)
        {
            if (!string.IsNullOrWhiteSpace(propertyName) && !string.IsNullOrEmpty(relationalOperator))
            {
                // The anonymous object only gives the list one non-null entry; the selectors
                // return the captured values.
                var criterion = new { propertyName, relationalOperator, literalValue };
                this.BuildPredicateFromDataSourceRequest<object>(
                    true,
                    new List<object> { criterion },
                    xx => propertyName,
                    xx => relationalOperator,
                    xx => literalValue,
                    customFieldIQueryables);
            }
            return this;
        }

        /// <summary>
        /// Adds all filters as one group, AND or OR according to the flag. A filter's name may be a
        /// string or an IList&lt;string&gt;; a list yields an inner OR group that searches one
        /// value across several properties. Names that are not projection properties are treated as
        /// custom-field labels when custom-field queries are provided, and ignored otherwise.
        /// </summary>
        public virtual LinqPredicateBuilder BuildPredicateFromDataSourceRequest<TDataSourceFilter>(
            bool joinMultipleWithAndOperator,
            IList<TDataSourceFilter> filters,
            Func<TDataSourceFilter, object> propertyNameSelector,
            Func<TDataSourceFilter, string> filterRelationalOperatorSelector,
            Func<TDataSourceFilter, object> literalValueSelector,
            CustomFieldIQueryables customFieldIQueryables = null)
            where TDataSourceFilter : class
        {
            var filterCount = filters?.Count ?? 0;
            if (joinMultipleWithAndOperator)
                BeginAndAlsoCompounds();
            else
                BeginCompoundShortCircuitedOrClause();
            // Custom-field support is switched off unless its association key is a projection
            // property, because the resulting subquery is matched against that property.
            if (!IsPropertyPartOfProjectionModelType(customFieldIQueryables?.AssociationPrimaryKeyIdPropertyName))
            {
                customFieldIQueryables = null;
            }
            // A fresh converter for this call is passed to every BuildPredicateBinaryExpression,
            // which also installs it as the builder's converter.
            var scalarConverter = new PrimitiveScalarConverter();
            for (var index = 0; index < filterCount; index++)
            {
                var filter = filters[index];
                if (filter == null)
                    continue;
                var propertyNameOrNames = propertyNameSelector(filter);
                // Spaces are stripped from operators, so "Is Not Null" arrives as "IsNotNull".
                var relationalOperator = filterRelationalOperatorSelector(filter).EvalIfNullOrEmpty(() => string.Empty).Replace(" ", string.Empty);
                var literalValue = literalValueSelector(filter);
                if (propertyNameOrNames is string propertyName)
                {
                    if (IsPropertyPartOfProjectionModelType(propertyName))
                    {
                        BuildPredicateBinaryExpression(propertyName, relationalOperator, literalValue, scalarConverter);
                    }
                    else if (customFieldIQueryables?.CustomFieldFilterSelectorProvider != null && !string.IsNullOrEmpty(customFieldIQueryables.AssociationPrimaryKeyIdPropertyName))
                    {
                        // A label that does not resolve, or that resolves to an id of zero or
                        // less, drops the filter.
                        var labelToPrimaryKeyIds = CustomFieldResolveLabelsToPrimaryKeyIds(new List<string> { propertyName }, customFieldIQueryables);
                        if (!labelToPrimaryKeyIds.ContainsKey(propertyName))
                            continue;
                        var customFieldPrimaryKeyId = labelToPrimaryKeyIds[propertyName];
                        if (customFieldPrimaryKeyId <= 0)
                            continue;
                        // A separate builder over the custom-value rows selects the association
                        // ids whose value matches. Its predicate is CustomFieldPrimaryKeyId == id,
                        // the value test and IsRecordActive == true, all ANDed because closing
                        // with no open group defaults to AND.
                        var customFieldBuilder = new LinqPredicateBuilder(customFieldIQueryables.CustomFieldFilterSelectorProvider.ElementType, "xdcfpk");
                        customFieldBuilder.BuildPredicateBinaryExpression("CustomFieldPrimaryKeyId", "==", customFieldPrimaryKeyId);
                        // The comparand picks the value column. DateTime uses DateValue; strings
                        // and null use FallbackTextValue, with null compared as ""; decimal,
                        // double, float, long, int and bool (as 1 or 0) use DecimalValue. Anything
                        // else is compared by its ToString text.
                        if (literalValue is DateTime)
                            customFieldBuilder.BuildPredicateBinaryExpression("DateValue", relationalOperator, literalValue);
                        else if (literalValue == null)
                            customFieldBuilder.BuildPredicateBinaryExpression("FallbackTextValue", relationalOperator, "");
                        else if (literalValue is string)
                            customFieldBuilder.BuildPredicateBinaryExpression("FallbackTextValue", relationalOperator, literalValue);
                        else if (literalValue is decimal)
                            customFieldBuilder.BuildPredicateBinaryExpression("DecimalValue", relationalOperator, literalValue);
                        else if (literalValue is double doubleValue)
                            customFieldBuilder.BuildPredicateBinaryExpression("DecimalValue", relationalOperator, (decimal)doubleValue);
                        else if (literalValue is float floatValue)
                            customFieldBuilder.BuildPredicateBinaryExpression("DecimalValue", relationalOperator, (decimal)floatValue);
                        else if (literalValue is long longValue)
                            customFieldBuilder.BuildPredicateBinaryExpression("DecimalValue", relationalOperator, (decimal)longValue);
                        else if (literalValue is int intValue)
                            customFieldBuilder.BuildPredicateBinaryExpression("DecimalValue", relationalOperator, (decimal)intValue);
                        else if (literalValue is bool boolValue)
                            customFieldBuilder.BuildPredicateBinaryExpression("DecimalValue", relationalOperator, boolValue ? decimal.One : decimal.Zero);
                        else
                            customFieldBuilder.BuildPredicateBinaryExpression("FallbackTextValue", relationalOperator, literalValue.ToString() ?? "");
                        customFieldBuilder.BuildPredicateBinaryExpression("IsRecordActive", "==", true);
                        // The id query is not executed here; it stays an IQueryable used as a
                        // subquery.
                        var associationIds = customFieldBuilder
                            .GetNonMaterializedIQueryable(customFieldIQueryables.CustomFieldFilterSelectorProvider, false)
                            .Select(x => x.CustomFieldAssociationId);
                        // The main query keeps only rows whose association key appears among the
                        // selected ids.
                        this.IEnumerableContains<int>(customFieldIQueryables.AssociationPrimaryKeyIdPropertyName, true, associationIds);
                    }
                }
                else if (propertyNameOrNames is IList<string> propertyNames)
                {
                    // OR group across properties. Example: "Contains" on ["Name", "Code"] gives
                    // (x.Name contains v) || (x.Code contains v). Unknown undotted names in the
                    // list add nothing.
                    BeginCompoundShortCircuitedOrClause();
                    foreach (var name in propertyNames)
                    {
                        if (!string.IsNullOrEmpty(name))
                        {
                            BuildPredicateBinaryExpression(name, relationalOperator, literalValue, scalarConverter);
                        }
                    }
                    EndCompoundClause();
                }
            }
            // Closes the group opened at the top of this method.
            EndCompoundClause();
            return this;
        }

        /// <summary>
        /// ORs together the criteria whose names exist on the related entity, filters that entity's
        /// query with them, and restricts the main query to rows whose nameOfMainQueryIdentityId is
        /// among the matching keys. Nothing is added when no filter name matches.
        /// </summary>
        public virtual LinqPredicateBuilder BuildPredicateFromNestedSubQueryIQueryable<TSubsetEntitType>(
            List<LinqPredicateCriterion> allFilters,
            IQueryable<TSubsetEntitType> subsetQuery,
            Expression<Func<TSubsetEntitType, int>> subsetQueryPrimaryKeyExpression,
            string nameOfMainQueryIdentityId,
            Action<LinqPredicateBuilder> subQueryBuilderPreRenderCallback)
        {
            var matchedFilterCount = 0;
            if (subsetQuery != null && (allFilters?.Count ?? 0) > 0)
            {
                var scalarConverter = new PrimitiveScalarConverter();
                var subQueryBuilder = new LinqPredicateBuilder(subsetQuery.ElementType, "xp1");
                var subsetPropertyDictionary = PropertyDescriptorEx.GetPropertyDescriptorDictionary(subsetQuery.ElementType);
                subQueryBuilder.BeginCompoundShortCircuitedOrClause();
                foreach (var filter in allFilters)
                {
                    var propertyName = filter.PropertyName;
                    if (subsetPropertyDictionary.ContainsKey(propertyName ?? "\t\u0007"))
                    {
                        matchedFilterCount++;
                        subQueryBuilder.BuildPredicateBinaryExpression(propertyName, filter.RelationalOperator, filter.Value, scalarConverter);
                    }
                }
                subQueryBuilder.EndCompoundClause();
                if (matchedFilterCount > 0)
                {
                    // Anything the callback adds after the OR group has closed is ANDed with that
                    // group when the sub-builder is applied.
                    subQueryBuilderPreRenderCallback?.Invoke(subQueryBuilder);
                    subsetQuery = subQueryBuilder.GetNonMaterializedIQueryable(subsetQuery, false);
                    var primaryKeys = subsetQuery.Select(subsetQueryPrimaryKeyExpression);
                    this.IEnumerableContains<int>(nameOfMainQueryIdentityId, true, primaryKeys);
                }
            }
            return this;
        }

        /// <summary>
        /// Returns null instead of throwing for unknown names. Only undotted names can match, since
        /// the dictionary holds the projection's own properties.
        /// </summary>
        public virtual PropertyDescriptor GetPropertyDescriptorForName(string propertyName)
        {
            PropertyDescriptor propertyDescriptor;
            if (!_typeDictionary.TryGetValue(propertyName, out propertyDescriptor))
            {
                propertyDescriptor = null;
            }
            return propertyDescriptor;
        }

        /// <summary>
        /// Two or more values become Not(x.P == v1 || x.P == v2 …). A single value becomes x.P !=
        /// v, or the whole-day exclusion when a client zone is set and the value is a DateTime. A
        /// null array counts as one null value, giving x.P != null.
        /// </summary>
        public virtual LinqPredicateBuilder IsNotIn(string propName, params object[] values)
        {
            values = values ?? new object[1];
            if (values.Length >= 2)
            {
                var matchExpression = EvalMultiple(propName, '=', values);
                if (matchExpression != null)
                {
                    matchExpression = Expression.Not(matchExpression);
                    _currentExpressions.Add(matchExpression);
                }
            }
            else if (!TimeZoneInfoId.IsNull(_clientUtcOffset) && values[0] is DateTime)
            {
                BuildAndAppendDateComparisonBinaryExpression(propName, '!', values[0]);
            }
            else
            {
                var notEqualExpression = BuildBinaryExpression(propName, '!', values[0]);
                _currentExpressions.Add(notEqualExpression);
            }
            return this;
        }

        [TestCoverage(By = "devuser", Date = "2016/05/14", Coverage = CoverageFlag.ExtensivelyTested, Notes = "if this fails then SQL, grid will fail")]
        public virtual LinqPredicateBuilder IsExactMatchToAny(string propName, object[] values)
        {
            if (!TimeZoneInfoId.IsNull(_clientUtcOffset) && values != null && values.Length == 1 && values[0] is DateTime)
            {
                BuildAndAppendDateComparisonBinaryExpression(propName, '=', values[0]);
            }
            else
            {
                var matchExpression = EvalMultiple(propName, '=', values);
                if (matchExpression != null)
                {
                    _currentExpressions.Add(matchExpression);
                }
            }
            return this;
        }

        /// <summary>
        /// Strictly greater. With a client zone and a DateTime value D, this means &gt;= D + 24h.
        /// </summary>
        public virtual LinqPredicateBuilder IsGreaterThan(string propName, object value)
        {
            if (!TimeZoneInfoId.IsNull(_clientUtcOffset) && value is DateTime)
            {
                BuildAndAppendDateComparisonBinaryExpression(propName, '>', value);
            }
            else
            {
                var comparison = BuildBinaryExpression(propName, '>', value);
                if (comparison != null) _currentExpressions.Add(comparison);
            }
            return this;
        }

        /// <summary>
        /// Greater or equal. With a client zone and a DateTime value D, this stays &gt;= D.
        /// </summary>
        public virtual LinqPredicateBuilder IsGreaterThanOrEqualTo(string propName, object value)
        {
            if (!TimeZoneInfoId.IsNull(_clientUtcOffset) && value is DateTime)
            {
                BuildAndAppendDateComparisonBinaryExpression(propName, 'G', value);
            }
            else
            {
                var comparison = BuildBinaryExpression(propName, 'G', value);
                if (comparison != null) _currentExpressions.Add(comparison);
            }
            return this;
        }

        /// <summary>
        /// Strictly less. With a client zone and a DateTime value D, this stays &lt; D.
        /// </summary>
        public virtual LinqPredicateBuilder IsLessThan(string propName, object value)
        {
            if (!TimeZoneInfoId.IsNull(_clientUtcOffset) && value is DateTime)
            {
                BuildAndAppendDateComparisonBinaryExpression(propName, '<', value);
            }
            else
            {
                var comparison = BuildBinaryExpression(propName, '<', value);
                if (comparison != null) _currentExpressions.Add(comparison);
            }
            return this;
        }

        /// <summary>
        /// Less or equal. With a client zone and a DateTime value D, this becomes &lt; D + 24h, so
        /// the whole day starting at D qualifies.
        /// </summary>
        public virtual LinqPredicateBuilder IsLessThanOrEqualTo(string propName, object value)
        {
            if (!TimeZoneInfoId.IsNull(_clientUtcOffset) && value is DateTime)
            {
                BuildAndAppendDateComparisonBinaryExpression(propName, 'L', value);
            }
            else
            {
                var comparison = BuildBinaryExpression(propName, 'L', value);
                if (comparison != null) _currentExpressions.Add(comparison);
            }
            return this;
        }

        /// <summary>
        /// The OR of StartsWith tests is guarded by x.P != null AndAlso, so a compiled predicate
        /// does not call StartsWith on a null string in memory. Example: ("Name", "Ab", "Cd") gives
        /// x.Name != null &amp;&amp; (x.Name.StartsWith("Ab") || x.Name.StartsWith("Cd")).
        /// </summary>
        public virtual LinqPredicateBuilder StartsWithAny(string propName, params object[] values)
        {
            var matchExpression = EvalMultiple(propName, 'S', values);
            if (matchExpression != null)
            {
                var notNullExpression = BuildBinaryExpression(propName, '!', null);
                matchExpression = Expression.AndAlso(notNullExpression, matchExpression);
                _currentExpressions.Add(matchExpression);
            }
            return this;
        }

        /// <summary>
        /// Same shape as StartsWithAny, using string.Contains.
        /// </summary>
        public virtual LinqPredicateBuilder ContainsAny(string propName, params object[] values)
        {
            var matchExpression = EvalMultiple(propName, 'C', values);
            if (matchExpression != null)
            {
                var notNullExpression = BuildBinaryExpression(propName, '!', null);
                matchExpression = Expression.AndAlso(notNullExpression, matchExpression);
                _currentExpressions.Add(matchExpression);
            }
            return this;
        }

        /// <summary>
        /// Same shape as StartsWithAny, using string.EndsWith.
        /// </summary>
        public virtual LinqPredicateBuilder EndsWithAny(string propName, params object[] values)
        {
            var matchExpression = EvalMultiple(propName, 'E', values);
            if (matchExpression != null)
            {
                var notNullExpression = BuildBinaryExpression(propName, '!', null);
                matchExpression = Expression.AndAlso(notNullExpression, matchExpression);
                _currentExpressions.Add(matchExpression);
            }
            return this;
        }

        /// <summary>
        /// Folds the values with OrElse in the given order. Returns null for a null or empty array,
        /// which every caller here treats as add nothing.
        /// </summary>
        protected virtual Expression EvalMultiple(string propName, char relation, object[] values)
        {
            Expression combined = null;
            for (int count = values?.Length ?? 0, index = 0; index < count; index++)
            {
                var single = BuildBinaryExpression(propName, relation, values[index]);
                combined = combined == null ? single : Expression.OrElse(combined, single);
            }
            return combined;
        }

        public virtual LinqPredicateBuilder EnableOrElseNullDuringIEnumerableContainsRendering(bool flag = true)
        {
            _flagEnableOrElseNullDuringIEnumerableContainsRendering = flag;
            return this;
        }

        /// <summary>
        /// Restricts an int property to the values both lists share, or to the single list given.
        /// allowNulls holds only when the property exists and has a Nullable type. allowZeroes adds
        /// 0 to copies of the lists, so the caller's lists stay unchanged. Example: [1, 2] and [2,
        /// 3] leave [2], while [1] and [3] without nulls or zeroes set IsAlwaysFalse.
        /// </summary>
        public virtual LinqPredicateBuilder IEnumerableContains(IList<int> mandatoryList, IList<int> additionalRequiredList, string forPropertyName, bool allowNulls, bool allowZeroes)
        {
            if (mandatoryList == null && additionalRequiredList == null)
                return this;
            var propertyName = forPropertyName;
            if (string.IsNullOrEmpty(propertyName))
                return this;
            if (allowNulls)
            {
                var propertyType = _typeDictionary.TryGetValueOrDefaultEx(propertyName, null)?.PropertyType;
                // With allowNulls, an unknown property returns without adding any filter.
                if (propertyType == null)
                    return this;
                if (Nullable.GetUnderlyingType(propertyType) == null)
                    allowNulls = false;
            }
            if (mandatoryList != null & allowZeroes)
            {
                mandatoryList = mandatoryList.ToList();
                mandatoryList.Add(0);
            }
            if (additionalRequiredList != null & allowZeroes)
            {
                additionalRequiredList = additionalRequiredList.ToList();
                additionalRequiredList.Add(0);
            }
            IList<int> combinedList = mandatoryList ?? additionalRequiredList ?? new List<int>();
            if (mandatoryList != null && additionalRequiredList != null)
            {
                combinedList = mandatoryList.Intersect(additionalRequiredList).Distinct().ToList();
            }
            if (mandatoryList != null && additionalRequiredList != null && combinedList.Count == 0 && !allowNulls && !allowZeroes)
            {
                IsAlwaysFalse = true;
                return this;
            }
            if (!allowNulls)
            {
                this.IEnumerableContains<int>(propertyName, IEnumerableContainsFlag.IsInList, combinedList);
            }
            else
            {
                // Builds (x.P == null) OR (x.P in list). The membership test is left out for an
                // empty list, so only the null test remains.
                BeginCompoundShortCircuitedOrClause();
                BuildPredicateBinaryExpression(propertyName, "==", null);
                if (combinedList.Count > 0)
                {
                    this.IEnumerableContains<int>(propertyName, IEnumerableContainsFlag.IsInList, combinedList);
                }
                EndCompoundClause();
            }
            return this;
        }

        /// <summary>
        /// Builds one OR group of an optional default-value test, an optional null test, and the
        /// in-list or not-in-list test. Example: flag 26 on int ids gives the default-value test,
        /// then the null test, then list.Contains(x.Id), all ORed. A null list returns before any
        /// group is opened.
        /// </summary>
        public virtual LinqPredicateBuilder IEnumerableContains<TScalarProperty>(string propertyName, IEnumerableContainsFlag flag, IEnumerable<TScalarProperty> list)
            where TScalarProperty : struct
        {
            if (list == null)
                return this;
            var defaultScalar = default(TScalarProperty);
            BeginCompoundShortCircuitedOrClause();
            if (flag.HasFlag(IEnumerableContainsFlag.AllowDefaultScalar))
            {
                // The default goes through the operator map, so it is converted from its text to
                // the property type, for example 0 for an int property.
                BuildPredicateBinaryExpression(propertyName, "==", defaultScalar);
            }
            if (flag.HasFlag(IEnumerableContainsFlag.AllowNulls))
            {
                BuildPredicateBinaryExpression(propertyName, "==", null);
            }
            var isInList = !flag.HasFlag(IEnumerableContainsFlag.IsNotInList);
            this.IEnumerableContains<TScalarProperty>(propertyName, isInList, list);
            EndCompoundClause();
            return this;
        }

        /// <summary>
        /// String counterpart, where the default scalar is the empty string. A null list adds no
        /// membership test, leaving the group with only the optional tests.
        /// </summary>
        public virtual LinqPredicateBuilder IEnumerableContains(string propertyName, IEnumerableContainsFlag flag, IEnumerable<string> list)
        {
            var defaultScalar = "";
            BeginCompoundShortCircuitedOrClause();
            if (flag.HasFlag(IEnumerableContainsFlag.AllowDefaultScalar))
            {
                BuildPredicateBinaryExpression(propertyName, "==", defaultScalar);
            }
            if (flag.HasFlag(IEnumerableContainsFlag.AllowNulls))
            {
                BuildPredicateBinaryExpression(propertyName, "==", null);
            }
            var isInList = !flag.HasFlag(IEnumerableContainsFlag.IsNotInList);
            this.IEnumerableContains<string>(propertyName, isInList, list);
            EndCompoundClause();
            return this;
        }

        /// <summary>
        /// Core membership test Enumerable.Contains(list, x.P), with the list embedded as a
        /// constant; an IQueryable list stays a query, so a provider can translate it as a
        /// subquery. The property expression is the Left of a self-comparison from
        /// BuildBinaryExpression, reusing its name checks, path handling and cache. A Nullable
        /// property is unwrapped so Contains&lt;T&gt; matches the list, e.g. List&lt;int&gt;
        /// against int?.
        /// </summary>
        public virtual LinqPredicateBuilder IEnumerableContains<TScalarProperty>(string propertyName, bool isInList, IEnumerable<TScalarProperty> list)
        {
            if (list == null)
                return this;
            var selfEqualExpression = (BinaryExpression)BuildBinaryExpression(propertyName, '0', null);
            var queryableList = list as IQueryable<TScalarProperty>;
            var propertyExpression = selfEqualExpression.Left;
            var listConstant = Expression.Constant(list);
            var underlyingType = propertyExpression.Type.IsValueType ? Nullable.GetUnderlyingType(propertyExpression.Type) : null;
            if (underlyingType != null)
            {
                propertyExpression = Expression.Convert(propertyExpression, underlyingType);
            }
            // The null alternative applies only to non-IQueryable lists. A boxed value never
            // reports a Nullable type, so any value-typed first item turns the alternative off,
            // including the default(T) that an empty value-typed list yields. Reference-typed
            // items such as strings keep it on.
            var shouldOrElseNull = _flagEnableOrElseNullDuringIEnumerableContainsRendering && queryableList == null;
            if (shouldOrElseNull)
            {
                var firstItem = list.FirstOrDefault();
                var firstItemType = (object)firstItem != null ? firstItem.GetType() : null;
                if (firstItemType != null && firstItemType.IsValueType)
                {
                    firstItemType = Nullable.GetUnderlyingType(firstItemType);
                    if (firstItemType == null)
                    {
                        shouldOrElseNull = false;
                    }
                }
            }
            var containsCall = Expression.Call(typeof(Enumerable), "Contains", new Type[] { propertyExpression.Type }, listConstant, propertyExpression);
            if (shouldOrElseNull)
            {
                BeginCompoundShortCircuitedOrClause("IEnumerableContains<TScalarProperty>");
            }
            Expression containsExpression = isInList ? (Expression)containsCall : Expression.Not(containsCall);
            if (shouldOrElseNull)
            {
                // The null test comes from EvalMultiple with one null value, comparing the
                // original, unconverted property with null.
                var isNullExpression = EvalMultiple(propertyName, '=', new object[1]);
                _currentExpressions.Add(isNullExpression);
            }
            _currentExpressions.Add(containsExpression);
            if (shouldOrElseNull)
            {
                EndCompoundClause("IEnumerableContains<TScalarProperty>");
            }
            return this;
        }

        /// <summary>
        /// Thin wrappers that hand the query to IEnumerableContains, which embeds it as a subquery
        /// rather than a list.
        /// </summary>
        public virtual LinqPredicateBuilder BuildIQueryableContains(string propertyName, IQueryable<int> query, bool isInList = true)
        {
            return this.IEnumerableContains<int>(propertyName, isInList, query);
        }

        public virtual LinqPredicateBuilder BuildIQueryableContains(string propertyName, IQueryable<string> query, bool isInList = true)
        {
            return this.IEnumerableContains<string>(propertyName, isInList, query);
        }

        public virtual LinqPredicateBuilder BuildIQueryableContains(string propertyName, IQueryable<short> query, bool isInList = true)
        {
            return this.IEnumerableContains<short>(propertyName, isInList, query);
        }

        public virtual LinqPredicateBuilder BuildIQueryableContains(string propertyName, IQueryable<long> query, bool isInList = true)
        {
            return this.IEnumerableContains<long>(propertyName, isInList, query);
        }

        public virtual LinqPredicateBuilder BuildIQueryableContains(string propertyName, IQueryable<decimal> query, bool isInList = true)
        {
            return this.IEnumerableContains<decimal>(propertyName, isInList, query);
        }

        /// <summary>
        /// Marked Obsolete with error set to true. It builds (nulls allowed OR x.P in the union of
        /// the required and optional lists) AND (nulls allowed OR x.P in the mandatory list). Empty
        /// lists count as absent, allowing nulls needs a reference or Nullable T, and nothing is
        /// added when every list is absent and nulls are not allowed.
        /// </summary>
        [Obsolete("Not tested as of 2022.08.12", true)]
        public LinqPredicateBuilder IEnumerableContains<TScalarProperty>(
            IEnumerable<TScalarProperty> forThisRequiredList,
            IEnumerable<TScalarProperty> orAlsoInThisOptionalList,
            IEnumerable<TScalarProperty> andItAllMustBeInThisMandatoryList,
            bool andOptionallyAllowDatabaseNulls,
            string onEntityPropertyName)
        {
            if (string.IsNullOrEmpty(onEntityPropertyName))
                return this;
            var asList = forThisRequiredList as IList<TScalarProperty>;
            if (asList != null && asList.Count == 0)
                forThisRequiredList = null;
            asList = orAlsoInThisOptionalList as IList<TScalarProperty>;
            if (asList != null && asList.Count == 0)
                orAlsoInThisOptionalList = null;
            asList = andItAllMustBeInThisMandatoryList as IList<TScalarProperty>;
            if (asList != null && asList.Count == 0)
                andItAllMustBeInThisMandatoryList = null;
            if (andOptionallyAllowDatabaseNulls)
            {
                var scalarType = typeof(TScalarProperty);
                if (!scalarType.IsClass && Nullable.GetUnderlyingType(scalarType) == null)
                {
                    andOptionallyAllowDatabaseNulls = false;
                }
            }
            if (forThisRequiredList == null && orAlsoInThisOptionalList == null && andItAllMustBeInThisMandatoryList == null && !andOptionallyAllowDatabaseNulls)
                return this;

            var eitherList = forThisRequiredList;
            if (eitherList == null)
                eitherList = orAlsoInThisOptionalList;
            else if (orAlsoInThisOptionalList != null)
                eitherList = eitherList.Union(orAlsoInThisOptionalList);
            asList = eitherList as IList<TScalarProperty>;
            if (asList != null && asList.Count == 0)
            {
                eitherList = null;
            }
            else if (asList != null)
            {
                var asStringList = asList as List<string>;
                if (asStringList != null)
                    eitherList = asStringList.Distinct(StringComparer.InvariantCultureIgnoreCase).Select(xx => (TScalarProperty)(object)xx);
                else
                    eitherList = asList.Distinct();
            }
            BeginAndAlsoCompounds();
            BeginCompoundShortCircuitedOrClause();
            if (andOptionallyAllowDatabaseNulls) BuildPredicateBinaryExpression(onEntityPropertyName, "==", null);
            if (eitherList != null) this.IEnumerableContains<TScalarProperty>(onEntityPropertyName, true, eitherList);
            EndCompoundClause();
            BeginCompoundShortCircuitedOrClause();
            if (andOptionallyAllowDatabaseNulls) BuildPredicateBinaryExpression(onEntityPropertyName, "==", null);
            if (andItAllMustBeInThisMandatoryList != null) this.IEnumerableContains<TScalarProperty>(onEntityPropertyName, true, andItAllMustBeInThisMandatoryList);
            EndCompoundClause();
            EndCompoundClause();
            return this;
        }

        /// <summary>
        /// Walks the list backwards, folding each entry into joined as current AND/OR joined so the
        /// original order is kept, and removing it, until it removes the nearest null marker; then
        /// the folded result is appended. Without a marker the whole list is folded. Example: [A,
        /// null, B, C, D] with AND becomes [A, B &amp;&amp; (C &amp;&amp; D)].
        /// </summary>
        protected virtual LinqPredicateBuilder EndAndOrInternal(bool joinWithAndAlso)
        {
            var expressions = _currentExpressions;
            var count = expressions.Count;
            Expression joined = null;
            for (var index = count - 1; index >= 0; index--)
            {
                var current = expressions[index];
                if (current != null)
                {
                    if (joinWithAndAlso)
                        joined = joined != null ? Expression.AndAlso(current, joined) : current;
                    else
                        joined = joined != null ? Expression.OrElse(current, joined) : current;
                    expressions.RemoveAt(index);
                }
                else
                {
                    //// a null marks the beginning of the compound clause
                    expressions.RemoveAt(index);
                    break;
                }
            }
            if (joined != null)
            {
                expressions.Add(joined);
            }
            return this;
        }

        /// <summary>
        /// Runs callback between Begin and End so that everything it adds forms one group: AND when
        /// shouldUseAndLogicCallback returns true, OR otherwise. Nothing happens if either delegate
        /// is null.
        /// </summary>
        public virtual LinqPredicateBuilder BeginCompoundJoinNestedStatements(Func<bool> shouldUseAndLogicCallback, Action callback)
        {
            if (shouldUseAndLogicCallback != null && callback != null)
            {
                if (shouldUseAndLogicCallback())
                    BeginAndAlsoCompounds();
                else
                    BeginCompoundShortCircuitedOrClause();
                callback();
                EndCompoundClause();
            }
            return this;
        }

        /// <summary>
        /// The null marker is added only when something precedes it. A group opened on an empty
        /// list has no marker, so closing it folds the whole list, which contains exactly the
        /// group's entries. Each Begin needs one matching EndCompoundClause.
        /// </summary>
        public virtual LinqPredicateBuilder BeginAndAlsoCompounds(string programmerComments = null)
        {
            if (_currentExpressions.Count > 0)
            {
                _currentExpressions.Add(null);
            }
            _beginCompoundAndOrClause.Push('&');
            return this;
        }

        /// <summary>
        /// OR counterpart of BeginAndAlsoCompounds, with the same marker rule.
        /// </summary>
        public virtual LinqPredicateBuilder BeginCompoundShortCircuitedOrClause(string programmerComments = null)
        {
            if (_currentExpressions.Count > 0)
            {
                _currentExpressions.Add(null);
            }
            _beginCompoundAndOrClause.Push('|');
            return this;
        }

        /// <summary>
        /// An empty stack closes as AND, and GetNonMaterializedIQueryable relies on that when it
        /// folds leftover entries.
        /// </summary>
        public virtual LinqPredicateBuilder EndCompoundClause(string programmerComments = null)
        {
            var clause = _beginCompoundAndOrClause.Count > 0 ? _beginCompoundAndOrClause.Pop() : '&';
            var joinWithAndAlso = clause == '&';
            return EndAndOrInternal(joinWithAndAlso);
        }

        /// <summary>
        /// Builds one comparison on the named property. The codes are '0' (x.P == x.P, used to
        /// obtain the property expression), '=' and '!' for equal and not equal, '&gt;' and '&lt;',
        /// 'G' for &gt;= and 'L' for &lt;=, and 'C', 'S' and 'E' for Contains, StartsWith and
        /// EndsWith. Codes are upper-cased, so 'c' also works. Throws for an empty name or an
        /// unknown undotted name.
        /// </summary>
        protected virtual Expression BuildBinaryExpression(string propName, char relationalOp, object constant)
        {
            var projectionModelType = _projectionModelType;
            var parentExpression = _paramDotChildExp ?? _paramExp;
            bool isStringProperty;
            if (propName.IsNullOrEmpty())
            {
                throw new ArgumentNullException("propName", "propName cannot be null or empty string");
            }
            Expression propertyExpression;
            if (propName.IndexOf('.') < 0)
            {
                if (!_typeDictionary.ContainsKey(propName))
                {
                    throw new KeyNotFoundException(string.Format("Type '{0}' does NOT have a public get property '{1}", projectionModelType.Name, propName));
                }
                // The first use of a name stores its MemberExpression under this key, and later
                // uses reuse it.
                var cacheKey = _paramExp.Type.Name + "$" + propName;
                if (!_buildBinaryExpressionCache.TryGetValue(cacheKey, out propertyExpression))
                {
                    // The descriptor's Name supplies the exact member spelling for
                    // Expression.Property.
                    propName = _typeDictionary[propName].Name;
                    propertyExpression = Expression.Property(parentExpression, propName);
                    _buildBinaryExpressionCache[cacheKey] = propertyExpression;
                }
            }
            else
            {
                var cacheKey = _paramExp.Type.Name + "$" + propName;
                if (!_buildBinaryExpressionCache.TryGetValue(cacheKey, out propertyExpression))
                {
                    // Dotted paths are not checked against the dictionary; an unknown segment
                    // makes Expression.Property throw. These paths start from _paramExp, not from
                    // _paramDotChildExp.
                    propertyExpression = GetPropertyExpression(_paramExp, propName.SplitAndRemoveEmptyEntries('.'));
                    _buildBinaryExpressionCache[cacheKey] = propertyExpression;
                }
            }
            isStringProperty = propertyExpression.Type == typeof(string);

            // A null comparand on a value-typed property becomes that type's default through
            // Activator, e.g. 0 for int or false for bool. For a Nullable property Activator
            // returns null, so the comparand stays null.
            if (constant == null && propertyExpression.Type.IsValueType)
            {
                constant = Activator.CreateInstance(propertyExpression.Type);
            }
            Expression constantExpression = Expression.Constant(constant);
            if (constant != null)
            {
                Type underlyingType;
                // For a Nullable property, a non-null constant is converted to the underlying type
                // and then to the Nullable type, so 5 against int? compares as (int?)5. For any
                // other property the constant's type must already equal the property type, or the
                // comparison factories throw.
                if ((underlyingType = Nullable.GetUnderlyingType(propertyExpression.Type)) != null)
                {
                    constantExpression = Expression.Convert(constantExpression, underlyingType);
                    constantExpression = Expression.Convert(constantExpression, propertyExpression.Type);
                    Debug.WriteLine(string.Format("Last desperate fallback execution plan invoked: {0} versus {1} ''{2}''!", underlyingType.GetType().FullName, constant, constant.GetType().FullName));
                }
            }
            relationalOp = char.ToUpper(relationalOp);
            // On bool properties the comparand is coerced to bool, with a null conversion result
            // giving false. Only equality survives: '0', '=', 'C', 'E' and 'S' become ==, and
            // every other code becomes !=. Example: '>' with "true" yields x.Flag != true.
            if (!isStringProperty && (propertyExpression.Type == typeof(bool) || propertyExpression.Type == typeof(bool?)))
            {
                var scalarConverter = _scalarConverter;
                if (scalarConverter == null)
                {
                    scalarConverter = new PrimitiveScalarConverter(false);
                    _scalarConverter = scalarConverter;
                }
                var convertedValue = scalarConverter.ConvertFromUnknownType(constant, typeof(bool));
                var boolValue = convertedValue != null ? (bool)convertedValue : false;
                constantExpression = Expression.Convert(Expression.Constant(boolValue), propertyExpression.Type);
                switch (relationalOp)
                {
                    case '0':
                    case '=':
                    case 'C':
                    case 'E':
                    case 'S':
                        relationalOp = '=';
                        break;
                    default:
                        relationalOp = '!';
                        break;
                }
            }
            Expression result = null;
            MethodInfo stringMethod = null;
            switch (relationalOp)
            {
                case '0':
                    // Used only for its Left operand, by IEnumerableContains.
                    result = Expression.Equal(propertyExpression, propertyExpression);
                    break;
                case '=':
                    result = Expression.Equal(propertyExpression, constantExpression);
                    break;
                case '!':
                    result = Expression.NotEqual(propertyExpression, constantExpression);
                    break;
                case '>':
                    // String ordering compares CompareTo with 0. Example: '>' with "M" gives
                    // x.Name.CompareTo("M") > 0.
                    if (isStringProperty)
                    {
                        result = Expression.Call(propertyExpression, _compareToMethod, constantExpression);
                        result = Expression.GreaterThan(result, Expression.Constant(0));
                    }
                    else
                        result = Expression.GreaterThan(propertyExpression, constantExpression);
                    break;
                case '<':
                    if (isStringProperty)
                    {
                        result = Expression.Call(propertyExpression, _compareToMethod, constantExpression);
                        result = Expression.LessThan(result, Expression.Constant(0));
                    }
                    else
                        result = Expression.LessThan(propertyExpression, constantExpression);
                    break;
                case 'G':
                    if (isStringProperty)
                    {
                        result = Expression.Call(propertyExpression, _compareToMethod, constantExpression);
                        result = Expression.GreaterThanOrEqual(result, Expression.Constant(0));
                    }
                    else
                        result = Expression.GreaterThanOrEqual(propertyExpression, constantExpression);
                    break;
                case 'L':
                    if (isStringProperty)
                    {
                        result = Expression.Call(propertyExpression, _compareToMethod, constantExpression);
                        result = Expression.LessThanOrEqual(result, Expression.Constant(0));
                    }
                    else
                        result = Expression.LessThanOrEqual(propertyExpression, constantExpression);
                    break;
                case 'C':
                case 'E':
                case 'S':
                case '$':
                    stringMethod = relationalOp == 'C' ? _containsMethod
                        : relationalOp == 'E' ? _endsWithMethod
                        : relationalOp == 'S' ? _startsWithMethod
                        : null;
                    result = Expression.Call(propertyExpression, stringMethod, constantExpression);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Joins the pending expressions with ';' as debug text; an empty list gives empty text.
        /// </summary>
        public override string ToString()
        {
            var text = string.Empty;
            var expressions = _currentExpressions;
            if (expressions != null && expressions.Count > 0)
                text = expressions.JoinStringEx(";", null, null).ToString();
            return text;
        }

        /// <summary>
        /// Folds all pending entries with AND, ignoring the clause stack, and compiles a delegate
        /// over _paramExp. With no expressions it returns a delegate that accepts everything. The
        /// fold consumes the groups, so anything added later is ANDed with the result.
        /// </summary>
        public virtual Func<TProjection, bool> Compile<TProjection>(bool shouldReduceExpression = false)
            where TProjection : class
        {
            Func<TProjection, bool> compiled = xx => true;
            var expressions = _currentExpressions;
            while (expressions.Count > 1)
            {
                EndAndOrInternal(true);
            }
            var body = expressions.Count > 0 ? expressions[0] : null;
            if (body != null)
            {
                if (shouldReduceExpression && body.CanReduce)
                    body = body.Reduce();
                Debug.WriteLine(body);
                compiled = Expression.Lambda<Func<TProjection, bool>>(body, _paramExp).Compile();
                Debug.WriteLine(compiled);
            }
            return compiled;
        }

        /// <summary>
        /// Clears only the expression list; the clause stack, the property cache and IsAlwaysFalse
        /// keep their state.
        /// </summary>
        public virtual LinqPredicateBuilder Reset()
        {
            _currentExpressions.Clear();
            return this;
        }

        /// <summary>
        /// Takes the property name from the selector through PropertyName.GetMemberName and routes
        /// it through BuildPredicateBinaryExpression, so aliases, conversion and null handling
        /// match text filters. A null selector gives a null name, which only runs group-marker
        /// operators.
        /// </summary>
        public virtual ILinqPredicateBuilder Expr<TEntity, TPropertyType>(Expression<Func<TEntity, TPropertyType>> property, string relationalOperator, TPropertyType value)
            where TEntity : class
            where TPropertyType : struct
        {
            BuildPredicateBinaryExpression(property != null ? PropertyName.GetMemberName(property, true) : null, relationalOperator, value);
            return this;
        }

        public virtual ILinqPredicateBuilder Expr<TEntity, TPropertyType>(Expression<Func<TEntity, TPropertyType?>> property, string relationalOperator, TPropertyType? value)
            where TEntity : class
            where TPropertyType : struct
        {
            BuildPredicateBinaryExpression(property != null ? PropertyName.GetMemberName(property, true) : null, relationalOperator, value);
            return this;
        }

        public virtual ILinqPredicateBuilder Expr<TEntity, TPropertyType>(Expression<Func<TEntity, string>> property, string relationalOperator, string value)
            where TEntity : class
        {
            BuildPredicateBinaryExpression(property != null ? PropertyName.GetMemberName(property, true) : null, relationalOperator, value);
            return this;
        }

        /// <summary>
        /// Adds a membership test; a null or empty list adds nothing.
        /// </summary>
        public virtual ILinqPredicateBuilder Expr<TEntity, TPropertyType>(Expression<Func<TEntity, TPropertyType>> property, bool isInList, IList<TPropertyType> list)
        {
            var propertyName = property != null ? PropertyName.GetMemberName(property, true) : null;
            if (!string.IsNullOrEmpty(propertyName) && list != null && list.Count > 0)
            {
                this.IEnumerableContains<TPropertyType>(propertyName, isInList, list);
            }
            return this;
        }

        /// <summary>
        /// 'O', 'o' or '|' opens an OR group and '&amp;', 'A' or 'a' opens an AND group; any other
        /// char closes the top group. All three go through the operator map.
        /// </summary>
        public virtual ILinqPredicateBuilder Expr(char nestingClause)
        {
            string clauseOperator;
            switch (nestingClause)
            {
                case 'O':
                case 'o':
                case '|':
                    clauseOperator = "||(";
                    break;
                case '&':
                case 'A':
                case 'a':
                    clauseOperator = "&&(";
                    break;
                default:
                    clauseOperator = ")";
                    break;
            }
            BuildPredicateBinaryExpression(null, clauseOperator, null);
            return this;
        }

        /// <summary>
        /// Returns the query's ToString, optionally after applying the pending predicate, or
        /// Where(false) when IsAlwaysFalse is set. Applying the predicate folds the pending groups,
        /// as GetNonMaterializedIQueryable does. Exceptions become their text unless
        /// ignoreExceptions is false.
        /// </summary>
        public virtual string GetNonMaterializedQueryDebugTraceString<TEntity>(IQueryable<TEntity> queryableData, bool applyFilterPredicates = true, bool ignoreExceptions = true)
        {
            var traceText = string.Empty;
            if (queryableData == null)
                return traceText;
            try
            {
                if (applyFilterPredicates)
                {
                    if (IsAlwaysFalse)
                        queryableData = queryableData.Where(x => false);
                    else
                        queryableData = GetNonMaterializedIQueryable(queryableData, false);
                }
                traceText = queryableData.ToString();
            }
            catch (Exception ex)
            {
                traceText = ex.ToString();
                Debug.WriteLine(traceText);
                if (!ignoreExceptions) throw;
            }
            return traceText;
        }

        /// <summary>
        /// Replaces all pending expressions with (3 == 0) AND (annotation != null). The first
        /// comparison is false, so no row matches. The second carries the caller's member, file and
        /// line, plus any annotation, as a string constant, so it can appear in the rendered query
        /// text. It is logged at verbose level when a logger is given.
        /// </summary>
        public virtual ILinqPredicateBuilder InjectShortCircuitedAlwaysFalseSql(
            string annotation = null,
            IPelmeviaLogging logger = null,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null,
            [CallerLineNumber] int lineNumber = 0)
        {
            Expression left = Expression.Constant(3);
            left = Expression.Convert(left, typeof(int));
            Expression right = Expression.Constant(0);
            right = Expression.Convert(right, typeof(int));
            Expression comparison = Expression.Equal(left, right);
            _currentExpressions.Clear();
            // Begin on the just-cleared list adds no marker, so the matching End folds both
            // comparisons into one AND.
            BeginAndAlsoCompounds();
            _currentExpressions.Add(comparison);
            var annotationText = SourceCodeDiagnosticsInfo.GetShortString(typeof(DBNull), callerMethod, filePath, lineNumber);
            if (!string.IsNullOrWhiteSpace(annotation))
            {
                annotationText = annotationText + ": " + annotation;
            }
            left = Expression.Constant(annotationText);
            left = Expression.Convert(left, typeof(string));
            right = Expression.Constant(null);
            right = Expression.Convert(right, typeof(string));
            comparison = Expression.NotEqual(left, right);
            _currentExpressions.Add(comparison);
            if (logger != null && logger.IsLoggingVerbose())
            {
                logger.Log(EPelmeviaLogLevel.VERBOSE, comparison.ToString());
            }
            EndCompoundClause();
            return this;
        }

        /// <summary>
        /// Applies the pending predicate only when expressions exist, materialises the list on a
        /// thread-pool thread, and logs the query text, elapsed time and row count. The log level
        /// is WARN when the call took 2500 ms or more, DEBUG otherwise.
        /// </summary>
        public async Task<List<TEntity>> ToListAsync<TEntity>(
            IQueryable<TEntity> queryableData,
            IPelmeviaLogging logger = null,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null,
            [CallerLineNumber] int lineNumber = 0)
        {
            var sw = Stopwatch.StartNew();
            var query1 = _currentExpressions.Count > 0 ? GetNonMaterializedIQueryable(queryableData, false) : queryableData;
            var task1x = Task.Run(() => query1.ToList());
            var listX = await task1x;
            sw.Stop();
            if (logger != null)
            {
                var level = sw.ElapsedMilliseconds >= 2500L ? EPelmeviaLogLevel.WARN : EPelmeviaLogLevel.DEBUG;
                logger.LogSerializable(level, new { Sql = query1.ToString(), Elapsed = sw.Elapsed, Count = listX.Count }, false, "2022.08.05.to.list.async", callerMethod, filePath, lineNumber);
            }
            return listX;
        }

        /// <summary>
        /// Synchronous counterpart of ToListAsync, with the same filtering and logging rules.
        /// </summary>
        public List<TEntity> ToList<TEntity>(
            IQueryable<TEntity> queryableData,
            IPelmeviaLogging logger = null,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null,
            [CallerLineNumber] int lineNumber = 0)
        {
            var sw = Stopwatch.StartNew();
            var query1 = _currentExpressions.Count > 0 ? GetNonMaterializedIQueryable(queryableData, false) : queryableData;
            var listX = query1.ToList();
            sw.Stop();
            if (logger != null)
            {
                var level = sw.ElapsedMilliseconds >= 2500L ? EPelmeviaLogLevel.WARN : EPelmeviaLogLevel.DEBUG;
                logger.LogSerializable(level, new { Sql = query1.ToString(), Elapsed = sw.Elapsed, Count = listX.Count }, false, "2022.08.05.to.list.async", callerMethod, filePath, lineNumber);
            }
            return listX;
        }

        /// <summary>
        /// Same as GetNonMaterializedIQueryable without a logger action.
        /// </summary>
        public virtual IQueryable<TEntity> GetNonMaterializedQuery<TEntity>(IQueryable<TEntity> queryableData, bool shouldReduceExpression = false)
        {
            return GetNonMaterializedIQueryable(queryableData, shouldReduceExpression, null);
        }

        /// <summary>
        /// Closes pending groups one by one until a single expression remains, then adds
        /// Where(predicate) over _paramExp; nothing is executed. A builder with IsAlwaysFalse set
        /// gets Where(x =&gt; false) instead. The optional action receives the query text before
        /// and after filtering, with the after text null when no filter was added.
        /// </summary>
        public virtual IQueryable<TEntity> GetNonMaterializedIQueryable<TEntity>(IQueryable<TEntity> queryableData, bool shouldReduceExpression = false, Action<OldNewValuePair<string>> dynamicSqlLoggerAction = null)
        {
            var filteredQuery = queryableData;
            var expressions = _currentExpressions;
            // Each EndCompoundClause pops the stack, and an empty stack counts as AND, so unclosed
            // groups close innermost first. Example: [A, null, B, C] with stack '&' then '|' on
            // top becomes [A, B || C] and then [A && (B || C)].
            while (expressions.Count > 1)
            {
                EndCompoundClause("Invoked by method GetNonMaterializedIQueryable()");
            }
            var body = expressions.Count > 0 ? expressions[0] : null;
            if (body != null)
            {
                if (shouldReduceExpression && body.CanReduce)
                {
                    body = body.Reduce();
                }
                try
                {
                    Debug.WriteLine(body);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.ToString());
                    Debugger.Break();
                }
                // The lambda is bound to this builder's own parameter, which every pending
                // expression references.
                var predicate = Expression.Lambda<Func<TEntity, bool>>(body, _paramExp);
                if (IsAlwaysFalse)
                    filteredQuery = queryableData.Where(x => false);
                else
                    filteredQuery = queryableData.Where(predicate);
            }
            if (IsAlwaysFalse)
            {
                filteredQuery = filteredQuery.Where(x => false);
            }
            if (dynamicSqlLoggerAction != null)
            {
                var sqlPair = new OldNewValuePair<string>();
                sqlPair.OldValue = queryableData.ToString();
                sqlPair.NewValue = ReferenceEquals(queryableData, filteredQuery) ? null : filteredQuery.ToString();
                dynamicSqlLoggerAction(sqlPair);
            }
            return filteredQuery;
        }

        /// <summary>
        /// Sums, for each value, extraCharsPerElement, plus one for a minus sign, plus
        /// ceil(log10(|value|)) digits, with 1 digit for zero. Example: [7, -42] gives (2 + 1) + (2
        /// + 1 + 2) = 8.
        /// </summary>
        public static int EstimateSqlBufferSizeAsInClauseStringList(IList<int> list, int extraCharsPerElement = 2)
        {
            var total = 0;
            for (int count = list?.Count ?? 0, index = 0; index < count; index++)
            {
                var value = list[index];
                var chars = extraCharsPerElement;
                if (value < 0)
                {
                    chars++;
                    value = -value;
                }
                if (value == 0)
                    chars++;
                else
                    chars += (int)Math.Ceiling(Math.Log10(value));
                total += chars;
            }
            return total;
        }

        /// <summary>
        /// Fills providers.DefinionDictionary and returns it. Handled labels are removed from the
        /// caller's list: empty ones, ones already present, and direct-id labels "dcf_&lt;n&gt;" of
        /// 5 to 14 characters with n &gt; 0, stored under their own text. Remaining labels are
        /// looked up in one CustomFieldDisplayLabelResolver query and stored under the label and
        /// under "dcf_id&lt;n&gt;". Example: "dcf_42" maps to 42 without a query.
        /// </summary>
        protected virtual InvariantCultureIgnoreCaseDictionary<int> CustomFieldResolveLabelsToPrimaryKeyIds(List<string> labels, CustomFieldIQueryables providers)
        {
            var definitionDictionary = providers.DefinionDictionary;
            if (labels != null && labels.Count > 0 && providers?.CustomFieldDisplayLabelResolver != null)
            {
                var directPrimaryKeyIds = new List<int>();
                for (var index = labels.Count - 1; index >= 0; index--)
                {
                    var label = labels[index];
                    if (string.IsNullOrEmpty(label))
                    {
                        labels.RemoveAt(index);
                        continue;
                    }
                    if (definitionDictionary.ContainsKey(label))
                    {
                        labels.RemoveAt(index);
                    }
                    else if (label.Length >= 5 && label.Length <= 14 && label.StartsWith("dcf_"))
                    {
                        // An unparsable or non-positive suffix gives -1, and the label stays in
                        // the list for the resolver query.
                        var primaryKeyId = label.Substring(4).TryParseValueOrNullable<int>(null, System.Globalization.DateTimeStyles.None).GetValueOrDefault(-1);
                        if (primaryKeyId > 0)
                        {
                            directPrimaryKeyIds.Add(primaryKeyId);
                            labels.RemoveAt(index);
                        }
                    }
                }
                if (directPrimaryKeyIds.Count > 0)
                {
                    foreach (var primaryKeyId in directPrimaryKeyIds)
                    {
                        if (primaryKeyId > 0)
                            definitionDictionary["dcf_" + primaryKeyId.ToString()] = primaryKeyId;
                    }
                }
                if (labels.Count > 0)
                {
                    // labels.Contains inside Where lets a query provider render the remaining
                    // labels as one IN list.
                    var definitions = providers.CustomFieldDisplayLabelResolver.Where(x => labels.Contains(x.CustomFieldDisplayLabel)).ToList();
                    foreach (var definition in definitions)
                    {
                        definitionDictionary[definition.CustomFieldDisplayLabel ?? ""] = definition.CustomFieldPrimaryKeyId;
                        definitionDictionary["dcf_id" + definition.CustomFieldPrimaryKeyId.ToString()] = definition.CustomFieldPrimaryKeyId;
                    }
                }
            }
            return definitionDictionary;
        }

        /// <summary>
        /// Returns null when either query is missing, and BuildPredicateFromDataSourceRequest
        /// treats null as no custom-field support.
        /// </summary>
        public static CustomFieldIQueryables CreateCustomFieldQueryProviders(string associationPrimaryKeyIdPropertyName, IQueryable<CustomFieldEntityDefinition> resolver, IQueryable<CustomFieldUserValue> filterValueProvider)
        {
            if (resolver == null || filterValueProvider == null)
                return null;
            return new CustomFieldIQueryables
            {
                AssociationPrimaryKeyIdPropertyName = associationPrimaryKeyIdPropertyName,
                CustomFieldDisplayLabelResolver = resolver,
                CustomFieldFilterSelectorProvider = filterValueProvider
            };
        }

        /// <summary>
        /// Replaces every pending entry, group markers included, with existingExpression OR
        /// expressionToAdd. A null argument leaves the list untouched.
        /// </summary>
        protected virtual LinqPredicateBuilder BuildOrExpression(BinaryExpression existingExpression, BinaryExpression expressionToAdd)
        {
            if (existingExpression == null || expressionToAdd == null)
                return this;
            var orExpression = Expression.OrElse(existingExpression, expressionToAdd);
            if (_currentExpressions != null)
            {
                _currentExpressions.Clear();
                _currentExpressions.Add(orExpression);
            }
            return this;
        }

        /// <summary>
        /// Folds all pending expressions into newExpression with Expression.And, starting from the
        /// value passed in; for bool operands this is a logical AND that evaluates both sides. The
        /// list itself is not changed.
        /// </summary>
        protected virtual LinqPredicateBuilder GetExpression(ref BinaryExpression newExpression)
        {
            if (_currentExpressions != null)
            {
                foreach (var current in _currentExpressions)
                {
                    if (newExpression == null)
                        newExpression = current as BinaryExpression;
                    else
                        newExpression = Expression.And(newExpression, current);
                }
            }
            return this;
        }

        #endregion

        #endregion
    }
}
