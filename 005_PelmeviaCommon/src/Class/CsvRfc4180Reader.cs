/*
 * Parses delimited text from a stream into records of field values, one record per ReadRecord
 * call, handling quoted fields, doubled quotes, optional back-slash escapes and CR/LF line breaks.
 * The stream comes from the constructor or WithSourceStream; the first ReadRecord call wraps it in
 * a StreamReader using Encoding, and reaching the end of the data disposes that reader, after
 * which ReadRecord returns null. Behavior flags load delimiter defaults by file type and switch
 * quoting, escapes, header handling and trimming. Read and ReadAsync push each record, with an
 * optional header-based name/value dictionary, to RecordProcessingCallback, while CountRecords,
 * the trimming overload and the POCO methods consume ReadRecord results for counting, trimming or
 * property mapping.
 */
namespace Pelmevia.Common.Class {
	using System;
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Text;
	using System.Threading.Tasks;
	using System.Web;

	using Pelmevia.Common.Attributes;
	using Pelmevia.Common.Class.PropertyDescriptors;
	using Pelmevia.Common.ExtensionMethods;

#region CSV Reader

	/// <summary>
	/// FieldSeparator, QuoteChar, BehaviorFlag and the LoadDefaults methods used below come from
	/// the CsvRfc4180ReadFormatter base class.
	/// </summary>
	[TestCoverage(By = "asmith", Date = "2016/05/15", Coverage = CoverageFlag.SomeTesting, Notes = "See sample test driver at bottom of file")]
	public class CsvRfc4180Reader : CsvRfc4180ReadFormatter, IDisposable {
		// https://tools.ietf.org/html/rfc4180 appears to have rejected 0x7F, DEL
		public static char[] DefaultTrimControlWhitespaceCharset { get; set; } = new char[] { ' ', '\t', '\r', '\n', '\u0007', '\u0008', '\u000C', '\u000B', '\u0000', '\u00FF' };

	#region usable helper programs
		public sealed class Helper {
			/// <summary>
			/// Loads the file into new memory stream.
			/// Source: http://stackoverflow.com/questions/2432943/best-way-to-create-a-memorystream-for-both-reading-and-writing-operations
			/// </summary>
			/// <param name="fullFilePath">The full file path.</param>
			/// <returns></returns>
			public static System.IO.MemoryStream LoadFileIntoNewMemoryStream(string fullFilePath) {
				// FileShare.Read lets other readers keep the file open; the file stream is closed
				// when the using block ends, but the returned MemoryStream stays open and belongs
				// to the caller.
				using (FileStream fileStream = new FileStream(fullFilePath, FileMode.Open, FileAccess.Read, FileShare.Read)) {
					MemoryStream memoryStream = new MemoryStream();
					// After CopyTo the memory stream's Position equals its Length, so a caller
					// must set Position to 0 before handing it to the reader.
					fileStream.CopyTo(memoryStream);
					return memoryStream;
				}
			}
		}
	#endregion usable helper programs
		/// <summary>
		/// CountRecords sets LineBreaksTotal to -1 because line breaks are not counted separately.
		/// </summary>
		public class CountRecordStatistics {
			public int LineBreaksTotal { get; set; }
			public int ActualCsvRecordCount { get; set; }
		}
		/// <summary>
		/// The constructor is protected internal, so results are created only by this assembly or
		/// derived readers.
		/// </summary>
		public class ReadResult {
			protected internal ReadResult() { }

			/// <summary>
			/// Holds DataStream.Position as it was when ReadRecord started on this record.
			/// </summary>
			public long StartOffset0 { get; protected internal set; }
			/// <summary>
			/// Null unless the record was read with retrieveUnsplitCsvText set; it is the same
			/// builder that ReadRecord fills while reading.
			/// </summary>
			public StringBuilder RawString { get; protected internal set; }
			public List<object> CsvRecordValues { get; protected internal set; }
		}

		/// <summary>
		/// Start is 2, End is 8, Both is 10 and PreserveUnsplitCsvText is 32; the trimming
		/// ReadRecord overload removes PreserveUnsplitCsvText and passes it on as
		/// retrieveUnsplitCsvText.
		/// </summary>
		[Flags]
		public enum Trim: Int16 { None = 0, Start = 1 << 1, End = 1 << 3, Both = Start | End, PreserveUnsplitCsvText = 1 << 5 }

