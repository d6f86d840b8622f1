/*
 * Pulls device or user records from a Google REST API with a service-account token, flattens them
 * into a DataTable, keeps the rows that match configured LIKE filters, writes the mapped columns
 * to a CSV and posts that CSV in batches to an asset public API. ProcessImport sets the order:
 * GetTokenAndCallApiAsync, LoadDataTableIntoCSV, GoogleValidateToken, then GoogleReadDataToModel.
 * Every public-API call goes through one static HttpClient, and each call clears and rebuilds its
 * default headers. The batch loop and the retry helper share the static count, totalLineCount and
 * HasError. Most methods catch their own exceptions, log them, print the log folder and return an
 * empty or default result.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CsvHelper;
using Google.Apis.Auth.OAuth2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;

namespace ActiveDirectoryLDSExtractionTool
{
    /// <summary>
    /// Holds every step of the import as static members, so all callers in one process share the
    /// loggers, the HTTP client, the counters and the error flag.
    /// </summary>
    public static class GoogleApiIntegration
    {
        /// <summary>
        /// Upper bound on the page number in GoogleReadDataToModel's batch loop, a stop beside that
        /// loop's empty-page check.
        /// </summary>
        public const int MILLION = 1000000;
        /// <summary>
        /// Backing field for SucceedLogger; null until that getter first runs and creates the
        /// logger.
        /// </summary>
        public static IPelmeviaMultiInstanceLogger _succeedLogger = null;
        /// <summary>
        /// Backing field for ErrorLogger, filled the same lazy way by its getter.
        /// </summary>
        public static IPelmeviaMultiInstanceLogger _errorLogger = null;
        public class OptionalParmsList
        {
            public string OrderBy { get; set; }
            public int MaxResults { get; set; }
            public string PageToken { get; set; }
            public string Query { get; set; }
            public string Fields { get; set; }
        }
        public enum Resources
        {
            None,
            MobiledevicesResource,
            ChromeosdevicesResource,
            DomainsResource,
            PrivilegesResource,
            UsersResource,
            RolesResource
        }
        /// <summary>
        /// Creates the success log on first read and returns that same instance afterwards. It is
        /// initialised with AllMask, so messages of any level pass; token generation, JSON
        /// conversion, paging and the batch loops write their progress and per-batch success
        /// messages here.
        /// </summary>
        public static IPelmeviaMultiInstanceLogger SucceedLogger
        {
            get
            {
                if (_succeedLogger == null)
                {
                    // The folder comes from the LoggerDirectory key of the GoogleImport section,
                    // with a fixed default under %ProgramData% when that key is missing or empty.
                    var logDirectory = ConfigMgr["LoggerDirectory", "GoogleImport"];
                    if (string.IsNullOrEmpty(logDirectory))
                        logDirectory = @"%ProgramData%\Northwind\MobileAssetWeb\Log\localhost\ActiveDirectoryLDSExtractionTool\AssetImport";
                    // Environment variables are expanded after the dated subfolder is joined, so
                    // the %ProgramData% in the default resolves as well. The date is read once, on
                    // first access, in the form AssetImport-yyyy-MM-dd; a run that passes midnight
                    // keeps writing into the first day's folder.
                    logDirectory = Environment.ExpandEnvironmentVariables(Path.Combine(logDirectory, "AssetImport-" + DateTime.Now.ToString("yyyy-MM-dd")));
                    var logFile = Path.Combine(logDirectory, "Northwind.GoogleImportSuccess.log");
                    _succeedLogger = new PelmeviaMultiInstanceLogger();
                    // 30 * 1024 * 1024 is 31,457,280 bytes; it is passed with 20, the logger name
                    // and the host name to the logger's Init.
                    _succeedLogger.Init(logFile, EPelmeviaLogLevel.AllMask, 30 * 1024 * 1024, 20, "Northwind.GoogleMerge", "localhost");
                }
                return _succeedLogger;
            }
        }

        /// <summary>
        /// Built the same lazy way as SucceedLogger, in the same dated folder but with its own file
        /// name, and initialised with the ERROR level only; every catch block in these methods
        /// writes here.
        /// </summary>
        public static IPelmeviaMultiInstanceLogger ErrorLogger
        {
            get
            {
                if (_errorLogger == null)
                {
                    var logDirectory = ConfigMgr["LoggerDirectory", "GoogleImport"];
                    if (string.IsNullOrEmpty(logDirectory))
                        logDirectory = @"%ProgramData%\Northwind\MobileAssetWeb\Log\localhost\ActiveDirectoryLDSExtractionTool\AssetImport";
                    logDirectory = Environment.ExpandEnvironmentVariables(Path.Combine(logDirectory, "AssetImport-" + DateTime.Now.ToString("yyyy-MM-dd")));
                    var logFile = Path.Combine(logDirectory, "Northwind.GoogleImportError.log");
                    _errorLogger = new PelmeviaMultiInstanceLogger();
                    _errorLogger.Init(logFile, EPelmeviaLogLevel.ERROR, 30 * 1024 * 1024, 20, "Northwind.GoogleMerge", "localhost");
                }
                return _errorLogger;
            }
        }
        /// <summary>
        /// Must stay declared above pageSize and client: static field initializers run in text
        /// order, and both of those read configuration through it while the type is being
        /// initialised.
        /// </summary>
        public static readonly ApplicationIniFile ConfigMgr = ApplicationIniFile.Default;
        /// <summary>
        /// Records per posted batch, from UpdatePublicApiRecordsPerBatch with "400" when the key is
        /// absent. A non-numeric value makes Convert.ToInt32 throw while the type initialises, so
        /// the first use of the class fails with a TypeInitializationException.
        /// </summary>
        public static int pageSize = Convert.ToInt32(ConfigMgr["UpdatePublicApiRecordsPerBatch", "GoogleImport"] ?? "400");
        /// <summary>
        /// One client reused for every public-API call. The base address loses its trailing '/',
        /// and the request paths are later appended to BaseAddress.ToString(). A missing key gives
        /// new Uri(""), which throws during type initialisation. The timeout is 900 seconds, which
        /// is 15 minutes.
        /// </summary>
        private static HttpClient client = new HttpClient()
        {
            BaseAddress = new Uri((ConfigMgr["PublicApiBaseAddress", "GoogleImport"] ?? string.Empty).TrimEnd('/')),
            Timeout = TimeSpan.FromSeconds(900) // Default timeout for HttpClient is 100 seconds
        };

        public static BlockingCollection<List<IgnoreCaseNameValueDictionary<Object>>> _buf = new BlockingCollection<List<IgnoreCaseNameValueDictionary<Object>>>();

        /// <summary>
        /// Loop bound for GoogleOperationWithRetryAsync.
        /// </summary>
        private static int retryCount = 3;
        /// <summary>
        /// Running total of records reported as updated. GoogleReadDataToModel resets it to 0, and
        /// both that method and GoogleOperationWithRetryAsync raise it; ReadDataToMappedModel keeps
        /// its own local count instead.
        /// </summary>
        public static int count = 0;
        /// <summary>
        /// Total record count of the current run, set by GoogleReadDataToModel and shown in the
        /// retry helper's progress line.
        /// </summary>
        public static int totalLineCount = 0;
        /// <summary>
        /// Set when a batch response carries error messages. GoogleReadDataToModel clears it at
        /// start and returns it; the retry helper sets it as well, since both share this static.
        /// </summary>
        public static bool HasError = false;
        /// <summary>
        /// Builds a Google credential from a service-account JSON key, impersonates the configured
        /// super-admin e-mail and requests an access token for the configured scopes. Every failure
        /// path logs and prints the log folder, then returns string.Empty instead of throwing, so
        /// callers must treat an empty string as failure.
        /// </summary>
        public static async Task<string> GetAccessTokenFromJsonKeyFileAsync()
        {

            string superAdminEmail = GoogleApiIntegration.ConfigMgr["GoogleSuperAdminEmail", "GoogleImport"] ?? string.Empty;
            // Scopes are split on ',' only when a comma is present, with no trimming: "a,b" gives
            // ["a","b"], while "a, b" gives ["a"," b"]. A missing key gives a one-element array
            // holding null.
            string[] scopes = GoogleApiIntegration.ConfigMgr["GoogleScopes", "GoogleImport"] != null && GoogleApiIntegration.ConfigMgr["GoogleScopes", "GoogleImport"].IndexOf(',') != -1 ? GoogleApiIntegration.ConfigMgr["GoogleScopes", "GoogleImport"].Split(new char[] { ',' }) : new string[] { GoogleApiIntegration.ConfigMgr["GoogleScopes", "GoogleImport"] };
            string credentialsFilePath = GoogleApiIntegration.ConfigMgr["GoogleJsonKeyFilePath", "GoogleImport"] ?? string.Empty;

            var accessToken = string.Empty;
            try
            {
                GoogleCredential credential;
                // A missing path and a missing file are treated alike: no token is requested and
                // accessToken stays empty, which the check further down reports again.
                if (!string.IsNullOrEmpty(credentialsFilePath) && File.Exists(credentialsFilePath))
                {
                    GoogleApiIntegration.SucceedLogger.Log(EPelmeviaLogLevel.AllMask, "------------------------Generate Access Token Started.-----------------------");
                    using (var stream = new FileStream(credentialsFilePath, FileMode.Open, FileAccess.Read))
                    {
                        // CreateWithUser sets the subject to impersonate and CreateScoped adds the
                        // scopes; the stream only has to stay open while FromStream reads the key.
                        credential = GoogleCredential.FromStream(stream).CreateWithUser(superAdminEmail).CreateScoped(scopes);
                    }
                    // x.Result rethrows a faulted token request as an AggregateException, which
                    // the catch below turns into a log line, leaving accessToken empty.
                    await (credential.UnderlyingCredential as ITokenAccess).GetAccessTokenForRequestAsync().ContinueWith(x => accessToken = x.Result).ConfigureAwait(false);
                }
                else
                {
                    GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "Google Json file is not existed through the given file directory. Please check it in config file.");
                    var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                    errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                    Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                    Console.WriteLine("\npress any key to exit the process...");
                }

            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "There is an exception in generating the access token for google" + ex?.Message?.ToString());
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            // This check covers the missing-file path, the exception path and an empty token from
            // Google alike, so a failure there is logged twice: once with its cause and once here.
            if (accessToken == string.Empty)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "generating access token failed. Please make sure that your scopes or credentials for google is right.");
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            else
                GoogleApiIntegration.SucceedLogger.Log(EPelmeviaLogLevel.AllMask, "------------------------Generate Access Token Finished Successfully.-----------------------");
            return accessToken;
        }

        /// <summary>
        /// Gets a token, downloads every page from the configured Google endpoint and returns the
        /// flattened, filtered table. When either GoogleApiBaseAddress or GoogleRequestApi is
        /// empty, no call is made and an empty DataTable is returned; ProcessImport then stops on
        /// its zero-row check.
        /// </summary>
        public static async Task<DataTable> GetTokenAndCallApiAsync()
        {
            var googleBaseAddress = GoogleApiIntegration.ConfigMgr["GoogleApiBaseAddress", "GoogleImport"] ?? string.Empty;
            var googleRequestApi = GoogleApiIntegration.ConfigMgr["GoogleRequestApi", "GoogleImport"] ?? string.Empty;
            DataTable dt = new DataTable();

            string token = string.Empty;
            try
            {
                // An empty token is not checked here; the request still goes out with an empty
                // bearer value, and the paging method handles the response.
                await GetAccessTokenFromJsonKeyFileAsync().ContinueWith(x => token = x.Result).ConfigureAwait(false);

                List<Dictionary<string, object>> data = new List<Dictionary<string, object>>();
                if (!string.IsNullOrEmpty(googleBaseAddress) && !string.IsNullOrEmpty(googleRequestApi))
                {
                    await CallGoogleApiAsync(googleBaseAddress, googleRequestApi, token).ContinueWith(x => data = x.Result).ConfigureAwait(false);

                    // Filter builds the table from the dictionaries and applies the GoogleFilter
                    // rows.
                    dt = GoogleApiIntegration.Filter(data);
                }
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return dt;
        }
        /// <summary>
        /// Case-insensitive substring test of the trimmed name against each non-null entry:
        /// ["serialNumber"] with "serial" gives true. A null columnName throws on Trim.
        /// </summary>
        public static bool IsColumnExisted(List<string> list, string columnName)
        {
            return list.Where(xx => xx != null && xx.IndexOf(columnName.Trim(), StringComparison.OrdinalIgnoreCase) >= 0).Any();
        }
        /// <summary>
        /// Unlike IsColumnExisted, this needs equality: spaces are removed from each list entry and
        /// the name is trimmed, so "Serial Number" matches "serialnumber" but "Serial" does not.
        /// </summary>
        public static bool IsColumnNameExactMatch(string[] list, string columnName)
        {
            return list.Where(xx => xx != null && string.Compare(xx.Replace(" ", ""), columnName.Trim(), StringComparison.OrdinalIgnoreCase) == 0).Any();
        }
        /// <summary>
        /// Turns a cell into CSV text: null and SQL-null values become "", DateTime values are
        /// formatted as below, and anything else uses ToString with CSV quoting. On an exception it
        /// logs and returns whatever field held at that point.
        /// </summary>
        public static string TrimValuesForCSV(Object value)
        {
            string field = string.Empty;
            try
            {
                if (value == null)
                    return "";
                else if (value is INullable && ((INullable)value).IsNull)
                    return "";
                else if (value is DateTime)
                {
                    // A value at exactly midnight is written as date only, "yyyy-MM-dd"; any other
                    // time adds " HH:mm:ss" in 24-hour form.
                    if (((DateTime)value).TimeOfDay.TotalSeconds == 0)
                        return ((DateTime)value).ToString("yyyy-MM-dd");
                    else
                        return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                }
                field = value.ToString();
                // A value with a comma or a double quote is wrapped in quotes with inner quotes
                // doubled: a"b,c becomes "a""b,c". Line breaks alone do not trigger quoting.
                if (field.Contains(",") || field.Contains("\""))
                {
                    field = '"' + field.Replace("\"", "\"\"") + '"';
                }
            }
            catch (Exception ex)
            {
                // Logging is wrapped so that a failure inside the logger cannot escape this
                // method.
                try
                {
                    GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "---Triming value for csv file failed.---" + ex.ToString());
                    Console.WriteLine("\npress any key to exit the process...");
                }
                catch
                { }
            }
            return field;
        }
        /// <summary>
        /// Prepares a value for a DataView LIKE pattern: '*', '%', '[' and ']' are wrapped in
        /// brackets so they match literally, and single quotes are doubled for the string literal.
        /// "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil". A null argument throws.
        /// </summary>
        public static string EscapeLikeValue(string valueWithoutWildcards)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < valueWithoutWildcards.Length; i++)
            {
                char c = valueWithoutWildcards[i];
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append("[").Append(c).Append("]");
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Repeats the sequence the given number of times: [a,b] with 2 gives a,b,a,b, and 0 gives
        /// an empty sequence. CreateDataTable uses it to give each key one value per row.
        /// </summary>
        public static IEnumerable<T> Redo<T>(this IEnumerable<T> source, int times)
        {
            // To avoid potential multiple execution of the same query 
            // we cache it inside a local array 
            source = source.ToArray();
            return Enumerable.Range(0, times).SelectMany(_ => source);
        }
        /// <summary>
        /// Builds a dictionary in which the first element for a key wins and later duplicates are
        /// skipped silently. Any exception, such as split[1] failing on a config part without ':',
        /// is caught and logged, and the entries built so far are returned. A null comparer means
        /// the default, case-sensitive string comparer.
        /// </summary>
        public static Dictionary<TKey, TElement> ToDictionaryEx<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector, IEqualityComparer<TKey> comparer = null)
        {
            var dictionary = new Dictionary<TKey, TElement>(comparer);
            try
            {
                if (source == null)
                {
                    // These throws land in this method's own catch, so a null argument yields an
                    // empty dictionary and a log line rather than an exception for the caller.
                    throw new ArgumentException("source");
                }
                if (keySelector == null)
                {
                    throw new ArgumentException("keySelector");
                }
                if (elementSelector == null)
                {
                    throw new ArgumentException("elementSelector");
                }

                foreach (TSource src in source)
                {
                    // keySelector runs twice per element, once for the lookup and once for the
                    // Add.
                    if (!dictionary.ContainsKey(keySelector(src)))
                        dictionary.Add(keySelector(src), elementSelector(src));
                }
            }
            catch (Exception ex)
            {
                try
                {
                    GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "---one of your values in config file is not well-formed.---" + ex.ToString());
                }
                catch
                { }
                Console.WriteLine("\npress any key to exit the process...");

            }

            return dictionary;
        }

        /// <summary>
        /// Applies the reader settings used by both CSV readers: comma delimiter, UTF-8, and
        /// handlers that log, then throw BadDataException. A malformed or missing field therefore
        /// aborts reading instead of being skipped. A null reader is returned as null.
        /// </summary>
        public static CsvReader CsvConfiguration(CsvReader csv)
        {
            if (csv == null)
                return csv;
            csv.Configuration.Delimiter = ",";
            csv.Configuration.Encoding = Encoding.UTF8;
            // Double quotes in the raw record become apostrophes in the message only, so the log
            // line stays on one quoted form; the throw stops the read.
            csv.Configuration.BadDataFound = context =>
            {
                var message = string.Format("BadDataFound: Bad entry found at field {0}, \n row {1}: {2}", context.Field, context.RawRow, context.RawRecord.Replace("\"", "'"));
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, message);
                throw new BadDataException(context, message);
            };
            // Raised when a header name a record asks for is absent; the names are joined into the
            // message before the throw.
            csv.Configuration.MissingFieldFound = (headerNames, index, context) =>
            {
                var message = string.Format("Field with names ['{0}'] at index '{1}' was not found. ", string.Join("', '", headerNames), index);
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, message);
                throw new BadDataException(context, message);
            };
            return csv;
        }

        /// <summary>
        /// Writes the columns of dt named by the ImportMappings values to csvFilePath, using the
        /// mapping keys as headers. It returns each header with its column's DataType. With the
        /// pairs AssetTag→serialNumber and Model→model, columns serialNumber, model and status give
        /// the header "AssetTag,Model", and status is dropped. Columns are renamed in place, so the
        /// caller's table keeps the new names.
        /// </summary>
        public static Dictionary<string, Type> LoadDataTableIntoCSV(DataTable dt, string delimiter, string csvFilePath)
        {
            var wholeMapping = GoogleApiIntegration.ConfigMgr["ImportMappings", "GoogleImport"] ?? string.Empty;
            Dictionary<string, Type> result = new Dictionary<string, Type>();

            try
            {
                // Each part of the mapping string is split on ':', with element 0 as the CSV
                // header and element 1 as the Google column; duplicate headers keep their first
                // pair.
                Dictionary<string, string> dic = GoogleApiIntegration.ToDictionaryEx(wholeMapping.SplitAndRemoveEmptyEntries('{', '}').Select(part => part.SplitAndRemoveEmptyEntries(':')), split => split[0], split => split[1], null);
                // A mapping with only one pair, or none, writes no file and returns an empty
                // dictionary.
                if (dic.Count > 1)
                {
                    FileInfo csv = new FileInfo(csvFilePath);
                    if (csv.Exists)
                    {
                        // The old file is removed first because FileMode.OpenOrCreate below does
                        // not truncate: a shorter new CSV would otherwise leave the tail of the
                        // old one behind.
                        csv.Delete();
                        //refresh the instance to reflect the changes
                        csv.Refresh(); // csv.Exists will return as False
                    }
                    // The whole CSV is built in memory and copied to the file in one go, so the
                    // memory used grows with the row count.
                    using (Stream fs = new FileStream(csv.FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    using (MemoryStream memoryStream = new MemoryStream())
                    using (var writerr = new StreamWriter(memoryStream))
                    using (var writer = new CsvWriter(writerr, CultureInfo.InvariantCulture))
                    {

                        writer.Configuration.Delimiter = delimiter;
                        List<string> colnames = new List<string>();
                        // Columns with no matching mapping value are left out of both the header
                        // and the rows.
                        foreach (DataColumn column in dt.Columns)
                        {
                            // The substring test can pass while the exact lookup below finds
                            // nothing. In that case kvp.Key is null and the column is skipped.
                            if (IsColumnExisted(dic.Select(x => x.Value).ToList(), column.ColumnName))
                            {
                                // Go to Dictionary and get key by value and rename the column in the data table (just for the place where is value) 
                                KeyValuePair<string, string> kvp = dic.FirstOrDefault(x => string.Equals(x.Value, column.ColumnName, StringComparison.InvariantCultureIgnoreCase));
                                string key = kvp.Key;
                                if (key == null)
                                    continue;
                                // The rename turns the Google name into the mapping key, and the
                                // row loop below reads cells by that new name.
                                column.ColumnName = key;
                                writer.WriteField(column.ColumnName);
                                colnames.Add(column.ColumnName);
                                // Maps the header to the column's type; DataColumns created by
                                // CreateDataTable and Filter are typed string.
                                result.Add(column.ColumnName, column.DataType);
                            }
                        }
                        writer.NextRecord();

                        // Rows are written in table order, one cell per collected header, each
                        // formatted by TrimValuesForCSV.
                        foreach (DataRow row in dt.Rows)
                        {
                            if (row == null)
                                continue;
                            foreach (string colname in colnames)
                            {
                                if (colname == null)
                                    continue;
                                var cretedby = TrimValuesForCSV(row[colname]);
                                writer.WriteField(cretedby);
                            }
                            writer.NextRecord();
                        }
                        // The StreamWriter buffers text, so it must be flushed before the copy or
                        // the tail of the CSV would be missing; the seek rewinds past what was
                        // just written.
                        writerr.Flush();
                        memoryStream.Seek(0, SeekOrigin.Begin);
                        memoryStream.CopyTo(fs);
                        fs.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure goes to the shared public-API logger with the full stack and to
                // ErrorLogger with the inner or outer message.
                PublicApiHelper.Logger.Log(EPelmeviaLogLevel.ERROR, "---Load data to csv file failed.---" + ex.ToString());
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            // Forces a full collection on success and failure alike before returning.
            GC.Collect();
            return result;
        }
        /// <summary>
        /// To convert json to list of dictionnaries.
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static List<Dictionary<string, object>> ConvertJsonModelToList(string json)
        {
            // Finds the first JSON array in the response and turns each object in it into a
            // dictionary of its scalar properties. A Google list page such as
            // {"kind":…,"mobiledevices":[…],"nextPageToken":…} yields one dictionary per device.
            // Any failure, including a response with no array, is logged and an empty list is
            // returned.
            List<Dictionary<string, object>> mResult = new List<Dictionary<string, object>>();
            try
            {
                // Descendants runs in document order, so the first array found may be nested
                // inside an earlier object; with no array at all, First throws and the catch
                // returns the empty list.
                JToken jo = ((JObject)JObject.Parse(json)).Descendants().Where(c => c is JArray).First();
                JArray ja = new JArray();
                // Array items that are not objects are skipped, and nested objects and arrays
                // inside each item are dropped, leaving one flat level.
                foreach (JObject content in jo.Children<JObject>())
                {
                    JObject joNew = new JObject();
                    foreach (JProperty jp in content.Properties())
                    {
                        // if it is simple value, add to the new JObject, otherwise ignore
                        if (jp.Value is JValue)
                        {
                            joNew.Add(jp.Name, jp.Value);
                        }
                    }
                    ja.Add(joNew);
                }
                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                // Strings that JObject.Parse read as dates come back as DateTime values, integers
                // as long and booleans as bool, so later formatting sees typed values.
                mResult = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(ja.ToString(), settings);
                // An empty page is logged as an error but still returns normally with the empty
                // list.
                if (mResult.Count == 0)
                    GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "The retrieved list is empty.");
                else
                    GoogleApiIntegration.SucceedLogger.LogSerializable(EPelmeviaLogLevel.AllMask, "The google Api data has been retrieved successfully. " + new { mResult }.ToString());
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return mResult;
        }

        /// <summary>
        /// Create the datatable of Model
        /// </summary>
        /// <param name="parents"></param>
        /// <returns>Datatable</returns>
        private static DataTable CreateDataTable(IEnumerable<IDictionary<string, object>> parents)
        {
            // Flattens the dictionaries into one table whose columns are the union of every key
            // seen. Each record adds one row per nested list of dictionaries, or a single row when
            // it has none; after ConvertJsonModelToList, values are scalar, so each record gives
            // exactly one row. Earlier rows stay DBNull in columns that later records introduce.
            // An exception returns the table built so far.
            DataTable table = new DataTable();
            try
            {
                foreach (var parent in parents)
                {
                    // Only values that are sequences of dictionaries count as nested lists, and
                    // max is the number of such lists, not their length.
                    var enums = parent.Values.OfType<IEnumerable<IDictionary<string, object>>>().ToArray();
                    var max = enums.Any() ? enums.Length : 1;

                    // Redo repeats every parent pair max times, so each parent key gets one value
                    // per new row: with max 2, key a with value 1 gives [1,1].
                    var lookup1 = parent.Redo(max).ToLookup(x => x.Key, x => x.Value);
                    var lookup2 = enums.SelectMany(x => x.First()).ToLookup(x => x.Key, x => x.Value);
                    // lookup2 takes the pairs of the first dictionary in each nested list. A key
                    // found in both a parent and a nested dictionary makes ToDictionary throw, and
                    // the catch ends the build.
                    var dict = lookup1.Concat(lookup2).ToDictionary(x => x.Key, x => x.ToArray());

                    // Only names not already in the table are added; columns created with just a
                    // name default to the string type.
                    var columns = dict.Select(x => x.Key).Except(table.Columns.Cast<DataColumn>().Select(x => x.ColumnName)).Select(x => new DataColumn(x)).ToArray();

                    table.Columns.AddRange(columns);

                    // at least add one row so we can populate non-list properties ad dump out list properties
                    var rows = new int[(max)];
                    for (int n = 0; n < max; n++)
                    {
                        rows[n] = table.Rows.IndexOf(table.Rows.Add());
                    }

                    foreach (var column in table.Columns.Cast<DataColumn>())
                    {
                        object[] values;
                        // Columns this record lacks keep DBNull in its rows.
                        if (dict.TryGetValue(column.ColumnName, out values))
                        {
                            for (int n = 0; n < rows.Length; n++)
                            {
                                // where rows overlap, set the value otherwise leave as NULL
                                table.Rows[rows[n]][column] = values[n];
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return table;
        }

        #region Google API Call
        /// <summary>
        /// Call the specific API of google in order to get the response
        /// </summary>
        /// <param name="baseAddress"></param>
        /// <param name="uri"></param>
        /// <param name="bearerToken"></param>
        /// <returns></returns>
        public async static Task<List<Dictionary<string, object>>> CallGoogleApiAsync(string baseAddress, string uri, string bearerToken)
        {

            // Downloads every page of the Google list endpoint and concatenates the items. Each
            // request uses this method's own client with the Google base address and bearer token;
            // the paging loop runs until a page has no nextPageToken. On an exception the pages
            // gathered so far are returned after logging.
            List<Dictionary<string, object>> mResult = new List<Dictionary<string, object>>();
            try
            {
                #region working with page token

                string pageToken = string.Empty;
                mResult = new List<Dictionary<string, object>>();
                // A separate client is used because the static client carries the public API's
                // base address and headers.
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(baseAddress);
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", bearerToken);
                    do
                    {
                        var response = new HttpResponseMessage();
                        string responseData = null;
                        // Pages after the first append "&pageToken=" to the configured request,
                        // which therefore must already hold a '?' query: "devices?maxResults=100"
                        // becomes "devices?maxResults=100&pageToken=XYZ". The token is inserted as
                        // received.
                        var urlll = string.Format(uri + "&pageToken={0}", pageToken);
                        await client.GetAsync(string.IsNullOrEmpty(pageToken) ? uri : urlll).ContinueWith(async taskwithmsg =>
                        {
                            response = await taskwithmsg.ConfigureAwait(false);
                            responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        }).Unwrap().ConfigureAwait(false);
                        // A first page that isn't a success leaves the token empty and the loop ends;
                        // a later one ends the paging: the catch below logs it and the pages read
                        // before it are returned.
                        if (response.IsSuccessStatusCode)
                        {
                            JObject jolfail = JObject.Parse(responseData);
                            // A missing nextPageToken sets pageToken to null, and null?.Length > 0
                            // is false, which ends the loop.
                            string token = jolfail["nextPageToken"]?.ToString();
                            pageToken = token;
                            // The page body is parsed a second time inside ConvertJsonModelToList
                            // to pull out the item array.
                            var res = GoogleApiIntegration.ConvertJsonModelToList(responseData);
                            mResult.AddRange(res);
                        }
                        else if (pageToken?.Length > 0)
                            throw new ApplicationException(string.Format("HTTP response from HttpClient.GetAsync() is not a success. HTTP Status code: {0}", response.StatusCode));
                        responseData = null;
                    }
                    while (pageToken?.Length > 0);
                }

                #endregion
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            if (mResult.Count > 0)
                GoogleApiIntegration.SucceedLogger.Log(EPelmeviaLogLevel.AllMask, "The API list has been retrieved successfully.");
            return mResult;

        }
        #endregion
        #region Filter
        /// <summary>
        /// Remove the unnecessary columns from the model
        /// </summary>
        /// <param name="dList"></param>
        /// <returns></returns>
        public static DataTable Filter(List<Dictionary<string, object>> dList)
        {
            // Builds a table from the dictionaries and keeps only the rows in which any configured
            // GoogleFilter column contains its value. Filter entries whose key matches no column
            // are ignored, and no matching entry at all keeps every row. An exception after the
            // table is built returns it unfiltered.
            var dataTable = new DataTable();
            try
            {
                dataTable = CreateDataTable(dList);
                var filteredtable = new DataTable();
                // GoogleFilter is parsed like ImportMappings: each part is split on ':', with
                // element 0 as the column and element 1 as the text to look for.
                var dic = GoogleApiIntegration.ToDictionaryEx((GoogleApiIntegration.ConfigMgr["GoogleFilter", "GoogleImport"] ?? string.Empty).SplitAndRemoveEmptyEntries('{', '}').Select(part => part.SplitAndRemoveEmptyEntries(':')), split => split[0], split => split[1], null);
                #region filter
                var filter = "";
                for (var j = 0; j <= dataTable.Columns.Count - 1; j++)
                {
                    filteredtable.Columns.Add(dataTable.Columns[j].ColumnName);
                    foreach (var item in dic)
                    {
                        var value = GoogleApiIntegration.EscapeLikeValue(item.Value);
                        // Spaces are removed from the key, so "device type" matches a column named
                        // "devicetype", compared without case.
                        var key = item.Key.Trim().Replace(" ", "");
                        if (string.Equals(dataTable.Columns[j].ColumnName, key, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Conditions are joined with or: entries status→APPROVED and
                            // type→PHONE give "[status] Like '%APPROVED%'  or [type] like
                            // '%PHONE%' ". Matching is case-insensitive because
                            // DataTable.CaseSensitive defaults to false.
                            if (string.IsNullOrEmpty(filter))
                                filter = "[" + dataTable.Columns[j].ColumnName + "] Like '%" + value + "%' ";
                            else
                                filter += " or [" + dataTable.Columns[j].ColumnName + "] like '%" + value + "%' ";
                        }
                    }
                }
                // filteredtable already has every column, all typed string, and Load fills them by
                // column name.
                filteredtable.Load(dataTable.CreateDataReader(), LoadOption.OverwriteChanges);
                DataView dv = filteredtable.DefaultView;
                // An empty filter string makes the view show every row.
                dv.RowFilter = filter;
                dataTable = dv.ToTable();
                #endregion
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return dataTable;
        }
        #endregion

        /// <summary>
        /// Flattens the first JSON array the same way as ConvertJsonModelToList but lets Json.NET's
        /// DataTable converter build the table directly, so column types come from that converter
        /// rather than all being strings. A parse failure logs and returns an empty table.
        /// </summary>
        public static DataTable ConvertJsonToDataTable(string json)
        {
            var dataTable = new DataTable();

            try
            {
                JToken jo = ((JObject)JObject.Parse(json)).Descendants().Where(c => c is JArray).First();
                JArray ja = new JArray();
                foreach (JObject content in jo.Children<JObject>())
                {
                    JObject joNew = new JObject();
                    foreach (JProperty jp in content.Properties())
                    {
                        // if it is simple value, add to the new JObject, otherwise ignore
                        if (jp.Value is JValue)
                        {
                            joNew.Add(jp.Name, jp.Value);
                        }
                    }
                    ja.Add(joNew);
                }
                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                // An empty array gives a table with no rows, which is logged as an error but still
                // returned.
                dataTable = JsonConvert.DeserializeObject<DataTable>(ja.ToString(), settings);
                if (dataTable.Rows.Count == 0)
                    GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "No data has been serialized from api response");
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return dataTable;
        }

        /// <summary>
        /// Streams the CSV as batches of up to pageSize rows and posts them in parallel, with a
        /// wait of waitMakingProducer ms (25 s) after each batch. Each Parallel.ForEach body waits
        /// for its post, so the method returns after the posts finish.
        /// </summary>
        public static async Task<bool> ReadDataToMappedModel(string csvFilePath, int numberOfRecords)
        {
            // watch, count and hasError are locals captured by both the iterator and the parallel
            // bodies; this count is separate from the static field of the same name.
            var watch = new Stopwatch();
            var res = new List<MetaDataEditModel>();
            var count = 0;
            var iRow = 0;
            var dic = new List<IgnoreCaseNameValueDictionary<Object>>();
            var hasError = false;
            var waitMakingProducer = 25000;
            // This local pageSize hides the static one and is read again from configuration on
            // each call.
            var pageSize = Convert.ToInt32(ConfigMgr["UpdatePublicApiRecordsPerBatch", "GoogleImport"] ?? "400");
            try
            {
                // Runs lazily: nothing here executes until the partitioner first asks for a batch,
                // and the metadata request and the CSV reading then happen on that pulling thread.
                IEnumerable<List<IgnoreCaseNameValueDictionary<Object>>> GetPartitions()
                {
                    var wholeMapping = GoogleApiIntegration.ConfigMgr["ImportMappings", "GoogleImport"] ?? string.Empty;
                    Dictionary<string, string> dicMap = GoogleApiIntegration.ToDictionaryEx(wholeMapping.SplitAndRemoveEmptyEntries('{', '}').Select(part => part.SplitAndRemoveEmptyEntries(':')), split => split[0], split => split[1], null);
                    // colvals holds the mapping keys, which are the CSV headers
                    // LoadDataTableIntoCSV wrote.
                    var colvals = dicMap.Select(x => x.Key).ToList();

                    watch.Reset();
                    watch.Start();
                    // Blocks until the metadata list arrives; an empty list leaves every header
                    // under its mapping key.
                    GoogleGetMetaDataAsync().ContinueWith(x => res = x.Result).Wait();
                    watch.Stop();

                    using (var sr = new StreamReader(csvFilePath, false))
                    using (CsvReader csv = new CsvReader(sr, CultureInfo.InvariantCulture))
                    {
                        GoogleApiIntegration.CsvConfiguration(csv);
                        using (var dr = new CsvDataReader(csv))
                        {
                            watch = Stopwatch.StartNew();
                            watch.Start();

                            // The first Read comes before the loop, so each pass handles the
                            // current record and reads the next one only where the batch logic
                            // decides.
                            dr.Read();
                            Dictionary<string, Object> namedValues;
                            while (true)
                            {
                                iRow++;
                                namedValues = new Dictionary<string, Object>();
                                for (int iFields = 0; iFields < dr.FieldCount; iFields++)
                                {
                                    var head = dr.GetName(iFields);
                                    // The header is first tested as a case-insensitive substring
                                    // of any key and then looked up with exact, case-sensitive
                                    // equality; when no key equals it exactly, myKey is null and
                                    // the field is logged instead of added.
                                    if (colvals.Where(xx => xx != null && xx.IndexOf(head, StringComparison.OrdinalIgnoreCase) >= 0).Any())
                                    {
                                        var myKey = dicMap.FirstOrDefault(x => x.Key == head).Key;
                                        // A metadata entry whose FflLabel equals the key renames
                                        // the field to its FfmField: a key "Model" with an entry
                                        // FflLabel "Model" and FfmField "ModelName" is sent as
                                        // "ModelName".
                                        var ffmField = res?.FirstOrDefault(xx => xx.FflLabel != null && xx.FflLabel == myKey)?.FfmField;
                                        if (ffmField != null)
                                            myKey = ffmField;
                                        if (dr[iFields] != null && myKey != null && !namedValues.ContainsKey(myKey))
                                            namedValues.Add(myKey, dr[iFields]);
                                        else
                                            GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "columns are not selected or named correctly in your import mapping configuration. Please make sure if at least one of those columns has been considered in your import mapping.");
                                    }
                                }
                                // Every row must yield AssetTag or AssetSerialNumber after
                                // renaming. A row mapped only to, say, Model and Location stops
                                // reading altogether, and the rows of the current unfinished batch
                                // are not handed out.
                                if ((namedValues.Count > 0 && !namedValues.ContainsKey("AssetTag") && !namedValues.ContainsKey("AssetSerialNumber")) || namedValues.Count == 0)
                                {
                                    GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "Key column (AssetTag or SerialNumber or any other column name which represents them) is not selected in your import mapping configuration. Please make sure if at least one of those columns has been considered in your import mapping.");
                                    var errorDirectory = GoogleApiIntegration.ConfigMgr["LoggerDirectory", "GoogleImport"] ?? "";
                                    errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                                    Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                                    Console.WriteLine("\npress any key to exit the process...");
                                    break;
                                }

                                var iDict = new IgnoreCaseNameValueDictionary<Object>(namedValues);
                                // Contains compares with the dictionary type's own equality, and
                                // only against rows already in the current batch.
                                if (!dic.Contains(iDict))
                                    dic.Add(iDict);

                                // A batch is handed out when it reaches pageSize or when iRow
                                // reaches numberOfRecords. With pageSize 400 and 1000 rows,
                                // batches go out at rows 400, 800 and 1000, the last one holding
                                // 200, and the next Read then returns false.
                                if (dic.Count < pageSize && iRow < numberOfRecords)
                                {
                                    if (dr.Read())
                                        continue;
                                    break;
                                }
                                if (dic == null || dic.Count == 0)
                                    break;

                                watch.Stop();

                                yield return dic;
                                dic = new List<IgnoreCaseNameValueDictionary<Object>>();
                                // The sleep runs when the consumer asks for the next batch, on
                                // that same thread, so reading resumes 25 seconds after each
                                // hand-off.
                                Thread.Sleep(TimeSpan.FromMilliseconds(waitMakingProducer));

                                if (!dr.Read())
                                    break;
                            }
                        }
                    }
                }

                // NoBuffering makes the partitioner pull one batch at a time from the iterator
                // instead of reading ahead in chunks.
                var partitoner = Partitioner.Create(GetPartitions(), EnumerablePartitionerOptions.NoBuffering);

                // Task.Run moves the synchronous Parallel.ForEach off the caller's thread. Each
                // body blocks on its post through GetAwaiter().GetResult(), and posts may overlap
                // while sharing the static client, whose headers every post rebuilds.
                await Task.Run(() => Parallel.ForEach(partitoner, (item, state) =>
                {
                    Console.WriteLine("---Reading Batch ---" + count.ToString());
                    // Once the local total has reached numberOfRecords, it restarts from 0.
                    if (count == numberOfRecords)
                        count = 0;

                    watch = Stopwatch.StartNew();
                    watch.Start();

                    var result = GoogleUpdateDataOnPelmevia(item).GetAwaiter().GetResult();

                    watch.Stop();

                    // A null result, returned when the post threw, or a result without messages is
                    // neither counted nor logged.
                    if (result != null && result.HasMessage)
                    {
                        EPelmeviaLogLevel logLevel = result != null && result.HasError ? EPelmeviaLogLevel.ERROR : EPelmeviaLogLevel.AllMask;
                        foreach (IgnoreCaseNameValueDictionary<Object> msg in result?.Messages)
                        {
                            if (logLevel == EPelmeviaLogLevel.ERROR)
                            {
                                hasError = true;
                                GoogleApiIntegration.ErrorLogger.LogSerializable(logLevel, msg);
                            }
                            else
                            {
                                count += item.Count;
                                GoogleApiIntegration.SucceedLogger.LogSerializable(EPelmeviaLogLevel.AllMask, new { msg });
                                Console.WriteLine(count.ToString() + " records from " + numberOfRecords.ToString() + " records updated with no error.");
                            }
                        }
                        if (hasError)
                        {
                            // The range is printed as a value tuple, "(a, b)". With item.Count 400
                            // and count still 0, count becomes 400 and the line reads "This batch
                            // between (0, 400) has error…".
                            if (count == 0)
                                count += pageSize;
                            Console.WriteLine("This batch between " + (count - item.Count, count) + " has error and might be rolled back please check the log file, correct the batch and try again.");
                            hasError = false;
                        }
                    }
                    // Break lets running iterations finish but starts no new ones once the local
                    // total equals numberOfRecords.
                    if (count == numberOfRecords)
                        state.Break();
                })).ContinueWith(t =>
                {
                    Console.WriteLine("Processing completed.");
                }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return hasError;
        }

        /// <summary>
        /// Runs the whole import in order: fetch and filter the Google data, write the CSV to the
        /// given path, validate the public-API token, then post the CSV in batches. An empty table
        /// or a failed validation throws into the catch below, so no later step runs; every outcome
        /// ends with a forced collection.
        /// </summary>
        public static async Task ProcessImport(string sourceDirectoryFullName)
        {
            var dataTable = new DataTable();
            try
            {
                await GetTokenAndCallApiAsync().ContinueWith(x => dataTable = x.Result).ConfigureAwait(false);
                // Zero rows covers a failed token, a failed fetch, missing endpoint settings and a
                // filter that matched nothing.
                if (dataTable.Rows.Count == 0)
                    throw new ApplicationException("There is no data in the file to update the fields. Please make sure if your setting for getting data from google is correct.");

                // The returned header-to-type map is not needed here; the CSV on disk is what the
                // batch step reads.
                LoadDataTableIntoCSV(dataTable, ",", sourceDirectoryFullName);

                var resultTokenValidate = new PelmeviaResult();
                await GoogleValidateToken().ContinueWith(x => resultTokenValidate = x.Result).ConfigureAwait(false);
                // A null result or null Data, which a non-JSON answer produces, counts as failed
                // validation just like an HTTP error flag.
                if (resultTokenValidate?.Data == null || resultTokenValidate.HasHttpError)
                    throw new ApplicationException("Validate Token failed. Please make sure the token is valid and has not been expired");

                // The record count is taken from the filtered table written to the CSV and bounds
                // the batch step's progress totals.
                int numberOfRecords = dataTable.Rows.Count;
                var hasError = false;
                await GoogleReadDataToModel(sourceDirectoryFullName, numberOfRecords).ContinueWith(x => hasError = x.Result).ConfigureAwait(false);
                if (!hasError)
                {
                    GoogleApiIntegration.SucceedLogger.Log(EPelmeviaLogLevel.AllMask, "-----The Process Started.----");
                    var logDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                    logDirectory = Environment.ExpandEnvironmentVariables(logDirectory);
                    Console.WriteLine("----The Process Started----\r\n The log file(s) are stored here: " + logDirectory);
                }
                else
                {
                    GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "---The data process failed. Please check the errors.---");
                    var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                    errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                    Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                    Console.WriteLine("\npress any key to exit the process...");
                }
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            GC.Collect();
        }

        /// <summary>
        /// Posts one batch as a JSON array to the asset update endpoint and converts the reply into
        /// a result object. The path, token and URI are built before the try, so a malformed
        /// address throws to the caller; failures inside the try are logged and return null. A 200
        /// reply with an empty body triggers a delayed retry of the same batch.
        /// </summary>
        public static async Task<PelmeviaResult> GoogleUpdateDataOnPelmevia(List<IgnoreCaseNameValueDictionary<Object>> dic)
        {
            PelmeviaResult stat = null;
            // An empty or missing PublicApiUpdateAssetSpecificFields falls back to the default
            // update path.
            string requestUri = string.IsNullOrEmpty(ApplicationIniFile.Default["PublicApiUpdateAssetSpecificFields", "GoogleImport"]) ? "/public-api/assets/UpdateSpecificFieldsOfFixedAssets" : ApplicationIniFile.Default["PublicApiUpdateAssetSpecificFields", "GoogleImport"];
            Uri baseAdr = client.BaseAddress;
            // The token is read from PublicApiToken with a null section; a missing key sends
            // "Bearer " with nothing after it.
            string token = GoogleApiIntegration.ConfigMgr["PublicApiToken", null] != null ? GoogleApiIntegration.ConfigMgr["PublicApiToken", null] : string.Empty;
            string bearerToken = "Bearer" + " " + token;
            // The static client's default headers are cleared and rebuilt on every call, so the
            // last call to set them decides what concurrent requests send.
            client.DefaultRequestHeaders.Clear();
            client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
            {
                NoCache = true
            };

            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Add("Authorization", bearerToken);
            client.DefaultRequestHeaders.UserAgent.Add(PublicApiHelper.AssemblyUserAgent.Value);
            // Each dictionary serialises as one JSON object, so the body is an array with one
            // object per CSV row.
            var jsonContent = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(dic), System.Text.Encoding.UTF8, "application/json");

            requestUri = (requestUri ?? string.Empty).TrimStart('/');

            // The leading '/' is trimmed and the path appended to the base address text; a base of
            // scheme and host only gains a trailing '/' from Uri.ToString, so the two join as
            // host/path.
            var address = baseAdr != null && !string.IsNullOrEmpty(requestUri)
                ? $"{baseAdr}{requestUri}"
                : string.Format("{0}{1}", baseAdr, requestUri);
            Uri _uriFinal = new Uri(address);
            try
            {
                var response = new HttpResponseMessage();
                string responseData = null;
                var watch = System.Diagnostics.Stopwatch.StartNew();
                watch.Start();
                // ContinueWith with an async lambda returns a Task<Task>, which is unwrapped so
                // response and responseData are set before the checks below run.
                await client.PostAsync(_uriFinal, jsonContent).ContinueWith(async taskwithmsg =>
                {
                    response = await taskwithmsg.ConfigureAwait(false);
                    responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }).Unwrap().ConfigureAwait(false);
                watch.Stop();
                if (response == null)
                    throw new ApplicationException(string.Format("HTTP response from HttpClient.PostAsync() is null: {0}", _uriFinal));
                // A success status whose reason phrase is "invalid_token" is still treated as a
                // failure and thrown into the catch.
                if (response.IsSuccessStatusCode == true && response.ReasonPhrase == "invalid_token")
                {
                    throw new ApplicationException(string.Format("HTTP response from HttpClient.PostAsync() response.ReasonPhrase is invald_token. HTTP Status code: {0}", response?.StatusCode));
                }
                // A 200 reply with an empty body is retried: the delay in seconds comes from the
                // parameter of the first WWW-Authenticate header, so "30" waits 30 seconds before
                // each retry. A null parameter gives 0 seconds, and no header at all throws into
                // the catch. After the retries, the empty body still reaches the next check and
                // the batch comes back flagged HasError.
                if (response?.Content?.Headers?.ContentLength == 0 && response?.StatusCode == HttpStatusCode.OK)
                {
                    var retryDelay = TimeSpan.FromSeconds(Convert.ToDouble(response?.Headers?.WwwAuthenticate?.FirstOrDefault().Parameter));
                    await GoogleOperationWithRetryAsync(dic, retryDelay).ConfigureAwait(false);
                }
                // Anything not starting with '{' and ending with '}', such as an empty body, an
                // array or an HTML page, yields a result with HasError set and no messages.
                if (responseData == null || !(responseData.StartsWith("{") && responseData.EndsWith("}")))
                {
                    stat = new PelmeviaResult();
                    stat.HasError = true;
                }
                else
                {
                    try
                    {
                        // The reply's flags, count and messages are copied into a non-generic
                        // result, and its payload is wrapped under the single key "Data". If the
                        // fallback below also fails to deserialize, the outer catch logs it and
                        // null is returned.
                        var json = Newtonsoft.Json.JsonConvert.DeserializeObject<PelmeviaResult<Object>>(responseData);
                        stat = new PelmeviaResult
                        {
                            HasError = json.HasError,
                            HasHttpError = json.HasHttpError,
                            HasSuccessWithMoreDataRemaining = json.HasSuccessWithMoreDataRemaining,
                            TotalRecordsLongCount = json.TotalRecordsLongCount,
                            HasMessage = json.HasMessage,
                            Messages = json.Messages,
                            Data = new List<IgnoreCaseNameValueDictionary<Object>>()
                        };
                        stat.Data.Add(new IgnoreCaseNameValueDictionary<Object>(new Dictionary<string, Object> { { "Data", json.Data } }));
                    }
                    catch (Exception)
                    {
                        var json = Newtonsoft.Json.JsonConvert.DeserializeObject<PelmeviaResult<Object>>(responseData);
                        stat = new PelmeviaResult
                        {
                            HasError = json.HasError,
                            HasHttpError = json.HasHttpError,
                            HasSuccessWithMoreDataRemaining = json.HasSuccessWithMoreDataRemaining,
                            TotalRecordsLongCount = json.TotalRecordsLongCount,
                            HasMessage = json.HasMessage,
                            Messages = json.Messages,
                            Data = new List<IgnoreCaseNameValueDictionary<Object>>()
                        };
                        stat.Data.Add(new IgnoreCaseNameValueDictionary<Object>(new Dictionary<string, Object> { { "Data", json.Data } }));
                    }
                }
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            // Null means the post or its parsing threw; callers skip null results.
            return stat;
        }

        /// <summary>
        /// Checks the public-API token by posting to TokenValidationAPI, or to the default
        /// server-type path when that key is empty. It uses the same shared client and header reset
        /// as the batch post. ProcessImport treats a null result, null Data or HasHttpError as an
        /// invalid token.
        /// </summary>
        public static async Task<PelmeviaResult> GoogleValidateToken()
        {
            HttpResponseMessage response;
            string token = GoogleApiIntegration.ConfigMgr["PublicApiToken", null] != null ? GoogleApiIntegration.ConfigMgr["PublicApiToken", null] : string.Empty;
            string valid = string.Empty;
            PelmeviaResult stat = null;
            string requestUri = !String.IsNullOrEmpty(ApplicationIniFile.Default["TokenValidationAPI", "GoogleImport"]) ? ApplicationIniFile.Default["TokenValidationAPI", "GoogleImport"] : "/public-api/systeminfo/servertype";
            Uri baseAdr = client.BaseAddress;
            string bearerToken = "Bearer" + " " + token;
            client.DefaultRequestHeaders.Clear();
            client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
            {
                NoCache = true
            };

            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Add("Authorization", bearerToken);
            client.DefaultRequestHeaders.UserAgent.Add(PublicApiHelper.AssemblyUserAgent.Value);
            // Serialising string.Empty gives the two-character JSON body "".
            var jsonContent = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(string.Empty), System.Text.Encoding.UTF8, "application/json");

            requestUri = (requestUri ?? string.Empty).TrimStart('/');

            var address = baseAdr != null && !String.IsNullOrEmpty(requestUri)
                ? $"{baseAdr}{requestUri}"
                : String.Format("{0}{1}", baseAdr, requestUri);
            Uri _uriFinal = new Uri(address);

            try
            {
                response = new HttpResponseMessage();
                await client.PostAsync(_uriFinal, jsonContent).ContinueWith(async taskwithmsg =>
                {
                    response = await taskwithmsg.ConfigureAwait(false);
                    valid = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }).Unwrap().ConfigureAwait(false);
                if (response == null)
                    throw new ApplicationException(String.Format("HTTP response from HttpClient.PostAsync() is null: {0}", _uriFinal));
                if (response.IsSuccessStatusCode == true && response.ReasonPhrase == "invalid_token")
                {
                    throw new ApplicationException(String.Format("HTTP response from HttpClient.PostAsync() response.ReasonPhrase is invald_token. HTTP Status code: {0}", response?.StatusCode));
                }
                // A reply that is not a JSON object yields an error-flagged result with no Data,
                // which ProcessImport rejects.
                if (valid == null || !(valid.StartsWith("{") && valid.EndsWith("}")))
                {
                    stat = new PelmeviaResult();
                    stat.HasError = true;
                }
                else
                {
                    try
                    {
                        var json = Newtonsoft.Json.JsonConvert.DeserializeObject<PelmeviaResult<Object>>(valid);
                        stat = new PelmeviaResult
                        {
                            HasError = json.HasError,
                            HasHttpError = json.HasHttpError,
                            HasSuccessWithMoreDataRemaining = json.HasSuccessWithMoreDataRemaining,
                            TotalRecordsLongCount = json.TotalRecordsLongCount,
                            HasMessage = json.HasMessage,
                            Messages = json.Messages,
                            Data = new List<IgnoreCaseNameValueDictionary<Object>>()
                        };
                        stat.Data.Add(new IgnoreCaseNameValueDictionary<Object>(new Dictionary<string, Object> { { "Data", json.Data } }));
                    }
                    catch (Exception)
                    {
                        var json = Newtonsoft.Json.JsonConvert.DeserializeObject<PelmeviaResult<Object>>(valid);
                        stat = new PelmeviaResult
                        {
                            HasError = json.HasError,
                            HasHttpError = json.HasHttpError,
                            HasSuccessWithMoreDataRemaining = json.HasSuccessWithMoreDataRemaining,
                            TotalRecordsLongCount = json.TotalRecordsLongCount,
                            HasMessage = json.HasMessage,
                            Messages = json.Messages,
                            Data = new List<IgnoreCaseNameValueDictionary<Object>>()
                        };
                        stat.Data.Add(new IgnoreCaseNameValueDictionary<Object>(new Dictionary<string, Object> { { "Data", json.Data } }));
                    }
                }
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return stat;
        }

        /// <summary>
        /// Fetches the field metadata used to rename CSV headers before posting: entries whose
        /// FflLabel equals a mapping key supply the field name to send. A non-success status is
        /// logged, and an empty body or any exception leaves the empty list, in which case headers
        /// are sent under their mapping keys.
        /// </summary>
        public static async Task<List<MetaDataEditModel>> GoogleGetMetaDataAsync()
        {
            List<MetaDataEditModel> res = new List<MetaDataEditModel>();
            string requestUri = !string.IsNullOrEmpty(ApplicationIniFile.Default["ApiGetMetaDataForMapping", "GoogleImport"]) ? ApplicationIniFile.Default["ApiGetMetaDataForMapping", "GoogleImport"] : "/ImportData/GetMetaData";
            try
            {

                string token = GoogleApiIntegration.ConfigMgr["PublicApiToken", null] != null ? GoogleApiIntegration.ConfigMgr["PublicApiToken", null] : string.Empty;

                string bearerToken = "Bearer" + " " + token;
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true
                };

                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                client.DefaultRequestHeaders.Add("Authorization", bearerToken);
                client.DefaultRequestHeaders.UserAgent.Add(PublicApiHelper.AssemblyUserAgent.Value);

                Uri baseAdr = client.BaseAddress;
                requestUri = (requestUri ?? string.Empty).TrimStart('/');
                var address = baseAdr != null && !String.IsNullOrEmpty(requestUri)
                    ? $"{baseAdr}{requestUri}"
                    : String.Format("{0}{1}", baseAdr, requestUri);
                Uri _uriFinal = new Uri(address);
                HttpResponseMessage response = new HttpResponseMessage();
                string responseContent = null;
                await client.GetAsync(_uriFinal).ContinueWith(async taskwithmsg =>
                {
                    response = await taskwithmsg.ConfigureAwait(false);
                    responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }).Unwrap().ConfigureAwait(false);
                if (response == null)
                    throw new ApplicationException(string.Format("HTTP response from HttpClient.GetAsync() is null: {0}", _uriFinal));
                if (response.IsSuccessStatusCode == true && response.ReasonPhrase == "invalid_token")
                {
                    throw new ApplicationException(String.Format("HTTP response from HttpClient.GetAsync() response.ReasonPhrase is invald_token. HTTP Status code: {0}", response?.StatusCode));
                }
                if (response.IsSuccessStatusCode)
                {
                    // A success reply with an empty body returns the empty list directly, with no
                    // log line.
                    if (string.IsNullOrEmpty(responseContent))
                        return res;

                    // A body that is not a JSON array of these models throws into the catch, which
                    // returns the empty list.
                    res = JsonConvert.DeserializeObject<List<MetaDataEditModel>>(responseContent);
                }
                else
                {
                    GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "MetaData API is failed. " + response.StatusCode + response.ReasonPhrase);
                    var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                    errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                    Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                    Console.WriteLine("\npress any key to exit the process...");
                }
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return res;
        }
        /// <summary>
        /// Reads the whole CSV into memory on a background task, then posts it page by page,
        /// awaiting each batch before the next. It resets the static count and HasError and stores
        /// numberOfRecords in totalLineCount for the retry helper. It returns HasError as it stands
        /// after the last batch.
        /// </summary>
        public static async Task<bool> GoogleReadDataToModel(string csvFilePath, int numberOfRecords)
        {
            var watch = new Stopwatch();
            var res = new List<MetaDataEditModel>();
            count = 0;
            totalLineCount = numberOfRecords;
            var iRow = 0;
            HasError = false;
            var pageSize = Convert.ToInt32(ConfigMgr["UpdatePublicApiRecordsPerBatch", "GoogleImport"] ?? "400");
            var wholeMapping = GoogleApiIntegration.ConfigMgr["ImportMappings", "GoogleImport"] ?? string.Empty;
            Dictionary<string, string> dicMap = GoogleApiIntegration.ToDictionaryEx(wholeMapping.SplitAndRemoveEmptyEntries('{', '}').Select(part => part.SplitAndRemoveEmptyEntries(':')), split => split[0], split => split[1], null);

            try
            {
                var colvals = dicMap.Select(x => x.Key).ToList();

                watch.Reset();
                watch.Start();
                // Metadata is awaited before reading starts, so every row is renamed with the same
                // list.
                await GoogleGetMetaDataAsync().ContinueWith(x => res = x.Result).ConfigureAwait(false);
                watch.Stop();

                var inputLines = new BlockingCollection<IgnoreCaseNameValueDictionary<Object>>();
                // readLines only marks inputLines complete; the final WhenAll waits on it
                // alongside the reader task.
                var readLines = Task.Factory.StartNew(() =>
                {
                    inputLines.CompleteAdding();
                });

                var inputChunks = new BlockingCollection<IgnoreCaseNameValueDictionary<Object>>();
                // The reader builds one dictionary per CSV row, applying the same header matching
                // and metadata renaming as ReadDataToMappedModel, and queues each new row into
                // inputChunks.
                var readChunks = Task.Factory.StartNew(() =>
                {
                    try
                    {
                    using (var sr = new StreamReader(csvFilePath, false))
                    using (CsvReader csv = new CsvReader(sr, CultureInfo.InvariantCulture))
                    {
                        GoogleApiIntegration.CsvConfiguration(csv);
                        using (var dr = new CsvDataReader(csv))
                        {
                            dr.Read();
                            do
                            {
                                iRow++;
                                var namedValues = new Dictionary<string, Object>();
                                for (int iFields = 0; iFields < dr.FieldCount; iFields++)
                                {
                                    var head = dr.GetName(iFields);
                                    if (colvals.Where(xx => xx != null && xx.IndexOf(head, StringComparison.OrdinalIgnoreCase) >= 0).Any())
                                    {
                                        var myKey = dicMap.FirstOrDefault(x => x.Key == head).Key;
                                        var ffmField = res?.FirstOrDefault(xx => xx.FflLabel != null && xx.FflLabel == myKey)?.FfmField;
                                        // Latitude and Longitude keep their mapping keys even when
                                        // the metadata lists a field for them; every other matched
                                        // key is replaced by its FfmField.
                                        if (ffmField != null && myKey != "Latitude" && myKey != "Longitude")
                                            myKey = ffmField;
                                        if (dr[iFields] != null && myKey != null && !namedValues.ContainsKey(myKey))
                                            namedValues.Add(myKey, dr[iFields]);
                                        else
                                            GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "columns are not selected or named correctly in your import mapping configuration. Please make sure if at least one of those columns has been considered in your import mapping.");
                                    }
                                }
                                // A row without AssetTag or AssetSerialNumber ends the do-while;
                                // rows queued before it are still posted, since the finally block
                                // below completes the collection.
                                if ((namedValues.Count > 0 && !namedValues.ContainsKey("AssetTag") && !namedValues.ContainsKey("AssetSerialNumber")) || namedValues.Count == 0)
                                {
                                    GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, "Key column (AssetTag or SerialNumber or any other column name which represents them) is not selected in your import mapping configuration. Please make sure if at least one of those columns has been considered in your import mapping.");
                                    var errorDirectory = GoogleApiIntegration.ConfigMgr["LoggerDirectory", "GoogleImport"] ?? "";
                                    errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                                    Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                                    Console.WriteLine("\npress any key to exit the process...");
                                    break;
                                }
                                var iDict = new IgnoreCaseNameValueDictionary<Object>(namedValues);
                                // Contains enumerates every row queued so far, so each new row is
                                // checked against all earlier ones before it is queued.
                                if (!inputChunks.Contains(iDict))
                                    inputChunks.Add(iDict);
                            }
                            while (dr.Read());
                        }
                    }
                    }
                    finally
                    {
                        // Must run after the last Add, also when reading throws. Otherwise the
                        // consumer's ToList below never returns.
                        inputChunks.CompleteAdding();
                    }
                });

                // The async work is unwrapped and awaited, so the method returns HasError only
                // after every batch has been posted.
                await Task.Factory.StartNew(async () =>
                {
                    // ToList on the consuming enumerable blocks until CompleteAdding, so every row
                    // is read before the first batch is posted.
                    var chunks = inputChunks.GetConsumingEnumerable().ToList();
                    int pageNum1 = 1;
                    while (pageNum1 < MILLION)
                    {
                        // Pages are taken from 1 upward at pageSize rows each; an empty page ends
                        // the loop, and MILLION caps the page number.
                        var subList = ADLDSExtensionMethods.PaginateEx(chunks, pageNum1, pageSize);
                        if (subList.Count == 0)
                            break;

                        Console.WriteLine("---Processing Started ---" + count.ToString());
                        // Once the total has reached numberOfRecords, it restarts from 0 before
                        // the next batch.
                        if (count == numberOfRecords)
                            count = 0;

                        watch = Stopwatch.StartNew();
                        watch.Start();

                        // Awaiting here means only one batch is in flight at a time, unlike the
                        // parallel posts in ReadDataToMappedModel.
                        var result = await GoogleUpdateDataOnPelmevia(subList).ConfigureAwait(false);

                        watch.Stop();

                        if (result != null && result.HasMessage)
                        {
                            EPelmeviaLogLevel logLevel = result != null && result.HasError ? EPelmeviaLogLevel.ERROR : EPelmeviaLogLevel.AllMask;
                            foreach (IgnoreCaseNameValueDictionary<Object> msg in result?.Messages)
                            {
                                if (logLevel == EPelmeviaLogLevel.ERROR)
                                {
                                    HasError = true;
                                    GoogleApiIntegration.ErrorLogger.LogSerializable(logLevel, msg);
                                }
                                else
                                {
                                    // count grows by the batch size once for each success message,
                                    // so a 400-row batch with one success message adds 400.
                                    count += subList.Count;
                                    GoogleApiIntegration.SucceedLogger.LogSerializable(EPelmeviaLogLevel.AllMask, new { msg });
                                    Console.WriteLine(count.ToString() + " records from " + numberOfRecords.ToString() + " records updated with no error.");
                                }
                            }
                            if (HasError)
                            {
                                // The range is printed as a value tuple: after two good batches of
                                // 400, an erroring third one with count at 800 prints "(400,
                                // 800)".
                                if (count == 0)
                                    count += pageSize;
                                Console.WriteLine("This batch between " + (count - subList.Count, count) + " has error and might be rolled back please check the log file, correct the batch and try again.");
                                HasError = false;
                            }
                        }
                        Console.WriteLine("Processing completed.");
                        pageNum1++;
                    }
                    // Both background tasks have finished by now, since the consumer's ToList
                    // returned only after reading completed.
                    await Task.WhenAll(readLines, readChunks).ContinueWith(x =>
                    {
                        Console.WriteLine("\npress any key to exit the process...");
                    }).ConfigureAwait(false);
                }).Unwrap().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return HasError;
        }

        /// <summary>
        /// Reposts a batch after the given delay, at most retryCount rounds. A response that
        /// carries only success messages, or carries no messages, ends the loop; a response with an
        /// error message is turned into an exception to try again. The last failure is logged and
        /// printed; nothing is thrown to the caller.
        /// </summary>
        public async static Task GoogleOperationWithRetryAsync(List<IgnoreCaseNameValueDictionary<Object>> subList, TimeSpan delay)
        {
            int currentRetry = 0;
            while (currentRetry < retryCount)
            {
                PelmeviaResult result;
                #region
                try
                {
                    // The delay comes before every attempt, including the first, using the value
                    // taken from the WWW-Authenticate header.
                    await Task.Delay(delay).ConfigureAwait(false);
                    result = await GoogleUpdateDataOnPelmevia(subList).ConfigureAwait(false);

                    // Success messages raise the shared static count and print against
                    // totalLineCount, which GoogleReadDataToModel set.
                    if (result != null && result.HasMessage)
                    {
                        EPelmeviaLogLevel logLevel = result != null && result.HasError ? EPelmeviaLogLevel.ERROR : EPelmeviaLogLevel.AllMask;
                        foreach (IgnoreCaseNameValueDictionary<Object> msg in result?.Messages)
                        {
                            if (logLevel == EPelmeviaLogLevel.ERROR)
                            {
                                HasError = true;
                                GoogleApiIntegration.ErrorLogger.LogSerializable(logLevel, msg);
                            }
                            else
                            {
                                count += subList.Count;

                                GoogleApiIntegration.SucceedLogger.LogSerializable(EPelmeviaLogLevel.AllMask, new { msg });
                                System.Console.WriteLine(count.ToString() + " records from " + totalLineCount.ToString() + " records updated with no error.");
                            }
                        }
                        if (HasError)
                        {
                            if (count == 0)
                                count += pageSize;
                            System.Console.WriteLine("This batch between " + (count - subList.Count, count) + " has error and might be rolled back please check the log file, correct the batch and try again.");
                            HasError = false;
                            // HasError is cleared and the exception thrown so that the catch below
                            // counts an error-flagged response as a failed attempt.
                            throw new ApplicationException("This batch between " + (count - subList.Count, count) + " has error and might be rolled back please check the log file, correct the batch and try again.");
                        }
                    }
                    // Reached when the response was null, carried no messages or carried only
                    // success messages.
                    break;
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Operation Exception");
                    currentRetry++;
                    // Only the last failed attempt is logged to ErrorLogger; earlier ones leave
                    // just a trace line.
                    if (currentRetry >= retryCount)
                    {
                        GoogleApiIntegration.ErrorLogger.Log(EPelmeviaLogLevel.ERROR, ex?.InnerException?.Message ?? ex?.Message);
                        var errorDirectory = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
                        errorDirectory = Environment.ExpandEnvironmentVariables(errorDirectory);
                        Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + errorDirectory);
                        Console.WriteLine("\npress any key to exit the process...");
                    }
                }
                #endregion
                currentRetry++;
            }

        }
    }
}
