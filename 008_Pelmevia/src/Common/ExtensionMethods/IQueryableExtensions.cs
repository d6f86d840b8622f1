/*
 * Builds LINQ query parts and runs plain ADO.NET commands. The WhereIn overloads normalize their
 * ids and hand the member name and the values to LinqPredicateBuilder. Depending on the overload,
 * normalizing removes duplicates, widens the values to nullable or parses them from text. When no
 * ids remain, the query is returned untouched. GetPrimaryKeyIdsForKeyValues fetches string keys in
 * pages through a caller-supplied predicate, then walks the input models in order to report their
 * matches. InnerJoin calls Queryable.Join through reflection and caches that method in the single
 * static field. The two reader helpers work on caller-supplied connections and turn rows into
 * case-insensitive dictionaries; the second also copies each row into a destination table.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.ExtensionMethods
    {
    public static class IQueryableExtensions
        {
		/// <summary>
		/// Holds Queryable's generic five-parameter Join, the overload without a key comparer;
		/// InnerJoin fills it on first use and reuses it afterwards.
		/// </summary>
		private static MethodInfo _iqueryableJoin5MethodInfo;
		/// <summary>
		/// Generically enfores a WHERE IN ( ... ) clause against an IQueryable source.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="query"></param>
		/// <param name="propertySelector"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public static IQueryable<T> WhereIn<T, TProperty>(this IQueryable<T> query
				, Expression<Func<T, TProperty>> propertySelector
				, IList<TProperty> list)
				where T : class
				where TProperty : IComparable<TProperty>
				{
				// A null or empty list applies no filter, so every row of the query stays rather
				// than none.
				if (list != null && list.Count > 0)
						{
						// The member name read from the selector and the list values go to
						// LinqPredicateBuilder.IEnumerableContains, and
						// GetNonMaterializedIQueryable returns the filtered query that replaces
						// the input.
						var predicateBuilder = new LinqPredicateBuilder(typeof(T), "xin")
								.IEnumerableContains(PropertyName.GetMemberName(propertySelector), true, list);

						query = predicateBuilder.GetNonMaterializedIQueryable(query);
						}
				return query;
				} // method
		/// <summary>
		/// Generically enfores a WHERE IN ( ... ) clause against an IQueryable source.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="query"></param>
		/// <param name="propertySelector"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public static IQueryable<T> WhereIn<T>(this IQueryable<T> query, Expression<Func<T, long?>> propertySelector, IList<long> list)  where T : class
				{
				// Values are widened to long? to match the nullable property type and
				// de-duplicated, so [5, 5, 7] becomes [5, 7]; a null or empty list leaves the
				// query unfiltered.
				var hashSet = list != null ? list.Select(x => (long?)x).Distinct ().ToList() : null;
				if (hashSet != null && hashSet.Count > 0)
						{
						var predicateBuilder = new LinqPredicateBuilder(typeof(T), "xin")
								.IEnumerableContains(PropertyName.GetMemberName(propertySelector), true, hashSet);

						query = predicateBuilder.GetNonMaterializedIQueryable(query);
						}
				return query;
				} // method

		/// <summary>
		/// Generically enfores a WHERE IN ( ... ) clause against an IQueryable source.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="query"></param>
		/// <param name="propertySelector"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public static IQueryable<T> WhereIn<T>  (this IQueryable<T> query, Expression<Func<T, int?>> propertySelector, IList<int> list)  where T : class
			{
			// Values are widened to int? to match the nullable property type and de-duplicated, so
			// [3, 3] becomes [3]; when nothing remains, the query is returned unfiltered.
			var hashSet = list != null ? list.Select (x => (int?)x).Distinct ().ToList () : null;
			if (hashSet != null && hashSet.Count > 0)
				{
				var predicateBuilder = new LinqPredicateBuilder (typeof (T), "xin")
						.IEnumerableContains (PropertyName.GetMemberName (propertySelector), true, hashSet);

				query = predicateBuilder.GetNonMaterializedIQueryable (query);
				}
			return query;
			} // method

		public static IQueryable<T> WhereIn<T> (this IQueryable<T> query
			, Expression<Func<T, int>> propertySelector
			, string commaSeparatedPrimaryKeyIds)  where T : class
			{
			// The text is split on whitespace, commas, semicolons, colons and a few control
			// characters. A token that yields no value becomes 0 through GetValueOrDefault, and 0
			// is dropped along with every other non-positive id. "12, 7;12,0" yields [12, 7]. Text
			// with no positive id leaves the query unfiltered.
			List<int> idsHashSet = commaSeparatedPrimaryKeyIds != null
				? commaSeparatedPrimaryKeyIds.SplitAndRemoveEmptyEntries (new char[] { ' ', '\t', '\r', '\n', ',', ';', ':', '\f', '\v', '\a' })
					.Select (xstr => new { xstr, id = xstr.TryParseValueOrNullable<int> ().GetValueOrDefault () })
					.Where (a => a.id > 0)
					.Select (a => a.id)
					.Distinct ()
					.ToList ()
				: null;
			if (idsHashSet != null && idsHashSet.Count > 0)
				{
				var predicateBuilder = new LinqPredicateBuilder (typeof (T), "xin")
						.IEnumerableContains (PropertyName.GetMemberName (propertySelector), true, idsHashSet);

				query = predicateBuilder.GetNonMaterializedIQueryable (query);
				}
			return query;
			} // method

		public static IQueryable<T> WhereIn<T> (this IQueryable<T> query
			, Expression<Func<T, int?>> propertySelector
			, string commaSeparatedPrimaryKeyIds)  where T : class
			{
			// Parses the text the same way as the int overload, then widens each id to int? to
			// match a nullable key property.
			List<int?> idsHashSet = commaSeparatedPrimaryKeyIds != null
				? commaSeparatedPrimaryKeyIds.SplitAndRemoveEmptyEntries (new char[] { ' ', '\t', '\r', '\n', ',', ';', ':', '\f', '\v', '\a' })
					.Select (xstr => new { xstr, id = xstr.TryParseValueOrNullable<int> ().GetValueOrDefault () })
					.Where (a => a.id > 0)
					.Select (a => (int?)a.id)
					.Distinct ()
					.ToList ()
				: null;
			if (idsHashSet != null && idsHashSet.Count > 0)
				{
				var predicateBuilder = new LinqPredicateBuilder (typeof (T), "xin")
						.IEnumerableContains (PropertyName.GetMemberName (propertySelector), true, idsHashSet);

				query = predicateBuilder.GetNonMaterializedIQueryable (query);
				}
			return query;
			} // method

        /// <summary>
        /// Looks up entities for a list of DTOs by a string key. Keys are upper-cased with the
        /// invariant culture, de-duplicated, fetched in pages and gathered into a dictionary of
        /// entity lists, keyed by materializedEntityStringValueSelector. lookupResultCallback then
        /// receives each model's index, the model and its matching list, or null when nothing
        /// matched. Models that are null, or whose key is null, get no callback. When
        /// performShallowCloneOfMaterializedEntities is set, the lists hold GetShallowCopy(false)
        /// copies instead of the materialized entities.
        /// </summary>
        public static InvariantCultureIgnoreCaseDictionary<List<TQuerableEntity>> GetPrimaryKeyIdsForKeyValues
                <TQuerableEntity, TDataTransferObjectModel> 
                (this IQueryable<TQuerableEntity> iqueryable
                , IList<TDataTransferObjectModel> userModels
                , int? pageSizePerSubQuery
                , bool performShallowCloneOfMaterializedEntities
                // provides distinction with 'public static Dictionary<string, int> GetPrimaryKeyIdsForKeyValues<TQuerableEntity> (this IQueryable<TQuerableEntity> iqueryable)' which is used by EFUtil
                , Func<TDataTransferObjectModel, string> userModelStringValueSelector
                , Func<IQueryable<TQuerableEntity>, IList<string>, IQueryable<TQuerableEntity>> subSetPredicateApplicator
                , Func<TQuerableEntity, string> materializedEntityStringValueSelector
                , Action<int/*index*/, TDataTransferObjectModel, List<TQuerableEntity>> lookupResultCallback
                ) where TQuerableEntity: class, new()
            {
            // A null model list is treated as empty, so the loop below makes no callbacks.
            userModels = userModels ?? new List<TDataTransferObjectModel>();
            var userModelsCount = userModels.Count;

            // Distinct the upper casing - to be fed into the invairant dictionary we are building
            var userModelStringSequence = userModels
                .Select(x => new { dtoModel = x, stringValue = x != null ? userModelStringValueSelector(x)?.ToUpperInvariant() : null })
                .Where(a => a.stringValue != null)
                .Select(a =>a.stringValue) // non-null guaranteed for these entries
                .Distinct()
                .ToList()
                ;

            // 1) IQueryable the Email Address, EntityId into a dictionary
            bool shouldReturnOrginalEntityProxiedObjects = !performShallowCloneOfMaterializedEntities;
            // pageSizePerSubQuery defaults to 100 and passes through MinMax(10, 500). Each page of
            // upper-cased keys reaches subSetPredicateApplicator together with the original
            // iqueryable, so the applicator decides how keys are matched in the store.
            var dict = userModelStringSequence
                    .PaginateQueryToDictionaryOfListEx<TQuerableEntity, TQuerableEntity, string>(pageSizePerSubQuery.GetValueOrDefault(100).MinMax(10, 500)
                                        , xstringSubList =>  subSetPredicateApplicator(iqueryable, xstringSubList)
                                        , materializedEntityStringValueSelector
                                        , a => shouldReturnOrginalEntityProxiedObjects ? a : a.GetShallowCopy(false));

            // 2) LEFT OUTER join the following with the other list of UserModels
            //     (UNIONIZED logically as there is no actual database entities to join upon, we are trying to simulate a iqueryable LEFT OUTER JOIN
            for (int x = 0; x < userModelsCount; x++) {
                var userModel = userModels[x];
                var userModelString = userModel != null ? userModelStringValueSelector(userModel) : null;
                if (userModelString != null) {
                    // The lookup uses the model's key in its original casing, not the upper-cased
                    // form sent to the query, so matching relies on the dictionary's comparer; a
                    // miss yields null.
                    if (!dict.TryGetValue(userModelString, out List<TQuerableEntity> listOfMatchingItems)) {
                        listOfMatchingItems = null;
                    }

                    // x is the index into userModels, so callers can pair results with their
                    // inputs. Models that share a key receive the same list instance.
                    lookupResultCallback(x, userModel, listOfMatchingItems);
                    }

                }

            // The returned dictionary is the one the callbacks read from, so the lists handed to
            // the callbacks are shared with it.
            return dict;
            }

        /// <summary>
        /// Attempts to retrive the IQueryiable entity model type.
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="iqueryable"></param>
        /// <returns></returns>
        public static Type GetProjectionModelTypeFromIQueryable
                <TEntity>
                (this IQueryable<TEntity> iqueryable)
            {
            // Returns the static element type TEntity, not the runtime type of the rows: an
            // IQueryable<Base> holding derived objects still gives typeof(Base). Only a null query
            // gives null.
            if (iqueryable == null)
                return null;
            Type toreturn = typeof (TEntity);
            return toreturn;
            }

        public static IQueryable<TEntity> UnionAll
                <TEntity>
                (this IQueryable<TEntity> query
                , params IQueryable<TEntity>[] otherQueries)
            {
            // rover starts as query and grows through Concat, which keeps duplicates as SQL UNION
            // ALL does. A null rover is replaced by the next entry, so a null query with others
            // [null, q2] ends as q2. Later null entries are skipped, and a null otherQueries
            // returns query unchanged.
            IQueryable<TEntity> rover = query;
            {
                var otherQueriesListCount = otherQueries?.Length ?? 0;
                for (int xIndex = 0; xIndex < otherQueriesListCount; xIndex++)
                {
                    var otherQuery = otherQueries[xIndex];
                    if (rover == null)
                    {
                        rover = otherQuery;
                        continue;
                    }
                    if (otherQuery == null)
                        continue;
                    rover = rover.Concat(otherQuery); //union all
                }
            }
            return rover;
            }

        /// <summary>
        /// The Obsolete attribute has its error flag set to true, so any call site fails to
        /// compile.
        /// </summary>
        [Obsolete ("not completed", true)]
        public static IQueryable<Expression<Func<TLeft, TOther, TResult>>> LeftOuterJoin
                <TKey, TLeft, TOther, TResult>
                (this IQueryable<TLeft> leftQuery
                , Expression<Func<TLeft, TKey>> leftKeySelector
                , IQueryable<TOther> otherQuery
                , Expression<Func<TOther, TKey>> otherKeySelector
                , Expression<Func<TLeft, TOther, TResult>> resultSelector
                )
            where TLeft : class
			where TOther : class
			where TResult : class, new()
			{
            IQueryable<TLeft> x_leftQuery = leftQuery;
            IQueryable<TOther> x_rightQuery = otherQuery;
            Expression<Func<TLeft, TKey>> x_leftKeySelector = leftKeySelector;
            Expression<Func<TOther, TKey>> x_otherKeySelector = otherKeySelector;
            IQueryable<TLeft_JoinResult2<TLeft, IEnumerable<TOther>>> intermediateQuery;
            IQueryable<Expression<Func<TLeft, TOther, TResult>>> joinedQueryResult;

            var xleft = Expression.Parameter(typeof(TLeft), "xleft");
            var xother = Expression.Parameter(typeof(System.Collections.Generic.IEnumerable<TOther>), "xother");
            // GroupJoin pairs each left item with its matching right items. The lambda builds
            // TLeft_JoinResult2 through Expression.New and binds the two constructor arguments to
            // the LeftItem and OtherItems getters, so a query provider can map the projection.
            intermediateQuery = Queryable.GroupJoin(x_leftQuery, x_rightQuery, x_leftKeySelector, x_otherKeySelector,
                    Expression.Lambda<Func<TLeft, IEnumerable<TOther>, TLeft_JoinResult2<TLeft, IEnumerable<TOther>>>>(
                        Expression.New(typeof(TLeft_JoinResult2<TLeft, IEnumerable<TOther>>).GetConstructor(new Type[] { typeof(TLeft), typeof(IEnumerable<TOther>) }),
                            new Expression[] { xleft, xother }, new MemberInfo[] { typeof(TLeft_JoinResult2<TLeft, IEnumerable<TOther>>).GetMethod("get_LeftItem"), typeof(TLeft_JoinResult2<TLeft, IEnumerable<TOther>>).GetMethod("get_OtherItems") })
                            , new ParameterExpression[] { xleft, xother }));
            // DefaultIfEmpty keeps left items that have no match, giving them one default right
            // element.
            joinedQueryResult = Queryable.SelectMany<TLeft_JoinResult2<TLeft, IEnumerable<TOther>>, TOther, Expression<Func<TLeft, TOther, TResult>>>(
               intermediateQuery,
               xxx => xxx.OtherItems.DefaultIfEmpty(),
                    (x, y) => resultSelector
                            );

            return joinedQueryResult;
            }

        /// <summary>
        /// Keys come from property paths given as strings. sampleOfKeyValueToInferType only fixes
        /// TKey, and its value is never read. Both paths must end in members of type TKey.
        /// </summary>
        public static IQueryable<TResult> InnerJoin
                <TLefty, TRight, TKey, TResult>
                (this IQueryable<TLefty> leftQuery
                , string leftPropertyName
                , TKey sampleOfKeyValueToInferType
                , IQueryable<TRight> rightQuery
                , string rightPropertyName
                , Expression<Func<TLefty, TRight, TResult>> selector
                )
            {
            // see http://stackoverflow.com/questions/9139351/c-sharp-linq-join-issues-with-lambda-joinfunc-resultfunc
            // Since u are doing LINQ To SQL, u should be using an Expression-savvy version of QueryOver so that the resultSelector function does not get converted to a .Net function.

            var methodInfo = _iqueryableJoin5MethodInfo;
            // The Queryable method list is searched only while the cache is empty; First picks the
            // five-parameter generic Join.
            if (methodInfo == null)
                {
                methodInfo = typeof(Queryable).GetMethods()
                    .Where(x => x.Name == "Join" && x.IsGenericMethod && x.IsStatic && x.GetParameters().Length == 5)
                    .First();
                }
            _iqueryableJoin5MethodInfo = methodInfo;

            // The type arguments follow Join's order: outer, inner, key, result.
            var genericMethodInfo = _iqueryableJoin5MethodInfo.MakeGenericMethod(typeof(TLefty), typeof(TRight), typeof(TKey), typeof(TResult));
            var xl = Expression.Parameter(typeof(TLefty), "xl");
            var xr = Expression.Parameter(typeof(TRight), "xr");
            // Paths are split on '.', so "Customer.Id" becomes ["Customer", "Id"] and selects a
            // nested member; empty segments such as those in "Customer..Id" are dropped.
            var expressionForLeftKey = LinqPredicateBuilder.MakePropertySelectorLambdaExpression<TLefty, TKey>(xl
                , leftPropertyName.SplitAndRemoveEmptyEntries ('.'));
            var expressionForRightKey = LinqPredicateBuilder.MakePropertySelectorLambdaExpression<TRight, TKey>(xr
                , rightPropertyName.SplitAndRemoveEmptyEntries ('.'));

            // The arguments follow Join(outer, inner, outerKeySelector, innerKeySelector,
            // resultSelector). selector stays an Expression so the query provider can translate
            // it. An exception thrown inside Join arrives wrapped in a TargetInvocationException.
            object obj = genericMethodInfo.Invoke(null, new object[] { leftQuery, rightQuery
                , expressionForLeftKey
                , expressionForRightKey
                , selector});
            return (IQueryable<TResult>)obj;
            }


        /// <summary>
        /// Worker method will execute a SQL statement from a database Command against a database Connection to retrieve a 
        /// list of column names and values.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="sql"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public static List<Dictionary<string, object>> ExecuteDataReader(this IDbConnection connection
            , string sql
            , TimeSpan? timeout = null
            , Action<IDbCommand> commandReaderExecutingCallback = null)
            {
            var toreturn = new List<Dictionary<string, object>>();

            // The connection is used as given and is not opened here, so it must already be open
            // when ExecuteReader runs.
            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                if(timeout != null)
                {
                    // The timeout is truncated to whole seconds, so 90.7 s becomes 90; a null
                    // timeout keeps the command's default.
                    cmd.CommandTimeout = (int)timeout.Value.TotalSeconds;
                }

                // The callback runs after the text and timeout are set and before execution, so it
                // can add parameters or override either setting.
                commandReaderExecutingCallback?.Invoke(cmd);

                using (var reader = cmd.ExecuteReader())
                {
                    var count = reader.FieldCount;
                    string[] fields = new string[count];
                    // Column names are read once, before the rows, and each row gets its own
                    // dictionary.
                    for (int i = count - 1; i >= 0; i--)
                    {
                        fields[i] = reader.GetName(i);
                    }
                    while (reader.Read())
                    {
                        // Keys ignore case, so columns "Id" and "ID" share one entry and the later
                        // column's value wins. Database nulls are stored as DBNull.Value.
                        var dict = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < count; i++)
                        {
                            string field = fields[i];
                            dict[field] = reader[i];
                        }
                        toreturn.Add(dict);
                    }
                }
            }

            return toreturn;
        }

        /// <summary>
        /// Executes a SELECT A, B, C FROM LinkedServerName.DbName.dbo.TableName; against a source <see cref="IDbConnection"/>
        /// and inserts the results into the destination <see cref="IDbConnection"/> via a INSERT INTO destName VALUES (?, ?, ?) statement.
        /// </summary>
        /// <param name="sourceConnection"></param>
        /// <param name="sourceObjectFullName"></param>
        /// <param name="selectExpressionColumnListing"></param>
        /// <param name="destinationConnection"></param>
        /// <param name="destinationObjectFullName"></param>
        /// <param name="timeout"></param>
        /// <param name="commandReaderExecutingCallback"></param>
        /// <returns></returns>
        public static  List<Dictionary<string, object>> ExecuteDataReaderCopyToDestination(this IDbConnection sourceConnection
            , string sourceObjectFullName
            , string selectExpressionColumnListing
            , IDbConnection destinationConnection
            , string destinationObjectFullName
            , TimeSpan? timeout = null
            , Action <IDbCommand> commandReaderExecutingCallback = null
            , string postCopyCleanUpSqlBlock = null
            , bool shouldReturnDataList = false
            , Action<int, IDbCommand> commandRecordInsertingCallback = null
            , Action<IDbCommand> commandPostCleanUpExecutingCallback = null
            )
            {
            var recordCounter = 0;
            // Times the whole copy, including the cleanup block, for the debug line at the end.
            Stopwatch sw = new Stopwatch ();
            sw.Start ();

            var returnDataList = shouldReturnDataList ? new List<Dictionary<string, object>>() : null;
            // The number of ORDER BY ordinals is the count of '['-split pieces divided by three,
            // passed through MinMax(1, 8). "[A],[B],[C]" splits into three pieces, giving ORDER BY
            // 1 ASC; nine bracketed columns give ORDER BY 1,2,3.
            int maxColumnNameOrderBy = selectExpressionColumnListing.SplitAndRemoveEmptyEntries ('[').Length / 3;
            maxColumnNameOrderBy = maxColumnNameOrderBy.MinMax(1, 8); 
            var orderByListSelection = string.Join(",", System.Linq.Enumerable
                        .Range(1, maxColumnNameOrderBy));
            // The names are concatenated into the text as given, for example "SELECT [A],[B]",
            // then "FROM src", then "ORDER BY 1 ASC", each on its own line.
            string sql = "SELECT " + selectExpressionColumnListing + " \r\nFROM " + sourceObjectFullName
                        + " \r\nORDER BY " + orderByListSelection + " ASC";

            using (var cmd = sourceConnection.CreateCommand())
                {
                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                if(timeout != null)
                {
                    cmd.CommandTimeout = (int)timeout.Value.TotalSeconds;
                }

                commandReaderExecutingCallback?.Invoke(cmd);

                using (var reader = cmd.ExecuteReader())
                    {
                    var columnCount = reader.FieldCount;
                    string[] columnNames = new string[columnCount];
                    for (int i = columnCount - 1; i >= 0; i--)
                    {
                        columnNames[i] = reader.GetName(i);
                    }

                    // Parameter names come from the column names with the brackets trimmed and
                    // spaces turned into underscores: "[Order Id]" becomes "@Order_Id".
                    var parameterNameList = columnNames
                        .Select(x => ("@" + x.Trim (new char[] {'[', ']' }).Replace (' ', '_') ))
                        .ToList ();

                    // The INSERT lists every source column in brackets, doubling any "]", and one
                    // parameter per column in the same order, so destination columns must carry
                    // the source column names.
                    sql = new StringBuilder ()
                        .AppendLine ("INSERT INTO " + destinationObjectFullName)
                        .AppendLine (" (")
                        .AppendLine (string.Join (",", columnNames.Select (x => "[" + x.Trim (new char[] {'[', ']' }).Replace ("]", "]]") + "]")))
                        .AppendLine (")")
                        .Append ("VALUES (")
                        .Append (string.Join (",", parameterNameList))
                        .AppendLine (")")
                        .ToString ();
                    using (var destinationCmd = destinationConnection.CreateCommand())
                    {
                        destinationCmd.CommandText = sql;
                        destinationCmd.CommandType = CommandType.Text;
                        // The insert timeout is fixed at 45 seconds, whatever the timeout argument
                        // is.
                        destinationCmd.CommandTimeout = 45;

                        while (reader.Read())
                            {
                            recordCounter++;

                            // One command is reused for every row. Clearing the parameters and
                            // adding them again gives each row a fresh set, and each row is sent
                            // by its own ExecuteNonQuery.
                            destinationCmd.Parameters.Clear();

                            var dict = shouldReturnDataList ? new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) : null;
                            for (int cellIndex = 0; cellIndex < columnCount; cellIndex++)
                                {
                                var value = reader[cellIndex];
                                var parameter = destinationCmd.CreateParameter();
                                parameter.ParameterName = parameterNameList[cellIndex];
                                parameter.Value = value;
                                destinationCmd.Parameters.Add(parameter);

                                if (shouldReturnDataList)
                                    {
                                    var columnName = columnNames[cellIndex];
                                    dict[columnName] = value;
                                    }
                                }

                            // Runs before each insert, with the 1-based count of rows read so far.
                            commandRecordInsertingCallback?.Invoke (recordCounter, cmd);

                            destinationCmd.ExecuteNonQuery();

                            if (shouldReturnDataList)
                                {
                                // recordCounter has already been incremented, so the first row
                                // stores 2 under "#record#".
                                dict["#record#"] = 1 + recordCounter;
                                returnDataList.Add(dict);
                                }
                            }


                        }

                    } // Using IDataReader

                } // Using Command


            // Cleanup runs on the destination only after the reader and both commands are
            // disposed, and only when the block is non-empty; unlike the inserts, it uses the
            // timeout argument.
            if (!string.IsNullOrEmpty (postCopyCleanUpSqlBlock))
                {
                using (var destinationCmd = destinationConnection.CreateCommand ())
                    {
                    destinationCmd.CommandText = postCopyCleanUpSqlBlock;
                    destinationCmd.CommandType = CommandType.Text;
                    if (timeout != null)
                        {
                        destinationCmd.CommandTimeout = (int)timeout.Value.TotalSeconds;
                        }
                    commandPostCleanUpExecutingCallback?.Invoke (destinationCmd);
                    destinationCmd.ExecuteNonQuery ();
                    }
                }

            
            sw.Stop ();
            // The rate is records per minute, and the 1e-10 keeps the divisor above zero: 300 rows
            // in 30 seconds give about 600.
            Debug.WriteLine (string.Format ("recs: {0} elapsed: {1}  rpm: {2}", recordCounter, sw.Elapsed, recordCounter / (sw.Elapsed.TotalMinutes + 1e-10)));

            // The result is null unless shouldReturnDataList was set.
            return returnDataList;
        }
	}
	}