		/// <summary>
		/// Each extension is listed with and without the dot, so both Path.GetExtension output such
		/// as ".tsv" and a bare "tsv" match.
		/// </summary>
		public virtual string [] AllowedFileExtensionsForTabDelimitedFiles { get { return new[] { ".tab", "tab", ".tsv", "tsv", ".txt", "txt" }; } }

		public virtual string [] AllowedFileExtensionsForEuropeanSemicolonDelimitedFiles { get { return new[] { ".dsv", "dsv", ".ddv", "ddv", ".sdv", "sdv", ".ssv", "ssv", ".semicolon", "semicolon", ".europe", ".europe", ".european", "european" }; } }

		public virtual string[] AllowedFileExtensionsForCommaSeparatedFiles { get { return new [] {".csv", "csv", ".cdv", "cdv" }; } }

		/// <summary>
		/// Example: "C:\in\data.TSV" has an extension, so ".TSV" is compared and matches the tab
		/// list case-insensitively, giving true; a bare "csv" has no extension and is compared as
		/// is, matching the comma list. If the normalised input is null the result is false.
		/// </summary>
		public virtual bool CheckIfFileExtensionIsAllowed(string fileExensionOrFilePath, bool allowExcelXlsxToPass = true) {
			fileExensionOrFilePath = fileExensionOrFilePath.FallbackIfNullEmptyWhitespacesStringEx();

			if (fileExensionOrFilePath != null) {
				// A file path is checked by its extension.
				if (System.IO.Path.HasExtension(fileExensionOrFilePath))
					fileExensionOrFilePath = System.IO.Path.GetExtension(fileExensionOrFilePath);
				if (fileExensionOrFilePath.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, AllowedFileExtensionsForCommaSeparatedFiles))
					return true;
				if (fileExensionOrFilePath.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, AllowedFileExtensionsForTabDelimitedFiles))
					return true;
				if (fileExensionOrFilePath.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, AllowedFileExtensionsForEuropeanSemicolonDelimitedFiles))
					return true;

