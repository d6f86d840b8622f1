/*
 * Imports rows from a CSV file into a remote HTTP API in batches and logs how each batch went.
 * ProcessCsvImport first checks the bearer token with ValidateToken, then counts data rows with
 * GetRowCount and hands the file to ReadDataToModel. ReadDataToModel fetches label-to-field
 * metadata, maps each row's configured columns into a case-insensitive dictionary, and posts the
 * rows page by page through UpdateDataOnPelmevia, which may resend a batch through
 * OperationWithRetryAsync. All HTTP methods rebuild the default headers of one shared static
 * HttpClient, and progress lives in the static fields count, totalLineCount and HasError.
 * ReadDataToMappedModel maps rows the same way but yields batches lazily to a Parallel.ForEach
 * limited to one worker.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CsvHelper;
using Newtonsoft.Json;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;

namespace ActiveDirectoryLDSExtractionTool
{
    /// <summary>
    /// Every member is static, so the client, counters, error flag and loggers persist for the life
    /// of the process and are shared by every caller.
    /// </summary>
    public static class CSVImport
    {
        /// <summary>
        /// Values are looked up by key and section. Callers apply ?? defaults, so a missing key is
        /// handled as null.
        /// </summary>
        public static readonly ApplicationIniFile ConfigMgr = ApplicationIniFile.Default;

        /// <summary>
        /// Convert.ToInt32 throws on non-numeric text, and because this is a static initializer
        /// that failure surfaces on the first use of the class. ReadDataToMappedModel and
        /// ReadDataToModel read the same key into locals, so of the shown methods only
        /// OperationWithRetryAsync reads this field.
        /// </summary>
        public static int pageSize = Convert.ToInt32(ConfigMgr["UpdatePublicApiRecordsPerBatch", "CSVImport"] ?? "400");

        /// <summary>
        /// The trailing slash is trimmed before the Uri is built. An empty or relative value makes
        /// the Uri constructor throw while the class initializes. Each request may run for up to
        /// 900 seconds before HttpClient cancels it.
        /// </summary>
        private static HttpClient client = new HttpClient()
        {
            BaseAddress = new Uri((ConfigMgr["PublicApiBaseAddress", "CSVImport"] ?? string.Empty).TrimEnd('/')),
            Timeout = TimeSpan.FromSeconds(900)
        };

        public static BlockingCollection<List<IgnoreCaseNameValueDictionary<object>>> _buf = new BlockingCollection<List<IgnoreCaseNameValueDictionary<object>>>();

        /// <summary>
        /// Running total of records reported as updated. ReadDataToModel resets it, each success
        /// message adds the size of its batch, and it drops back to 0 when it equals the row total
        /// at the start of a page.
        /// </summary>
        public static int count = 0;

        /// <summary>
        /// Set by ReadDataToModel to the row count so that OperationWithRetryAsync, which gets no
        /// total parameter, can print progress against it.
        /// </summary>
        public static int totalLineCount = 0;

        /// <summary>
        /// Raised while a batch's error messages are written to the error log and cleared again
        /// once the batch warning is printed, in both ReadDataToModel and OperationWithRetryAsync.
        /// </summary>
        public static bool HasError = false;

        /// <summary>
        /// Upper bound on attempts in OperationWithRetryAsync. Each failed attempt adds one, so a
        /// batch is reposted at most three times.
        /// </summary>
        private static int retryCount = 3;

        public static double watchValue;

        #region Logger
        /// <summary>
        /// Upper bound on page numbers in ReadDataToModel's paging loop. Pages run from 1 to
        /// 999,999, so with pageSize 400 the loop could cover 399,999,600 rows before ending on
        /// this limit instead of on an empty page.
        /// </summary>
        public const int MILLION = 1000000;

        /// <summary>
        /// Backing field for SucceedLogger. It stays null until the first read of that property.
        /// </summary>
        public static IPelmeviaMultiInstanceLogger _succeedLogger = null;

        /// <summary>
        /// Builds the success logger on first access and returns the same instance afterwards. The
        /// folder is LoggerDirectory from configuration or a default under %ProgramData%, plus a
        /// subfolder named with the local date of that first access. A run that spans midnight
        /// therefore keeps writing to the first day's folder.
        /// </summary>
        public static IPelmeviaMultiInstanceLogger SucceedLogger
        {
            get
            {
                if (_succeedLogger == null)
                {
                    string loggerDirectory = CSVImport.ConfigMgr["LoggerDirectory", "CSVImport"];
                    // An unset or empty LoggerDirectory falls back to the built-in default path.
                    if (string.IsNullOrEmpty(loggerDirectory))
                    {
                        loggerDirectory = @"%ProgramData%\Northwind Labs\MobileAssetWeb\Log\localhost\ActiveDirectoryLDSExtractionTool\AssetImport";
                    }

                    // Path.Combine runs before ExpandEnvironmentVariables, so variables such as
                    // %ProgramData% are expanded in either the configured or the default value.
                    // The subfolder name has the form AssetImport-yyyy-MM-dd.
                    loggerDirectory = Environment.ExpandEnvironmentVariables(Path.Combine(loggerDirectory,
                                                        $"AssetImport-{DateTime.Now.ToString("yyyy-MM-dd")}"));
                    var logPath = Path.Combine(loggerDirectory, "Northwind.CSVImportSuccess.log");

                    _succeedLogger = new PelmeviaMultiInstanceLogger();
                    // AllMask lets this logger record every level. The error logger below is
                    // initialized with ERROR instead.
                    _succeedLogger.Init(logPath, EPelmeviaLogLevel.AllMask, 1024 * 1024 * 30, 20, "Northwind.GoogleMerge", "localhost");

                }


                return _succeedLogger;
            }
        }

        public static IPelmeviaMultiInstanceLogger _errorLogger = null;
        /// <summary>
        /// Built the same way as SucceedLogger, in the same dated folder, but writes a separate
        /// error log file initialized at ERROR level. Every method here sends caught exceptions and
        /// mapping problems to it.
        /// </summary>
        public static IPelmeviaMultiInstanceLogger ErrorLogger
        {
            get
            {
                if (_errorLogger == null)
                {
                    string loggerDirectory = CSVImport.ConfigMgr["LoggerDirectory", "CSVImport"];
                    if (string.IsNullOrEmpty(loggerDirectory))
                    {
                        loggerDirectory = @"%ProgramData%\Northwind Labs\MobileAssetWeb\Log\localhost\ActiveDirectoryLDSExtractionTool\AssetImport";
                    }
                    loggerDirectory = Environment.ExpandEnvironmentVariables(Path.Combine(loggerDirectory,
                                                       $"AssetImport-{DateTime.Now.ToString("yyyy-MM-dd")}"));
                    var logPath = Path.Combine(loggerDirectory, "Northwind.CSVImportError.log");

                    _errorLogger = new PelmeviaMultiInstanceLogger();
                    _errorLogger.Init(logPath, EPelmeviaLogLevel.ERROR, 1024 * 1024 * 30, 20, "Northwind.GoogleMerge", "localhost");
                }


                return _errorLogger;
            }
        }
        #endregion
        /// <summary>
        /// ReadDataToMappedModel
        /// </summary>
        /// <returns>MappedModel</returns>
        public static async Task<bool> ReadDataToMappedModel(string csvFilePath, int numberOfRecords)
        {
            // Returns the local error flag. ReadBatches lazily maps the CSV and yields lists of up
            // to pageSize rows, and action posts each list and logs the reply. The iterator pauses
            // 21 seconds after each yield before reading further rows.
            var watch = new System.Diagnostics.Stopwatch();

            List<MetaDataEditModel> res = new();
            // This local shadows the static count, so progress counted here is not visible to
            // OperationWithRetryAsync, which updates the static field.
            int count = 0;
            int iRow = 0;
            List<IgnoreCaseNameValueDictionary<object>> dic = new();
            // Shadows the static HasError. The action lambda sets and clears this local, and it is
            // the value returned at the end.
            bool HasError = false;
            // Pause in milliseconds after each yielded batch, 21000 ms being 21 seconds.
            // Thread.Sleep blocks the thread that is enumerating the batches.
            int waitMakingProducer = 21000;

            #region assetmetadata and fflabels values for mapping
            List<Task<PelmeviaResult>> taskList = new();
            // Shadows the static pageSize. Both the batch size in ReadBatches and the fallback
            // range in action use this local.
            var pageSize = Convert.ToInt32(ConfigMgr["UpdatePublicApiRecordsPerBatch", "CSVImport"] ?? "400");
            #endregion

            // Iterator whose body runs only when enumerated, so parsing the mappings, fetching
            // metadata and opening the file all happen on the Parallel.ForEach thread inside
            // Task.Run, not when ReadBatches() is called.
            IEnumerable<List<IgnoreCaseNameValueDictionary<object>>> ReadBatches()
            {
                //"{[AssetTag:Tag] [AssetSerial:SerialNumber]}";
                string importMappings = ConfigMgr["ImportMappings", "CSVImport"] ?? string.Empty;

                // Each brace-delimited part is split on ':'. Its first piece becomes the key, the
                // target field name, and its second piece the value, the CSV header. For a part
                // AssetTag:Tag the key is AssetTag and the value is Tag.
                var dicMap = importMappings.SplitAndRemoveEmptyEntries(new char[] { '{', '}' })
                                           .Select(part => part.SplitAndRemoveEmptyEntries(':'))
                                           .ToDictionaryEx(split => split[0], split => split[1]);

                // colvals holds the target names, not the CSV headers. The filter below passes a
                // column when its header text occurs inside some target name, ignoring case, so
                // header Tag passes because AssetTag contains it.
                var colvals = dicMap.Select(x => x.Key).ToList();
                watch.Reset();
                watch.Start();
                // Blocks on the metadata call until it finishes. res becomes whatever
                // GetMetaDataAsync returns, which is an empty list after a failed request.
                GetMetaDataAsync().ContinueWith(x => res = x.Result).Wait();
                watch.Stop();

                using (var reader = new StreamReader(csvFilePath, false))
                using (var csv = new CsvReader(reader, System.Globalization.CultureInfo.InvariantCulture))
                {
                    // Applies the comma delimiter and handlers that log and then throw on
                    // malformed or missing fields, so bad CSV data stops the read instead of being
                    // skipped.
                    CsvConfiguration(csv);
                    using (var dr = new CsvHelper.CsvDataReader(csv))
                    {
                        // Positions the reader before the do-while, whose body runs once before
                        // the condition is checked. Each later row is advanced by the loop
                        // condition.
                        dr.Read();

                        do
                        {
                            watch = System.Diagnostics.Stopwatch.StartNew();
                            watch.Start();
                            //iterate each line within filePath
                            iRow++;
                            //a dictionary for all header column names and their values
                            Dictionary<string, object> pairs = new Dictionary<string, object>();
                            //need to navigate field names by column names
                            for (int i = 0; i < dr.FieldCount; i++)
                            {
                                // Errors are caught per field. A failure reading one column is
                                // logged and printed, and the loop moves on to the next column of
                                // the same row.
                                try
                                {
                                    var col = dr.GetName(i);
                                    if (colvals.Where(xx => xx != null && xx.IndexOf(col,
                                                                                             StringComparison.OrdinalIgnoreCase) >= 0).Any())
                                    {

                                        // An exact, case-sensitive match of the header against the
                                        // mapping values. When only the substring filter matched,
                                        // FirstOrDefault returns the default pair, myKey is null
                                        // and the else branch below logs the mapping message.
                                        var fieldName = dicMap.FirstOrDefault(x => x.Value == col);
                                        var myKey = fieldName.Key;

                                        // When a metadata entry's FflLabel equals the target name,
                                        // its FfmField replaces that name, except for Latitude and
                                        // Longitude, which keep their own. With a mapping
                                        // Model:ModelCol and metadata FflLabel Model, FfmField
                                        // ModelId, the value is stored under ModelId.
                                        var fflLabel = res?.FirstOrDefault(xx => xx.FflLabel != null && xx.FflLabel == myKey)?.FfmField;
                                        if (fflLabel != null && myKey != "Latitude" && myKey != "Longitude")//mapping
                                        {
                                            myKey = fflLabel;
                                        }
                                        // The first column mapped to a given key wins. Later
                                        // duplicates, null cells and unmatched headers all go to
                                        // the logged else branch.
                                        if (dr[i] != null && myKey != null && !pairs.ContainsKey(myKey))
                                        {
                                            pairs.Add(myKey, dr[i]);
                                        }
                                        else
                                        {
                                            ErrorLogger.Log(EPelmeviaLogLevel.ERROR, $"columns are not selected or named correctly in your import mapping configuration. Please make sure if at least one of those columns has been considered in your import mapping.");

                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    string exception = ex?.InnerException?.Message ?? ex?.Message;
                                    ErrorLogger.Log(EPelmeviaLogLevel.ERROR, exception);
                                    string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                                    loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                                    Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                                    Console.WriteLine("\npress any key to exit the process...");
                                }

                            }
                            //check existance of assettag/assetserialnumber
                            if (pairs.Count > 0 && (!pairs.ContainsKey("AssetTag") && !pairs.ContainsKey("AssetSerialNumber")) || pairs.Count == 0)
                            {
                                // && binds tighter than ||, so this fires when the row produced no
                                // pairs, or when it has pairs but neither an AssetTag nor an
                                // AssetSerialNumber key after renaming. The break leaves the read
                                // loop and ends the iterator, so rows collected in dic and not yet
                                // yielded are not sent.
                                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, $"Key column (AssetTag or SerialNumber or any other column name which represents them) is not selected in your import mapping configuration. Please make sure if at least one of those columns has been considered in your import mapping.");
                                string loggerDirectory = ConfigMgr["LoggerDirectory", "CSVImport"] ?? "";
                                loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                                Console.WriteLine("\npress any key to exit the process...");
                                break;
                            }

                            // Wraps the row so that field names are looked up without regard to
                            // case.
                            var myDic = new IgnoreCaseNameValueDictionary<object>(pairs);
                            // Contains relies on the Equals of IgnoreCaseNameValueDictionary to
                            // skip a row that is already in the pending batch.
                            if (!dic.Contains(myDic))
                            {
                                dic.Add(myDic);
                            }

                            //until reaching K batch from rows, sitting inside a list
                            if (dic.Count >= pageSize || iRow >= numberOfRecords)
                            {
                                // A batch is released when it reaches pageSize or the row counter
                                // reaches numberOfRecords. With 1000 rows and pageSize 400 the
                                // yields are 400, 400 and then 200 at row 1000. If dic is empty at
                                // that point, for example because every row was a duplicate,
                                // reading ends.
                                if (dic != null && dic.Count != 0)
                                {
                                    watch.Stop();
                                    var elapsedMs = watch.ElapsedMilliseconds;
                                    // dic is replaced instead of cleared, so the yielded list
                                    // keeps its rows while the consumer posts it.
                                    yield return dic;
                                    dic = new();
                                    Thread.Sleep(TimeSpan.FromMilliseconds(waitMakingProducer));
                                }
                                else { break; }
                            }
                        } while (dr.Read());
                    }
                }
            }

            // Each body waits for its post to complete, so with MaxDegreeOfParallelism = 1 the
            // batches are sent one after another.
            Action<List<IgnoreCaseNameValueDictionary<object>>, ParallelLoopState> action = (item, state) =>
            {
                // Prints the counter as it stood before this batch. The counter wraps to 0 once it
                // equals the row total, which lets a second run over the same total start fresh.
                Console.WriteLine($"---Reading Batch ---{count.ToString()}");
                if (count == numberOfRecords)
                {
                    count = 0;
                }
                watch = System.Diagnostics.Stopwatch.StartNew();
                watch.Start();
                // Blocks this worker until the post completes. UpdateDataOnPelmevia returns null
                // after logging an exception, and the message handling below is then skipped for
                // this batch.
                PelmeviaResult resultUpdate = UpdateDataOnPelmevia(item).GetAwaiter().GetResult();
                watch.Stop();

                var elapsedMs = watch.ElapsedMilliseconds;

                #region import mapping
                // Only replies that carry messages are logged. The OFF assignment is overwritten
                // at once: a reply with HasError logs every message at ERROR, and any other reply
                // logs them as successes.
                if (resultUpdate != null && resultUpdate.HasMessage)
                {
                    EPelmeviaLogLevel logLevel;
                    {
                        logLevel = EPelmeviaLogLevel.OFF;

                        logLevel = resultUpdate != null && resultUpdate.HasError ? EPelmeviaLogLevel.ERROR : EPelmeviaLogLevel.AllMask;
                    }
                    // Each success message adds the whole batch size, so a 400-row batch whose
                    // reply holds two success messages raises count by 800.
                    foreach (var message in resultUpdate?.Messages)
                    {
                        if (logLevel == EPelmeviaLogLevel.ERROR)
                        {
                            //*.log or .txt file
                            HasError = true;
                            ErrorLogger.LogSerializable(logLevel, message, false);
                        }
                        else
                        {
                            count += item.Count;
                            SucceedLogger.LogSerializable(EPelmeviaLogLevel.AllMask, new IdentityModel<IgnoreCaseNameValueDictionary<object>>(message));
                            Console.WriteLine($"{count.ToString()} records from {numberOfRecords.ToString()} records updated with no error.");
                        }
                    }
                    // When count is still 0, it is set to pageSize so the printed range does not
                    // start below zero. With pageSize 400 and a 400-row batch the message shows
                    // (0, 400). The flag is then cleared for the next batch.
                    if (HasError)
                    {
                        if (count == 0)
                        {
                            count += pageSize;
                        }
                        Console.WriteLine($"This batch between {(count - item.Count, count)} has error and might be rolled back please check the log file, correct the batch and try again.");
                        HasError = false;
                    }
                }

                #endregion
                // Break stops the loop from starting further batches once the counter equals the
                // row total.
                if (count == numberOfRecords)
                {
                    state.Break();
                }
            };

            try
            {
                // Calling ReadBatches runs none of its body. Reading starts when Parallel.ForEach
                // first asks for a batch inside Task.Run.
                var source = ReadBatches();
                var partitioner = Partitioner.Create(source, EnumerablePartitionerOptions.NoBuffering);
                await Task.Run(() =>
                {
                    Parallel.ForEach(
                        source,
                        new ParallelOptions { MaxDegreeOfParallelism = 1 },
                        action
                  );
                }).ContinueWith(t =>
                {
                    // The continuation runs whether the loop finished or faulted, and it does not
                    // read t.Exception. The awaited task therefore completes normally, and errors
                    // raised while reading or posting do not reach the catch below.
                    Console.WriteLine($"Processing completed.");
                }).ConfigureAwait(false);

            }

            catch (Exception ex)
            {
                // Logs the innermost exception message when one exists, otherwise the outer
                // message, and prints where the log files are.
                string exception = ex?.InnerException?.Message ?? ex?.Message;
                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, exception);
                string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }

            return HasError;
        }

        /// <summary>
        /// Sets a comma delimiter and UTF-8 encoding, and installs handlers that write to the error
        /// log and then throw BadDataException. A null reader is returned unchanged and the same
        /// instance is returned otherwise, so the call can be used inline.
        /// </summary>
        public static CsvReader CsvConfiguration(CsvReader csv)
        {
            if (csv == null) { return csv; }

            csv.Configuration.Delimiter = ",";
            csv.Configuration.Encoding = Encoding.UTF8;
            csv.Configuration.BadDataFound = context =>
            {
                // Double quotes in the raw record are replaced with single quotes before the
                // record is placed in the message text.
                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, $"BadDataFound: Bad entry found at field {context.Field}, \n row {context.RawRow}: {context.RawRecord.Replace("\"", "'")}");

                throw new BadDataException(context, $"BadDataFound: Bad entry found at field {context.Field}, \n row {context.RawRow}: {context.RawRecord.Replace("\"", "'")}");
            };

            // Called when a requested field name or index is absent from the current record. It is
            // logged and turned into the same BadDataException as bad data.
            csv.Configuration.MissingFieldFound = (headerNames, index, context) =>
            {

                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, $"Field with names ['{string.Join("', '", headerNames)}'] at index '{index}' was not found. ");
                throw new BadDataException(context, $"Field with names ['{string.Join("', '", headerNames)}'] at index '{index}' was not found. ");
            };


            return csv;
        }

        /// <summary>
        /// Counts parsed records, header included, and subtracts one for the header. A header plus
        /// 1000 data records gives 1001 reads and returns 1000, and an empty file returns -1. A
        /// quoted field spanning several lines counts as one record, because the parser reads
        /// records, not lines.
        /// </summary>
        public static int GetRowCount(string csvFilePath)
        {
            int rowCount = 0;
            try
            {
                using (var reader = new StreamReader(csvFilePath, false))
                using (var parser = new CsvParser(reader, System.Globalization.CultureInfo.InvariantCulture))
                {
                    // In the CsvParser API used here, Read returns null at the end of the file. An
                    // exception stops the count early, skips the header subtraction, and returns
                    // the number of records read before it.
                    while (parser.Read() != null)
                    {
                        rowCount = rowCount + 1;
                    }
                    rowCount = rowCount - 1;
                }
            }
            catch (Exception ex)
            {
                string exception = ex?.InnerException?.Message ?? ex?.Message;
                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, exception);
                string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return rowCount;
        }

        /// <summary>
        /// Validates the token before touching the file. A failed validation throws
        /// ApplicationException out of this method, while errors during counting and import are
        /// only logged. The argument is passed on as the path of the CSV file.
        /// </summary>
        public static async Task ProcessCsvImport(string sourceDirectoryFullName)
        {
            //Authentication, Authorization, and Validation before we can Process API call for import data
            string publicApiBaseAddress = ApplicationIniFile.Default["PublicApiBaseAddress", "CSVImport"] ?? "HTTPS://127.0.0.1:44313/";
            publicApiBaseAddress = publicApiBaseAddress.TrimEnd('/');

            if (!string.IsNullOrEmpty(ApplicationIniFile.Default["TokenValidationAPI", "CSVImport"]))
            {
                string tokenValidationAPI = ApplicationIniFile.Default["TokenValidationAPI", "CSVImport"];
            }
            PelmeviaResult? resultTokenValidate = new();
            //validate token
            await ValidateToken().ContinueWith(x => resultTokenValidate = x.Result).ConfigureAwait(false);
            if (resultTokenValidate?.Data == null || resultTokenValidate.HasHttpError)
            {
                throw new ApplicationException($"Validate Token failed. Please make sure the token is valid and has not been expired");
            }

            try
            {
                var hasError = false;
                // Row count without the header, which is -1 for an empty file. It drives batch
                // release and the progress totals in ReadDataToModel.
                var numberOfRecords = GetRowCount(sourceDirectoryFullName);

                // ReadDataToModel returns the static error flag, which is cleared after each
                // reported error batch. The success branch below writes to the success log, and
                // the error branch writes to the error log.
                await ReadDataToModel(sourceDirectoryFullName, numberOfRecords).ContinueWith(x => hasError = x.Result).ConfigureAwait(false);
                if (!hasError)
                {
                    SucceedLogger.Log(EPelmeviaLogLevel.AllMask, $"-----The Process Started.----");
                    string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                    loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                    Console.WriteLine("----The Process Started----\r\n The log file(s) are stored here: " + loggerDirectory);
                }
                else
                {
                    ErrorLogger.Log(EPelmeviaLogLevel.ERROR, $"---The data process failed. Please check the errors.---");
                    string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                    loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                    Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                    Console.WriteLine("\npress any key to exit the process...");
                }
            }

            catch (Exception ex)
            {
                string exception = ex?.InnerException?.Message ?? ex?.Message;
                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, exception);
                string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }

            // Forces a full garbage collection once the import has finished or failed.
            GC.Collect();
        }
        /// <summary>
        /// Removes every space from the list entries but only trims the column name, then compares
        /// both ignoring case. The entry Asset Tag matches AssetTag and  assettag , while the entry
        /// AssetTag does not match Asset Tag.
        /// </summary>
        public static bool IsColumnNameExactMatch(string[] list, string columnName)
        {
            return list.Where(xx => xx != null && string.Compare(xx.Replace(" ", ""), columnName.Trim(), StringComparison.OrdinalIgnoreCase) == 0).Any();
        }

        /// <summary>
        /// True when any non-null entry contains the trimmed column name, ignoring case, so
        /// AssetSerialNumber matches Serial. An empty or all-space name matches every non-null
        /// entry, because IndexOf of an empty string returns 0.
        /// </summary>
        public static bool IsColumnExisted(List<string> list, string columnName)
        {
            return list.Where(xx => xx != null && xx.IndexOf(columnName.Trim(),
                                                                         StringComparison.OrdinalIgnoreCase) >= 0).Any();

        }

        /// <summary>
        /// Posts one batch as a JSON array of row dictionaries. It returns a PelmeviaResult built from
        /// the reply, a HasError result when the body is not a JSON object, or null when an
        /// exception was logged.
        /// </summary>
        public static async Task<PelmeviaResult> UpdateDataOnPelmevia(List<IgnoreCaseNameValueDictionary<object>> dic)
        {
            // Placeholder response. The continuation below replaces it with the real reply before
            // any check runs.
            HttpResponseMessage? response = new HttpResponseMessage();
            string? responseData = null;
            PelmeviaResult? results = null;
            // Endpoint path from configuration, or a built-in default path when the key is empty.
            string updateSpecificFields = !string.IsNullOrEmpty(ApplicationIniFile.Default["PublicApiUpdateAssetSpecificFields", "CSVImport"]) ? ApplicationIniFile.Default["PublicApiUpdateAssetSpecificFields", "CSVImport"] : "/public-api/assets/UpdateSpecificFieldsOfFixedAssets";
            // The token is read with a null section, unlike the other keys here. A missing token
            // leads to an Authorization header of Bearer followed by a space and nothing else.
            string tokenValue = (ConfigMgr["PublicApiToken", null] != null) ? ConfigMgr["PublicApiToken", null] : string.Empty;
            System.Uri uri = client.BaseAddress;
            string apiToken = "Bearer" + " " + tokenValue;
            // DefaultRequestHeaders belong to the shared client, so they are cleared before being
            // set. Without this, repeated calls would add second Accept, Authorization and
            // User-Agent values.
            client.DefaultRequestHeaders.Clear();
            client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
            {
                NoCache = true
            };
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Add("Authorization", apiToken);
            client.DefaultRequestHeaders.UserAgent.Add(PublicApiHelper.AssemblyUserAgent.Value);
            StringContent content = new StringContent(JsonConvert.SerializeObject(dic), Encoding.UTF8, "application/json");
            updateSpecificFields = (updateSpecificFields ?? string.Empty).TrimStart('/');
            var addressUri = uri != null && !string.IsNullOrEmpty(updateSpecificFields) ? $"{uri}{updateSpecificFields}" : $"{uri}{updateSpecificFields}";
            Uri address = new Uri(addressUri);
            try
            {
                var stopWatch = System.Diagnostics.Stopwatch.StartNew();
                stopWatch.Start();
                // ContinueWith with an async lambda yields a task of a task. Unwrap waits for the
                // inner one, so response and responseData are both set before the status checks
                // below.
                await client.PostAsync(address, content).ContinueWith(async taskwithmsg =>
                {
                    response = await taskwithmsg.ConfigureAwait(false);
                    responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }).Unwrap().ConfigureAwait(false);
                stopWatch.Stop();
                var elapsedMs = stopWatch.ElapsedMilliseconds;
                if (response == null)
                {
                    throw new ApplicationException(string.Format("HTTP response from HttpClient.PostAsync() is null: {0}", address));
                }
                else if (response.IsSuccessStatusCode && response.ReasonPhrase == "invalid_token")
                {
                    throw new ApplicationException(string.Format("HTTP response from HttpClient.PostAsync() response.ReasonPhrase is invald_token. HTTP Status code: {0}", response?.StatusCode));
                }
                else if (response?.Content?.Headers?.ContentLength == 0 && response?.StatusCode == HttpStatusCode.OK)
                {
                    string? ttl = response?.Headers?.WwwAuthenticate?.FirstOrDefault()?.Parameter;
                    TimeSpan delay = TimeSpan.FromSeconds(Convert.ToDouble(ttl));
                    await OperationWithRetryAsync(dic, delay).ConfigureAwait(false);
                }

                // Only a body that starts with '{' and ends with '}' is parsed. Anything else,
                // including the empty body after a retry, an array or surrounding whitespace,
                // yields a bare result with HasError set.
                if (responseData == null || !responseData.StartsWith("{") || !responseData.EndsWith("}"))
                {
                    results = new PelmeviaResult();
                    results.HasError = true;
                }
                else
                {
                    try
                    {
                        // The reply is read as the generic result type, and its flags and messages
                        // are copied into a non-generic result whose Data becomes a one-item list.
                        var resultJson = JsonConvert.DeserializeObject<PelmeviaResult<object>>(responseData);
                        results = new PelmeviaResult()
                        {
                            HasError = resultJson.HasError,
                            HasHttpError = resultJson.HasHttpError,
                            HasSuccessWithMoreDataRemaining = resultJson.HasSuccessWithMoreDataRemaining,
                            TotalRecordsLongCount = resultJson.TotalRecordsLongCount,
                            HasMessage = resultJson.HasMessage,
                            Messages = resultJson.Messages
                        };
                        // The server's Data is wrapped in a single dictionary under the key
                        // "Data", because PelmeviaResult.Data holds a list of dictionaries.
                        results.Data = new List<IgnoreCaseNameValueDictionary<object>>();
                        results.Data.Add(new IgnoreCaseNameValueDictionary<object>()
                        {
                            { "Data", resultJson.Data }
                        });
                    }

                    catch (Exception)
                    {
                        // The catch repeats the same deserialization. If it throws again, the
                        // exception reaches the outer catch, and results stays null unless it was
                        // already assigned.
                        var resultJson = JsonConvert.DeserializeObject<PelmeviaResult<object>>(responseData);
                        results = new PelmeviaResult()
                        {
                            HasError = resultJson.HasError,
                            HasHttpError = resultJson.HasHttpError,
                            HasSuccessWithMoreDataRemaining = resultJson.HasSuccessWithMoreDataRemaining,
                            TotalRecordsLongCount = resultJson.TotalRecordsLongCount,
                            HasMessage = resultJson.HasMessage,
                            Messages = resultJson.Messages
                        };
                        results.Data = new List<IgnoreCaseNameValueDictionary<object>>();
                        results.Data.Add(new IgnoreCaseNameValueDictionary<object>()
                        {
                            { "Data", resultJson.Data }
                        });
                    }
                }
                response = null;
                stopWatch = null;

                return results;
            }
            catch (Exception ex)
            {
                // Logs the innermost exception message and returns results, which is null when the
                // failure happened before it was assigned.
                string exception = ex?.InnerException?.Message ?? ex?.Message;
                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, exception);
                string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                Console.WriteLine($"An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }

            return results;
        }


        /// <summary>
        /// POSTs a JSON-serialized empty string, the two characters "", to the configured or
        /// default validation path with the bearer token, and converts the reply the same way
        /// UpdateDataOnPelmevia does. There is no empty-reply retry. It returns null when an
        /// exception was logged, and a bare HasError result when the body is not a JSON object.
        /// </summary>
        public static async Task<PelmeviaResult> ValidateToken()
        {
            HttpResponseMessage? response;
            string tokenValue = (ConfigMgr["PublicApiToken", null] != null) ? ConfigMgr["PublicApiToken", null] : string.Empty;
            string valid = string.Empty;
            PelmeviaResult? stat = null;
            string tokenValidateApi = (!string.IsNullOrEmpty(ApplicationIniFile.Default["TokenValidationAPI", "CSVImport"])) ? ApplicationIniFile.Default["TokenValidationAPI", "CSVImport"] : "/public-api/systeminfo/servertype";
            System.Uri uri = client.BaseAddress;
            string apiToken = "Bearer" + " " + tokenValue;
            // Rebuilds the shared client's headers for this call. Any headers left by an earlier
            // call are discarded.
            client.DefaultRequestHeaders.Clear();
            client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
            {
                NoCache = true
            };
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Add("Authorization", apiToken);
            client.DefaultRequestHeaders.UserAgent.Add(PublicApiHelper.AssemblyUserAgent.Value);
            StringContent content = new StringContent(JsonConvert.SerializeObject(string.Empty), Encoding.UTF8, "application/json");
            tokenValidateApi = (tokenValidateApi ?? string.Empty).TrimStart('/');
            var addressUri = uri != null && !string.IsNullOrEmpty(tokenValidateApi) ? $"{uri}{tokenValidateApi}" : $"{uri}{tokenValidateApi}";
            Uri address = new Uri(addressUri);
            try
            {
                response = new HttpResponseMessage();
                await client.PostAsync(address, content).ContinueWith(async taskwithmsg =>
                {
                    response = await taskwithmsg.ConfigureAwait(false);
                    valid = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }).Unwrap().ConfigureAwait(false);
                if (response == null)
                {
                    throw new ApplicationException(string.Format("HTTP response from HttpClient.PostAsync() is null: {0}", address));
                }
                else if (response.IsSuccessStatusCode && response.ReasonPhrase == "invalid_token")
                {
                    throw new ApplicationException(string.Format("HTTP response from HttpClient.PostAsync() response.ReasonPhrase is invald_token. HTTP Status code: {0}", response?.StatusCode));
                }
                else if (valid == null || !valid.StartsWith("{") || !valid.EndsWith("}"))
                {
                    stat = new PelmeviaResult();
                    stat.HasError = true;
                }
                else
                {
                    try
                    {
                        var resultJson = JsonConvert.DeserializeObject<PelmeviaResult<object>>(valid);
                        stat = new PelmeviaResult()
                        {
                            HasError = resultJson.HasError,
                            HasHttpError = resultJson.HasHttpError,
                            HasSuccessWithMoreDataRemaining = resultJson.HasSuccessWithMoreDataRemaining,
                            TotalRecordsLongCount = resultJson.TotalRecordsLongCount,
                            HasMessage = resultJson.HasMessage,
                            Messages = resultJson.Messages
                        };
                        stat.Data = new List<IgnoreCaseNameValueDictionary<object>>();
                        stat.Data.Add(new IgnoreCaseNameValueDictionary<object>()
                        {
                            { "Data", resultJson.Data }
                        });
                    }
                    catch (Exception)
                    {
                        var resultJson = JsonConvert.DeserializeObject<PelmeviaResult<object>>(valid);
                        stat = new PelmeviaResult()
                        {
                            HasError = resultJson.HasError,
                            HasHttpError = resultJson.HasHttpError,
                            HasSuccessWithMoreDataRemaining = resultJson.HasSuccessWithMoreDataRemaining,
                            TotalRecordsLongCount = resultJson.TotalRecordsLongCount,
                            HasMessage = resultJson.HasMessage,
                            Messages = resultJson.Messages
                        };
                        stat.Data = new List<IgnoreCaseNameValueDictionary<object>>();
                        stat.Data.Add(new IgnoreCaseNameValueDictionary<object>()
                        {
                            { "Data", resultJson.Data }
                        });
                    }

                }
            }
            catch (Exception ex)
            {
                string exception = ex?.InnerException?.Message ?? ex?.Message;
                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, exception);
                string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }
            return stat;
        }


        /// <summary>
        /// GETs the mapping metadata, a list of entries pairing FflLabel with FfmField that both
        /// read methods use to rename target keys. It returns an empty list on a failed status or a
        /// logged exception, and whatever the deserializer gives for a successful body.
        /// </summary>
        public static async Task<List<MetaDataEditModel>> GetMetaDataAsync()
        {
            List<MetaDataEditModel>? res = new List<MetaDataEditModel>();

            string metaDataAPi = !string.IsNullOrEmpty(ApplicationIniFile.Default["ApiGetMetaDataForMapping", "CSVImport"]) ? ApplicationIniFile.Default["ApiGetMetaDataForMapping", "CSVImport"] : "//*ImportData/GetMetaData*/";


            try
            {
                string tokenValue = (ConfigMgr["PublicApiToken", null] != null) ? ConfigMgr["PublicApiToken", null] : string.Empty;

                string apiToken = "Bearer" + " " + tokenValue;
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue
                {
                    NoCache = true
                };
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", apiToken);
                client.DefaultRequestHeaders.UserAgent.Add(PublicApiHelper.AssemblyUserAgent.Value);
                System.Uri uri = client.BaseAddress;
                // Leading slashes are trimmed so the path follows the slash that Uri puts after a
                // host-only base address.
                metaDataAPi = (metaDataAPi ?? string.Empty).TrimStart('/');

                var addressUri = uri != null && !string.IsNullOrEmpty(metaDataAPi) ? $"{uri}{metaDataAPi}" : $"{uri}{metaDataAPi}";
                Uri address = new Uri(addressUri);
                HttpResponseMessage response = new HttpResponseMessage();
                string responseContent = null;
                await client.GetAsync(address).ContinueWith(async taskwithmsg =>
                {
                    response = await taskwithmsg.ConfigureAwait(false);
                    responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }).Unwrap().ConfigureAwait(false);
                if (response == null)
                {
                    throw new ApplicationException(string.Format("HTTP response from HttpClient.GetAsync() is null: {0}", address));
                }
                else if (response.IsSuccessStatusCode && response.ReasonPhrase == "invalid_token")
                {
                    throw new ApplicationException(string.Format("HTTP response from HttpClient.GetAsync() response.ReasonPhrase is invald_token. HTTP Status code: {0}", response?.StatusCode));
                }
                else if (response.IsSuccessStatusCode)
                {
                    // An empty body on success leaves res as the empty list, so no key is renamed
                    // during mapping.
                    if (!string.IsNullOrEmpty(responseContent))
                    {
                        res = JsonConvert.DeserializeObject<List<MetaDataEditModel>>(responseContent);
                    }
                }
                else
                {
                    // A non-success status is logged with its code and reason, and the method
                    // returns the empty list instead of throwing.
                    ErrorLogger.Log(EPelmeviaLogLevel.ERROR, $"MetaData API is failed. {response.StatusCode}{response.ReasonPhrase}");
                    string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                    loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                    Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                    Console.WriteLine("\npress any key to exit the process...");
                }
            }

            catch (Exception ex)
            {
                string exception = ex?.InnerException?.Message ?? ex?.Message;
                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, exception);
                string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }

            return res;
        }

        /// <summary>
        /// Reads the whole file into a queue and awaits the upload, which runs in a background
        /// task. The value returned is the error flag at the time the method
        /// exits.
        /// </summary>
        public static async Task<bool> ReadDataToModel(string csvFilePath, int numberOfRecords)
        {
            var watch = new System.Diagnostics.Stopwatch();

            List<MetaDataEditModel> res = new();

            // Resets the shared counter and stores the row total. OperationWithRetryAsync reads
            // the same static fields when a batch is resent.
            count = 0;
            totalLineCount = numberOfRecords;
            int iRow = 0;

            List<IgnoreCaseNameValueDictionary<object>> dic = new();
            // Clears the shared flag so an error from an earlier run does not carry over.
            HasError = false;

            #region assetmetadata and fflabels values for mapping
            List<Task<PelmeviaResult>> taskList = new();
            // Local page size. The static pageSize is read only by OperationWithRetryAsync.
            var pageSize = Convert.ToInt32(ConfigMgr["UpdatePublicApiRecordsPerBatch", "CSVImport"] ?? "400");

            //"{[AssetTag:Tag] [AssetSerial:SerialNumber]}";
            string importMappings = ConfigMgr["ImportMappings", "CSVImport"] ?? string.Empty;

            // Same mapping parse as in ReadBatches: the first piece of each part is the target
            // name and the second the CSV header.
            var dicMap = importMappings.SplitAndRemoveEmptyEntries(new char[] { '{', '}' })
                                       .Select(part => part.SplitAndRemoveEmptyEntries(':'))
                                       .ToDictionaryEx(split => split[0], split => split[1]);
            #endregion

            try
            {
                var colvals = dicMap.Select(x => x.Key).ToList();
                watch.Reset();
                watch.Start();
                // Metadata must arrive before reading starts, because the mapping loop looks up
                // each target name in res.
                await GetMetaDataAsync().ContinueWith(x => res = x.Result).ConfigureAwait(false);
                watch.Stop();

                // inputLines never receives items. Its task only marks it complete and is awaited
                // together with readChunks at the end.
                var inputLines = new BlockingCollection<IgnoreCaseNameValueDictionary<object>>();
                var readLines = Task.Factory.StartNew(() =>
                {
                    inputLines.CompleteAdding();
                });

                var inputChunks = new BlockingCollection<IgnoreCaseNameValueDictionary<object>>();
                // Producer task that reads the whole file and adds each mapped row to inputChunks.
                // The finally block marks the collection complete even when reading throws, so the
                // consumer's GetConsumingEnumerable can end.
                var readChunks = Task.Factory.StartNew(() =>
                {
                    try
                    {
                    var recordsPerBatch = PublicApiHelper.PublicApiRecordsPerBatch;
                    using (var reader = new StreamReader(csvFilePath, false))
                    using (var csv = new CsvReader(reader, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        CsvConfiguration(csv);
                        using (var dr = new CsvHelper.CsvDataReader(csv))
                        {
                            // Positions the reader before the do-while. As in ReadBatches, the
                            // body runs once before the condition advances to the next row.
                            dr.Read();

                            do
                            {
                                //iterate each line within filePath
                                iRow++;
                                //a dictionary for all header column names and their values
                                Dictionary<string, object> pairs = new Dictionary<string, object>();
                                //need to navigate field names by column names
                                for (int i = 0; i < dr.FieldCount; i++)
                                {
                                    // Same filter as in ReadBatches: the header must occur inside
                                    // some target name, ignoring case, and then match a mapping
                                    // value exactly.
                                    var col = dr.GetName(i);
                                    if (colvals.Where(xx => xx != null && xx.IndexOf(col,
                                                                                             StringComparison.OrdinalIgnoreCase) >= 0).Any())
                                    {

                                        var fieldName = dicMap.FirstOrDefault(x => x.Value == col);
                                        var myKey = fieldName.Key;

                                        var fflLabel = res?.FirstOrDefault(xx => xx.FflLabel != null && xx.FflLabel == myKey)?.FfmField;
                                        if (fflLabel != null && myKey != "Latitude" && myKey != "Longitude")//mapping
                                        {
                                            myKey = fflLabel;
                                        }
                                        if (dr[i] != null && myKey != null && !pairs.ContainsKey(myKey))
                                        {
                                            pairs.Add(myKey, dr[i]);
                                        }
                                        else
                                        {
                                            ErrorLogger.Log(EPelmeviaLogLevel.ERROR, $"columns are not selected or named correctly in your import mapping configuration. Please make sure if at least one of those columns has been considered in your import mapping.");

                                        }
                                    }
                                }
                                //check existance of assettag/assetserialnumber
                                if (pairs.Count > 0 && (!pairs.ContainsKey("AssetTag") && !pairs.ContainsKey("AssetSerialNumber")) || pairs.Count == 0)
                                {
                                    // Stops reading at the first row without an AssetTag or
                                    // AssetSerialNumber key. Rows added before it stay in
                                    // inputChunks and are still sent.
                                    ErrorLogger.Log(EPelmeviaLogLevel.ERROR, $"Key column (AssetTag or SerialNumber or any other column name which represents them) is not selected in your import mapping configuration. Please make sure if at least one of those columns has been considered in your import mapping.");
                                    string loggerDirectory = ConfigMgr["LoggerDirectory", "CSVImport"] ?? "";
                                    loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                                    Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                                    Console.WriteLine("\npress any key to exit the process...");
                                    break;
                                }

                                var myDic = new IgnoreCaseNameValueDictionary<object>(pairs);
                                // BlockingCollection has no Contains of its own, so this is LINQ's
                                // Enumerable.Contains over a snapshot of the items added so far.
                                // Each row is compared with every earlier row: 10,000 rows mean
                                // about 50 million comparisons.
                                if (!inputChunks.Contains(myDic))
                                {
                                    inputChunks.Add(myDic);
                                }
                            } while (dr.Read());
                        }
                    }
                    }
                    finally
                    {
                        inputChunks.CompleteAdding();
                    }
                });

                await Task.Run(async () =>
                {
                    // ToList blocks until the producer marks the collection complete, so every
                    // mapped row is in memory before the first post and the paging below works on
                    // the full list.
                    var allRows = inputChunks.GetConsumingEnumerable().ToList();
                    for (int pageNum1 = 1; pageNum1 < MILLION; pageNum1++)
                    {
                        // An empty page ends the loop. If PaginateEx returns consecutive slices,
                        // 1000 rows with pageSize 400 give pages of 400, 400 and 200, and page 4
                        // is empty.
                        var subList = ADLDSExtensionMethods.PaginateEx(allRows, pageNum1, pageSize);

                        if (subList.Count == 0)
                            break;

                        Console.WriteLine($"---Processing Started ---{count.ToString()}");
                        // The counter wraps to 0 once it equals the row total, before the next
                        // page is posted.
                        if (count == numberOfRecords)
                        {
                            count = 0;
                        }
                        watch = System.Diagnostics.Stopwatch.StartNew();
                        watch.Start();
                        // Awaited inside the loop, so only one page is in flight at a time and
                        // pages are sent in file order.
                        PelmeviaResult resultUpdate = await UpdateDataOnPelmevia(subList).ConfigureAwait(false);
                        watch.Stop();

                        #region import mapping
                        // The OFF assignment is overwritten at once. A reply with HasError logs
                        // its messages at ERROR, and any other reply logs them as successes.
                        if (resultUpdate != null && resultUpdate.HasMessage)
                        {
                            EPelmeviaLogLevel logLevel;
                            {
                                logLevel = EPelmeviaLogLevel.OFF;

                                logLevel = resultUpdate != null && resultUpdate.HasError ? EPelmeviaLogLevel.ERROR : EPelmeviaLogLevel.AllMask;
                            }
                            foreach (var message in resultUpdate?.Messages)
                            {
                                if (logLevel == EPelmeviaLogLevel.ERROR)
                                {
                                    //*.log or .txt file
                                    HasError = true;
                                    ErrorLogger.LogSerializable(logLevel, message, false);
                                }
                                else
                                {
                                    // Each success message adds the page size. Two success
                                    // messages for a 400-row page add 800.
                                    count += subList.Count;
                                    SucceedLogger.LogSerializable(EPelmeviaLogLevel.AllMask, new IdentityModel<IgnoreCaseNameValueDictionary<object>>(message));
                                    Console.WriteLine($"{count.ToString()} records from {numberOfRecords.ToString()} records updated with no error.");
                                }
                            }
                            if (HasError)
                            {
                                if (count == 0)
                                {
                                    // Keeps the printed range from starting below zero. With count
                                    // 0 and pageSize 400, a 400-row page prints (0, 400). The
                                    // static flag is then cleared before the next page.
                                    count += pageSize;
                                }
                                Console.WriteLine($"This batch between {(count - subList.Count, count)} has error and might be rolled back please check the log file, correct the batch and try again.");
                                HasError = false;
                            }
                        }

                        #endregion
                        Console.WriteLine($"Processing completed.");
                    }

                    // The continuation runs even if the reading task faulted, and it does not read
                    // the exception. A CSV failure, already written to the error log by the
                    // handlers, therefore does not reach the catch below.
                    await Task.WhenAll(readLines, readChunks).ContinueWith(x =>
                    {
                        Console.WriteLine("\npress any key to exit the process...");
                    }).ConfigureAwait(false);
                });
            }

            catch (Exception ex)
            {
                string exception = ex?.InnerException?.Message ?? ex?.Message;
                ErrorLogger.Log(EPelmeviaLogLevel.ERROR, exception);
                string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                Console.WriteLine("\npress any key to exit the process...");
            }

            // Returns the static flag. It is cleared after each reported error page, and
            // OperationWithRetryAsync may also change it while this method runs.
            return HasError;
        }

        /// <summary>
        /// Resends one batch up to retryCount times and waits delay before every attempt, including
        /// the first. A reply with error messages is logged and then thrown as an
        /// ApplicationException, which counts as a failed attempt. A null result or a reply without
        /// messages ends the method at once. After the last failure the error is logged and the
        /// method returns normally, so with a 30 second delay and errors every time the posts go
        /// out at about 30, 60 and 90 seconds.
        /// </summary>
        public static async Task OperationWithRetryAsync(List<IgnoreCaseNameValueDictionary<object>> subList, TimeSpan delay)
        {
            int currentRetry = 0;
            while (currentRetry < retryCount)
            {
                try
                {
                    // A zero delay, which is what a missing WWW-Authenticate header produces,
                    // resends at once.
                    await Task.Delay(delay).ConfigureAwait(false);
                    // UpdateDataOnPelmevia can call this method again when it gets another empty 200
                    // reply, so retries can nest.
                    var resultUpdate = await UpdateDataOnPelmevia(subList).ConfigureAwait(false);

                    // Messages are handled like the batch loops do it: error messages set the
                    // static flag and go to the error log, and success messages add the batch size
                    // to the static count.
                    if (resultUpdate != null && resultUpdate.HasMessage)
                    {
                        EPelmeviaLogLevel logLevel;
                        {
                            logLevel = EPelmeviaLogLevel.OFF;

                            logLevel = resultUpdate != null && resultUpdate.HasError ? EPelmeviaLogLevel.ERROR : EPelmeviaLogLevel.AllMask;
                        }
                        foreach (var res in resultUpdate?.Messages)
                        {
                            if (logLevel == EPelmeviaLogLevel.ERROR)
                            {
                                //*.log or .txt file
                                HasError = true;

                                ErrorLogger.LogSerializable(logLevel, res, false);
                            }
                            else
                            {
                                // Progress is printed against totalLineCount, because this method
                                // receives no row total.
                                count += subList.Count;
                                SucceedLogger.LogSerializable(EPelmeviaLogLevel.AllMask, new IdentityModel<IgnoreCaseNameValueDictionary<object>>(res));
                                Console.WriteLine($"{count.ToString()} records from {totalLineCount.ToString()} records updated with no error.");
                            }
                        }
                        if (HasError)
                        {
                            if (count == 0)
                            {
                                count += pageSize;
                            }
                            Console.WriteLine($"This batch between {(count - subList.Count, count)} has error and might be rolled back please check the log file, correct the batch and try again.");
                            HasError = false;
                            // Thrown inside the try, so it is caught below and triggers the next
                            // attempt after another wait.
                            throw new ApplicationException($"This batch between {(count - subList.Count, count)} has error and might be rolled back please check the log file, correct the batch and try again.");
                        }
                    }
                    return;
                }
                catch (Exception ex)
                {
                    // Trace.TraceError writes only to the configured trace listeners. The full
                    // message is written to the error log only after the last attempt.
                    Trace.TraceError("Operation Exception");

                    // Increment the retry count
                    currentRetry++;

                    // Check if the retries are used up
                    if (currentRetry >= retryCount)
                    {
                        string exception = ex?.InnerException?.Message ?? ex?.Message;
                        ErrorLogger.Log(EPelmeviaLogLevel.ERROR, exception);
                        string loggerDirectory = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
                        loggerDirectory = Environment.ExpandEnvironmentVariables(loggerDirectory);
                        Console.WriteLine("An error has occurred.\r\n The log file(s) are stored here: " + loggerDirectory);
                        Console.WriteLine("\npress any key to exit the process...");
                    }
                }
            }
        }


    }
}
