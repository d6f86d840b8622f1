/*
 * Turns connection settings into a SQL Server connection string and fills those settings from
 * application configuration. LoadFromConfig copies the configured server, database, credentials,
 * schema, timeout, template and Redis connection onto a parameters object and returns it for
 * chaining. Log writes the main location fields, and ToConnectionString merges the values into a
 * template. The template is filled in two passes: first by named placeholders, then by
 * string.Format positions 0 server, 1 database and 2 schema.
 */
using System;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    ///  Connection Parameter Extensions
    ///  
    ///     Methods to load and create syntax for System.Data.SqlClient.SqlConnection
    /// 
    /// </summary>
    public static class ConnectionParameterExtension
    {
        /// <param name="p"></param>
        /// <returns></returns>
        public static string ToConnectionString(this IPelmeviaConnectionParameters p)
        {
            string connectionTemplate = p.ConnectionTemplate;

            if (string.IsNullOrEmpty(connectionTemplate))
            {
                // Default template uses only positional slots 0 server and 1 database.
                connectionTemplate = @"Server={0};Database={1};MultipleActiveResultSets=true";
            }
            // Registers named placeholders such as server, databaseName or timeout, with each
            // value under several alias names. Text values are brace-escaped so that the
            // string.Format that follows reads their braces as literal text instead of format
            // items.
            connectionTemplate = new StringMultipleReplacement("{","}")
                .LoadTemplateFromText(connectionTemplate)
                .RegisterPlaceHolderValue("server", EscapeFormatBraces(p.ServerName))
                .RegisterPlaceHolderValue("serverName", EscapeFormatBraces(p.ServerName))
                .RegisterPlaceHolderValue("database", EscapeFormatBraces(p.DatabaseName))
                .RegisterPlaceHolderValue("databaseName", EscapeFormatBraces(p.DatabaseName))
                .RegisterPlaceHolderValue("timeout", p.DBTimeoutSeconds.ToString())
                .RegisterPlaceHolderValue("connectionIimeout", p.DBTimeoutSeconds.ToString())
                .RegisterPlaceHolderValue("connectionTimeout", p.DBTimeoutSeconds.ToString())
                .RegisterPlaceHolderValue("userId", EscapeFormatBraces(p.UserId))
                .RegisterPlaceHolderValue("user", EscapeFormatBraces(p.UserId))
                .RegisterPlaceHolderValue("Password", EscapeFormatBraces(p.Password))
                .RegisterPlaceHolderValue("schema", EscapeFormatBraces(p.SchemaName))
                .RegisterPlaceHolderValue("schemaName", EscapeFormatBraces(p.SchemaName))
                .RegisterPlaceHolderValue("tenantSchema", EscapeFormatBraces(p.SchemaName))
                .ToString();


            //Original String Format Statement
            connectionTemplate = string.Format(connectionTemplate, p.ServerName, p.DatabaseName, p.SchemaName);

            // Positional slots are filled by this point. With the default template, server db1 and
            // database Main give Server=db1;Database=Main;MultipleActiveResultSets=true. Any other
            // brace left in the template must be escaped or be slot 0 to 2, or string.Format
            // throws FormatException.
            return connectionTemplate;
        }

        private static string EscapeFormatBraces(string value)
        {
            // Doubles each brace so that string.Format treats it as text: a}b becomes a}}b. Null
            // stays null because the null-conditional operator stops the whole chain.
            return value?.Replace("{", "{{").Replace("}", "}}");
        }

        /// <param name="connectionParm"></param>
        /// <param name="appId"></param>
        /// <param name="loggingParameters"></param>
        /// <param name="tenantName"></param>
        /// <returns></returns>
        public static IPelmeviaConnectionParameters LoadFromConfig(this IPelmeviaConnectionParameters connectionParm, WtApplicationId appId, IPelmeviaLoggingParameters loggingParameters, string tenantName = "")
        {
            string serverName = WtHelper.GetWebConfigAppSettingAsString("DBServer"); // Web config ServerName
            string databaseName = WtHelper.GetWebConfigAppSettingAsString("DBDatabaseName"); // Web config DatabaseName
            string userId = WtHelper.GetWebConfigAppSettingAsString("DBUserID"); // Web config UserId
            string password = WtHelper.GetWebConfigAppSettingAsString("DBPassword"); // Web Config Password
            string schemaName = WtHelper.GetWebConfigAppSettingAsString("DBSchemaName"); // Web config SchemaName
            // 0 is passed as the default for a missing DBTimeoutSeconds setting.
            Int32 timeoutSeconds = WtHelper.GetWebConfigAppSettingAsInt("DBTimeoutSeconds", 0);
            string connectionTemplate = WtHelper.GetWebConfigAppSettingAsString("DbConnectionTemplate");
            // The Redis connection is looked up in the remote store first; the app setting is used
            // only when that lookup returns null.
            string redisConnectionString = RemoteDictionaryStore.LoadConnectionString("RedisConnectionString")
                ?? WtHelper.GetWebConfigAppSettingAsString("RedisConnectionString"); // Web Config Redis Connection

            connectionParm.LoggingParameters = loggingParameters;
            connectionParm.ConnectionTemplate = connectionTemplate;
            connectionParm.AppId = appId;
            connectionParm.ServerName = serverName;
            connectionParm.DatabaseName = databaseName;
            // Read and write access share one set of credentials: ReadUser and ReadPassword get
            // the same values as UserId and Password.
            connectionParm.UserId = connectionParm.ReadUser = userId;
            connectionParm.Password = connectionParm.ReadPassword = password;
            connectionParm.SchemaName = schemaName;
            connectionParm.DBTimeoutSeconds = timeoutSeconds;
            connectionParm.Tenant = tenantName;
            connectionParm.RedisConnection = redisConnectionString;
            connectionParm.ProviderName = "System.Data.SqlClient";
            // Model name follows the database name ignoring case; any other database maps to
            // PelmeviaTrackModel.
            connectionParm.ModelName = string.Equals(connectionParm.DatabaseName, "PelmeviaConfig", StringComparison.InvariantCultureIgnoreCase) ? "PelmeviaConfigModel"
                : string.Equals(connectionParm.DatabaseName, "PelmeviaAuth", StringComparison.InvariantCultureIgnoreCase) ? "PelmeviaAuthModel"
                : "PelmeviaTrackModel";

            // Returns the same instance it filled, so a call such as LoadFromConfig(...).Log(...)
            // can chain.
            return connectionParm;
        }

        /// <param name="connectionParm"></param>
        /// <param name="log"></param>
        /// <param name="eLevel"></param>
        /// <returns></returns>
        public static IPelmeviaConnectionParameters Log(this IPelmeviaConnectionParameters connectionParm, IPelmeviaLogging log, EPelmeviaLogLevel eLevel)
        {
            // Writes server, database, schema and tenant only; the user id and password stay out
            // of the log text.
            log.Log(eLevel, $"SetupConnection: \r\n Server      : {connectionParm.ServerName} \r\n DatabaseName: {connectionParm.DatabaseName} \r\n SchemaName  : {connectionParm.SchemaName} \r\n Tenant      : {connectionParm.Tenant} \r\n");
            return connectionParm;
        }
    }
}