				// Excel workbooks pass by default; callers reject them by passing false.
				if (allowExcelXlsxToPass && fileExensionOrFilePath.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, ".xlsx", "xlsx")) {
					return true;
				}
			}

			return false;
		}

		char fieldSepatorAlternate;
		public virtual char FieldSeparatorSecondaryAlternate {
			get { return fieldSepatorAlternate; }
			set {
				// A null character turns the alternate separator off.
				fieldSepatorAlternate = value;
			}
		}

		public Encoding Encoding { get; set; }


		BehaviorFlag _fldBehavior;
		public BehaviorFlag Behavior {
			get { return _fldBehavior; }
			set {
				var tmpBehavior = (BehaviorFlag) value;

				// Only one override is honoured, in the order tab, then US/UK, then European; for
				// example, setting tab and European together loads tab defaults and strips both
				// flags.
				if (tmpBehavior.HasFlag(BehaviorFlag.OverrideForTabNonEscapableDelimittedFields)) {
					// Remove all non-stardard flags shortcuts
					tmpBehavior = tmpBehavior & ~(BehaviorFlag.OverrideForTabNonEscapableDelimittedFields | BehaviorFlag.OverrideForDsvEurope | BehaviorFlag.OverrideForUnitedStatesUnitedKingdom);

					LoadDefaultsForTabNonEscapableDelimittedFields();
				}
				else if (tmpBehavior.HasFlag(BehaviorFlag.OverrideForUnitedStatesUnitedKingdom)) {
					// Remove all non-stardard flags shortcuts
					tmpBehavior = tmpBehavior & ~(BehaviorFlag.OverrideForDsvEurope | BehaviorFlag.OverrideForUnitedStatesUnitedKingdom);
					
					LoadDefaultsForUnitedStatesUnitedKingdomCsv();
				}
				else if (tmpBehavior.HasFlag(BehaviorFlag.OverrideForDsvEurope)) {
					tmpBehavior = tmpBehavior & ~BehaviorFlag.OverrideForDsvEurope;

					LoadDefaultsForEuropeanSemicolonSeparatedDsv();
				}
				
				// The override flags are applied once and not stored.
				_fldBehavior = tmpBehavior;
			}
		}

		/// <summary>
		/// Extension lists come from a new base-class instance, so overrides of the Allowed
		/// properties in a derived class are not consulted here; an extension that matches neither
		/// list falls back to US/UK CSV defaults.
		/// </summary>
		public virtual BehaviorFlag OverrideFieldDelimiterBasedOnFileName(string withExtension) {
			BehaviorFlag currentBehavior = this._fldBehavior;

			CsvRfc4180Reader tmpReader = new CsvRfc4180Reader();

			withExtension = withExtension.FallbackIfNullEmptyWhitespacesStringEx();

			if (withExtension != null) {
				// Is yhis a full file path?
				if (withExtension.Length > 4) {
					withExtension = System.IO.Path.GetExtension(withExtension).FallbackIfNullEmptyWhitespacesStringEx();
				}

				if (withExtension != null) {
					if (withExtension.IsEqualToAny(StringComparison.CurrentCultureIgnoreCase, tmpReader.AllowedFileExtensionsForTabDelimitedFiles)) {
						// The value of the assignment is the right-hand side, so the returned
						// behavior still carries the override flag even though the setter stores
						// it stripped.
						currentBehavior = (this.Behavior = (currentBehavior | BehaviorFlag.OverrideForTabNonEscapableDelimittedFields));
					}
					else if (withExtension.IsEqualToAny(StringComparison.CurrentCultureIgnoreCase, tmpReader.AllowedFileExtensionsForEuropeanSemicolonDelimitedFiles)) {
						currentBehavior = (this.Behavior = (currentBehavior | BehaviorFlag.OverrideForDsvEurope));
					}
					else {
						currentBehavior = (this.Behavior = (currentBehavior | BehaviorFlag.OverrideForUnitedStatesUnitedKingdom));
					}
				}
			}
			return currentBehavior;
		}


		/// <summary>
		/// Setting this directly skips the checks in WithSourceStream; it is only wrapped by a
		/// StreamReader on the first ReadRecord call.
		/// </summary>
		public virtual Stream DataStream { get; set; }

		/// <summary>
		/// Returns this so calls can be chained; a null or unreadable stream throws before anything
		/// is stored.
		/// </summary>
		public virtual CsvRfc4180Reader WithSourceStream(Stream stream) {
			if (stream == null) {
				throw new ArgumentNullException("stream", "RFC4180 CSV reader cannot work on a null stream reference");
			}
			if (!stream.CanRead) {
				throw new ArgumentException("RFC4180 CSV reader cannot work on a stream that is NOT readable", "stream");
			}

			this.DataStream = stream;
			return this;
		}

		/// <summary>Missing trailing column values are replaced with this default value. A null value is stored as <see cref="DBNull.Value"/>.
		/// </summary>
		public virtual object MissingTrailingFieldDefaultValue {
			get { return _missingTrailingFieldDefaultValue; }
			set {
				_missingTrailingFieldDefaultValue = (value != null) ? value : DBNull.Value;
			}
		}


		public virtual long NumberOfDataBytesRead { get; protected set; }
		/// <summary>
		/// Receives the name/value dictionary or null, the 1-based record number and the field
		/// list; returning false stops Read or ReadAsync early, and after a complete read it is
		/// called once more with null, the negated record count and null.
		/// </summary>
		public virtual Func<IDictionary<string, object>, int, IList<object>, bool> RecordProcessingCallback { get; set; }
		
		/// <summary>
		/// Never reset to true, so once the StreamReader has been disposed later ReadRecord calls
		/// return null even if a new stream is set.
		/// </summary>
		bool firstRead = true;
		
		StreamReader _streamReader = null;
		/// <summary>
		/// BuildNameValueDictionary pads short records with this value.
		/// </summary>
		Object _missingTrailingFieldDefaultValue = string.Empty; // intentionally Empty string.

		public CsvRfc4180Reader() {
			this.Encoding = System.Text.Encoding.UTF8;
			// Assigned through the setter so any override flags in the default are applied.
			this.Behavior = BehaviorFlag.Default;
		}

		public CsvRfc4180Reader(Stream stream) {
			this.Encoding = System.Text.Encoding.UTF8;
			this.Behavior = BehaviorFlag.Default;

			// The stream is validated here, but the StreamReader is only created on the first
			// read.
			this.WithSourceStream(stream);
		}

		/// <summary>
		/// Any encoding can be given; it only takes effect if set before the first ReadRecord call
		/// creates the StreamReader.
		/// </summary>
		public virtual CsvRfc4180Reader OverrideEncodingUTF8(System.Text.Encoding streamReaderEncoding) {
			this.Encoding = streamReaderEncoding;
			return this;
		}

		/// <summary>
		/// Example: values "Id", "", "id", " Name " give Id→0, F1→1, id_2→2 and Name→3, since keys
		/// compare case-insensitively and the third name duplicates the first; a null value is
		/// treated as blank.
		/// </summary>
		public virtual InvariantCultureIgnoreCaseDictionary<int> BuildHeader(List<object> list, InvariantCultureIgnoreCaseDictionary<int> columnNameHeaderDict = null) {
			//
			// Remove leading and trailing control whitespaces only; whitespaces _within_ the header column names, as in "full name", are kept.
			//
			if (columnNameHeaderDict == null) {
				columnNameHeaderDict = new InvariantCultureIgnoreCaseDictionary<int>();
			}
			// A passed-in dictionary is cleared and reused, so Read can keep one instance for the
			// whole stream.
			columnNameHeaderDict.Clear();

			var noOfCols = (list.Count);
			for (var colIdx = 0; colIdx < noOfCols; colIdx++) {
				// This charset is fixed here and differs from DefaultTrimControlWhitespaceCharset.
				var columnName = (list[colIdx] ?? String.Empty).ToString().Trim(new[] {' ', '\t', '\r', '\n', '\a', '\f', '\b', '\0'});
				// Blank or duplicate column names get a generated name
				if (columnName.Length <= 0) {
					columnName = "F" + colIdx;
				}
				else if (columnNameHeaderDict.ContainsKey(columnName)) {
					columnName = columnName + "_" + colIdx;
				}
				columnNameHeaderDict[columnName] = colIdx;
			}
			return columnNameHeaderDict;
		}

		public virtual InvariantCultureIgnoreCaseDictionary<object> BuildNameValueDictionary(List<object> list, InvariantCultureIgnoreCaseDictionary<int> columnNameHeaderDict) {
			InvariantCultureIgnoreCaseDictionary<object> fieldNameValuesDict = new InvariantCultureIgnoreCaseDictionary<object>();
			BuildNameValueDictionary(fieldNameValuesDict, list, columnNameHeaderDict);
			return fieldNameValuesDict;
		}
		///<summary>
		/// Maps each header column name to its value in the given list.
		///	NOTE: If <paramref name="dictionary">given dictionary</paramref> is null, a new InvariantCultureIgnoreCaseDictionary is used.
		///</summary>
		public virtual IDictionary<string, object> BuildNameValueDictionary(IDictionary<string, object> dictionary, List<object> list, InvariantCultureIgnoreCaseDictionary<int> columnNameHeaderDict) {
			var missingTrailingFieldDefaultValue = MissingTrailingFieldDefaultValue;

			// This is the highest column index, not the column count; an empty header makes Max
			// throw InvalidOperationException.
			var noOfHeaderColumns = (columnNameHeaderDict.Values.Max());
			// Not all columns might exist on every row ==> fill the missing trailing columns with the default value
			if (list.Count <= noOfHeaderColumns) {
				// Pads the caller's list in place up to that index; for example, a highest index
				// of 3 and a two-value record adds entries 2 and 3. Values beyond the header are
				// kept in the list but get no dictionary key.
				for (var i = list.Count; i <= noOfHeaderColumns; i++) {
					list.Add(missingTrailingFieldDefaultValue);
				}
			}
			var fieldNameValuesDict = (dictionary ?? new InvariantCultureIgnoreCaseDictionary<object>());
			foreach (var item in columnNameHeaderDict) {
				var fieldNameValueIdx = item.Value;
				fieldNameValuesDict[item.Key] = list[fieldNameValueIdx];
			}
			return fieldNameValuesDict;
		}

		/// <summary>
		/// Disposing the StreamReader also closes the underlying DataStream; clearing the field
		/// makes repeated calls harmless.
		/// </summary>
		public virtual void Dispose() {
			if (this._streamReader != null) {
				this._streamReader.Dispose();
				this._streamReader = null;
			}
		}

		/// <summary>
		/// Consumes records from the current position to the end and then disposes the reader, so
		/// the same instance cannot read the data again afterwards.
		/// </summary>
		public virtual CountRecordStatistics CountRecords(bool shouldAlsoIncludeCsvHeaderRecordInCount = true) {
			int readCounter = 0;

			if (!shouldAlsoIncludeCsvHeaderRecordInCount) {
				bool firstRecordIsHeader = (this.Behavior.HasFlag(BehaviorFlag.HeaderInFirstRecord));
				// The read only moves past the header; its result is not used.
				ReadResult discardFirstRecord = (firstRecordIsHeader) ? this.ReadRecord(false) : null;
			}

			// Every non-null result is counted, including records that hold a single empty field
			// from a blank line.
			for (ReadResult recordResult = this.ReadRecord(false); recordResult != null; recordResult = this.ReadRecord(false)) {
				if (recordResult.CsvRecordValues != null) {
					++readCounter;
				}
			}

			this.Dispose();
			var result = new CountRecordStatistics { ActualCsvRecordCount = readCounter, LineBreaksTotal = -1 };
			return result;
		}


		public virtual ReadResult ReadRecord(Trim trim, char[] trimCharset = null) {
			bool retrieveUnsplitCsvText = trim.HasFlag(Trim.PreserveUnsplitCsvText);
				// Strip the PreserveUnsplitCsvText flag, since this overload only implements the trim flags.
				trim = (Trim) ((short) trim & ~((short) Trim.PreserveUnsplitCsvText));

			// The static default charset is settable and may be null, hence the second fallback
			// below.
			trimCharset = (trimCharset ?? DefaultTrimControlWhitespaceCharset);
			trimCharset = (trimCharset ?? new[] { ' ', '\t', '\r', '\n', '\a', '\b', '\f', '\v', '\0', 'ÿ' });

			var result = ReadRecord(retrieveUnsplitCsvText);

			// With Trim.None or an empty charset the record is returned untouched.
			if ((trim) != default(Trim) && (result != null) && (trimCharset.Length > 0 )) {
				var recordOrCsvLine = result.CsvRecordValues;
				var columnCount = (recordOrCsvLine != null ? recordOrCsvLine.Count : 0);
				for (int i = columnCount - 1; i >= 0; i--) {
					object obj = recordOrCsvLine[i];
					if (obj != null) {
						// Each non-null value is turned into a string; for example, Trim.End on "
						// a \t" gives " a", and Trim.Both gives "a".
						recordOrCsvLine[i] = ((trim).HasFlag(Trim.Start) && (trim).HasFlag(Trim.End))
							? obj.ToString().Trim(trimCharset)
							: ((trim).HasFlag(Trim.Start)) ? obj.ToString().TrimStart(trimCharset)
							: obj.ToString().TrimEnd(trimCharset);
					}
				}
			}
			return result;
		}


		public virtual ReadResult ReadRecord(bool retrieveUnsplitCsvText, int ordinalRecordNumber = -1) {
			// Initialse/normalise buffer based on parameter
			StringBuilder sb = (retrieveUnsplitCsvText) ? new StringBuilder() : null;

			// A zero alternate separator becomes a negative number, which fails the
			// greater-than-zero test below and so never matches a character.
			var FieldSeparatorAlternate = ((int) this.FieldSeparatorSecondaryAlternate != default(char)) ? (int) this.FieldSeparatorSecondaryAlternate : -887766;

			// Unintialised read flag
			if (firstRead) {
				// Creates the StreamReader once; throws ArgumentNullException if no stream has
				// been set.
				PreProcessingInitInternal();
				firstRead = false;
			}

			char FieldSeparator = (char) this.FieldSeparator, QuoteChar = (char) this.QuoteChar;
			// A zero separator or quote character falls back to comma and double quote.
			FieldSeparator = (FieldSeparator != default(char)) ? FieldSeparator : ',';
			QuoteChar = (QuoteChar != default(char)) ? QuoteChar : '\"';

			var reader = this._streamReader;
			// A null result is the end-of-data signal that every caller loops on.
			if (reader == null || reader.Peek() < 0) {
				return null;
			}

			bool quoting = false;
			var fieldValue = new StringBuilder();
			var list = new List<object>();
			bool reachedDataEndOfStream = false;

			// With the copybook override, separators, quotes and back-slashes are plain data, so
			// each line becomes a single field.
			var csvRecordHasStrictSpecialCharacterEscaping = (!this.Behavior.HasFlag(BehaviorFlag.OverrideForNonDelimittedCobolCopybookReport));

			var enableBackSlashEscapeSequences = this.Behavior.HasFlag(BehaviorFlag.EnableBackSlashEscapeSequences);

			var result = new ReadResult { StartOffset0 = DataStream.Position, RawString = sb, CsvRecordValues = list };

			var nextChar = reader.Read();
			while (true) {
				if (nextChar >= 0) {
					// Only the characters read at the loop head are copied into the raw text.
					if (sb != null) {
						sb.Append((char) nextChar);
					}
				}
				// A separator inside quotes is data; outside quotes it ends the current field.
				if (csvRecordHasStrictSpecialCharacterEscaping && (nextChar == FieldSeparator || (int) FieldSeparatorAlternate > default(char) && nextChar == FieldSeparatorAlternate)) {
					if (quoting) {
						fieldValue.Append((char) nextChar);
					}
					else {
						list.Add(fieldValue.ToString());
						fieldValue.Clear();
					}
				}
				else if (csvRecordHasStrictSpecialCharacterEscaping && nextChar == QuoteChar) {
					// Example: ab"c,d"e is read as one field abc,de: the first quote opens
					// quoting, the comma is kept, and the second quote, not followed by another,
					// closes it. A quote outside quoting opens quoting even mid-field.
					if (quoting) {
						// Peek keeps the character after a closing quote unread so the next loop
						// pass handles it normally; only a doubled quote is consumed here and
						// yields one quote character.
						if ((nextChar = reader.Peek()) == QuoteChar) {      // Use Peek() not Read() ~ http://stackoverflow.com/questions/1040983/peek-at-the-next-character-in-a-file-c-sharp
							if (nextChar >= 0) {
								if (sb != null) {
									sb.Append((char) nextChar);
								}
							}
							nextChar = reader.Read();
							fieldValue.Append((char) nextChar);
						}
						else {
							quoting = !quoting;
						}
					}
					else {
						quoting = !quoting;
					}
				}
				//
				// NON-STANDARD C-STYLE ESCAPES (SO-CALLED BACK-SLASH ESCAPES)
				//
				else if (csvRecordHasStrictSpecialCharacterEscaping && nextChar == '\\' && enableBackSlashEscapeSequences) {
					nextChar = (int) reader.Read();
					switch (nextChar) {
						case -1:
							// At end of data nothing is added; the next read also returns -1 and
							// the end-of-data branch ends the record.
							break;
						case 'r': fieldValue.Append('\r'); break;
						case 'n': fieldValue.Append('\n'); break;
						case 't': fieldValue.Append('\t'); break;
						case 'a': fieldValue.Append((char) 0x07); break;
						case 'v': fieldValue.Append((char) 0x0B); break;
						case 'f': fieldValue.Append((char) 0x0C); break;
						case '\"': fieldValue.Append('\"'); break;
						case '\\': fieldValue.Append('\\'); break;
						case 'b': fieldValue.Append('\b'); break;
						case ' ': fieldValue.Append(' '); break;
						case '0': fieldValue.Append((char) 0x00); break;
						default:
							// if no valid matching escape, just dump the escaping back-slash \
							// then carry on with the next char
							fieldValue.Append('\\').Append((char) nextChar);
							break;
					}              
				}
				else {
					// Line breaks inside quotes are data, so a quoted field can span lines.
					if (nextChar == '\r' || nextChar == '\n') {
						// if we have started to quote field, then treat them as part of the data, if not we're at the end of the line
						if (quoting) {
							fieldValue.Append((char) nextChar);
						}
						else {
							// a CR/LF or LF/CR pair ends the record as a single line break
							bool isLineBreakPair = (nextChar != (nextChar = reader.Peek()));
							if (isLineBreakPair && (nextChar == '\r' || nextChar == '\n')) {
								nextChar = reader.Read();
							}
							// The last field on a line is always added, so "a,\n" gives ["a", ""].
							list.Add(fieldValue.ToString());
							fieldValue.Clear();
							break;
						}
					}
					else {
						if (nextChar >= 0) {
							fieldValue.Append((char) nextChar);
						}
						else {
							// EOF: add the pending field value, if any
							if (fieldValue.Length > 0) {
								list.Add(fieldValue.ToString());
								fieldValue.Clear();
							}

							reachedDataEndOfStream = true;

							// Memory release
							fieldValue = null;

							break;
						}
					}
				}
				nextChar = reader.Read();
			}

			if (reachedDataEndOfStream) {
				// Disposing here makes the next ReadRecord call find no reader and return null.
				this.Dispose();
				reader = (StreamReader) null;
			}

			if (list != null && fieldValue != null && fieldValue.Length > 0) {
				list.Add(fieldValue.ToString());
				fieldValue = null;
			}

			// Only string values are trimmed; padding values added later are not affected.
			if (result?.CsvRecordValues != null && this.Behavior.HasFlag(BehaviorFlag.TrimTrailingWhiteSpaces)) {
				List<object> fldValuesList = (List<object>) (result.CsvRecordValues);
				for (int i = fldValuesList.Count - 1 ; i >= 0 ; i--) {
					string fieldValueInElement = (string) (fldValuesList[i] as string);
					if (fieldValueInElement != null) {
						fldValuesList[i] = fieldValueInElement.TrimEndWhiteSpaceEx();
					}
				}
			}

			return result;
		}
		
		/// <summary>
		/// Reads the next record as the header; spaces are removed so "Full Name" maps to a
		/// property named FullName, blank names are skipped and a repeated name keeps its last
		/// column. Returns null at end of data or when no name is left.
		/// </summary>
		public virtual InvariantCultureIgnoreCaseDictionary<int> ReadClrPocoPropertiesMappingFromCsvColumnHeader() {
			var list = (this.ReadRecord(false)?.CsvRecordValues);
			if (list == null) {
				return null;
			}
			
			InvariantCultureIgnoreCaseDictionary<int> resultMap = new InvariantCultureIgnoreCaseDictionary<int>();
			
			var noOfCols = (list.Count);
			for (var colIdx = 0; colIdx < noOfCols; colIdx++) {
				string fieldNameValue = list[colIdx].ToString().TrimWhiteSpaceEx().Replace(" ", "");

				if (fieldNameValue.Length > 0) {
					resultMap[fieldNameValue] = colIdx;
				}
			}
			
			if (resultMap.Count == 0) {
				resultMap = null;
			}
			return resultMap;
		}
		
		/// <summary>
		/// Returns a null Poco and null ReadRecord at end of data; otherwise a new T in which each
		/// writable property whose name is mapped to a column present in this record is set from
		/// the converted value.
		/// </summary>
		public virtual (T Poco, ReadResult ReadRecord) ReadClrPoco<T>(InvariantCultureIgnoreCaseDictionary<int> csvPropertyNameToIndex0Mapping, PrimitiveScalarConverter converter) where T : class, new() {
			T newInstance = default(T);

			var readResult = (this.ReadRecord(false));
			var list = readResult?.CsvRecordValues;
			if (list != null) {
				int noOfFieldValues = list.Count;

				// A null converter falls back to the shared PrimitiveScalarConverter instance.
				var theConverter = (converter ?? PrimitiveScalarConverter.Instance);
				var newPoco = (T) (newInstance = new T());
				var propDictionary = (PropertyDescriptorEx.GetPropertyDescriptorDictionary(typeof(T)));
				foreach (KeyValuePair<string, PropertyDescriptor> item in propDictionary) {
					PropertyDescriptor propDesc = item.Value;
					
					if (propDesc.IsReadOnly) {
						// 'skip' read-only properties
						continue;
					}

					int colIdx = (csvPropertyNameToIndex0Mapping.TryGetValueOrDefaultEx(propDesc.Name, -1 /*DefaultNotFound*/));
					object fieldValue = ((colIdx >= 0 && colIdx < noOfFieldValues) ? list[colIdx] : null);
					if (fieldValue != null) {
						fieldValue = theConverter.ConvertFromUnknownType(fieldValue, propDesc.PropertyType);
						// A value that converts to null leaves the property at its default.
						if (fieldValue != null) {
							propDesc.SetValue(newPoco, fieldValue);
						}
					}
				}
			}
			return (Poco: newInstance, ReadRecord: readResult);
		}

		/// <summary>
		/// Returns only the field values, or null at end of data.
		/// </summary>
		public virtual List<object> Read() {
			var single = this.ReadRecord(false);
			if (single == null) {
				return null;
			}
			return single.CsvRecordValues;
		}

		protected virtual void PreProcessingInitInternal() {
			var stream = this.DataStream;
			if (stream == null) {
				throw new ArgumentNullException("stream", "RFC4180 CSV reader cannot work on a null stream reference");
			}

			if (this._streamReader == null) {
				// Without an Encoding the StreamReader detects one from byte order marks.
				this._streamReader = (Encoding != null) ? new StreamReader(stream, Encoding) : new StreamReader(stream, true);
			}
		}

		/// <summary>
		/// Example: a header and three rows with the callback always true gives calls numbered 1 to
		/// 4, then (null, -4, null), and returns 4. The returned count includes the header and a
		/// record that stopped the loop.
		/// </summary>
		public virtual int Read(Stream srcstrm) {
			this.WithSourceStream(srcstrm);
			int readCounter = 0;

			var callback = (this.RecordProcessingCallback);
			if (callback == null) {
				throw new ArgumentNullException("Property RecordProcessingCallback must be a valid callback prior to using Read/ReadAsync(Stream)");
			}

			bool firstRecordIsHeader = (this.Behavior.HasFlag(BehaviorFlag.HeaderInFirstRecord));
			bool alsoEmitDictionary = (!this.Behavior.HasFlag(BehaviorFlag.DisableNameValuePairDictionary));

			var columnNameHeaderDict = (new InvariantCultureIgnoreCaseDictionary<int>());
			bool stoppedEarly = false;
			InvariantCultureIgnoreCaseDictionary<object> fieldNameValuesDict = null;
			for (ReadResult recordResult = this.ReadRecord(retrieveUnsplitCsvText: true, ordinalRecordNumber: 1); recordResult != null;) {
				++readCounter;

				var list = recordResult.CsvRecordValues;
				
				if (readCounter == 1 && firstRecordIsHeader) {
					BuildHeader(list, columnNameHeaderDict);
					// The header record is mapped to its own names, so the callback can see the
					// final column keys.
					fieldNameValuesDict = (alsoEmitDictionary) ? BuildNameValueDictionary(list, columnNameHeaderDict) : null;
					var booleanResult = callback(fieldNameValuesDict, readCounter, (IList<object>) list);
					//
					// We ignore the first record's boolean result of TRUE == ContinueNoBreak ++ FALSE == ShouldBreakLoopEarly
					//
				}
				else {
					// Without a header the dictionary is skipped, because the empty header map has
					// no columns to look up.
					fieldNameValuesDict = (alsoEmitDictionary && firstRecordIsHeader) ? BuildNameValueDictionary(list, columnNameHeaderDict) : null;
					var callbackResult = callback(fieldNameValuesDict, readCounter, (IList<object>) list);
					if (!callbackResult) {
						stoppedEarly = true;
						break;
					}
				}

				// Next record in queue
				recordResult = this.ReadRecord(retrieveUnsplitCsvText: true, ordinalRecordNumber: readCounter);
			}
			//
			// Done reading
			//
			if (!stoppedEarly) {
				// The negated count marks the end of data; it is not sent when the callback
				// stopped the loop.
				callback(null, -readCounter, (IList<object>) null);
			}
			return readCounter;
		}

		/// <summary>
		/// Same callback protocol as Read(Stream); only the first record is read on the thread
		/// pool, and the rest are read synchronously on the continuation.
		/// </summary>
		public virtual async Task<int> ReadAsync(Stream srcstrm) {
			this.WithSourceStream(srcstrm);
			int readCounter = 0;

			var callback = (this.RecordProcessingCallback);
			if (callback == null) {
				throw new ArgumentNullException("Property RecordProcessingCallback must be a valid callback prior to using ReadAsync(Stream)");
			}

			bool firstRecordIsHeader = (this.Behavior.HasFlag(BehaviorFlag.HeaderInFirstRecord));
			bool alsoEmitDictionary = (!this.Behavior.HasFlag(BehaviorFlag.DisableNameValuePairDictionary));
			var columnNameHeaderDict = (new InvariantCultureIgnoreCaseDictionary<int>());
			bool stoppedEarly = false;
			InvariantCultureIgnoreCaseDictionary<object> fieldNameValuesDict = null;
			for (ReadResult recordResult = await System.Threading.Tasks.Task.Run(() => ReadRecord(retrieveUnsplitCsvText: true, ordinalRecordNumber: 1)); recordResult != null;) {
				++readCounter;

				var list = recordResult.CsvRecordValues;
				
				if (readCounter == 1 && firstRecordIsHeader) {
					BuildHeader(list, columnNameHeaderDict);
					fieldNameValuesDict = (alsoEmitDictionary) ? BuildNameValueDictionary(list, columnNameHeaderDict) : null;
					var booleanResult = callback(fieldNameValuesDict, readCounter, (IList<object>) list);
					//
					// We ignore the first record's boolean result of TRUE == ContinueNoBreak ++ FALSE == ShouldBreakLoopEarly
					//
				}
				else {
					fieldNameValuesDict = (alsoEmitDictionary && firstRecordIsHeader) ? BuildNameValueDictionary(list, columnNameHeaderDict) : null;
					var callbackResult = callback(fieldNameValuesDict, readCounter, (IList<object>) list);
					if (!callbackResult) {
						stoppedEarly = true;
						break;
					}
				}

				// Next record in queue
				recordResult = ReadRecord(retrieveUnsplitCsvText: true, ordinalRecordNumber: readCounter);
			}
			//
			// Done reading
			//
			if (!stoppedEarly) {
				callback(null, -readCounter, (IList<object>) null);
			}
			return readCounter;
		}
	}
#endregion CSV Reader
}
