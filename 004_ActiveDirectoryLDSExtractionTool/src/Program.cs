/*
 * Runs a Windows tool either as a WinForms window or from command-line switches, driven by
 * settings in the PelmeviaUtilities.txt ini file. Main hands off to TransferFromStaticMain, which
 * first tries a conversion switch and then an import switch. The conversion switch rewrites a
 * spreadsheet or delimited file as comma, semicolon or tab separated text. The import switch reads
 * an XLSX/CSV file in batches, mirrors every row to a ~out.csv copy and posts each batch to the
 * public API through SyncXlsxRecordsViaPublicApi. Other switches drive MainForm's extraction or
 * the Google and CSV imports, and the form is shown when no switch turns interactive mode off.
 * Console output goes through ConsoleWriteLine, which shares _consoleAllocationMode with
 * AllocateOrAttachToExistingConsole so a console is attached or allocated only once.
 */
using Pelmevia.Common.ADLDS;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ActiveDirectoryLDSExtractionTool
{
	public static class Program
	{
		/// <summary>
		/// Win32 console and window calls used by AllocateOrAttachToExistingConsole to reuse a
		/// Command Prompt's console or create a new one; Main calls FreeConsole after a
		/// command-line run.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		static extern bool AllocConsole();

		[DllImport("kernel32.dll", SetLastError = true)]
		static extern bool FreeConsole();

		[DllImport("kernel32", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		static extern bool AttachConsole(int dwProcessId);

		[DllImport("user32.dll")]
		static extern IntPtr GetForegroundWindow();

		[DllImport("user32.dll", SetLastError = true)]
		static extern uint GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

		/// <summary>
		/// Version stamp written under the key XLSX_API_VERSION__ into every record that
		/// SyncXlsxRecordsViaPublicApi builds for type codes other than 'A', digits and lowercase
		/// letters.
		/// </summary>
		const decimal XLSX_API_VERSION__ = 2023.0101M;
		/// <summary>
		/// Null until AllocateOrAttachToExistingConsole runs, then "AttachConsole" or
		/// "AllocConsole"; any non-empty value stops later calls from setting up a console again.
		/// </summary>
		static string _consoleAllocationMode = null;

		/// <summary>
		/// Turns one batch of read rows into API post dictionaries according to the record type
		/// code, posts them in a single POST unless doNotPerformApiSync is set, and logs the
		/// outcome. The code selects the ini keys: 'A' uses the saveGeneric01 keys, '0'-'9' the
		/// saveGeneric0N keys, 'a'-'z' the profileX_ keys, and other codes the student or staff
		/// keys. Returns true when no record survived to be posted or when the post reported no
		/// error, false when the call was skipped, failed or reported errors. Exceptions from the
		/// post are logged, not thrown.
		/// </summary>
		private static bool SyncXlsxRecordsViaPublicApi(
			ApplicationIniFile appIni,
			char typeCustomerEmployeeAsset,

			List<ReadRowResult> readResults,
			string[] lastHeaders,
			InvariantCultureIgnoreCaseDictionary<List<ReadRowResult.ColumnPropertyMapEntry>> mappingAccordingToConfigIni,
			string rawApiGenericPostModelJsonTemplate,
			bool doNotPerformApiSync = false)
		{
			// Refer to the first and last post dictionaries; both are tagged with the type code
			// before the post and included in the result log.
			InvariantCultureIgnoreCaseDictionary mappingDto = null;
			InvariantCultureIgnoreCaseDictionary mappingDto_LAST_RECORD = null;

			// Example: 'b' reads profileb_ApiFunction, '3' reads
			// saveGeneric03UnspecifiedModelApiFunction, 'C' or 'S' read PublicApiSaveStudents, and
			// any other code, such as 'E', reads PublicApiSaveEmployeesOrStaffMembers.
			string postApiActionMethodName = 'A' == typeCustomerEmployeeAsset ? appIni[$"saveGeneric0{1}UnspecifiedModelApiFunction", "ActiveDirectoryLDSImport"]
				: typeCustomerEmployeeAsset.IsBetween('a', 'z') ? appIni[$"profile{typeCustomerEmployeeAsset}_ApiFunction", "ActiveDirectoryLDSImport"]
				: typeCustomerEmployeeAsset.IsBetween('0', '9') ? appIni[$"saveGeneric0{typeCustomerEmployeeAsset}UnspecifiedModelApiFunction", "ActiveDirectoryLDSImport"]
				: ('C' == typeCustomerEmployeeAsset || 'S' == typeCustomerEmployeeAsset) ? appIni["PublicApiSaveStudents", "ActiveDirectoryLDSImport"]
				: appIni["PublicApiSaveEmployeesOrStaffMembers", "ActiveDirectoryLDSImport"];
			string controllerUrlAddress = appIni["PublicApiBaseAddress", "ActiveDirectoryLDSImport"];

			bool hasSkippedErrors = false;
			PelmeviaResult postResult = null;

			// Column names whose mapped values are file paths to load as binary content; only 'A',
			// letters and digits read a setting, and the text is split on whitespace and on , ; :
			// |, so "Photo; Scan" gives two names.
			string[] columnsToReadBinaryDataFrom = ('A' == typeCustomerEmployeeAsset ? appIni[$"saveGeneric0{1}LoadBinaryFiles", "ActiveDirectoryLDSImport"]
				: typeCustomerEmployeeAsset.IsBetween('a', 'z') ? appIni[$"profile{typeCustomerEmployeeAsset}_LoadBinaryFiles", "ActiveDirectoryLDSImport"]
				: typeCustomerEmployeeAsset.IsBetween('0', '9') ? appIni[$"saveGeneric0{typeCustomerEmployeeAsset}_LoadBinaryFiles", "ActiveDirectoryLDSImport"]
				: null).SplitByWhiteSpaceAndRemoveEmptyEntriesEx(',', ';', ':', '|');
			// An empty split result becomes null, the same state as having no setting.
			if (columnsToReadBinaryDataFrom?.Length == 0)
			{
				columnsToReadBinaryDataFrom = null;
			}

			string jsonTemplateToUse = null;
			// One replacement engine serves every row of the batch; each row registers its dates
			// and mapped values on it just before ToString renders the template for that row.
			var replacementExec = new StringMultipleReplacement() { PlaceHolderStartPattern = "$(", PlaceHolderEndPattern = ")" };

			List<InvariantCultureIgnoreCaseDictionary> postContents = null;

			// Without a column mapping the rows' own dictionaries are posted unchanged, skipping
			// rows that have no dictionary.
			if (mappingAccordingToConfigIni == null || mappingAccordingToConfigIni.Count == 0)
			{
				postContents = readResults.Where(xx => xx.Dictionary != null).Select(xx => xx.Dictionary).ToList();
			}
			else if ('A' == typeCustomerEmployeeAsset || typeCustomerEmployeeAsset.IsBetween('0', '9')) // 'A'-SSET  -OR- '0'-'9' for user customizable .txt file upload
			{
				// A template passed in by the caller wins; blank text counts as none and falls
				// back to the ini template for this code.
				jsonTemplateToUse = rawApiGenericPostModelJsonTemplate.FallbackIfNullEmptyWhitespacesStringEx(null);

				if ('A' == typeCustomerEmployeeAsset)
				{
					jsonTemplateToUse = jsonTemplateToUse ?? appIni.Read("\r\n", 300, $"saveGeneric0{'1'}UnspecifiedModelJsonTemplate", "ActiveDirectoryLDSImport", false)?.ToString();
				}
				else
				{
					jsonTemplateToUse = jsonTemplateToUse ?? appIni.Read("\r\n", 300, $"saveGeneric0{typeCustomerEmployeeAsset}UnspecifiedModelJsonTemplate", "ActiveDirectoryLDSImport", false)?.ToString();
				}

				// The template is parsed as JSON and the result discarded; only
				// LoadTemplateFromText below keeps the text for rendering.
				_ = InvariantCultureIgnoreCaseDictionary.FromJObjectToNestedObjectGraph(InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(jsonTemplateToUse, false));
				replacementExec.LoadTemplateFromText(jsonTemplateToUse);

				// Per row: map the columns through the ini mapping, fill the template's $(...)
				// placeholders with the current UTC and local dates and the mapped values, and
				// parse the filled text back into a dictionary; rows for which that parse yields
				// null are dropped.
				postContents = readResults
					.Select(xx => new
					{
						xx,
						yy = xx.MapToDataTransformModelUsingMappingDictionary<InvariantCultureIgnoreCaseDictionary>(mappingAccordingToConfigIni, true)
					})
					.Select(c => new
					{
						c,
						jsonxxx = replacementExec
							.RegisterPlaceHolderDates(DateTime.UtcNow, DateTime.Now)
							.RegisterPlaceHolderPropertyValues(c.yy, true)
							.ToString()
					})
					.Select(c => new
					{
						c,
						select = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(c.jsonxxx, false)
					})
					.Where(c => c.select != null)
					.Select(c => c.select)
					.ToList();
			}
			else if (typeCustomerEmployeeAsset.IsBetween((char)0x61, (char)0x7a))
			{
				jsonTemplateToUse = rawApiGenericPostModelJsonTemplate.FallbackIfNullEmptyWhitespacesStringEx(null);
				jsonTemplateToUse = jsonTemplateToUse ?? appIni.Read("\r\n", 300, $"profile{typeCustomerEmployeeAsset}_JsonTemplate", "ActiveDirectoryLDSImport", false)?.ToString();

				_ = InvariantCultureIgnoreCaseDictionary.FromJObjectToNestedObjectGraph(InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(jsonTemplateToUse, false));
				replacementExec.LoadTemplateFromText(jsonTemplateToUse);

				// DateTime months run from 1 to 12, so this test is always true and segmentation
				// starts enabled; it is switched off when no binary columns are configured.
				bool enableBinaryFileContentSegmentation = DateTime.UtcNow.Month != 666;
				if (columnsToReadBinaryDataFrom.CountEx() <= 0)
				{
					enableBinaryFileContentSegmentation = false;
				}
				// Chunk size in bytes from profileX_ChunkSize, 240 when the setting is missing.
				int chunkSize = appIni.ReadInt($"profile{typeCustomerEmployeeAsset}_ChunkSize", "ActiveDirectoryLDSImport") ?? 240;
				if (enableBinaryFileContentSegmentation)
				{
					// Rounded down to a multiple of 3 because Base64 turns every 3 bytes into 4
					// characters with no padding, so the chunks' Base64 texts joined in order
					// equal the Base64 of the whole file. Example: 100 becomes 99, and 2 becomes
					// 0, which turns segmentation off. MinMax then bounds the size to 30..30000,
					// and both bounds are multiples of 3.
					chunkSize = (chunkSize / 3) * 3;
					if (chunkSize <= 0)
					{
						enableBinaryFileContentSegmentation = false;
					}
					chunkSize = chunkSize.MinMax(30, 30000);
					if (chunkSize <= 0)
					{
						enableBinaryFileContentSegmentation = false;
					}
				}

				// Per row, after mapping, each binary column's mapped value is read as a file path
				// and the file's content is written back into the same mapped dictionary, so the
				// template's placeholders can refer to it.
				postContents = readResults
					.Select(xx => new
					{
						xx,
						yyMappingDict = xx.MapToDataTransformModelUsingMappingDictionary<InvariantCultureIgnoreCaseDictionary>(mappingAccordingToConfigIni, true)
							.FluentNullSafeEval(
								inputs =>
								{
									// A null column list is replaced by an empty array, so the
									// loop simply does not run.
									foreach (var columnName in columnsToReadBinaryDataFrom ?? Array.Empty<string>())
									{
										// A missing value, an empty path or a path that
										// TryEvaluateEx cannot turn into a FileInfo leaves
										// fileInfo null, and that column is left untouched.
										var filePath = inputs.TryGetValueEx2(columnName, null, null) as string;
										var fileInfo = filePath.IsNullOrEmpty()
											? null
											: filePath.TryEvaluateEx(xfilenamexxxx => new FileInfo(xfilenamexxxx), null);
										byte[] fileContent = fileInfo.ReadAllBytesEx();
										// create base64 serialization of binary file contents
										if (fileInfo != null)
										{
											// A missing file sets the column, or its first chunk
											// key column1 when segmenting, to the text "null" and
											// sets columnFileSize to -1.
											if (!fileInfo.Exists)
											{
												inputs[$"{columnName}{(enableBinaryFileContentSegmentation ? "1" : "")}"] = "null";
												inputs[$"{columnName}FileSize"] = "-1";
											}
											else
											{
												// Unsegmented: the column's value becomes the whole
												// file as Base64, and sibling keys
												// column:FileContent, :FileTitle, :FileExtension,
												// :FullName, :FileSize, :FileName, :DirectoryName
												// and :ImmediateDirectoryName describe the file for
												// the template.
												if (!enableBinaryFileContentSegmentation)
												{
													inputs[columnName] = Convert.ToBase64String(fileContent);
													inputs[columnName + ":FileContent"] = inputs[columnName];

													// Text values go through ToJsonEx and have leading
													// and trailing backslashes and quotes trimmed,
													// leaving JSON-escaped text without its surrounding
													// quotes.
													inputs[columnName + ":FileTitle"] = fileInfo.FileTitleWithoutExtensionEx().ToJsonEx(false).ToJsonEx(false).Trim('\\', '"');
													inputs[columnName + ":FileExtension"] = fileInfo.Extension.ToJsonEx(false).Trim('\\', '"');
													inputs[columnName + ":FullName"] = fileInfo.FullName.ToJsonEx(false).ToJsonEx(false).Trim('\\', '"');
													inputs[columnName + ":FileSize"] = fileContent?.Length ?? 0;
													inputs[columnName + ":FileName"] = fileInfo.Name.ToJsonEx(false).ToJsonEx(false).Trim('\\', '"');
													inputs[columnName + ":DirectoryName"] = fileInfo.DirectoryName.ToJsonEx(false).ToJsonEx(false).Trim('\\', '"');
													inputs[columnName + ":ImmediateDirectoryName"] = fileInfo.Directory.Name.ToJsonEx(false).ToJsonEx(false).Trim('\\', '"');
												}

												// Starting at int.MaxValue makes the loop condition
												// false at once, so unsegmented files get no chunk
												// keys. When segmenting, chunk N is page N of
												// chunkSize bytes, stored under columnN. Example:
												// 500 bytes with chunkSize 240 give column1 (240
												// bytes), column2 (240) and column3 (20); page 4 is
												// empty, so columnMaxChunkCount is 3. An empty file
												// gives MaxChunkCount 0.
												for (var chunkSeqNo = (enableBinaryFileContentSegmentation ? 1 : int.MaxValue); chunkSeqNo < 1000000; chunkSeqNo++)
												{
													var chunkBytes = ((IList<byte>)fileContent).PaginateEx(chunkSeqNo, chunkSize);
													if (chunkBytes.CountEx() <= 0)
													{
														inputs[columnName + "MaxChunkCount"] = chunkSeqNo - 1;
														break;
													}
													var chunkBase64 = Convert.ToBase64String(chunkBytes.ToArray());

													inputs[columnName + $"{chunkSeqNo}"] = chunkBase64;
												}
											}
										}
									}
								})
					})
					.Select(c => new
					{
						c,
						jsonxxx = replacementExec
							.RegisterPlaceHolderDates(DateTime.UtcNow, DateTime.Now)
							.RegisterPlaceHolderPropertyValues(c.yyMappingDict, true)
							.ToString()
					})
					.Select(c => new
					{
						c,
						select = InvariantCultureIgnoreCaseDictionary.FromNewtonsoftJObject<InvariantCultureIgnoreCaseDictionary>(c.jsonxxx, false)
							.FluentNullSafeEval(
								inputs =>
								{
									// Chunk keys are copied straight from the mapped dictionary
									// into the parsed post dictionary, so every chunk is posted
									// whatever placeholders the template names.
									if (!enableBinaryFileContentSegmentation)
										return;

									foreach (string columnName in columnsToReadBinaryDataFrom)
									{
										// Probes every key from column1 to column999999 and copies
										// the ones that are present.
										for (var chunkSeqNo = 1; chunkSeqNo < 1000000; chunkSeqNo++)
										{
											var columnExactCaseInPostModel = columnName + $"{chunkSeqNo}";
											var chunkBase64 = c.c.yyMappingDict[columnExactCaseInPostModel, null];
											if (chunkBase64 != null)
												inputs[columnExactCaseInPostModel] = chunkBase64;
										}

										// These five keys are always set on the post dictionary,
										// to null when the mapped dictionary lacks them.
										inputs[columnName + "Directory"] = c.c.yyMappingDict[columnName + "Directory", null];
										inputs[columnName + "FileTitle"] = c.c.yyMappingDict[columnName + "FileTitle", null];
										inputs[columnName + "FileSize"] = c.c.yyMappingDict[columnName + "FileSize", null];
										inputs[columnName + "FileExtension"] = c.c.yyMappingDict[columnName + "FileExtension", null];
										inputs[columnName + "MaxChunkCount"] = c.c.yyMappingDict[columnName + "MaxChunkCount", null];
									}
								})
					})
					.Where(c => c.select != null)
					.Select(c => c.select)
					.ToList();
			}
			else
			{
				// Codes outside 'A', digits and lowercase letters post the mapped dictionaries
				// directly, dropping rows that map to null.
				postContents = readResults
					.Select(xx => new
					{
						xx,
						yy = xx.MapToDataTransformModelUsingMappingDictionary<InvariantCultureIgnoreCaseDictionary>(mappingAccordingToConfigIni, true)
					})
					.Where(c => c.yy != null)
					.Select(c => c.yy.FluentNullSafeEval(zz =>
					{
						zz["XLSX_API_VERSION__"] = XLSX_API_VERSION__;

						// A mapped row with no ObjectSid gets one built from
						// ADLS.XLS.READER:type:Number:LastName(first raw value), encoded as
						// ISO-8859-1 bytes and then as Base64. Example: type 'E', Number 42,
						// LastName Doe and Values[0] 7 give the Base64 of
						// "ADLS.XLS.READER:E:42:Doe(7)".
						var objectSid = zz["ObjectSid", ""]?.ToString().FallbackIfNullEmptyWhitespacesStringEx(null);
						if (objectSid == null)
						{
							var readerSid = $"ADLS.XLS.READER:{typeCustomerEmployeeAsset}:{c.yy["Number", ""]}:{c.yy["LastName", ""]}({c.xx.Values[0]})";
							readerSid = Convert.ToBase64String(EntropyCryptographer.ISO88591Encoding.GetBytes(readerSid));
							zz["ObjectSid"] = readerSid;
						}
					}))
					.ToList();
			}

			// The null filters above can drop rows; a mismatch is only reported, and the remaining
			// records are still posted.
			if (readResults.CountEx() != postContents.CountEx())
			{
				var warnMsg = $"WARNING: Unexpected count mismatch: source data {readResults.CountEx()} != final data models {postContents.CountEx()}";
				ConsoleWriteLine(warnMsg);
				PublicApiHelper.Logger.Warn(warnMsg);
			}

			// An empty result posts nothing and reports true.
			mappingDto = postContents.FirstOrDefault();
			if (mappingDto == null)
			{
				return true;
			}
			// The last record is tracked only when the batch holds more than one record, so it
			// never repeats the first.
			mappingDto_LAST_RECORD = postContents.Count > 1 ? postContents.LastOrDefault() : null;
			// These are the same dictionary objects held in postContents, so the type tag lands in
			// the posted body of the first and last records only.
			mappingDto["DtoModelTypeAssetCustomerEmployee"] = typeCustomerEmployeeAsset.ToString();
			if (mappingDto_LAST_RECORD != null)
			{
				mappingDto_LAST_RECORD["DtoModelTypeAssetCustomerEmployee"] = mappingDto["DtoModelTypeAssetCustomerEmployee"];
			}
			try
			{
				// The whole batch goes out as one POST body: a list with one name/value dictionary
				// per record.
				var body = postContents.Select(xx => new IgnoreCaseNameValueDictionary<object>(xx)).ToList();

				// The batch count is printed to the console only for batches of more than one
				// record; the log line is always written, with a prefix when the API will not be
				// invoked.
				var msg = doNotPerformApiSync ? "<api will not be invoked>: " + postApiActionMethodName : postApiActionMethodName;
				if (body.Count > 1)
				{
					msg = $"{msg}: Count for this batch: {body.Count}";
					ConsoleWriteLine(msg);
				}
				PublicApiHelper.Logger.Info(msg);

				if (doNotPerformApiSync == false)
				{
					// postResult is assigned before the Data check, so a response with null Data
					// still leaves a non-null postResult for the logging below, while the thrown
					// exception is logged by the catch.
					postResult = PublicApiHelper.InvokeHttp("POST", postApiActionMethodName, body, null, null).Item1;

					if (postResult?.Data == null)
					{
						throw new ApplicationException($"Result.Data cannot be null. api call failed");
					}
				}
			}
			catch (Exception exx)
			{
				PublicApiHelper.Logger.LogExceptionNest(EPelmeviaLogLevel.ERROR, exx);
			}
			// When no binary columns are configured, the first and last records are left out of
			// the result logs below; with binary columns they are logged, Base64 content included.
			if (columnsToReadBinaryDataFrom.CountEx() <= 0)
			{
				mappingDto_LAST_RECORD = null;
				mappingDto = null;
			}

			// A null postResult covers both a skipped sync (doNotPerformApiSync) and a call that
			// threw before returning, and both are logged at ERROR level.
			if (postResult == null)
			{
				PublicApiHelper.Logger.LogSerializable(EPelmeviaLogLevel.ERROR, new { postContentsFirstOrDefault = mappingDto, postContents_LAST_RECORD = mappingDto_LAST_RECORD });
			}
			else if (postResult.HasError)
			{
				PublicApiHelper.Logger.LogSerializable(EPelmeviaLogLevel.WARN, new { postResult.Messages, postContentsFirstOrDefault = mappingDto, postContents_LAST_RECORD = mappingDto_LAST_RECORD });
			}
			else
			{
				PublicApiHelper.Logger.LogSerializable(EPelmeviaLogLevel.DEBUG, new { postResult.Messages, postContentsFirstOrDefault = mappingDto, postContents_LAST_RECORD = mappingDto_LAST_RECORD });
				// hasSkippedErrors becomes true only on this no-error path, and it is what the
				// method returns.
				hasSkippedErrors = true;
			}

			// Only returned records with a key containing "Number" or ending in "Num" or "Numb"
			// are logged, as their full JSON at WARN level; Name or Status keys alone do not
			// trigger logging.
			if (postResult?.Data != null)
			{
				foreach (var dict in postResult.Data)
				{
					var dictX = new InvariantCultureIgnoreCaseDictionary();
					bool isIimportantEntry = false;

					foreach (var dictEntry in dict)
					{
						if (dictEntry.Key.ContainsAnySubstringEx(StringComparison.CurrentCultureIgnoreCase, "Number") || dictEntry.Key.EndsWithAnyStringEx(StringComparison.CurrentCultureIgnoreCase, new[] { "Num", "Numb" }))
						{
							isIimportantEntry = true;
							dictX[dictEntry.Key] = dictEntry.Value;
						}
						else if (dictEntry.Key.ContainsAnySubstringEx(StringComparison.CurrentCultureIgnoreCase, "Name", "Status"))
						{
							dictX[dictEntry.Key] = dictEntry.Value;
						}
					}
					if (isIimportantEntry)
					{
						var dict2 = dict.ToJsonEx(false);
						PublicApiHelper.Logger.Warn(dict2);
					}
				}
			}

			return hasSkippedErrors;
		}

		/// <summary>
		/// Handles an import switch. It maps the switch to a record type code, checks the file
		/// argument and reads the matching ini settings, then reads the XLSX/CSV file in batches,
		/// writes every row to file~out.csv and posts each batch through
		/// SyncXlsxRecordsViaPublicApi. Extract switches for employees instead hand the output file
		/// to MainForm's extraction. Returns false when arg0 is not a switch this method knows, so
		/// the caller can try others, and true once it has handled the switch.
		/// </summary>
		private static bool TransferFromDoMain2023Q2Impl(ApplicationIniFile appIni, string arg0, string arg1N, string[] args, MainForm form)
		{
			// Only switches prefixed with '/' or '-' are considered; the prefix is removed before
			// the pattern tests.
			if (arg0.StartsWithAnyEx(null, "/", "-"))
			{
				arg0 = arg0.TrimStart('/', '-');
			}
			else
			{
				return false;
			}

			var doPostAssetPlists = false;
			// An extract request must contain Extract, then AD, LDS or ActiveDir, then To, in that
			// order and ignoring case, for example -ExtractADToEmployeeFile.
			if (arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Extract", "AD", "To"))
			{
				doPostAssetPlists = true;
			}
			else
			if (arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Extract", "LDS", "To"))
			{
				doPostAssetPlists = true;
			}
			else
			if (arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Extract", "ActiveDir", "To"))
			{
				doPostAssetPlists = true;
			}

			// It also needs Emp, Staf or Teacher after Extract; otherwise the switch falls through
			// to the record-type tests below.
			if (doPostAssetPlists
				&& false == arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Extract", "Emp")
				&& false == arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Extract", "Staf")
				&& false == arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "Extract", "Teacher")
				)
			{
				doPostAssetPlists = false;
			}

			// A non-profile switch passes only if it ends with a word found in both lists, which
			// means "file" or "file:" ignoring case; -studentFile passes and -studentTxt returns
			// false. Switches starting with profile skip this test.
			if (false == arg0.EndsWithAnyStringEx(StringComparison.InvariantCultureIgnoreCase, new[] { "txt", "tab", "tsv", "file", ".tab:", "txt:", "tsv:", "file:" })
				|| false == arg0.EndsWithAnyStringEx(StringComparison.InvariantCultureIgnoreCase, new[] { "file", "XLSX", "file:", "Xlsx:" })
				)
			{
				if (false == arg0.StartsWithAnyEx(null, "profile"))
				{
					return false;
				}
			}

			// '?' survives only when no branch matches, and that path returns false.
			char recordTypeCode = '?';

			// arg0 is replaced by a fixed switch name that is used only in the messages below.
			if (doPostAssetPlists)
			{
				recordTypeCode = 'X';
				arg0 = $"-extractFromActiveDirectoryAdLdsToStaticOutputFile";
			}
			else if (arg0.StartsWithAnyEx(null, "student", "customer", "graduate", "learner", "pupil"))
			{
				recordTypeCode = 'C';
				arg0 = "-studentFile";
			}
			else if (arg0.StartsWithAnyEx(null, "employee", "staff", "faculty", "faculti", "educator", "teacher"))
			{
				recordTypeCode = 'E';
				arg0 = "-employeeFile";
			}
			else if (arg0.StartsWithAnyEx(null, "asset", "resource", "equipment", "item", "thingies"))
			{
				recordTypeCode = 'A';
				arg0 = $"-assetFile";
			}
			else if (arg0.StartsWithAnyEx(null, "generic0") && arg0.Length > 8 && arg0[8].IsBetween('0', '9'))
			{
				recordTypeCode = arg0[8];
			}
			else if (arg0.StartsWithAnyEx(null, "profile") && arg0.Length > 7)
			{
				// profile is seven characters long, so arg0[7] is the profile letter, lowercased:
				// -profileBFile gives 'b'.
				char recordTypeCodeLower = char.ToLowerInvariant(arg0[7]);
				if (false == recordTypeCodeLower.IsBetween('a', 'z'))
				{
					return false;
				}
				else
				{
					recordTypeCode = recordTypeCodeLower;
				}
			}
			else
			{
				return false;
			}

			// DisplayUsage is given exit code 7 here, 8 for a missing file and 9 for a disallowed
			// extension; it ends the process through Environment.Exit, so the process stops at
			// that call.
			if (args.Length < 2)
			{
				DisplayUsage(args, $"Argument switch {arg0} must be followed by a space and path to XLSX/CSV file in double quotes", false, 7);
				return true;
			}

			args[1] = Environment.ExpandEnvironmentVariables(args[1]);

			// When the switch is at least eight characters long, a path carrying a second drive
			// prefix is cut down: "C:\D:\in.xlsx" has ':' at indexes 1 and 4 and '\' at index 5,
			// so its first three characters are dropped, giving "D:\in.xlsx".
			if (args[0].Length >= 8 && args[1][1] == Path.VolumeSeparatorChar && args[1][4] == Path.VolumeSeparatorChar && args[1][5] == Path.DirectorySeparatorChar)
			{
				args[1] = args[1].Substring(3);
			}

			FileInfo fileToXlsxOrCsv = new FileInfo(args[1]);

			// Extract mode writes to this path. An existing file is rotated to path~old, with any
			// older ~old removed first, and then deleted; each step ignores errors, and Refresh
			// updates the cached Exists state.
			if (doPostAssetPlists)
			{
				if (fileToXlsxOrCsv.Exists)
				{
					try
					{
						File.Delete(fileToXlsxOrCsv.FullName + "~old");
					}
					catch
					{
					}

					try
					{
						File.Move(fileToXlsxOrCsv.FullName, fileToXlsxOrCsv.FullName + "~old");
					}
					catch
					{
					}

					try
					{
						File.Delete(fileToXlsxOrCsv.FullName);
					}
					catch
					{
					}

					fileToXlsxOrCsv.Refresh();
				}
			}
			else if (false == fileToXlsxOrCsv.Exists)
			{
				DisplayUsage(args, $"Argument {arg0} File \"{fileToXlsxOrCsv.Name}\" does not exist\r\n in the path \"{fileToXlsxOrCsv.DirectoryName}\"", false, 8);
				return true;
			}

			// MainForm runs the extraction non-interactively with DoRadioButtons(true), the same
			// choice the Employee keyword uses, and receives the target file as the sender
			// argument.
			if (doPostAssetPlists)
			{
				form.AutoApiSynch = false;
				form.IsInteractiveMode = false;
				form.DoRadioButtons(true);
				form.buttonExtract_Click(fileToXlsxOrCsv, EventArgs.Empty);
				return true;
			}

			if (false == new CsvRfc4180Reader().CheckIfFileExtensionIsAllowed(fileToXlsxOrCsv?.Extension, true))
			{
				DisplayUsage(args, $"Argument {arg0} File \"{fileToXlsxOrCsv.Name}\" is not an .XLSX/.CSV Excel file", false, 9);
				return true;
			}

			// Records per API call come from PublicApiRecordsPerBatch; a missing setting counts as
			// 0, and MinMax(1, 1000) then bounds the value, so a missing setting gives 1 and 5000
			// gives 1000.
			var batchSize = appIni.ReadInt("PublicApiRecordsPerBatch", "ActiveDirectoryLDSImport").GetValueOrDefault(0).MinMax(1, 1000);

			InvariantCultureIgnoreCaseDictionary<List<ReadRowResult.ColumnPropertyMapEntry>> mappingAccordingToConfigIni = null;
			string rawApiGenericPostModelJsonTemplate = null;
			bool hasOverrideForNonDelimittedCobolCopybookReport = false;
			string[] genericFirstRowFakeHeaderItems = new string[0];
			bool isFirstRowHeader = true;
			// Each code family reads its own pseudo header, first-row-is-header flag and JSON
			// template; 'C' and 'E' keep the defaults of a real header row and no template.
			if ('A' == recordTypeCode)
			{
				genericFirstRowFakeHeaderItems = appIni[$"saveGeneric0{1}PseudoHeaderRowCommaSeparatedValues", "ActiveDirectoryLDSImport"].FallbackIfNullEmptyWhitespacesStringEx("").SqueezeWhitespaceEx().SplitAndRemoveEmptyEntries(',');
				isFirstRowHeader = (appIni[$"saveGeneric0{1}UnspecifiedModelFirstRowIsHeader", "ActiveDirectoryLDSImport"]).TryParseValueOrNullable<bool>() ?? false;
				rawApiGenericPostModelJsonTemplate = appIni.Read("\r\n", 444, $"saveGeneric0{1}UnspecifiedModelJsonTemplate", "ActiveDirectoryLDSImport", false)?.ToString();
			}
			else if (recordTypeCode.IsBetween('0', '9'))
			{
				appIni.ReadAllProfileSectionKeys(false);
				genericFirstRowFakeHeaderItems = appIni[$"saveGeneric0{recordTypeCode}PseudoHeaderRowCommaSeparatedValues", "ActiveDirectoryLDSImport"].FallbackIfNullEmptyWhitespacesStringEx("").SqueezeWhitespaceEx().SplitAndRemoveEmptyEntries(',');
				isFirstRowHeader = (appIni[$"saveGeneric0{recordTypeCode}UnspecifiedModelFirstRowIsHeader", "ActiveDirectoryLDSImport"]).TryParseValueOrNullable<bool>() ?? false;
				hasOverrideForNonDelimittedCobolCopybookReport = (appIni[$"saveGeneric0{recordTypeCode}UnspecifiedModelOverrideForNonDelimittedCobolCopybookReportFormat", "ActiveDirectoryLDSImport"]).TryParseValueOrNullable<bool>() ?? false;
				rawApiGenericPostModelJsonTemplate = appIni.Read("\r\n", 444, $"saveGeneric0{recordTypeCode}UnspecifiedModelJsonTemplate", "ActiveDirectoryLDSImport", false)?.ToString();
			}
			else if (recordTypeCode.IsBetween('a', 'z'))
			{
				appIni.ReadAllProfileSectionKeys(false);
				genericFirstRowFakeHeaderItems = appIni[$"profile{recordTypeCode}_PseudoHeaderRowCommaSeparatedValues", "ActiveDirectoryLDSImport"].FallbackIfNullEmptyWhitespacesStringEx("").SqueezeWhitespaceEx().SplitAndRemoveEmptyEntries(',');

				// For letter codes the profileX_FirstRowIsHeader value is the one kept, because
				// the test just below always holds in this branch.
				isFirstRowHeader = (appIni[$"saveGeneric0{recordTypeCode}_FirstRowIsHeader", "ActiveDirectoryLDSImport"]).TryParseValueOrNullable<bool>() ?? false;
				if (recordTypeCode.IsBetween('a', 'z'))
				{
					isFirstRowHeader = (appIni[$"profile{recordTypeCode}_FirstRowIsHeader", "ActiveDirectoryLDSImport"]).TryParseValueOrNullable<bool>() ?? false;
				}
				else
				if (false == isFirstRowHeader)
				{
					isFirstRowHeader = (appIni[$"saveGeneric0{recordTypeCode}FirstRowIsHeader", "ActiveDirectoryLDSImport"]).TryParseValueOrNullable<bool>() ?? false;
				}

				hasOverrideForNonDelimittedCobolCopybookReport = (appIni[$"profile{recordTypeCode}_UnspecifiedModelOverrideForNonDelimittedCobolCopybookReportFormat", "ActiveDirectoryLDSImport"]).TryParseValueOrNullable<bool>() ?? false;
				rawApiGenericPostModelJsonTemplate = appIni.Read("\r\n", 444, $"profile{recordTypeCode}_JsonTemplate", "ActiveDirectoryLDSImport", false)?.ToString();
			}

			// DisposerList owns the reader and writers added to it and disposes them when the
			// using block ends.
			using (var app = new DisposerList())
			{
				var fromFs = app.Add(new XlsxFastReader(fileToXlsxOrCsv, null, true));
				// Mirror of every row read, written as CSV beside the input file with the suffix
				// ~out.csv, header line first.
				var toCsv = app.Add(new StreamWriter(fileToXlsxOrCsv.FullName + "~out.csv", false, Encoding.UTF8));
				var csvFormatter = new CsvRfc4180ReadFormatter()
				{
					FieldSeparator = ',',
					QuoteChar = '"'
				};

				// variable `fromFs` --> xlsx file; toCsv --> `~out.csv` file
				if (fromFs.LoadWorksheet("in").Item1 <= 0)
				{
					// Used when the worksheet named "in" yields nothing (Item1 of zero or less);
					// worksheet 1 is read instead.
					fromFs.LoadWorksheet(1);
				}
				// The DisableColumnNameEscapeFormat flag is set only when the file's first row is
				// its header.
				if (isFirstRowHeader)
				{
					fromFs.BehaviorFlag |= CsvRfc4180ReadFormatter.BehaviorFlag.DisableColumnNameEscapeFormat;
				}
				else
				{
					fromFs.BehaviorFlag &= ~CsvRfc4180ReadFormatter.BehaviorFlag.DisableColumnNameEscapeFormat;
				}

				// Ragged rows are always allowed; the COBOL copybook override adds fixed-width
				// reading of large undelimited files.
				fromFs.BehaviorFlag |= hasOverrideForNonDelimittedCobolCopybookReport
					? (CsvRfc4180ReadFormatter.BehaviorFlag.AllowErraticRowLengthIfAny | CsvRfc4180ReadFormatter.BehaviorFlag.EnableHugeNonDelimittedFixedWidthFiles)
					: CsvRfc4180ReadFormatter.BehaviorFlag.AllowErraticRowLengthIfAny;
				if (!isFirstRowHeader)
				{
					// Provide artificial header information
					fromFs.ReadFakeHeaderLine(genericFirstRowFakeHeaderItems);
				}

				var lastHeaders = (string[])null;
				appIni.ReadAllProfileSectionKeys(false);

				var emptyReadRow = new ReadRowResult();
				// mappingAccordingToConfigIni is still null here on every call, so the mapping is
				// always read. 'A' reads saveGeneric01UnspecifiedModelMapping, letters read
				// profileX_Mapping, digits read saveGeneric0NUnspecifiedModelMapping, 'C' reads
				// StudentDataColumnMapping and other codes read StaffDataColumnMapping. A missing
				// entry is parsed from empty text.
				if (mappingAccordingToConfigIni == null)
				{
					appIni.ReadAllProfileSectionKeys(true);
					string mappingIniKey = 'A' == recordTypeCode ? $"saveGeneric0{1}UnspecifiedModelMapping"
						: recordTypeCode.IsBetween('a', 'z') ? $"profile{recordTypeCode}_Mapping"
						: recordTypeCode.IsBetween('0', '9') ? $"saveGeneric0{recordTypeCode}UnspecifiedModelMapping"
						: 'C' == recordTypeCode ? "StudentDataColumnMapping"
						: "StaffDataColumnMapping";
					string rawMapping = appIni.Read("\r\n", 500, mappingIniKey, "ActiveDirectoryLDSImport", false)?.ToString() ?? "";
					mappingAccordingToConfigIni = emptyReadRow.GetColumnPropertyMappingFromRawIniEntry(rawMapping);
				}

				// For fixed-width COBOL layouts, the first map entry of each mapped property is
				// passed to the reader as its column list.
				if (hasOverrideForNonDelimittedCobolCopybookReport && mappingAccordingToConfigIni.CountEx() > 0)
				{
					var cobolCopybookColumns = mappingAccordingToConfigIni.Values.Select(xxxx => xxxx.First()).ToList();
					fromFs.OverrideForNonDelimittedCobolCopybookReport(cobolCopybookColumns);
				}

				// With a saveGeneric0XUniqueKeyPatternTemplate setting (always the saveGeneric0
				// prefix, even for letter codes), the whole file is read up front and rows are
				// keyed by the filled template. A later row with the same key replaces the earlier
				// one and logs a warning. Example: template $(Number) and two rows with Number 12
				// keep only the second. Batches then come from these kept rows instead of further
				// reads.
				string uniqueKeyPatternTemplate = appIni[$"saveGeneric0{recordTypeCode}UniqueKeyPatternTemplate", "ActiveDirectoryLDSImport"].FallbackIfNullEmptyWhitespacesStringEx(null);
				var readRowListByUniqueKeys = new InvariantCultureIgnoreCaseDictionary<ReadRowResult>();
				var deduplicateUniqueKeys = false;
				if (uniqueKeyPatternTemplate != null)
				{
					var readFsAll = fromFs.Read(isFirstRowHeader, 2100000000);
					var replacementExec = new StringMultipleReplacement("$(", ")");
					replacementExec.LoadTemplateFromText(uniqueKeyPatternTemplate);
					foreach (var xx in readFsAll)
					{
						var dto = xx.MapToDataTransformModelUsingMappingDictionary<InvariantCultureIgnoreCaseDictionary>(mappingAccordingToConfigIni, true);
						var identityKey = $"{replacementExec.RegisterPlaceHolderPropertyValues(dto, false)}";
						var readRowPrevious = readRowListByUniqueKeys[identityKey, null];
						if (readRowPrevious != null)
						{
							var msg = $"WARNING: key being replaced: {identityKey} record #{xx.RowIndex1}";
							ConsoleWriteLine(msg);

							msg = $"WARNING: key being replaced: {identityKey} record #{xx.RowIndex1} OLD: {readRowPrevious.Dictionary.ToJsonEx(false)}";
							PublicApiHelper.Logger.Warn(msg);
						}
						readRowListByUniqueKeys[identityKey] = xx;
					}
					deduplicateUniqueKeys = true;
				}

				$"INFO: Pre-load unique Count: {readRowListByUniqueKeys.Count}".FluentNullSafeEval(xxstrxx =>
				{
					ConsoleWriteLine(xxstrxx, 2);
					PublicApiHelper.Logger.Warn(xxstrxx);
				});

				// profileX_SkipApiSynch set to true still builds and logs every batch but makes
				// SyncXlsxRecordsViaPublicApi skip the POST.
				bool doNotPerformApiSync = (appIni[$"profile{recordTypeCode}_SkipApiSynch", "ActiveDirectoryLDSImport"].FallbackIfNullEmptyWhitespacesStringEx(null)).TryParseValueOrNullable<bool>() ?? false;
				// A token check POST is sent before any batch. Its result is only logged, when
				// EntropyCryptographer.Instance exists, with the token response encrypted and the
				// level set to ERROR when exceptions were collected. The import continues whatever
				// the check returned.
				var tokenValidationAPI = appIni[$"TokenValidationAPI", ""];
				{
					var resultTest = PublicApiHelper.InvokeHttp("POST", tokenValidationAPI, null, null, null);
					if (EntropyCryptographer.Instance != null)
					{
						var pingSummary = new
						{
							msgFull = resultTest.Item2,
							requestXxx = resultTest.Item3,
							tokenResponse = EntropyCryptographer.TryEncryptEnforceInitVectorIndexFirst(resultTest.Item5, null),
							responseMessage = resultTest.Item4,
							ExceptionMessages = resultTest.Item8?.Select(xx => xx.Message).ToList(),
							errorFulls = resultTest.Item8?.Select(xx => xx.ToString()).ToList()
						};
						PublicApiHelper.Logger.LogSerializable(pingSummary.ExceptionMessages.CountEx() > 0 ? EPelmeviaLogLevel.ERROR : EPelmeviaLogLevel.DEBUG, pingSummary, false, "2024.01.00.public.api.ping.test");
					}
				}

				// Rows kept by the unique-key pass; the list is empty when that pass did not run.
				List<ReadRowResult> readRowRecordBatchAllTemp = readRowListByUniqueKeys?.Values.ToList() ?? new List<ReadRowResult>();
				string[] headersNames = null;

				if (recordTypeCode.IsBetween('a', 'z'))
				{
					// A positive ProfileX_BatchSize replaces the batch size without the 1..1000
					// bound.
					var batchSizeCliOverride = appIni.ReadInt($"Profile{recordTypeCode}_BatchSize", "ActiveDirectoryLDSImport");
					if (batchSizeCliOverride != null && batchSizeCliOverride.Value > 0)
					{
						batchSize = batchSizeCliOverride.Value;
					}
				}

				var fileTypeMappingDict = new InvariantCultureIgnoreCaseDictionary<string>();
				// File-system mode builds an attachment list. Files under the input file's
				// directory tree are matched by the extensions listed in _FileTypeMapping and by
				// the name of the folder that directly holds them, which must equal a row's value
				// at index 2. A new CSV of those files then replaces the input.
				var shouldEnumerateFileSystemFiles = (appIni.LoadProfileAZString(recordTypeCode, "_EnumerateFileSystem", null)).TryParseValueOrNullable<bool>() ?? false;
				if (shouldEnumerateFileSystemFiles)
				{
					var input = appIni.LoadProfileAZString(recordTypeCode, "_FileTypeMapping", null) ?? "";
					var matches = ADLDSUtils.CreateLdapImportMappingsDictionary(input);
					foreach (var f1 in matches)
					{
						foreach (var f2 in f1.Value)
						{
							// Inverts the mapping so each extension listed under a type code maps
							// to that code; blank entries become "???". Extensions are compared
							// with Path.GetExtension, which includes the dot.
							fileTypeMappingDict[f2.FallbackIfNullEmptyWhitespacesStringEx("???")] = f1.Key;
						}
					}

					var readRowCsvImportFileSchema = XlsxFastReader.ReadAllFromFile(fileToXlsxOrCsv, isFirstRowHeader);
					if (readRowCsvImportFileSchema.CountEx() > 0)
					{
						var readRowCsvImportFileSchemaDictbyReceiptId = new InvariantCultureIgnoreCaseDictionary<ReadRowResult>();
						// Rows are keyed by their values at index 1 and 2 joined with <<; a
						// repeated key is ignored rather than raising.
						readRowCsvImportFileSchema
							.ToDictionaryEx(
								() => readRowCsvImportFileSchemaDictbyReceiptId,
								xx => $"{xx.Values.ElementAtEx(1, "")}<<{xx.Values.ElementAtEx(2, "")}",
								xx => xx,
								EnumeratorExtensions.ToDictionaryBehavior.IgnoreDuplicateKeys | EnumeratorExtensions.ToDictionaryBehavior.IgnoreExceptionFromKeyProducerFuncEvalnoKeySet,
								null
							);
						readRowCsvImportFileSchema.Clear();
						var filesDictAll = new InvariantCultureIgnoreCaseDictionary<List<FileInfo>>();
						// Collects every file below the input file's directory with a mapped
						// extension, grouped by the name of the folder that directly holds it.
						Directory
							.EnumerateFiles(fileToXlsxOrCsv.Directory.FullName, "*.*", SearchOption.AllDirectories)
							.Where(xxxx => fileTypeMappingDict.ContainsKey(Path.GetExtension(xxxx)))
							.Select(xxx => new FileInfo(xxx))
							.ToDictionaryOfListEx(
								() => filesDictAll,
								zzz => zzz.DirectoryName.SplitAndRemoveEmptyEntries(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).ElementAtEx(-1, null) ?? "",
								zzz => zzz,
								EnumeratorExtensions.ToDictionaryBehavior.None,
								0
							);
						// Path.ChangeExtension turns in.xlsx into in.~2.csv, and this file is read
						// for the batches below.
						fileToXlsxOrCsv = new FileInfo(Path.ChangeExtension(fileToXlsxOrCsv.FullName, "~2.csv"));
						var collectedStreamWriter = new StreamWriter(fileToXlsxOrCsv.FullName);
						app.AddWhatever(collectedStreamWriter);
						collectedStreamWriter.WriteLine("AssetTag,CorrelationKey,AttachmentFileType,FilePath,FileSize,LastWriteUTC");
						foreach (var xxx in readRowCsvImportFileSchemaDictbyReceiptId.Values)
						{
							List<FileInfo> xxxxx = filesDictAll.TryGetValueEx2($"{(xxx.Values).ElementAtEx(2, null)}" ?? "", null, (List<FileInfo>)null);
							if (xxxxx.CountEx() <= 0)
							{
								var value0b = $"{(xxx.Values).ElementAtEx(1, null)}";
								value0b = value0b?.Replace("\"\"", "\"\"\"");
								collectedStreamWriter.Write('"');
								collectedStreamWriter.Write(value0b);
								collectedStreamWriter.Write("\",");

								value0b = $"{(xxx.Values).ElementAtEx(2, null)}";
								value0b = value0b?.Replace("\"\"", "\"\"\"");
								collectedStreamWriter.Write('"');
								collectedStreamWriter.Write(value0b);
								collectedStreamWriter.Write("\",0,");

								collectedStreamWriter.WriteLine("\"<<file-not-found>\"");
								continue;
							}
							foreach (var xxxx in xxxxx)
							{
								var value0b = $"{(xxx.Values).ElementAtEx(1, null)}";
								value0b = value0b?.Replace("\"\"", "\"\"\"");
								collectedStreamWriter.Write('"');
								collectedStreamWriter.Write(value0b);
								collectedStreamWriter.Write("\",");

								value0b = $"{(xxx.Values).ElementAtEx(2, null)}";
								value0b = value0b?.Replace("\"\"", "\"\"\"");
								collectedStreamWriter.Write('"');
								collectedStreamWriter.Write(value0b);
								collectedStreamWriter.Write("\",");

								// The attachment type is the code mapped to the file's extension,
								// or "0" when there is none.
								var numeric1 = fileTypeMappingDict.TryGetValueOrDefaultEx(xxxx.Extension, "0");
								collectedStreamWriter.Write($"{numeric1},");

								value0b = xxxx.FullName;
								value0b = value0b?.Replace("\"\"", "\"\"\"");
								collectedStreamWriter.Write('"');
								collectedStreamWriter.Write(value0b);
								collectedStreamWriter.Write("\",");

								collectedStreamWriter.Write($"{xxxx.Length},");

								// Round-trip ISO 8601 timestamp of the file's last write, in UTC.
								value0b = xxxx.LastWriteTimeUtc.ToString("O");
								collectedStreamWriter.Write('"');
								collectedStreamWriter.Write(value0b);
								collectedStreamWriter.WriteLine('"');
							}
						}
						collectedStreamWriter.Close();

						// The original reader is disposed and replaced by one over the new CSV.
						fromFs.Dispose();
						fromFs = app.Add(new XlsxFastReader(fileToXlsxOrCsv, null, true)); // open csv file
					}
				}

				int autoTestCountAllCumulative = 0;
				int batchIndex = 0;
				// With deduplication, batch N is page N of the kept rows and the loop stops on an
				// empty page. Otherwise each pass reads the next batchSize rows and stops when a
				// read returns none. Example: 2500 kept rows with batchSize 1000 give pages of
				// 1000, 1000 and 500, and page 4 is empty.
				var readRowRecordBatch = deduplicateUniqueKeys ? null : fromFs.Read(isFirstRowHeader, batchSize);
				while (deduplicateUniqueKeys || readRowRecordBatch?.Count > 0)
				{
					batchIndex++;

					if (deduplicateUniqueKeys)
					{
						var readRowRecordTemp = readRowRecordBatchAllTemp.PaginateEx(batchIndex, batchSize);
						if (readRowRecordTemp == null)
							break;
						if (readRowRecordTemp.Count <= 0)
							break;
						readRowRecordBatch = readRowRecordTemp;
					}

					autoTestCountAllCumulative += readRowRecordBatch.Count;
					// lastHeaders is taken from the reader once and passed to every
					// SyncXlsxRecordsViaPublicApi call.
					lastHeaders = lastHeaders ?? fromFs.LastHeaders;

					// Header names come from the first row of the first batch and fix the column
					// order of every later ~out.csv line.
					if (batchIndex == 1)
					{
						headersNames = readRowRecordBatch[0].GetDictionaryKeys(false);
						csvFormatter.FormatToCsvTextLine(toCsv, headersNames, true);
					}

					foreach (var readRow in readRowRecordBatch)
					{
						var rowParts = readRow.Dictionary?.GetMultipleKeyValues(headersNames);
						csvFormatter.FormatToCsvTextLine(toCsv, rowParts, true);
					}

					// Flushed once per batch, so ~out.csv holds every row read so far before that
					// batch is posted.
					toCsv.Flush();

					// In file-system mode, rows without a FilePath or whose path starts with <, !!
					// or :: are not posted; they are still in ~out.csv, which was written first.
					if (fileTypeMappingDict.CountEx() > 0)
					{
						readRowRecordBatch = readRowRecordBatch
							.Select(xxx => new
							{
								xxx,
								fpxx = xxx.Dictionary?.TryGetValueOrDefaultEx("FilePath", (object)"").ToString().FallbackIfNullEmptyWhitespacesStringEx(null)
							})
							.Where(c => c.fpxx != null && !c.fpxx.StartsWithAnyEx(StringComparison.CurrentCultureIgnoreCase, "<", "!!", "::"))
							.Select(c => c.xxx)
							.ToList();
					}

					if (readRowRecordBatch.Count > 0)
					{
						// The return value is ignored; failures show only in the log.
						SyncXlsxRecordsViaPublicApi(appIni, recordTypeCode,
							readRowRecordBatch,
							lastHeaders, mappingAccordingToConfigIni, rawApiGenericPostModelJsonTemplate, doNotPerformApiSync);
					}

					readRowRecordBatch = deduplicateUniqueKeys ? null : fromFs.Read(isFirstRowHeader, batchSize);
				}
			}
			ConsoleWriteLine("END", 2);
			ConsoleWriteLine("", 1);
			PublicApiHelper.Logger.Warn("END OF DATA SYNC PROCESS: 2023.12.10.oscar.zulu");
			return true;
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// With arguments, a console is attached or allocated first and freed afterwards;
			// switches that end through Environment.Exit leave before FreeConsole. Without
			// arguments, TransferFromStaticMain still sets up a console and shows the form.
			try
			{
				var arg0 = args.ElementAtEx(0, null);
				var arg1 = args.ElementAtEx(1, null);
				if (args.Length > 0)
				{
					AllocateOrAttachToExistingConsole();
					PublicApiHelper.Logger.Log(EPelmeviaLogLevel.DEBUG, $"transfer from main");
					TransferFromStaticMain(args);
					PublicApiHelper.Logger.Log(EPelmeviaLogLevel.DEBUG, $"exit main");
					FreeConsole();
				}
				else
				{
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);
					PublicApiHelper.Logger.Log(EPelmeviaLogLevel.DEBUG, $"transfer from main");
					TransferFromStaticMain(args);
					PublicApiHelper.Logger.Log(EPelmeviaLogLevel.DEBUG, $"exit main");
				}
			}
			catch (Exception ex)
			{
				// Any exception that escapes is printed as its type and message and logged in
				// full, and Main then returns normally.
				ConsoleWriteLine($"{ex.GetType().FullName}: {ex.Message}", 4);
				ConsoleWriteLine($"", 1);
				PublicApiHelper.Logger.Log(EPelmeviaLogLevel.ERROR, $"{ex}");
				ConsoleWriteLine($"", 3);
			}
		}

		/// <summary>
		/// Sets up console output once. If the foreground window belongs to a process named cmd,
		/// that window's console is attached; otherwise a new console is allocated. The mode string
		/// marks the setup as done for every later call.
		/// </summary>
		public static void AllocateOrAttachToExistingConsole()
		{
			if (_consoleAllocationMode.IsNullOrEmpty())
			{
				int ForegroundProcessId;
				IntPtr hWnd = GetForegroundWindow();
				_ = GetWindowThreadProcessId(hWnd, out ForegroundProcessId);
				Process ForegroundProcess = Process.GetProcessById(ForegroundProcessId);


				if (string.Equals(ForegroundProcess.ProcessName, @"cmd", StringComparison.InvariantCultureIgnoreCase))
				{
					AttachConsole((int)ForegroundProcess.Id);
					_consoleAllocationMode = "AttachConsole";
					Console.WriteLine();
					Console.WriteLine("Application was started via Command Prompt.");
					Console.WriteLine();
				}
				else
				{
					AllocConsole();
					_consoleAllocationMode = "AllocConsole";
					Console.WriteLine();
					Console.WriteLine("Application has allocated a new console session");
					Console.WriteLine();
				}
			}
		}
		/// <summary>
		/// Sets up a console first if needed, writes blankLinesToPrint empty lines and then the
		/// message, and returns the message so callers can reuse it.
		/// </summary>
		public static string ConsoleWriteLine(string message, int blankLinesToPrint = 0)
		{
			if (_consoleAllocationMode.IsNullOrEmpty())
			{
				AllocateOrAttachToExistingConsole();
			}

			for (var i = 1; i <= blankLinesToPrint; i++)
			{
				Console.WriteLine();
			}
			Console.WriteLine($"{message}");
			return message;
		}

		/// <summary>
		/// Prints errorMsg to standard error and logs it, then prints usage text from
		/// ActiveDirectoryLDSExtractionTool.txt in the current directory, or built-in text when
		/// that file is missing or blank; read errors are ignored. Waits for a key when asked, and
		/// ends the process with exitCode when one is given.
		/// </summary>
		private static void DisplayUsage(string[] args, string errorMsg = null, bool shouldWaitKeyPress = true, int? exitCode = null)
		{
			AllocateOrAttachToExistingConsole();
			if (!string.IsNullOrEmpty(errorMsg))
			{
				Console.Error.WriteLine();
				Console.Error.WriteLine(errorMsg);
				Console.Error.WriteLine();
				PublicApiHelper.Logger.Log(EPelmeviaLogLevel.WARN, $"{errorMsg}");
			}

			var usageTextValue = (string)null;
			try
			{
				var args0 = new FileInfo(Path.Combine(@".\", "ActiveDirectoryLDSExtractionTool.txt"));
				if (args0.Exists)
				{
					usageTextValue = File.ReadAllText(args0.FullName);
					usageTextValue = usageTextValue.FallbackIfNullEmptyWhitespacesStringEx(null);
				}
				if (usageTextValue == null)
				{
					args0 = new FileInfo(Path.Combine(Environment.CurrentDirectory, "ActiveDirectoryLDSExtractionTool.txt"));
				}
				if (args0.Exists)
				{
					usageTextValue = File.ReadAllText(args0.FullName);
					usageTextValue = usageTextValue.FallbackIfNullEmptyWhitespacesStringEx(null);
				}
			}
			catch
			{
			}

			if (!usageTextValue.IsNullOrEmpty())
			{
				Console.Out.WriteLine(usageTextValue);
				PublicApiHelper.Logger.Log(EPelmeviaLogLevel.DEBUG, $"{errorMsg}");
			}
			else
			{
				Console.Out.WriteLine("Usage:");
				Console.Out.WriteLine("\t/?             this help message");
				Console.Out.WriteLine("\t-?             this help message");
				Console.Out.WriteLine("\t-?             this help message");
				Console.Out.WriteLine("\t-student       extracts students from LDAP server and update database");
				Console.Out.WriteLine("\t-customer      extracts customers from LDAP server and update database");
				Console.Out.WriteLine("\t-employee      extracts employees from LDAP server and update database");
				Console.Out.WriteLine("\t-staff         extracts staff members from LDAP server and update database");
				Console.Out.WriteLine("\t-supplier      extracts supplier/vendor info from LDAP server and update database (NOT IMPLEMENTED)");
				Console.Out.WriteLine("\t-asset         extracts capital/fixed assets from LDAP server and update database (NOT IMPLEMENTED)");
				Console.Out.WriteLine("");
				Console.Out.WriteLine("\t-google        \"csv-file-path-name\" extracts data from Google API. The second parameter should be full name of csv file");
				Console.Out.WriteLine("");
				Console.Out.WriteLine("\tPress any character key to exit...");
			}

			try
			{
				// Console.ReadKey throws when input is redirected; the catch keeps usage output
				// from failing in that case.
				if (shouldWaitKeyPress == true)
					Console.ReadKey();
			}
			catch
			{
				// noop
			}
			if (exitCode != null)
				Environment.Exit(exitCode.Value);
		}

		/// <summary>
		/// Reads the shared settings, builds MainForm and tries the arguments in a fixed order:
		/// conversion switches, then import switches, each exiting with code 0 when handled, then
		/// help, Google, Csv and the keyword tests. The form is shown only when no branch turned
		/// interactive mode off.
		/// </summary>
		private static void TransferFromStaticMain(string[] args)
		{
			// Both the base address and the token come from the Common section of
			// "PelmeviaUtilities.txt" and are set before any API call.
			var appIni = new ApplicationIniFile("PelmeviaUtilities.txt");
			PublicApiHelper.BaseUrlAddress = appIni["PublicApiBaseAdddress", "Common"];
			PublicApiHelper.PublicApiToken = appIni["PublicApiToken", "Common"];

			// A console is set up here on every run, form runs included.
			AllocateOrAttachToExistingConsole();
			PublicApiHelper.Logger.Log(EPelmeviaLogLevel.DEBUG, "Begin - init application");
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			MainForm form = new MainForm();
			var applicationTitle = appIni[key: "MainFormWindowsTitle", section: "ActiveDirectoryLDSImport"];
			form.Text = applicationTitle ?? "Corvane Active Directory LDS Extraction Tool";
			form.AutoApiSynch = true;

			var isInteractiveMode = true;
			// firstArg is matched by exact text or substring, while restArgs joins all arguments
			// with spaces and is searched for keywords, so a word inside a file path can also
			// match.
			var firstArg = args?.FirstOrDefault() ?? string.Empty;
			var restArgs = string.Join(" ", args);

			// This overload handles conversion switches and returns false for anything else,
			// including a missing input file, so the import overload below is still tried.
			if (TransferFromDoMain2023Q2Impl(appIni, firstArg, args))
			{
				ConsoleWriteLine($"Exitting process (exit code = 0)", 2);
				ConsoleWriteLine($"", 2);
				Environment.Exit(0);
				return;
			}

			if (TransferFromDoMain2023Q2Impl(appIni, firstArg, restArgs, args, form))
			{
				ConsoleWriteLine($"Exitting process (exit code = 0)", 2);
				ConsoleWriteLine($"", 2);
				Environment.Exit(0);

				return;
			}

			// Help words, including the hlep spellings, show usage and wait for a key. Clearing
			// firstArg and restArgs keeps the later keyword tests from matching, and with
			// interactive mode off nothing else runs.
			if (string.Compare(firstArg, "/?", StringComparison.InvariantCultureIgnoreCase) == 0
				|| string.Compare(firstArg, "-?", StringComparison.InvariantCultureIgnoreCase) == 0
				|| string.Compare(firstArg, "?", StringComparison.InvariantCultureIgnoreCase) == 0
				|| string.Compare(firstArg, "help", StringComparison.InvariantCultureIgnoreCase) == 0
				|| string.Compare(firstArg, "/help", StringComparison.InvariantCultureIgnoreCase) == 0
				|| string.Compare(firstArg, "-help", StringComparison.InvariantCultureIgnoreCase) == 0
				|| string.Compare(firstArg, "hlep", StringComparison.InvariantCultureIgnoreCase) == 0
				|| string.Compare(firstArg, "/hlep", StringComparison.InvariantCultureIgnoreCase) == 0
				|| string.Compare(firstArg, "-hlep", StringComparison.InvariantCultureIgnoreCase) == 0
				)
			{
				isInteractiveMode = false;
				firstArg = restArgs = "";
				DisplayUsage(args);
			}

			// Any first argument containing Google runs the Google import on args[1], or on the
			// GoogleImport CsvFilePath setting when args[1] is absent, then waits for a key.
			if (firstArg.IndexOf(@"Google", StringComparison.InvariantCultureIgnoreCase) >= 0)
			{
				if (args.Length < 2 || string.IsNullOrWhiteSpace(args[1]))
				{
					GoogleApiIntegration.ProcessImport(ApplicationIniFile.Default["CsvFilePath", "GoogleImport"] ?? string.Empty)
						.Wait();
					var logFolder = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
					logFolder = Environment.ExpandEnvironmentVariables(logFolder);
					Console.Out.WriteLine(@"process is done. Please check the log files in " + logFolder);
					Console.ReadKey();
					return;
				}
				else
				{
					GoogleApiIntegration.ProcessImport(args[1]).Wait();
					var logFolder = ApplicationIniFile.Default["LoggerDirectory", "GoogleImport"] ?? "";
					logFolder = Environment.ExpandEnvironmentVariables(logFolder);
					Console.Out.WriteLine(@"process is done. Please check the log files in " + logFolder);
					Console.ReadKey();
					return;
				}
			}

			// Works like the Google branch, but reads the default path from the GoogleImport
			// section and the log folder from CSVImport. A conversion switch such as -cvtToCsv
			// whose input file was missing also lands here.
			if (firstArg.IndexOf(@"Csv", StringComparison.InvariantCultureIgnoreCase) >= 0)
			{
				if (args.Length < 2 || string.IsNullOrWhiteSpace(args[1]))
				{
					CSVImport.ProcessCsvImport(ApplicationIniFile.Default["CsvFilePath", "GoogleImport"] ?? string.Empty).Wait();
					var logFolder = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
					logFolder = Environment.ExpandEnvironmentVariables(logFolder);
					Console.Out.WriteLine(@"process is done. Please check the log files in " + logFolder);
					Console.ReadKey();
					return;
				}
				else
				{
					CSVImport.ProcessCsvImport(args[1]).Wait();
					var logFolder = ApplicationIniFile.Default["LoggerDirectory", "CSVImport"] ?? "";
					logFolder = Environment.ExpandEnvironmentVariables(logFolder);
					Console.Out.WriteLine(@"process is done. Please check the log files in " + logFolder);
					Console.ReadKey();
					return;
				}
			}

			// Supplier, Vendor and Asset only turn interactive mode off, so these runs end without
			// an import.
			if (restArgs.IndexOf(@"Supplier", StringComparison.InvariantCultureIgnoreCase) >= 0
				|| restArgs.IndexOf(@"Vendor", StringComparison.InvariantCultureIgnoreCase) >= 0
				)
			{
				isInteractiveMode = false;
				form.IsInteractiveMode = isInteractiveMode;
			}

			if (restArgs.IndexOf(@"Asset", StringComparison.InvariantCultureIgnoreCase) >= 0)
			{
				isInteractiveMode = false;
				form.IsInteractiveMode = isInteractiveMode;
			}

			// Student or Customer runs the form's extraction with DoRadioButtons(false), and
			// Employee or Staff with DoRadioButtons(true); both run in one invocation when
			// restArgs holds both kinds of word.
			if (restArgs.IndexOf(@"Student", StringComparison.InvariantCultureIgnoreCase) >= 0
				|| restArgs.IndexOf(@"Customer", StringComparison.InvariantCultureIgnoreCase) >= 0
				)
			{
				isInteractiveMode = false;
				form.IsInteractiveMode = isInteractiveMode;
				form.DoRadioButtons(false);

				form.buttonExtract_Click(form, EventArgs.Empty);
			}

			if (restArgs.IndexOf(@"Employee", StringComparison.InvariantCultureIgnoreCase) >= 0
				|| restArgs.IndexOf(@"Staff", StringComparison.InvariantCultureIgnoreCase) >= 0
				)
			{
				isInteractiveMode = false;
				form.IsInteractiveMode = isInteractiveMode;
				form.DoRadioButtons(true);

				form.buttonExtract_Click(form, EventArgs.Empty);
			}

			if (isInteractiveMode == true)
			{
				form.IsInteractiveMode = isInteractiveMode;
				Application.Run(form);
			}
		}

		/// <summary>
		/// Handles conversion switches written as -cvtTo... or -ConvertTo.... It reads args[1] as a
		/// spreadsheet or delimited file and writes its rows as comma, semicolon or tab separated
		/// text to args[2], or to a derived name beside the input. Returns false when the switch is
		/// not a conversion or the input file is missing, and true once the file has been
		/// processed.
		/// </summary>
		private static bool TransferFromDoMain2023Q2Impl(ApplicationIniFile appIni, string arg0, string[] args)
		{
			if (arg0.StartsWithAnyEx(null, "/", "-"))
			{
				arg0 = arg0.TrimStart('/', '-');
			}
			else
			{
				return false;
			}
			// Without a non-blank file argument the switch is left to the other handlers.
			if (args.Length < 2 || args[1].FallbackIfNullEmptyWhitespacesStringEx(null) == null)
			{
				return false;
			}

			// ConvertTo is shortened so both spellings match the cvt...to patterns below;
			// -ConvertToSemicolon becomes cvtToSemicolon and selects DSV.
			arg0 = arg0.Replace("ConvertTo", "cvtTo", StringComparison.InvariantCultureIgnoreCase);
			string doMode = "";
			if (arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "semi")
				|| arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "colon")
				|| arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "Ssv")
				|| arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "French"))
			{
				doMode = "DSV";
			}
			else if (arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "COMA")
				|| arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "csv")
				|| arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "Comma")
				|| arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", ","))
			{
				doMode = "CSV";
			}
			else if (arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "Exxel")
				|| arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "XLSX"))
			{
				doMode = "XLSX";
			}
			else if (arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "Ecce")
				|| arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "Excel"))
			{
				doMode = "XLSX";
			}
			else if (arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "TSV")
				|| arg0.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "cvt", "to", "Tab"))
			{
				doMode = "TAB";
			}
			else
			{
				return false;
			}

			// semicolon separated output is handled by the 'S' cases below
			char doModeX = doMode == "DSV" ? 'S' : doMode[0];

			args[1] = Environment.ExpandEnvironmentVariables(args[1]);

			FileInfo fileToXlsxOrCsv = new FileInfo(args[1]);
			if (false == fileToXlsxOrCsv.Exists)
			{
				// DisplayUsage waits for a key here and does not exit; returning false lets the
				// caller try the other switch handlers.
				DisplayUsage(args, "File " + args[1] + " does not exist.");
				return false;
			}

			using (var app = new DisposerList())
			{
				// 'X' has no case of its own and gets the comma default, but no writer is created
				// for it below.
				string sep = doModeX switch
				{
					'S' => ";",
					'C' => ",",
					'T' => "\t",
					_ => ",",
				};
				var fromFs = app.AddWhatever(new XlsxFastReader(fileToXlsxOrCsv, 1, true));
				fromFs.BehaviorFlag &= ~CsvRfc4180ReadFormatter.BehaviorFlag.DisableColumnNameEscapeFormat;
				var outFileName = args.ElementAtEx(2, "").FallbackIfNullEmptyWhitespacesStringEx(null);
				if (outFileName == null)
				{
					// erase the extension
					outFileName = fileToXlsxOrCsv.FullName;
					// Four characters are cut from the name: in.csv becomes in~converted.csv in
					// CSV mode, while in.xlsx keeps its dot and becomes in.~converted.csv.
					outFileName = outFileName.Substring(0, outFileName.Length - 4);

					// output file name postfix
					outFileName = outFileName + "~converted." + doMode.ToLowerInvariant();
				}
				var outFileInfo = new FileInfo(outFileName);
				// An existing output file is deleted, so the writer starts from an empty file.
				if (outFileInfo.Exists)
				{
					outFileInfo.Delete();
				}
				// XLSX mode creates no writer; rows are still read, but the null check below
				// writes nothing.
				StreamWriter sw = doModeX switch
				{
					'X' => null,
					_ => app.AddWhatever(new StreamWriter(outFileInfo.FullName, false, Encoding.UTF8)),
				};
				// Read(false) treats the first row as data, so a header row is copied like any
				// other row.
				var readRowX = fromFs.Read(false);
				while (readRowX != null && readRowX.IsValid)
				{
					StringBuilder sb = new StringBuilder();
					var readXvals = readRowX.Values;
					var readXcol = readXvals.Count;
					// Column 0 is skipped, and the separator goes before each column from index 2
					// on, so values a, b and c at indexes 1, 2 and 3 give a;b;c in semicolon mode.
					for (int col = 1; col < readXcol; col++)
					{
						if (col >= 2)
							sb.Append(sep);
						object dataCol = readXvals[col];
#pragma warning disable IDE0010 // Add missing cases
						switch (doModeX)
						{
							// CSV and semicolon output escape each value for their separator, tab
							// output appends values as they are, and continue moves on to the next
							// column.
							case 'C':
								sb.Append(CsvRfc4180ReadFormatter.FormatValueToEscapedCsv(dataCol, ','));
								continue;
							case 'S':
								sb.Append(CsvRfc4180ReadFormatter.FormatValueToEscapedCsv(dataCol, ';'));
								continue;
							case 'T':
								sb.Append(dataCol);
								continue;
							default:
								continue;
						}
#pragma warning restore IDE0010 // Add missing cases
					}
					if (sw != null)
						sw.WriteLine(sb);
					readRowX = fromFs.Read(false);
				}
			}
			return true;
		}
	}
}
