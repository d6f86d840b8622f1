/*
 * Keeps values as JSON text in the SQL table [dbo].[scheduler_action], keyed by prefix, group and
 * key, and fills in the members of the Redis-based store that this class inherits. Its Redis
 * server, database and endpoint members return null, empty or zero. A constructor sets
 * DatabaseConnectionString and ProviderName first. Each operation then opens its own connection
 * through DbProviderFactories and closes it before returning. SetItem inserts or updates one row
 * with a MERGE. DeleteKey does not remove rows: it marks them with operation 'DEL' and a renamed
 * prefix. GetMultipleItemValues leaves out rows marked that way, so a deleted row drops out of
 * reads but stays in the table.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Diagnostics;
using System.Web.UI.WebControls;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Configuration;
using Microsoft.Win32;
using Unity;

namespace Pelmevia.Common.Class
{
    public class DatabaseDictionaryStore : RemoteDictionaryStore, IRemoteDictionaryStore
    {

        /// <summary>
        /// Builds a one-row source from the five parameters and matches it on prefix, group and
        /// key. With no match it inserts a row; with a match whose id is above zero it overwrites
        /// all five columns. TOP (1) limits the statement to one affected row.
        /// </summary>
        public const string MergeIntoStatementSql = @"
	            WITH src AS
	            (
		            SELECT 
			              @scheduler_action_key_prefix AS prefix
			            , @scheduler_action_group	AS [group]
			            , @scheduler_action_key as [key]
			            , @scheduler_action_operation AS [operation]
			            , @scheduler_action_data  AS [data]
			            --'pref-1'  AS prefix
			            --, 'tenant1'	AS [group]
			            --, 'ReportId.00001' as [key]
			            --, null as  [operation]
			            --, 'this is @scheduler_action_data'  AS [data]
	            ) 
	            MERGE  TOP (1)    
		            INTO [dbo].[scheduler_action]  as targ
		            USING src 
			            ON targ.scheduler_action_key_prefix = src.[prefix]
			            AND targ.scheduler_action_group = src.[group]
			            AND targ.scheduler_action_key = src.[key]
		            WHEN NOT MATCHED 
			            THEN INSERT
				            ([scheduler_action_key_prefix], [scheduler_action_group], [scheduler_action_key], [scheduler_action_operation], [scheduler_action_data])
				            VALUES( src.[prefix],  src.[group], src.[key], src.[operation], src.[data] )
		            WHEN MATCHED AND targ.[scheduler_action_id]	> 0
			            THEN UPDATE SET
				            [scheduler_action_key_prefix] = src.[prefix], 
				            [scheduler_action_group]      = src.[group], 
				            [scheduler_action_key]        = src.[key], 
				            [scheduler_action_operation]  = src.[operation], 
				            [scheduler_action_data]       = src.[data] 
	            ;";

        /// <summary>
        /// Sort comparison for DeleteKey's result rows, ascending by "id". Both dictionaries must
        /// hold a boxed int under "id", or the cast throws; DeleteKey stores it with
        /// Convert.ToInt32, which meets this.
        /// </summary>
        internal static int CompareById(OrdinalIgnoreCaseDictionary a, OrdinalIgnoreCaseDictionary b)
        {
            return ((int)a["id"]).CompareTo(((int)b["id"]));
        }

        /// <summary>
        /// None of the Redis-facing members connect to anything: they return null, empty lists or
        /// zero, so inherited code that goes through them finds no servers.
        /// </summary>
        protected internal override StackExchange.Redis.IServer CurrentServer
        {
            get
            {
                return null;
            }
        }

        protected internal override StackExchange.Redis.IDatabase Database
        {
            get
            {
                return null;
            }
        }

        public override IList<EndPoint> EndPoints
        {
            get
            {
                return new List<EndPoint>();
            }
        }

        public override int CurrentServerDatabasesCount
        {
            get
            {
                return 0;
            }
        }

        protected override IList<StackExchange.Redis.IServer> EnumerateServerEndpoints(Func<StackExchange.Redis.IServer, bool> enumerator)
        {
            return new List<StackExchange.Redis.IServer>();
        }

        /// <summary>
        /// Passes a null name, so the string constructor skips Init and both connection properties
        /// stay unset until assigned.
        /// </summary>
        public DatabaseDictionaryStore() : this(null)
        {
        }

        /// <summary>
        /// Only a non-empty name is resolved, through LoadConnectionString, and handed to Init;
        /// otherwise no connection settings are loaded here.
        /// </summary>
        public DatabaseDictionaryStore(string connectionStringName)
        {
            if (!connectionStringName.IsNullOrEmpty())
            {
                Init(LoadConnectionString(connectionStringName));
            }
        }

        /// <summary>
        /// Unity calls this constructor when it builds the type. When isActualConnectionString is
        /// true, the string is used as it is and the provider is SQL Server. When it is false, the
        /// string is a configuration name whose connection string and provider name are read from
        /// ConnectionStrings.
        /// </summary>
        [InjectionConstructor]
        public DatabaseDictionaryStore(bool isActualConnectionString, string connectionString)
        {
            if (isActualConnectionString)
            {
                DatabaseConnectionString = connectionString;
                // The namespace of SqlConnection is "System.Data.SqlClient", the invariant name
                // that DbProviderFactories.GetFactory looks up in every method below.
                ProviderName = typeof(SqlConnection).Namespace;
            }
            else
            {
                string[] dataItems = System.Configuration.ConfigurationManager.ConnectionStrings.GetConnectionStringAndProviderName(
                    connectionString,
                    true,
                    false);
                DatabaseConnectionString = dataItems[0];
                ProviderName = dataItems[1];
            }
        }

        public string DatabaseConnectionString { get; set; }

        public string ProviderName { get; set; }


        public override List<T> GetMultipleItemValues<T>(object[] keyComponentsWithWildCard)
        {
            List<T> returnValues = new List<T>();
            string prefix = (keyComponentsWithWildCard.ElementAtEx(0) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null);
            string group = (keyComponentsWithWildCard.ElementAtEx(1) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null);
            string key = (keyComponentsWithWildCard.ElementAtEx(2) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null);

            DbProviderFactory df = DbProviderFactories.GetFactory(ProviderName);
            using (DbConnection dc = df.CreateConnection())
            {
                dc.ConnectionString = DatabaseConnectionString;
                dc.Open();
                using (DbCommand dcmd = dc.CreateCommand())
                {
                    // Rows with null data, or with an operation of DEL, DELETED, DELETE or D, are
                    // left out; this is how DeleteKey's soft deletes vanish from reads. The order
                    // is prefix, group, key, then id.
                    dcmd.CommandText = @"SELECT [scheduler_action_id],[scheduler_action_key_prefix],[scheduler_action_group],[scheduler_action_key],[scheduler_action_operation],[scheduler_action_data]
                        FROM   [dbo].[scheduler_action]
                        WHERE ([scheduler_action_key_prefix] = @prefix OR @prefix IS NULL)
                        AND   ([scheduler_action_group] = @group OR @group IS NULL)
                        AND   ([scheduler_action_key] = @key OR @key IS NULL)
                        AND   ([scheduler_action_data] IS NOT NULL)
                        AND   ( COALESCE(scheduler_action_operation, N'') NOT IN ( 'DEL', 'DELETED', 'DELETE' , 'D' ) ) 
                        ORDER BY 2, 3, 4, 1";

                    // The timeout is 600 seconds, because a wide wildcard read can scan the whole
                    // table.
                    dcmd.CommandTimeout = 600;

                    DbParameter prefixParam = dcmd.CreateParameter();
                    prefixParam.ParameterName = "@prefix";
                    prefixParam.Value = prefix ?? (Object)System.DBNull.Value;
                    dcmd.Parameters.Add(prefixParam);

                    prefixParam = dcmd.CreateParameter();
                    prefixParam.ParameterName = "@group";
                    prefixParam.Value = group ?? (Object)System.DBNull.Value;
                    dcmd.Parameters.Add(prefixParam);

                    prefixParam = dcmd.CreateParameter();
                    prefixParam.ParameterName = "@key";
                    prefixParam.Value = key ?? (Object)System.DBNull.Value;
                    dcmd.Parameters.Add(prefixParam);

                    using (DbDataReader rdr = dcmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Each row's JSON is wrapped in a one-element RedisValue array so that
                            // the inherited deserializer can be reused. One row can add several
                            // items to the result.
                            string jsonString = rdr["scheduler_action_data"].ToString();
                            if (!jsonString.IsNullOrEmpty())
                            {
                                var jsonArray = new StackExchange.Redis.RedisValue[] { jsonString };
                                try
                                {
                                    List<T> values = DeserializeForGetMultipleItemValues<T>(jsonArray);
                                    returnValues.AddRange(values);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                                }
                            }
                        }
                    }
                }
                dc.Close();
            }

            return returnValues;
        }

        /// <summary>
        /// Prefix and key become LIKE patterns when they contain '*' or '%', and '*' is rewritten
        /// to '%'. For example, "rep*" becomes "rep%" compared with LIKE. An empty prefix or key
        /// becomes "*", then "%", which matches any value. The group is always compared with "=".
        /// </summary>
        public override IRemoteDictionaryStore DeleteKey(object[] forKeyComponents)
        {
            string prefix = (forKeyComponents.ElementAtEx(0) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null);
            string group = (forKeyComponents.ElementAtEx(1) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null);
            string key = (forKeyComponents.ElementAtEx(2) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null);

            if(String.IsNullOrEmpty(prefix)) prefix = "*";

            bool prefixLikePattern = false;
            if (prefix != null)
            {
                if( prefix.ContainsAnySubstringEx( StringComparison.OrdinalIgnoreCase, "*", "%" ) )
                {
                    prefixLikePattern = true;
                    prefix = prefix.Replace("*", "%", StringComparison.OrdinalIgnoreCase);
                }
            }

            if(String.IsNullOrEmpty(key)) key = "*";

            bool keyLikePattern = false;
            if (key != null)
            {
                if( key.ContainsAnySubstringEx( StringComparison.OrdinalIgnoreCase, "*", "%" ) )
                {
                    keyLikePattern = true;
                    key = key.Replace("*", "%", StringComparison.OrdinalIgnoreCase);
                }
            }

            List<OrdinalIgnoreCaseDictionary> returnValues = new List<OrdinalIgnoreCaseDictionary>();
            // The caller's array gets the updated rows back in its first element, replacing the
            // prefix that was passed there, because the method itself returns this. The array must
            // have at least one element, or this line throws.
            forKeyComponents[0] = returnValues;
            // Each resource (connection, command, reader) goes through undisposedList.Add, which
            // returns it, and the list itself is disposed when this using block ends.
            using( var undisposedList = new DisposerList() )
            {
                DbConnection conn = undisposedList.Add( DbProviderFactories.GetFactory(ProviderName).CreateConnection() );
                conn.ConnectionString = DatabaseConnectionString;
                conn.Open();

                var cmd = undisposedList.Add( conn.CreateCommand() );

                cmd.CommandTimeout = 600;
                // Soft delete: the prefix becomes '(DELETED)' plus the old prefix plus a UTC
                // timestamp suffix, cut to 128 characters. The operation is set to 'DEL'. The
                // group is prefixed unless it already starts with '(DELETED)'. OUTPUT inserted.*
                // returns the rows as they are after the update. A SQL error is caught in the
                // batch, so the reader simply returns no rows.
                string sql = @"
                    begin try
                        UPDATE
	                    [dbo].[scheduler_action]		
	                    SET [scheduler_action_key_prefix]
		                    = SUBSTRING( '(DELETED)' + [scheduler_action_key_prefix] + FORMAT(getutcdate(), N'_(yyyy_MMdd_HHmmss)' ) , 1, 128 ) 
		                    , scheduler_action_operation = 'DEL' 
		                    , scheduler_action_group 
			                    = CASE WHEN [scheduler_action].[scheduler_action_group] like '(DELETED)%'
				                    THEN [scheduler_action].[scheduler_action_group]
				                    ELSE N'DELETED)' + [scheduler_action].[scheduler_action_group]
				                    END 
	                    OUTPUT inserted.* 
	                    WHERE	scheduler_action_key_prefix	<LIKE_PREFIX> @prefix
	                    AND		scheduler_action_group		= @group
	                    AND		scheduler_action_key		<LIKE_KEY000> @key	
                        ;
			        end try
			        begin catch
			        end catch 
                    ";

                // The placeholders are replaced with fixed text, LIKE or "=", chosen above. The
                // prefix and key values themselves stay parameters.
                sql = sql.Replace("<LIKE_PREFIX>", prefixLikePattern ? "LIKE" : "=", StringComparison.OrdinalIgnoreCase);
                sql = sql.Replace("<LIKE_KEY000>", keyLikePattern ? "LIKE" : "=", StringComparison.OrdinalIgnoreCase);

                cmd.CommandText = sql;

                DbParameter prefixParam = cmd.CreateParameter();
                prefixParam.ParameterName = "@prefix";
                prefixParam.Value = prefix ?? (Object)System.DBNull.Value;
                cmd.Parameters.Add(prefixParam);

                prefixParam = cmd.CreateParameter();
                prefixParam.ParameterName = "@group";
                prefixParam.Value = group ?? (Object)System.DBNull.Value;
                cmd.Parameters.Add(prefixParam);

                prefixParam = cmd.CreateParameter();
                prefixParam.ParameterName = "@key";
                prefixParam.Value = key ?? (Object)System.DBNull.Value;
                cmd.Parameters.Add(prefixParam);

                // change to ExecuteReader to get back the deleted item(s), to represent what was actually updated.
                var rdr = undisposedList.Add( cmd.ExecuteReader() );
                // The columns of inserted.* are read by position, so the key names stored below
                // depend on the column order of the table.
                while (rdr.Read())
                {
                    // prefix
                    prefix = rdr[0].ToString();
                    group = rdr[1].ToString();
                    key = rdr[2].ToString();
                    string value = rdr[3].ToString();
                    string operation = rdr[4].ToString();
                    int id = Convert.ToInt32( rdr[5] );

                    var returnValue
                        = new OrdinalIgnoreCaseDictionary {
                            { "prefix", prefix },
                            { "group", group },
                            { "key", key },
                            { "data", value },
                            { "operation", operation },
                            { "id", id }
                          };
                    returnValues.Add( returnValue );
                }

                // The rows are ordered by ascending id before the caller reads them through
                // forKeyComponents[0].
                returnValues.Sort(CompareById);

                conn.Close();
            }

            return this;
        }

        /// <summary>
        /// The group is joined as "function:subfunction" with trailing colons removed. For example,
        /// "run" and null give "run:", which becomes "run". The components are passed by position,
        /// so category lands in DeleteKey's group slot and the joined text is used as the key.
        /// </summary>
        public override IRemoteDictionaryStore Delete(string rootKey0, int category, string function, string subfunction)
        {
            string group = (function + ":" + subfunction).TrimEnd(new char[] { ':' });
            return this.DeleteKey(new object[] { rootKey0, category, group });
        }

        /// <summary>
        /// The key joins components 2 and 3 with ':', then trailing ':' and spaces are trimmed. For
        /// example, {"p","g","Report","7"} gives "Report:7", and {"p","g","Report"} gives
        /// "Report:", which becomes "Report". When both are missing, the key is an empty string
        /// rather than null.
        /// </summary>
        public override IRemoteDictionaryStore SetItem<T>(T usingValue, params object[] forKeyComponents)
        {
            string prefix = (forKeyComponents.ElementAtEx(0) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null);
            string group = (forKeyComponents.ElementAtEx(1) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null);
            string key = 
                  (forKeyComponents.ElementAtEx(2) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null)
                  + ":" + (forKeyComponents.ElementAtEx(3) ?? string.Empty).ToString().EvalIfWhiteSpacesNullEmpty(() => null)
                    ;
            key = key.TrimEnd(new char[] { ':', ' ' });

            DbProviderFactory df = DbProviderFactories.GetFactory(ProviderName);
            using (DbConnection dc = df.CreateConnection())
            {
                dc.ConnectionString = DatabaseConnectionString;
                dc.Open();
                using (DbCommand dcmd = dc.CreateCommand())
                {
                    // Upsert through MergeIntoStatementSql with a 30-second timeout. A
                    // soft-deleted row has a renamed prefix, so it no longer matches and the MERGE
                    // inserts a fresh row.
                    dcmd.CommandText = MergeIntoStatementSql;

                    dcmd.CommandTimeout = 30;

                    DbParameter prefixParam = dcmd.CreateParameter();
                    prefixParam.ParameterName = "@scheduler_action_key_prefix";
                    prefixParam.Value = prefix ?? (Object)System.DBNull.Value;
                    dcmd.Parameters.Add(prefixParam);

                    prefixParam = dcmd.CreateParameter();
                    prefixParam.ParameterName = "@scheduler_action_group";
                    prefixParam.Value = group ?? (Object)System.DBNull.Value;
                    dcmd.Parameters.Add(prefixParam);

                    prefixParam = dcmd.CreateParameter();
                    prefixParam.ParameterName = "@scheduler_action_key";
                    prefixParam.Value = key ?? (Object)System.DBNull.Value;
                    dcmd.Parameters.Add(prefixParam);

                    prefixParam = dcmd.CreateParameter();
                    prefixParam.ParameterName = "@scheduler_action_operation";
                    // The operation is always written as NULL, so a row stored here counts as live
                    // for GetMultipleItemValues.
                    prefixParam.Value = (Object)System.DBNull.Value;
                    dcmd.Parameters.Add(prefixParam);

                    prefixParam = dcmd.CreateParameter();
                    prefixParam.ParameterName = "@scheduler_action_data";
                    // The value is stored as the JSON text that JsonSerializer.SerializeToString
                    // produces for T; GetMultipleItemValues later deserializes that text.
                    prefixParam.Value = new JsonSerializer().SerializeToString<T>(usingValue);
                    dcmd.Parameters.Add(prefixParam);

                    dcmd.ExecuteNonQuery();
                }
                dc.Close();
            }

            return this;
        }

        /// <summary>
        /// Stores the value; the expiration is ignored by this store.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="withExpiration"></param>
        /// <param name="usingValue"></param>
        /// <param name="forKeyComponents"></param>
        /// <returns></returns>
        public override IRemoteDictionaryStore SetItem<T>(TimeSpan? withExpiration, T usingValue, params object[] forKeyComponents)
        {
            return this.SetItem<T>(usingValue, forKeyComponents);
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// Returns false and does not touch the database.
        /// </summary>
        public override bool Clear()
        {
            return false;
        }

        public override bool ClearAllDatabases()
        {
            bool returnValue = false;
            DbProviderFactory df = DbProviderFactories.GetFactory(ProviderName);
            using (DbConnection dc = df.CreateConnection())
            {
                dc.ConnectionString = DatabaseConnectionString;
                dc.Open();
                using (DbCommand dcmd = dc.CreateCommand())
                {
                    // The cleanup SQL is the app setting whose name ends with this machine's name,
                    // or else the generic setting. If neither exists, a SELECT returns DeleteCount
                    // -1.
                    dcmd.CommandText = System.Configuration.ConfigurationManager.AppSettings["PreLoadSchedulerActionCleanUpSql." + System.Environment.MachineName]
                        ?? System.Configuration.ConfigurationManager.AppSettings["PreLoadSchedulerActionCleanUpSql"]
                        ?? "SELECT -1 AS [DeleteCount], null [pattern], getutcdate() CleanUpScriptStartUtc, NULL LowUtc, NULL HighUtc"
                        ;

                    // The timeout is 900 seconds, for cleanup scripts that run long.
                    dcmd.CommandTimeout = 900;
                    using (DbDataReader rdr = dcmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            // Success means the first column of the first row is something other
                            // than "0", an empty string or "-1". The fallback query therefore
                            // returns false, and so does a script that returns no rows.
                            returnValue = !rdr[0].ToString().IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "0", "", "-1");
                            InvariantCultureIgnoreCaseDictionary info = new InvariantCultureIgnoreCaseDictionary();
                            for (int ix = rdr.FieldCount - 1; ix >= 0; ix--)
                            {
                                info[rdr.GetName(ix)] = rdr.GetValue(ix);
                            }
                        }
                    }
                }
                dc.Close();
            }

            return returnValue;
        }

        /// <summary>
        /// This store keeps no version info and always returns an empty string.
        /// </summary>
        public override string GetAndUpdateVersionInfoForDatabase(string rootKey0, string sVersion = null)
        {
            return string.Empty;
        }

        /// <summary>
        /// This store does not support expiry: it always returns null and never calls either
        /// callback.
        /// </summary>
        public override TimeSpan? KeyTimeToLive(object[] keyComponents, Func<TimeSpan?, TimeSpan?> newExpireTimeProviderCallback, Action newExpireTimeFailureCallback = null)
        {
            return null;
        }

    }
}
