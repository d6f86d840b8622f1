using System;
using Pelmevia.Common.ExtensionMethods;
using System.Linq;
using System.Text;
using System.IO;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Formats field values as RFC 4180 style CSV text.
    /// </summary>
    public class CsvRfc4180ReadFormatter
    {
        /// <summary>
        /// The setter maps '\0' back to ',', so this field never holds '\0'.
        /// </summary>
        private char _fieldSepator = ',';
        private PrimitiveScalarConverter _scalarConverter = new PrimitiveScalarConverter();

        /// <summary>
        /// Starts with comma and double quote. A later call to ConfigureByteArrayEmitter replaces
        /// the byte[] converter registered here.
        /// </summary>
        public CsvRfc4180ReadFormatter() : base()
        {
            LoadDefaultsForUnitedStatesUnitedKingdomCsv();
            // Null becomes an empty field instead of the text of a null. The same delegate serves
            // string, char and char?.
            Func<object, object> stringConversionOverrides = (obj) =>
            {
                string returnValue = obj != null ? obj.ToString() : string.Empty;
                return returnValue;
            };
            _scalarConverter.OverridePrivateConverter<String, String>(stringConversionOverrides);
            _scalarConverter.OverridePrivateConverter<char?, String>(stringConversionOverrides);
            _scalarConverter.OverridePrivateConverter<char, String>(stringConversionOverrides);

            _scalarConverter.OverridePrivateConverter<DBNull, String>((obj) => obj.ToString());
            _scalarConverter.OverridePrivateConverter<TimeSpan?, String>((obj) =>
            {
                return obj != null ? obj.ToString() : string.Empty;
            });
            _scalarConverter.OverridePrivateConverter<TimeSpan, String>((obj) =>
            {
                return obj.ToString();
            });
            // A local DateTime is shifted to UTC; other kinds are relabelled as UTC without shifting
            // their clock value. Round-trip "o" then ends the text with "Z".
            _scalarConverter.OverridePrivateConverter<DateTime?, String>((obj) =>
            {
                return obj != null ? (((DateTime?)obj).Value.Kind == DateTimeKind.Local ? ((DateTime?)obj).Value.ToUniversalTime() : DateTime.SpecifyKind(((DateTime?)obj).Value, DateTimeKind.Utc)).ToString("o") : string.Empty;
            });
            // Same handling as the nullable case: local times are converted, other kinds relabelled.
            _scalarConverter.OverridePrivateConverter<DateTime, String>((obj) =>
            {
                return (((DateTime)obj).Kind == DateTimeKind.Local ? ((DateTime)obj).ToUniversalTime() : DateTime.SpecifyKind((DateTime)obj, DateTimeKind.Utc)).ToString("o");
            });

            // DateTimeOffset keeps its own offset in the "o" output.
            _scalarConverter.OverridePrivateConverter<DateTimeOffset?, String>((obj) =>
            {
                return obj != null ? ((DateTimeOffset?)obj).Value.ToString("o") : string.Empty;
            });
            _scalarConverter.OverridePrivateConverter<DateTimeOffset, String>((obj) =>
            {
                return ((DateTimeOffset)obj).ToString("o");
            });
            // Null and zero-length arrays both give an empty field, so the two cannot be told
            // apart in the output.
            _scalarConverter.OverridePrivateConverter<byte[], String>((obj) =>
            {
                byte[] bytes = ((byte[])obj);
                return (bytes != null && bytes.Length > 0)
                ? System.Convert.ToBase64String(bytes)
                : string.Empty
                ;
            });

        }

        /// <summary>
        /// Each member is a single distinct bit, so members can be combined with |. Default (0)
        /// sets none.
        /// </summary>
        [Flags]
        public enum BehaviorFlag
        {
            Default = 0,
            /// <summary>
            /// XlsxFastReader: a first row that is not a header row is read as data (cleared:
            /// it is skipped).
            /// </summary>
            dontSkipFirstRow = (1 << 1),
            /// <summary>
            /// XlsxFastReader: column names are taken as they stand (cleared: CSV-escaped).
            /// </summary>
            DisableColumnNameEscapeFormat = (1 << 2),
            OverrideForUnitedStatesUnitedKingdom = (1 << 4),
            OverrideForDsvEurope = (1 << 8),
            OverrideForTabNonEscapableDelimittedFields = (1 << 12),
            OverrideForNonDelimittedCobolCopybookReport = (1 << 14),
            /// <summary>
            /// XlsxFastReader: fixed-width (copybook) lines of any length.
            /// </summary>
            EnableHugeNonDelimittedFixedWidthFiles = (1 << 15),
            /// <summary>
            /// XlsxFastReader: rows may have more or fewer fields than the header (cleared: such a
            /// row is an error).
            /// </summary>
            AllowErraticRowLengthIfAny = (1 << 17),
            HeaderInFirstRecord = (1 << 16),
            DisableNameValuePairDictionary = (1 << 20),
            EnableBackSlashEscapeSequences = (1 << 24),
            TrimTrailingWhiteSpaces = (1 << 26),
            ZZZDoNotUseReservedFlag = (1 << 30)
        }

        public virtual char FieldSeparator
        {
            get
            {
                return _fieldSepator;
            }
            set
            {
                _fieldSepator = value == '\0' ? ',' : value;
            }
        }

        /// <summary>
        /// When this is '\0', FormatValueToEscapedCsv falls back to '"' for the quoting it does.
        /// </summary>
        public virtual char QuoteChar { get; set; }

        /// <summary>
        /// Sets QuoteChar to '\0'. String fields written through FormatToCsvTextLine still reach
        /// the static formatter, which substitutes '"'.
        /// </summary>
        public virtual CsvRfc4180ReadFormatter LoadDefaultsForTabNonEscapableDelimittedFields()
        {
            FieldSeparator = '\t';
            QuoteChar = '\0';
            return this;
        }

        public virtual CsvRfc4180ReadFormatter LoadDefaultsForUnitedStatesUnitedKingdomCsv()
        {
            FieldSeparator = ',';
            QuoteChar = '\"';
            return this;
        }

        public virtual CsvRfc4180ReadFormatter LoadDefaultsForEuropeanSemicolonSeparatedDsv()
        {
            FieldSeparator = ';';
            QuoteChar = '"';
            return this;
        }

        /// <summary>
        /// With asSqlHexString, arrays of 1 to 32 bytes become quoted hex text and a 33-byte array
        /// switches to base-64. Null or empty always gives an empty field. Each call replaces the
        /// previous byte[] converter.
        /// </summary>
        public virtual CsvRfc4180ReadFormatter ConfigureByteArrayEmitter(bool asSqlHexString = false)
        {
            if (!asSqlHexString)
            {
                // Encode as base-64, recommended for performance
                _scalarConverter.OverridePrivateConverter<byte[], String>((obj) =>
                {
                    byte[] bytes = ((byte[])obj);
                    return (bytes != null && bytes.Length > 0)
                    ? System.Convert.ToBase64String(bytes)
                    : string.Empty
                    ;
                });
            }
            else
            {
                // Encode as a Sql Server-style '0x10C080FE' when short, base-64 otherwise
                _scalarConverter.OverridePrivateConverter<byte[], String>((obj) =>
                {
                    byte[] bytes = ((byte[])obj);
                    return (bytes != null && bytes.Length > 0)
                    ? bytes.Length > 32 ? System.Convert.ToBase64String(bytes) : bytes.ToHexString("'0x", "'")
                    : string.Empty
                    ;
                });
            }

            return this;
        }

        /// <summary>
        /// Appends the value to the builder, enclosing it in quote characters (with embedded quotes
        /// replaced) when it is a reference type whose text holds a quote, the field separator or a control character.
        /// </summary>
        /// <param name="obj">value to render</param>
        /// <param name="fieldSeparatorChar">field separator, ',' when '\0'</param>
        /// <param name="quoteChar">quote character, '"' when '\0'</param>
        /// <param name="escapedQuoteCharReplacementValue">replacement for embedded quote characters</param>
        /// <param name="optionalDestinationStringBuilder">builder to append to, a new one when null</param>
        /// <returns>field value rendered as text</returns>
        public static StringBuilder FormatValueToEscapedCsv(
            object obj
          , char fieldSeparatorChar
          , char quoteChar = '\0'
          , string escapedQuoteCharReplacementValue = "\"\""
          , StringBuilder optionalDestinationStringBuilder = null
        )
        {
            // With a caller's builder, text is appended after what it already holds and the same
            // instance is returned.
            StringBuilder returnValue = optionalDestinationStringBuilder ?? new StringBuilder();

            // '\0' means "use the default" for both characters.
            if (!(quoteChar > '\0')) { quoteChar = '\"'; }
            if (!(fieldSeparatorChar > '\0')) { fieldSeparatorChar = ','; }

            string quoteCharAsStrgang = quoteChar.ToString();
            // A null replacement means doubling the quote, e.g. '"' gives "\"\"".
            if (escapedQuoteCharReplacementValue == null) { escapedQuoteCharReplacementValue = quoteCharAsStrgang + quoteCharAsStrgang; }

            if (obj != null)
            {
                Type objGetType = obj.GetType();

                // Value types, char included, are appended as they are and never quoted, even when
                // their text holds the separator.
                if (!objGetType.IsValueType)
                {
                    string objToString = (obj as String ?? obj.ToString() ?? "");

                    /* 
                     * Convert an object to a String. If it contains a delimiter, double
                     * all the quotes and surround the entire thing in quotes.
                     */
                    if (objToString.ToArray().Length != 0)
                    {
                        // Control characters include CR, LF and tab, so any text spanning lines is
                        // enclosed in quotes and stays one field.
                        if (objToString.ToArray().Any(x => x == quoteChar || x == fieldSeparatorChar || Char.IsControl(x)))
                        {
                            returnValue
                                .Append(quoteChar)
                                .Append(objToString.Replace(quoteCharAsStrgang, escapedQuoteCharReplacementValue))
                                .Append(quoteChar);
                        }
                        else
                        {
                            returnValue.Append(objToString);
                        }
                    }
                }
                else
                {
                    returnValue.Append(obj);
                }
            }

            return returnValue;
        }

        // Converts an array of field values to a serial comma-seperated CSV with text qualifier text string
        public virtual StreamWriter FormatToCsvTextLine(StreamWriter sw, Object[] rawDataPropertyValues, bool forceNewLine = false)
        {
            var _typeTsextString = typeof(String);
            var scalarConverter = this._scalarConverter;
            char fieldSeperator = this.FieldSeparator;
            char quoteChar = this.QuoteChar;
            string _quoteCharPlusQuoteChar = this.QuoteChar > '\0' ? this.QuoteChar + this.QuoteChar.ToString() : null;
            int _rawDataValuesLen = (rawDataPropertyValues != null) ? rawDataPropertyValues.Length : 0;

            // A null or empty array writes no fields; only the optional line end follows.
            for (int ix = 0; ix < _rawDataValuesLen; ix++)
            {
                // The separator goes before every field but the first, so a row of n fields has
                // n-1 separators and none trailing.
                if (ix > 0)
                {
                    sw.Write(fieldSeperator);
                }

                // Null fields are written as empty strings through the string branch.
                object field = (rawDataPropertyValues[ix] ?? string.Empty);

                string fieldString = "";

                if (field is String)
                {
                    // Strings are enclosed in quotes when they hold a separator, a quote or a control character;
                    // embedded quotes are doubled.
                    StringBuilder builder
                        = CsvRfc4180ReadFormatter.FormatValueToEscapedCsv(
                              (string)field
                            , fieldSeperator
                            , quoteChar
                            , _quoteCharPlusQuoteChar
                            , null
                        );
                    sw.Write(builder);
                }
                else
                {
                    /* Other values are converted to text and
                     * appended without being qualified/encapsulated in quotes.
                     */
                    fieldString = (String)scalarConverter.ConvertFromUnknownTypeWithSelfCoersion(field, _typeTsextString)
                            ?? field.ToString();
                    sw.Write(fieldString);
                }
            }

            // Without forceNewLine the caller must end the row; several calls would otherwise run
            // into one line.
            if (forceNewLine)
            {
                sw.WriteLine();
            }

            return sw;
        }

    }
}
