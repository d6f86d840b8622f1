/*
 * Caches settings from a SQL Server database for the whole process: a connection string decrypted
 * from a registry value, the active dbo.config_value rows keyed by config_value_key, license keys
 * keyed by app_id, and a regex that finds "__op_" placeholders for those keys. One
 * ReaderWriterLockSlim guards every static cache. Getters read under the read lock, and when the
 * cache is empty they re-check and build it under the write lock. Setters and Reset replace or
 * clear entries so that the next get reloads them. Database work runs through short-lived
 * instances, and each of their methods opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    public class ConfigValueProvider: IDisposable
    {
        /// <summary>
        /// One row of dbo.config_value as ReadValues maps it by column position; a record status of
        /// 1 marks the active version of a key and 2 a retired one, as the SQL in this class uses
        /// them.
        /// </summary>
        public class ConfigValue
        {
            public int ConfigValueId { get; set; }
            public string ConfigValueKey { get; set; }
            public string ConfigValueText { get; set; }
            public string ConfigValueDefault { get; set; }
            public Int16 ConfigValueConfirmationLevel { get; set; }
            public string ConfigValueConfirmationError { get; set; }
            public string ConfigValueDescription { get; set; }
            public DateTime ConfigValueChangedDate { get; set; }
            public string ConfigValueChangedUsername { get; set; }
            public string ConfigValueChangedMachine { get; set; }
            public Int16 ConfigValueRecordStatus { get; set; }
        }
        internal const string MergeIntoStatementSql = @"
    WITH source AS
    (
    SELECT
         @config_value_id as config_value_id
        ,@config_value_key as config_value_key
        ,@config_value_text as config_value_text
        ,@config_value_default as config_value_default
        ,@config_value_confirmation_level as config_value_confirmation_level
        ,@config_value_confirmation_error as config_value_confirmation_error
        ,@config_value_description as config_value_description
        ,@config_value_changed_date as config_value_changed_date
        ,@config_value_changed_username as config_value_changed_username
        ,@config_value_changed_machine as config_value_changed_machine
        
           
    )
    UPDATE [dbo] /*--*/  . /*--*/ [config_value]
        SET    [config_value_record_status]=2
        FROM   [dbo] /*--*/  . /*--*/ [config_value] T
        INNER JOIN source
        ON source.config_value_key = T.config_value_key and T.config_value_record_status = 1;

    WITH src AS
    (
    SELECT
                 
         @config_value_key as config_value_key
        ,@config_value_text as config_value_text
        ,@config_value_default as config_value_default
        ,@config_value_confirmation_level as config_value_confirmation_level
        ,@config_value_confirmation_error as config_value_confirmation_error
        ,@config_value_description as config_value_description
        ,@config_value_changed_date as config_value_changed_date
        ,@config_value_changed_username as config_value_changed_username
        ,@config_value_changed_machine as config_value_changed_machine       
           
    )

    INSERT INTO [dbo] /*--*/  . /*--*/ [config_value](                  
			 [config_value_key]               
		    ,[config_value_text]              
		    ,[config_value_default]           
		    ,[config_value_confirmation_level]
		    ,[config_value_confirmation_error]
		    ,[config_value_description]       
		    ,[config_value_changed_date]      
		    ,[config_value_changed_username]  
		    ,[config_value_changed_machine]   
		    ,[config_value_record_status]     
		    )  
    SELECT  [config_value_key],[config_value_text],[config_value_default],[config_value_confirmation_level],[config_value_confirmation_error],[config_value_description],CURRENT_TIMESTAMP,SYSTEM_USER ,config_value_changed_machine,1 FROM src;
 ";

        /// <summary>
        /// Shared by every static cache below. It is created with the default no-recursion policy,
        /// so code that holds this lock must not call a getter that takes it again.
        /// </summary>
        static readonly ReaderWriterLockSlim m_readerWriterLockSlim = new ReaderWriterLockSlim();
        private static string g_sConnectionString = null;
        /// <summary>
        /// Null means "not loaded yet"; an empty dictionary is cached after a load failure, so
        /// failed loads are not retried until Reset or a setter clears it.
        /// </summary>
        private static Dictionary<string, ConfigValue> g_configValueList = null;
        /// <summary>
        /// Filled by LicenseKeys; Reset does not clear it.
        /// </summary>
        private static Dictionary<Int32,string> g_LicenseList = null;
        /// <summary>
        /// Built from the keys of g_configValueList; every path that replaces or clears the values
        /// also clears this, so the pattern never lists stale keys.
        /// </summary>
        private static Regex g_replacementRegex = null;
        private static EntropyCryptographer _entropyCryptographer = null;
        private static EntropyCryptographer entropyCryptographer
        {
            // Created on first use and then reused for Encrypt and Decrypt.
            get { return _entropyCryptographer ?? (_entropyCryptographer = new EntropyCryptographer()); }
        }

        private static RegistryStringProvider _registryString = null;
        private static RegistryStringProvider registryString
        {
            // Holds the connection string under the value name "ConfigurationValueConnection"; the
            // getter decrypts what it reads.
            get { return _registryString ?? (_registryString = new RegistryStringProvider("ConfigurationValueConnection")); }
        }

        public static string DatabaseConnectionString
        {
            get
            {
                // The first delegate returns the cached string, and the second loads it from the
                // registry when nothing is cached.
                return ReaderWriterLockSlimExtension.SafeGet(m_readerWriterLockSlim, () => g_sConnectionString, () =>
                    {
                        // Decrypt hands back its input unchanged if decryption throws, so a
                        // plain-text registry value also reaches the check below.
                        string sReturn = Decrypt(registryString.Value);
                        if (!string.IsNullOrEmpty(sReturn))
                        {
                            string[] apieces = sReturn.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
                            // Only pieces containing '=' count. "Server=a;Database=b;Integrated
                            // Security=true" gives 3 and is accepted, while "Server=a;Database=b"
                            // gives 2 and is rejected, leaving the cached value as it was
                            // (possibly null).
                            string[] pieces = apieces.Where(piece => piece.Contains("=")).ToArray();
                            if(pieces.Length > 2) 
                                g_sConnectionString = sReturn;
                        }
                        return g_sConnectionString;
                    });
            }
            set
            {
                try
                {
                    using (new WriteLockSlim(m_readerWriterLockSlim))
                    {
                        // Debug.Assert only acts in debug builds; release builds accept any value.
                        System.Diagnostics.Debug.Assert(!value.Contains("PelmeviaTrack"));
                        // The value goes to the registry as given, without passing through
                        // Encrypt.
                        registryString.Value = value;
                        g_sConnectionString = value;
                        // Dropping the values and the regex forces both to reload from the new
                        // database on next use.
                        g_configValueList = null;
                        g_replacementRegex = null;
                    }
                }
                catch (Exception)
                {
                    // Any failure, including a null value (which makes Contains throw), leaves an
                    // empty cached connection string instead of the previous one.
                    g_sConnectionString = string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns the input unchanged if encryption throws, so callers cannot tell whether it
        /// succeeded.
        /// </summary>
        private static string Encrypt(string sString)
        {
            try
            {
                sString = entropyCryptographer.Encrypt(sString, false);
            }
            catch (Exception)
            {
            }

            return sString;
        }

        /// <summary>
        /// Returns the input unchanged if decryption throws; DatabaseConnectionString relies on
        /// this to see values that are not encrypted.
        /// </summary>
        private static string Decrypt(string sString)
        {
            try
            {
                sString = entropyCryptographer.Decrypt(sString, true);
            }
            catch (Exception)
            {
            }

            return sString;
        }

        /// <summary>
        /// Returns null when no connection string is available, and also when the table has no
        /// active rows, because ReadValues returns null in that case and the cache stays empty.
        /// </summary>
        public static Dictionary<string,ConfigValue> ConfigValues
        {
            get
            {
                Dictionary<string, ConfigValue> toReturn;
                using (new ReadLockSlim(m_readerWriterLockSlim))
                {
                    toReturn = g_configValueList;
                }
                if (toReturn == null)
                {
                    try
                    {
                        // Read before the write lock is taken because this getter uses the same
                        // non-recursive lock.
                        string sConnectionString = DatabaseConnectionString;
                        if (string.IsNullOrEmpty(sConnectionString)) return null;
                        using (new WriteLockSlim(m_readerWriterLockSlim))
                        {
                            // Another thread may have loaded the values between releasing the read
                            // lock and getting the write lock, so the cache is checked again.
                            if ((toReturn = g_configValueList) == null)
                            {
                                using (ConfigValueProvider cvp = new ConfigValueProvider(true,sConnectionString))
                                {
                                    toReturn = g_configValueList = cvp.ReadValues();
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                        // Caching an empty dictionary makes later reads return it without
                        // contacting the database.
                        toReturn = g_configValueList = new Dictionary<string, ConfigValue>();
                    }
                   
                }
                return toReturn;
            }
            set
            {
                // A null or empty connection string makes the setter do nothing.
                string sConnectionString = DatabaseConnectionString;
                if (string.IsNullOrEmpty(sConnectionString)) return;
                using (new WriteLockSlim(m_readerWriterLockSlim))
                {
                    using (ConfigValueProvider cvp = new ConfigValueProvider(true,sConnectionString))
                    {
                        // WriteChanges stores only entries that differ from the database. The
                        // whole given dictionary is then cached, including entries that were not
                        // written, and the mutation WriteChanges applies to its defaults carries
                        // over.
                        cvp.WriteChanges(value);
                        g_configValueList = value;
                        g_replacementRegex = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same double-checked loading as ConfigValues, except that no connection gives null and a
        /// failure caches an empty dictionary.
        /// </summary>
        public static Dictionary<Int32, string> LicenseKeys
        {
            get
            {
                Dictionary<Int32, string> toReturn;
                using (new ReadLockSlim(m_readerWriterLockSlim))
                {
                    toReturn = g_LicenseList;
                }
                if (toReturn == null)
                {
                    try
                    {
                        string sConnectionString = DatabaseConnectionString;
                        if (string.IsNullOrEmpty(sConnectionString)) return null;
                        using (new WriteLockSlim(m_readerWriterLockSlim))
                        {
                            if ((toReturn = g_LicenseList) == null)
                            {
                                using (ConfigValueProvider cvp = new ConfigValueProvider(true, sConnectionString))
                                {
                                    toReturn = g_LicenseList = cvp.ReadLicense();
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                        toReturn = g_LicenseList = new Dictionary<int, string>();
                    }

                }
                return toReturn;
            }
            set
            {
                // As with ConfigValues, a missing connection string makes the setter do nothing.
                string sConnectionString = DatabaseConnectionString;
                if (string.IsNullOrEmpty(sConnectionString)) return;
                using (new WriteLockSlim(m_readerWriterLockSlim))
                {
                    using (ConfigValueProvider cvp = new ConfigValueProvider(true, sConnectionString))
                    {
                        // WriteLicense uses only the first entry of the dictionary, but the full
                        // dictionary is cached.
                        cvp.WriteLicense(value);
                        g_LicenseList = value;
                    }
                }
            }

        }

        /// <summary>
        /// Returns null when there are no values. The pattern is an alternation of escaped "__op_"
        /// + key entries.
        /// </summary>
        public static Regex ReplacementRegex
        {
            get
            {
                Regex toReturn;
                using (new ReadLockSlim(m_readerWriterLockSlim))
                {
                    toReturn = g_replacementRegex;
                }
                if (toReturn == null)
                {
                    try
                    {
                        // ConfigValues takes the same lock itself, so it has to be read before the
                        // write lock is entered.
                        Dictionary<string, ConfigValue> values = ConfigValues;
                        if (values == null || !values.Any()) return null;
                        using (new WriteLockSlim(m_readerWriterLockSlim))
                        {
                            if ((toReturn = g_replacementRegex) == null)
                            {
                                // The alternation takes the first key that matches, so longer keys
                                // are listed first; when one key is a prefix of another ("__op_A"
                                // and "__op_AB"), the longer key is tried before the shorter one.
                                toReturn = g_replacementRegex = new Regex(string.Join("|",values.Keys.OrderByDescending(k => k.Length).Select(k => Regex.Escape("__op_"+k))));
                            }
                        }

                    }
                    catch (Exception)
                    {
                        // Nothing is cached on failure, so the next call tries to build the
                        // pattern again.
                        g_replacementRegex = null;
                        toReturn = null;
                    }

                }
                return toReturn;
            }
            set
            {
                // Allows an explicit pattern to replace the one built from keys; ConfigValues and
                // DatabaseConnectionString setters and Reset clear it again.
                using (new WriteLockSlim(m_readerWriterLockSlim))
                {
                    g_replacementRegex = value;
                }
            }
        }

        /// <summary>
        /// Forces the connection string, values and regex to reload on next access; the license
        /// cache stays as it is.
        /// </summary>
        public static void Reset()
        {
            using (new WriteLockSlim(m_readerWriterLockSlim))
            {
                g_sConnectionString = null;
                g_configValueList = null;
                g_replacementRegex = null;
            }
        }

        /// <summary>
        /// Each match is mapped back to its key by dropping the 5-character "__op_" prefix. With
        /// key "Host" set to "srv", "url=__op_Host/x" becomes "url=srv/x". Text is returned
        /// unchanged when it is null or empty, or when no regex can be built.
        /// </summary>
        public static string Replace(string s)
        {
            if (string.IsNullOrEmpty(s)) return s;
            Regex r = ReplacementRegex;
            if(r != null)
            {
                // The dictionary is fetched separately from the regex; the lookup assumes every
                // matched key is still present in it.
                Dictionary<string, ConfigValue> configValues = ConfigValues;
                s = r.Replace(s, m => configValues[m.Value.Substring("__op_".Length)].ConfigValueText);
            }
            return s;
        }

        /// <summary>
        /// Invariant provider name passed to DbProviderFactories.GetFactory;
        /// "System.Data.SqlClient" unless taken from configuration.
        /// </summary>
        public string ProviderName { get; set; }
        internal string ConnectionString { get; set; }

        /// <summary>
        /// Leaves ConnectionString null, so ReadValues without an argument, ReadLicense and
        /// WriteLicense return their empty results, and WriteItems and WriteChanges have no
        /// connection string to open.
        /// </summary>
        public ConfigValueProvider()
        {
            ProviderName = typeof(SqlConnection).Namespace;
        }

        public ConfigValueProvider(bool isActualConnectionString, string connectionString)
        {
            // True means the string is itself a connection string. False means it is a name whose
            // connection string and provider are looked up in application configuration.
            if (isActualConnectionString)
            {
                ConnectionString = connectionString;
                ProviderName = typeof(SqlConnection).Namespace;
            }
            else
            {
                string[] pieces = ConfigurationManager.ConnectionStrings.GetConnectionStringAndProviderName(connectionString, true, false);
                ConnectionString = pieces[0];
                ProviderName = pieces[1];
            }
        }

        /// <summary>
        /// An optional argument overrides the instance's connection string. Returns null when there
        /// is no connection string or no row has status 1. A key that appears on several active
        /// rows keeps the last row read.
        /// </summary>
        public Dictionary<string,ConfigValue> ReadValues(string sConnection = null)
        {
            Dictionary<string,ConfigValue> toReturn = null;

            if (sConnection == null)
                sConnection = ConnectionString;

            if (string.IsNullOrEmpty(sConnection))
                return toReturn;

            // ConfigValueText is stored encrypted; this instance decrypts each value as it is
            // read.
            EntropyCryptographer ecg = new EntropyCryptographer();

            // Obtain a database specific connection object
            using (DbConnection connection = DbProviderFactories.GetFactory(ProviderName).CreateConnection())
            {
                // Set the connection string
                connection.ConnectionString = sConnection;
                connection.Open();

                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = @"SELECT [config_value_id]
                        ,[config_value_key]
                        ,[config_value_text]
                        ,[config_value_default]
                        ,[config_value_confirmation_level]
                        ,[config_value_confirmation_error]
                        ,[config_value_description]
                        ,[config_value_changed_date]
                        ,[config_value_changed_username]
                        ,[config_value_changed_machine]
                        ,[config_value_record_status]
                        FROM   [dbo].[config_value]
                        WHERE [config_value_record_status]=1
                        ";
                    // 600 seconds, the same long timeout ReadLicense uses.
                    cmd.CommandTimeout = 600;
                    Int16 NullShortValue = 0;
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (toReturn == null)
                                toReturn = new Dictionary<string, ConfigValue>();
                            // Columns are read by position in SELECT order. Only text, default,
                            // confirmation level and confirmation error tolerate NULL: text
                            // becomes a decrypted null, the strings become empty, and the level
                            // becomes 0. A NULL in any other column makes its Get call throw.
                            ConfigValue newValue = new ConfigValue
                            {
                                ConfigValueId = reader.GetInt32(0),
                                ConfigValueKey = reader.GetString(1),
                                ConfigValueText = ecg.Decrypt(reader.IsDBNull(2)?null:reader.GetString(2),true),
                                ConfigValueDefault = reader.IsDBNull(3)?string.Empty:reader.GetString(3),
                                ConfigValueConfirmationLevel = reader.IsDBNull(4)?NullShortValue:reader.GetInt16(4),
                                ConfigValueConfirmationError = reader.IsDBNull(5)?string.Empty:reader.GetString(5),
                                ConfigValueDescription = reader.GetString(6),
                                ConfigValueChangedDate = reader.GetDateTime(7),
                                ConfigValueChangedUsername = reader.GetString(8),
                                ConfigValueChangedMachine = reader.GetString(9),
                                ConfigValueRecordStatus = reader.GetInt16(10)
                            };
                            toReturn[newValue.ConfigValueKey] = newValue;
                        }
                    }
                }
                connection.Close();
            }
            return toReturn;
        }

        /// <summary>
        /// Unlike ReadValues, this returns an empty dictionary, not null, when there is no
        /// connection string or no active license row.
        /// </summary>
        public Dictionary<Int32, string> ReadLicense()
        {
            Dictionary<Int32, string> toReturn = new Dictionary<int, string>();

            if (string.IsNullOrEmpty(ConnectionString))
                return toReturn;

            // Obtain a database specific connection object
            using (DbConnection connection = DbProviderFactories.GetFactory(ProviderName).CreateConnection())
            {
                // Set the connection string
                connection.ConnectionString = ConnectionString;
                connection.Open();

                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = @"SELECT 
                            [license_id]
                          ,[app_id]
                          ,[tenant_id]
                          ,[license_key]
                          ,[license_record_status]
                        FROM   [dbo].[license]
                        WHERE [license_record_status]=1
                        ";
                    cmd.CommandTimeout = 600;
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (toReturn == null)
                                toReturn = new Dictionary<int, string>();

                            // Keyed by app_id (column 1) with license_key (column 3) as the value;
                            // when several active rows share an app_id, for example for different
                            // tenants, the last one read wins.
                            toReturn[reader.GetInt32(1)] = reader.GetString(3);
                        }
                    }
                }
                connection.Close();
            }
            return toReturn;
        }

        /// <summary>
        /// Only the first entry is used; an empty dictionary makes First() throw. Updates every
        /// active row for that app_id and returns true when at least one row changed. A null key is
        /// written as an empty string.
        /// </summary>
        public bool WriteLicense(Dictionary<Int32, string> licenses)
        {
            bool toReturn = false;

            if (string.IsNullOrEmpty(ConnectionString))
                return toReturn;

            // Obtain a database specific connection object
            using (DbConnection connection = DbProviderFactories.GetFactory(ProviderName).CreateConnection())
            {
                // Set the connection string
                connection.ConnectionString = ConnectionString;
                connection.Open();

                using (DbTransaction tran = connection.BeginTransaction())
                {
                    using (DbCommand cmd = connection.CreateCommand())
                    {
                        cmd.Transaction = tran;
                        Int32 iLicenseAppId = licenses.First().Key;
                        string sLicenseKey = licenses.First().Value;
                        cmd.CommandText =
                            "UPDATE [dbo].[license] SET [license_key] = @license_key WHERE [app_id] = @app_id AND [license_record_status]=1";

                        var param = cmd.CreateParameter();
                        param.ParameterName = "@license_key";
                        param.Value = sLicenseKey ?? string.Empty;
                        cmd.Parameters.Add(param);

                        param = cmd.CreateParameter();
                        param.ParameterName = "@app_id";
                        param.Value = iLicenseAppId;
                        cmd.Parameters.Add(param);

                        cmd.CommandTimeout = 30;
                        int iExecutedRows = cmd.ExecuteNonQuery();
                        if (iExecutedRows == 0)
                        {
                        }
                        else
                        {
                            toReturn = true;
                        }
                    }
                    // The commit happens whether or not any row matched.
                    tran.Commit();
                }
                connection.Close();
            }
            return toReturn;
        }

        /// <summary>
        /// Runs MergeIntoStatementSql once per row inside one transaction. Returns the rows for
        /// which the database reported affected rows. If any row throws, the transaction is
        /// disposed without commit and all earlier rows in the batch roll back.
        /// </summary>
        public List<ConfigValue> WriteItems(List<ConfigValue> usingValues)
        {
            List<ConfigValue> toReturn = new List<ConfigValue>();

            // Obtain a database specific connection object
            using (DbConnection connection = DbProviderFactories.GetFactory(ProviderName).CreateConnection())
            {
                // Set the connection string
                connection.ConnectionString = ConnectionString;
                connection.Open();

                using (DbTransaction tran = connection.BeginTransaction())
                {
                    using (DbCommand cmd = connection.CreateCommand())
                    {
                        cmd.Transaction = tran;
                        cmd.CommandText = MergeIntoStatementSql;
                        cmd.CommandTimeout = 30;



                        foreach (ConfigValue row in usingValues)
                        {
                            // One command is reused for every row, so the previous row's
                            // parameters must be removed first.
                            cmd.Parameters.Clear();
                            var param = cmd.CreateParameter();

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_id";
                            param.Value = row.ConfigValueId;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_key";
                            param.Value = (object)row.ConfigValueKey ?? System.DBNull.Value;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_text";
                            param.Value = (object)row.ConfigValueText ?? System.DBNull.Value;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_default";
                            param.Value = (object)row.ConfigValueDefault ?? System.DBNull.Value;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_confirmation_level";
                            param.Value = row.ConfigValueConfirmationLevel;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_confirmation_error";
                            param.Value = (object)row.ConfigValueConfirmationError ?? System.DBNull.Value;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_description";
                            param.Value = (object)row.ConfigValueDescription ?? System.DBNull.Value;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_changed_date";
                            param.Value = row.ConfigValueChangedDate;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_changed_username";
                            param.Value = (object)row.ConfigValueChangedUsername ?? System.DBNull.Value;
                            cmd.Parameters.Add(param);

                            param = cmd.CreateParameter();
                            param.ParameterName = "@config_value_changed_machine";
                            param.Value = (object)row.ConfigValueChangedMachine ?? System.DBNull.Value;
                            cmd.Parameters.Add(param);

                            // Execute the query; the return value is the number of affected records
                            int iExecutedRows = cmd.ExecuteNonQuery();

                            if (iExecutedRows == 0)
                            {

                            }
                            else
                            {
                                toReturn.Add(row);
                            }
                        }
                    }

                    tran.Commit();
                }

                connection.Close();
            }
            return toReturn;
        }

        /// <summary>
        /// Compares the edits with the rows stored now and writes only the changed ones. Returns
        /// the written rows keyed by key, or null when nothing was written or the table has no
        /// active rows. Every key in newValues must exist in the database, otherwise the oldValues
        /// lookup throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, ConfigValue> WriteChanges(Dictionary<string, ConfigValue> newValues)
        {
            Dictionary<string, ConfigValue> toReturn = null;
            List<ConfigValue> usingValues = new List<ConfigValue>();

            Dictionary<string,ConfigValue> oldValues = ReadValues();
            if (oldValues == null || !oldValues.Any())
            {
                return toReturn;
            }

            // This changes the caller's objects. For confirmation levels above 1 the default
            // becomes the current text, so the default comparison below sees that change too.
            foreach (var v in newValues.Values)
                if (v.ConfigValueConfirmationLevel > 1)
                    v.ConfigValueDefault = v.ConfigValueText;

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConnectionString);

            // The Windows account name of the running process; it replaces the username supplied
            // with the edit unless it is empty.
            string user = WindowsIdentity.GetCurrent().Name;
            // An entry counts as changed when text or default differs (ordinal comparison) or the
            // level differs. Keys ending in "Password" are always included, even when nothing
            // differs.
            Dictionary<string,ConfigValue> differences =
                newValues.Where(kv =>
                    !String.Equals(oldValues[kv.Key].ConfigValueText, kv.Value.ConfigValueText,StringComparison.Ordinal)
                    || !String.Equals(oldValues[kv.Key].ConfigValueDefault, kv.Value.ConfigValueDefault, StringComparison.Ordinal)
                    || oldValues[kv.Key].ConfigValueConfirmationLevel != kv.Value.ConfigValueConfirmationLevel
                    || oldValues[kv.Key].ConfigValueKey.EndsWith("Password"))
                    .ToDictionary(t => t.Key, t => t.Value);

            // Id, key and description come from the stored row; text, default and level come from
            // the edit. Machine becomes WtHelper.GetHostName() when the stored machine is empty,
            // or when the new level is above 1 and above the stored level. Stored level 1 with
            // machine "A" and new level 2 gives the host name. Stored 2 and new 2 keep "A", as do
            // stored 3 and new 2.
            usingValues =
                oldValues.Values.Join(
                    differences,
                    val => val.ConfigValueKey,
                    dif => dif.Key,
                    (val, dif) => new ConfigValue
                    {
                        ConfigValueId = val.ConfigValueId,
                        ConfigValueKey = val.ConfigValueKey, 
                        ConfigValueText = dif.Value.ConfigValueText, 
                        ConfigValueChangedDate = DateTime.UtcNow, 
                        ConfigValueDescription = val.ConfigValueDescription,
                        ConfigValueChangedMachine = !string.IsNullOrEmpty(val.ConfigValueChangedMachine) ?
                            val.ConfigValueConfirmationLevel <= dif.Value.ConfigValueConfirmationLevel ?
                                dif.Value.ConfigValueConfirmationLevel > 1 && dif.Value.ConfigValueConfirmationLevel > val.ConfigValueConfirmationLevel? WtHelper.GetHostName() : val.ConfigValueChangedMachine 
                            : val.ConfigValueChangedMachine 
                        : WtHelper.GetHostName() , 
                        ConfigValueChangedUsername = String.IsNullOrEmpty(user)?dif.Value.ConfigValueChangedUsername:user,
                        ConfigValueDefault = dif.Value.ConfigValueDefault,
                        ConfigValueConfirmationLevel = dif.Value.ConfigValueConfirmationLevel,
                        ConfigValueRecordStatus = 1,
                    }).ToList();

            // WriteItems reuses this instance's ConnectionString; the date and username set above
            // are bound but replaced by server values in the insert.
            List<ConfigValue> updatedValues = WriteItems(usingValues);

            if (updatedValues != null)
            {
                foreach (ConfigValue cvp in updatedValues)
                {
                    if (toReturn == null) 
                        toReturn = new Dictionary<string, ConfigValue>();
                    toReturn[cvp.ConfigValueKey] = cvp;
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Reads application settings, falling back to defaultValue; virtual so a subclass can take
        /// values from elsewhere.
        /// </summary>
        public virtual string GetConfigurationValue(string key,string defaultValue)
        {
            string toReturn = ConfigurationManager.AppSettings.GetValueWithDefaultFallback(key,true,defaultValue,false);
            return toReturn;
        }

        /// <summary>
        /// Nothing to release: each database method opens and closes its own connection.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
