/*
 * Drops, recreates and grants SQL Server logins and users for a reader account and a writer
 * account, and can kill their open sessions. It does this by sending single T-SQL statements
 * through JustExecuteCommand. Each Fix...Account method drops the user and login in both the
 * target database and master, recreates and enables the login with the given password, and creates
 * users in master and in the target database. It then grants server-state and app-lock rights in
 * master, plus schema rights and a fixed database role in the target. JustExecuteCommand opens a
 * new connection for every statement and reports failure as text instead of throwing, so a failing
 * step, such as dropping a user that does not exist, does not stop the steps after it.
 * CheckPelmeviaTrackUser reapplies the grants over one connection and returns false if any of them
 * fails.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Defines the <see cref="FixTrackDBUser" />
    /// </summary>
    public class FixTrackDBUser
    {
        /// <summary>
        /// The CloseAllOpenConnections
        /// </summary>
        /// <param name="sConnectionString">The sConnectionString<see cref="string"/></param>
        /// <param name="sDatabase">The sDatabase<see cref="string"/></param>
        /// <param name="sReaderUserName">The sReaderUserName<see cref="string"/></param>
        /// <param name="sWriterUserName">The sWriterUserName<see cref="string"/></param>
        /// <param name="log">The log<see cref="IPelmeviaLogging"/></param>
        public static void CloseAllOpenConnections(
                string sConnectionString,
                string sDatabase,
                string sReaderUserName,
                string sWriterUserName,
                IPelmeviaLogging log = null)
        {
            // The batch builds one KILL statement per session whose login is either name and whose
            // database is one of three fixed databases, then runs them together. db_id gives NULL
            // for a database that does not exist, so such a database simply matches no sessions.
            string sCommand = @"DECLARE @sql NVARCHAR(MAX) = N'';

SELECT @sql += N'KILL ' + CONVERT(VARCHAR(11), session_id) + N';'
FROM sys.dm_exec_sessions WHERE login_name in ( @readerName, @writerName) and database_id  in ( db_id('PelmeviaTrack'), db_id('PelmeviaConfig'), db_id('PelmeviaAuth'));
EXEC sys.sp_executesql @sql;";
            // The login names travel as parameters, not spliced into the SQL; null names become
            // empty strings, which match no login.
            var mapParams = new Dictionary<string, string>
            {
                { "@readerName", sReaderUserName ?? string.Empty },
                { "@writerName", sWriterUserName ?? string.Empty }
            };

            // The result text is only logged; failures are not raised to the caller.
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, mapParams, log: log);
        }

        /// <summary>
        /// The FixTrackDBReaderAccount
        /// </summary>
        /// <param name="sConnectionString">The sConnectionString<see cref="string"/></param>
        /// <param name="sDatabase">The sDatabase<see cref="string"/></param>
        /// <param name="sSchema">The sSchema<see cref="string"/></param>
        /// <param name="sReaderUserName">The sReaderUserName<see cref="string"/></param>
        /// <param name="sReaderpassword">The sReaderpassword<see cref="string"/></param>
        /// <param name="log">The log<see cref="IPelmeviaLogging"/></param>
        public static void FixTrackDBReaderAccount
        (
                string sConnectionString,
                string sDatabase,
                string sSchema,
                string sReaderUserName,
                ref string sReaderpassword,
                IPelmeviaLogging log = null
        )
        {
            // Single quotes are doubled so the password fits inside the N'...' literal. Because of
            // ref, the caller's variable receives the escaped value, and a null password throws
            // NullReferenceException.
            sReaderpassword = sReaderpassword.Replace("'", "''");
            // The role parameter keeps the raw name, captured before the bracket escaping below,
            // because sp_addrolemember takes it as a value, not as an identifier.
            var mapMember = new Dictionary<string, string> { { "@member", sReaderUserName ?? string.Empty } };
            // Doubling ']' lets names sit inside [...] identifiers; for example, "a]b" becomes
            // [a]]b].
            sReaderUserName = sReaderUserName?.Replace("]", "]]");
            sSchema = sSchema?.Replace("]", "]]");
            string sDefaultDatabase = sDatabase?.Replace("]", "]]");
            // The drop runs in both the target database and master. When the user does not exist,
            // the error is only reported in the returned text.
            string sCommand = $@"DROP USER [{sReaderUserName}];";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, log: log);
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"DROP LOGIN [{sReaderUserName}];";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, log: log);
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            // CREATE is followed by ALTER, so the password and default database are set even if
            // the login still existed and CREATE failed.
            sCommand = $@"CREATE LOGIN [{sReaderUserName}]  WITH PASSWORD=N'{sReaderpassword}',  DEFAULT_DATABASE=[{sDefaultDatabase}],  DEFAULT_LANGUAGE=[us_english],  CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"ALTER LOGIN [{sReaderUserName}]  
	WITH PASSWORD=N'{sReaderpassword}', 
	DEFAULT_DATABASE=[{sDefaultDatabase}], 
	DEFAULT_LANGUAGE=[us_english], 	
	CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            sCommand = $@"ALTER LOGIN [{sReaderUserName}] ENABLE";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            // The user in master is needed for the grants on master objects below.
            sCommand = $@"CREATE USER [{sReaderUserName}] FOR LOGIN [{sReaderUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            sCommand = $@"ALTER LOGIN [{sReaderUserName}] ENABLE";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            // These grants let the account read server state and lock data and call sp_getapplock
            // and sp_releaseapplock.
            sCommand = $@"GRANT VIEW SERVER STATE TO [{sReaderUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"GRANT SELECT  ON [sys]/*on master db*/ . [dm_tran_locks]     TO [{sReaderUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"GRANT EXECUTE ON [dbo]/*on master db*/ . [sp_getapplock]     TO [{sReaderUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"GRANT EXECUTE ON [dbo]/*on master db*/ . [sp_releaseapplock] TO [{sReaderUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            // The user in the target database gets the given schema as its default.
            sCommand = $@"CREATE USER /*on Tenant DB*/ [{sReaderUserName}] FOR LOGIN [{sReaderUserName}] WITH DEFAULT_SCHEMA=[{sSchema}]";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, log: log);
            sCommand = $@"GRANT EXECUTE,SELECT on SCHEMA :: [{sSchema}] TO [{sReaderUserName}]";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, log: log);
            // The member name is passed as the @member parameter.
            sCommand = "exec sp_addrolemember N'db_datareader', @member";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, mapMember, log: log);
        }

        /// <summary>
        /// The FixTrackDBWriterAccount
        /// </summary>
        /// <param name="sConnectionString">The sConnectionString<see cref="string"/></param>
        /// <param name="sDatabase">The sDatabase<see cref="string"/></param>
        /// <param name="sSchema">The sSchema<see cref="string"/></param>
        /// <param name="sWriterUserName">The sWriterUserName<see cref="string"/></param>
        /// <param name="sWriterPassword">The sWriterPassword<see cref="string"/></param>
        /// <param name="log">The log<see cref="IPelmeviaLogging"/></param>
        public static void FixTrackDBWriterAccount
        (
                string sConnectionString,
                string sDatabase,
                string sSchema,
                string sWriterUserName,
                ref string sWriterPassword,
                IPelmeviaLogging log = null
        )
        {
            // Quotes are doubled for the '...' literal, and the caller's variable is updated
            // through ref, as in the reader method.
            sWriterPassword = sWriterPassword.Replace("'", "''");
            var mapMember = new Dictionary<string, string> { { "@member", sWriterUserName ?? string.Empty } };
            sWriterUserName = sWriterUserName?.Replace("]", "]]");
            sSchema = sSchema?.Replace("]", "]]");
            string sDefaultDatabase = sDatabase?.Replace("]", "]]");
            string sCommand = $@"DROP USER [{sWriterUserName}];";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, log: log);
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"DROP LOGIN [{sWriterUserName}];";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, log: log);
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            // The steps match the reader method; the differences are the role and the wider schema
            // rights granted below.
            sCommand = $@"CREATE LOGIN [{sWriterUserName}]  WITH PASSWORD='{sWriterPassword}',  DEFAULT_DATABASE=[{sDefaultDatabase}],  DEFAULT_LANGUAGE=[us_english],  CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"ALTER LOGIN [{sWriterUserName}] 
	WITH PASSWORD='{sWriterPassword}',
	DEFAULT_DATABASE=[{sDefaultDatabase}], 
	DEFAULT_LANGUAGE=[us_english], 	
	CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            sCommand = $@"ALTER LOGIN [{sWriterUserName}] ENABLE";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            sCommand = $@"CREATE USER [{sWriterUserName}] FOR LOGIN [{sWriterUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            sCommand = $@"ALTER LOGIN [{sWriterUserName}] ENABLE";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            sCommand = $@"GRANT VIEW SERVER STATE TO [{sWriterUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"GRANT SELECT  ON [sys]/*on master db*/ . [dm_tran_locks]     TO [{sWriterUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"GRANT EXECUTE ON [dbo]/*on master db*/ . [sp_getapplock]     TO [{sWriterUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);
            sCommand = $@"GRANT EXECUTE ON [dbo]/*on master db*/ . [sp_releaseapplock] TO [{sWriterUserName}]";
            JustExecuteCommand(sConnectionString, "master", sCommand, log: log);

            sCommand = $@"CREATE USER /*on Tenant DB*/ [{sWriterUserName}] FOR LOGIN [{sWriterUserName}] WITH DEFAULT_SCHEMA=[{sSchema}]";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, log: log);
            // The writer gets data-changing, ALTER and EXECUTE rights on the schema, where the
            // reader gets only EXECUTE and SELECT.
            sCommand = $@"GRANT SELECT,INSERT,UPDATE,DELETE,ALTER,EXECUTE on SCHEMA :: [{sSchema}] TO [{sWriterUserName}]";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, log: log);
            sCommand = "exec sp_addrolemember N'db_datawriter', @member";
            JustExecuteCommand(sConnectionString, sDatabase, sCommand, mapMember, log: log);
        }

        /// <summary>
        /// The JustExecuteCommand
        /// </summary>
        /// <param name="sConnectionString">The sConnectionString<see cref="string"/></param>
        /// <param name="sDatabase">The sDatabase<see cref="string"/></param>
        /// <param name="sCommand">The sCommand<see cref="string"/></param>
        /// <param name="mapParams">The mapParams<see cref="Dictionary{string, string}"/></param>
        /// <param name="log">The log<see cref="IPelmeviaLogging"/></param>
        /// <returns>The <see cref="string"/></returns>
        public static string JustExecuteCommand(
                string sConnectionString,
                string sDatabase,
                string sCommand,
                System.Collections.Generic.Dictionary<string, string> mapParams = null,
                IPelmeviaLogging log = null)
        {
            // The result text records how far execution got: "Could not open DB" until the command
            // is built, then "Could not execute command", then "OK". Any exception text is
            // appended to whichever message was current.
            string result = $"Could not open DB";
            try
            {
                // An empty connection string falls back to
                // ConfigValueProvider.DatabaseConnectionString.
                var connectionString = string.IsNullOrEmpty(sConnectionString) ? ConfigValueProvider.DatabaseConnectionString : sConnectionString;
                // The provider factory is looked up by the namespace name of SqlConnection.
                using (var connection = System.Data.Common.DbProviderFactories.GetFactory(typeof(SqlConnection).Namespace).CreateConnection())
                {
                    connection.ConnectionString = connectionString;
                    connection.Open();
                    // The database is changed only when it differs from the connection's current
                    // one, compared without regard to case.
                    if (!string.Equals(connection.Database, sDatabase, System.StringComparison.OrdinalIgnoreCase))
                        connection.ChangeDatabase(sDatabase);
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = sCommand;
                        // Each statement has a 20-second time limit.
                        command.CommandTimeout = 20; // seconds
                        command.Parameters.Clear();
                        if (mapParams != null)
                        {
                            foreach (var p in mapParams)
                            {
                                DbParameter parameter = command.CreateParameter();
                                parameter.ParameterName = p.Key;
                                parameter.Value = p.Value;
                                command.Parameters.Add(parameter);
                            }
                        }

                        result = $"Could not execute command";
                        int rowsAffected = command.ExecuteNonQuery();
                        result = $"OK";
                    }
                }
            }
            catch (System.Exception ex)
            {
                result += "\r\n" + ex.ToString();
            }

            if (log != null)
            {
                log.Info("JustExecute");
                // The log text is cut at the first "PASSWORD" so the password literal is not
                // written; for example, "CREATE LOGIN [x]  WITH PASSWORD=..." is logged as "CREATE
                // LOGIN [x]  WITH ". The match is case-sensitive, and a match at offset 0 does not
                // cut.
                int subPasswordOffset = sCommand.IndexOf("PASSWORD");
                if (subPasswordOffset > 0)
                    sCommand = sCommand.Substring(0, subPasswordOffset);
                log.Info("  statement: " + sCommand);

                log.Info("     result: " + result);
            }

            return result;
        }

        /// <summary>
        /// The CheckPelmeviaTrackUser
        /// </summary>
        /// <param name="builder">The builder<see cref="ProviderInvariantConnectionStringBuilder"/></param>
        /// <param name="sDatabaseName">The sDatabaseName<see cref="string"/></param>
        /// <param name="sWriterName">The sWriterName<see cref="string"/></param>
        /// <param name="sReaderName">The sReaderName<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public static bool CheckPelmeviaTrackUser(ProviderInvariantConnectionStringBuilder builder, string sDatabaseName, string sWriterName, string sReaderName)
        {
            // The result stays true unless a statement throws.
            bool result = true;
            // Brackets are doubled because these names are spliced into [...] identifiers.
            sDatabaseName = sDatabaseName?.Replace("]", "]]");
            sWriterName = sWriterName?.Replace("]", "]]");
            sReaderName = sReaderName?.Replace("]", "]]");

            // Every statement starts with USE, so the right database is selected while one shared
            // connection is reused for all six.
            string[] statements = new string[] {
                    $"Use [{sDatabaseName}]; \r\n GRANT SELECT, INSERT, UPDATE, DELETE, ALTER, EXECUTE on SCHEMA :: [dbo] TO [{sWriterName}]",
                    $"Use [{sDatabaseName}]; \r\n GRANT EXECUTE, SELECT on SCHEMA :: [dbo] TO  [{sReaderName}]",

                    "Use [master]; \r\n          GRANT VIEW SERVER STATE TO [" + sWriterName + "], [" + sReaderName + "];",
                    "Use [master]; \r\n          GRANT SELECT  ON [sys]/**/ . [dm_tran_locks]     TO [" + sWriterName + "], [" + sReaderName + "];",
                    "Use [master]; \r\n          GRANT EXECUTE ON [dbo]/**/ . [sp_getapplock]     TO [" + sWriterName + "], [" + sReaderName + "];",
                    "Use [master]; \r\n          GRANT EXECUTE ON [dbo]/**/ . [sp_releaseapplock] TO [" + sWriterName + "], [" + sReaderName + "];"
            };

            try
            {
                using (var connection = System.Data.Common.DbProviderFactories.GetFactory(typeof(SqlConnection).Namespace).CreateConnection())
                {
                    connection.ConnectionString = builder.ConnectionString;
                    connection.Open();

                    // The statements run in order, and the first failure jumps to the catch block,
                    // which skips the rest.
                    foreach (var sCommand in statements)
                    {
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = sCommand;
                            command.CommandTimeout = 20; // seconds
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception sets the result to false; the exception itself is not logged.
                if (ex != null)
                    result = false;
            }

            return result;
        }
    }
}
