/*
 * ShallowObjectComparator finds which properties differ between an old and a new instance of T and
 * returns one old/new pair per changed property name. ComputeDelta flattens both objects into
 * case-insensitive name-to-value dictionaries and renames or drops names through the optional
 * FieldNameToDisplayNameMapping. It passes each old/new pair to CalculateDeltaForScalar, which
 * picks an equality test by runtime type and writes an entry only when the values differ. Values
 * can be turned into strings by a pluggable provider, whose default is
 * FormatScalarValueForChangeLogDefaultProviderImplementation. The result is returned and also kept
 * in Delta, which each call replaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Metadata;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Compares two objects and create the delta in terms of the immediate first level of properties in the graph.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ShallowObjectComparator<T> where T : class
    {
        /// <summary>
        /// Account for any cases where this may lead to other problems (circular reference?)?
        /// </summary>
        public const bool DisableChangeTrackingFeatureCompletely = false;
        /// <summary>
        /// Appended after cutting a string to one character short of the limit, so a cut string is
        /// exactly maxLength characters long.
        /// </summary>
        public const char ELLIPSIS_CHAR = '…';

        /// <summary>
        /// Please reference: https://learn.microsoft.com/en-us/dotnet/standard/base-types/standard-numeric-format-strings#the-decimal-ddd-format-specifier
        /// May be reduced to lower levels of precision.
        /// </summary>
        public const string DECIMAL_VALUE_FORMAT = "0.##################";

        /// <summary>
        /// Turning this on installs the default string converter only when no provider is set yet,
        /// so a custom provider survives. Turning it off keeps the provider, but ComputeDelta then
        /// ignores it.
        /// </summary>
        public bool CaptureDeltaScalarValuesAsStrings
        {
            get { return _fldCaptureDeltaScalarValuesAsStrings; }
            set
            {
                _fldCaptureDeltaScalarValuesAsStrings = value;
                if (value)
                {
                    ConverterScalarValuesAsStringsProvider = ConverterScalarValuesAsStringsProvider
                        ?? new Func<object, int, object>(FormatScalarValueForChangeLogDefaultProviderImplementation);
                }
            }
        }
        /// <summary>
        /// Static, so one setting is shared by every comparator instance of the same closed generic
        /// type, and the static default formatter reads it.
        /// </summary>
        public static bool CaptureByteValuesAsHashOnly { get; set; } = true;

        /// <summary>
        /// Default scalar-to-string formatter. Null and DBNull become null, strings are cut to
        /// maxLength, and decimals, DateTimes, byte content and TimeSpans get fixed formats. Any
        /// other value uses its own ToString.
        /// </summary>
        public static string FormatScalarValueForChangeLogDefaultProviderImplementation(object value, int maxLength = 0)
        {
            if (value == null || value is DBNull)
                return null;
            
            if (value is string s)
            {
                //  Resolve base64 blob
                var isBase64Blob = false;
                // Strings shorter than 1366 characters are never tried as base64. Longer ones must
                // also pass the padding-count check before decoding is attempted.
                if (s.Length >= 1366 && EntropyCryptographer.VerifyBase64StringPaddingCount(s).IsBetween(0, 4))
                {
                    try
                    {
                        // When decoding succeeds, value becomes the byte array and control falls
                        // through to the byte[] branch below, so the blob is logged as hex (or
                        // hashed hex), not as the long text.
                        var b64Decoded = Convert.FromBase64String(s);
                        if (b64Decoded != null)
                        {
                            value = b64Decoded;
                            isBase64Blob = true;
                        }
                    }
                    catch
                    {
                        // Text that fails to decode is treated as an ordinary string.
                        isBase64Blob = false;
                    }
                }
                if (!isBase64Blob)
                {
                    // Limits under 4, including the default 0, never cut. Example: maxLength 10
                    // and a 15-character string give the first 9 characters plus the ellipsis.
                    if (maxLength >= 4 && s.Length > maxLength)
                        s = s.Substring(0, maxLength - 1) + ELLIPSIS_CHAR;
                    return s;                        
                }
            }

            if (value is decimal dec)
            {
                // The format shows up to 18 decimal places and drops trailing zeros, so 1.500m
                // becomes "1.5" and 2.0m becomes "2".
                var theDecimalResult = dec.ToString(DECIMAL_VALUE_FORMAT);
                return theDecimalResult;
            }

            if (value is DateTime dtm)
                return dtm.ToString("o");

            if (value is byte[] bytes)
            {
                // When hashing is on, only a hex digest of EntropyCryptographer.ComputeSHA256Hash
                // over the bytes is logged, not the raw content.
                if (CaptureByteValuesAsHashOnly)
                {
                    byte[] bHashed = EntropyCryptographer.ComputeSHA256Hash((byte[])null, bytes);
                    return bHashed.ToHexString("0x");
                }
                return bytes.ToHexString("0x");
            }

            // List<byte> gets the same treatment as byte[], because it is not caught by the byte[]
            // pattern above.
            if (value is List<byte> lbyte)
            {
                if(CaptureByteValuesAsHashOnly)
                {
                    byte[] bHashed = EntropyCryptographer.ComputeSHA256Hash((byte[])null, lbyte);
                    return bHashed.ToHexString("0x");
                }
                return lbyte.ToHexString("0x");
            }

            if (value is TimeSpan timeJ)
                return timeJ.ToString();

            // Any other type falls back to its own ToString, including numbers other than decimal.
            return value.ToString();
        }

        /// <summary>
        /// Returns the difference between two POCOs by (capitalized) Alpha or Beta property names and corresponding values IOT calculate DELTA between Old and New values.
        ///  This is used for adding changelog capability to POCO-enabled Data Access Layer implementations and Finite-State-Machines logic. 
        ///  Please refer to the DataAccessLayer implementation for reference.
        /// </summary>
        /// <param name="oldVal">Old Value</param>
        /// <param name="newVal">New Value</param>
        /// <param name="maxStringLengthToCapture">Maximum String Length to capture.</param>
        /// <returns></returns>
        public virtual OrdinalIgnoreCaseDictionary<OldNewValuePair<object>> ComputeDelta(T oldVal, T newVal, int? maxStringLengthToCapture = null)
        {
            // The configured provider is used only when string capture is on and a provider
            // exists. Otherwise an identity function passes values through unchanged.
            Func<object, int, object> scalarFormattingProvider = null;
            if (CaptureDeltaScalarValuesAsStrings && ConverterScalarValuesAsStringsProvider != null)
                scalarFormattingProvider = ConverterScalarValuesAsStringsProvider;

            scalarFormattingProvider = scalarFormattingProvider ?? new Func<object, int, object>((oooo, unusedInt) => { return oooo; } );  //  By default, use an identity scalar value provider.
            var innerScalarFormattingProvider = scalarFormattingProvider;
            // The wrapper discards the length argument that callers pass (always 0) and
            // substitutes maxStringLengthToCapture. A call with 50 therefore truncates every
            // formatted string to 50 characters.
            scalarFormattingProvider = (oooo, unusedInt) => innerScalarFormattingProvider(oooo, maxStringLengthToCapture ?? 0);

            // An empty mapping is treated like no mapping and is cleared on the instance, so names
            // pass through unchanged.
            var mapping = FieldNameToDisplayNameMapping; if (mapping != null && mapping.Count == 0) FieldNameToDisplayNameMapping = mapping = null;
            // With no mapping the name is kept as is. With a mapping, the looked-up display name
            // is used. Every caller skips names that resolve to null.
            string resolveMapping(string xxFieldOrPropName)
            {
                if (string.IsNullOrEmpty(xxFieldOrPropName)) return null;
                else if (mapping == null) return xxFieldOrPropName;
                else return mapping.TryGetValueOrDefaultEx(xxFieldOrPropName);
            }

            // Copied to locals so the lambdas below see one consistent setting for the whole call.
            var thisDisregardNullsDuringNullDiffCalculation = DisregardNullsDuringNullDiffCalculation;
            // A null serializer is replaced and stored back, so later calls reuse it.
            var thisSerializer = this.JsonSerializer; if (thisSerializer == null) thisSerializer = this.JsonSerializer = new JsonSerializer();

            var delta = new OrdinalIgnoreCaseDictionary<OldNewValuePair<object>>();
            // Delta is assigned before any early return, so it never keeps the result of an
            // earlier call.
            Delta = delta;

            // Same reference, including both null, yields an empty delta.
            if (ReferenceEquals(oldVal, newVal))
                return delta;

            // New object only: each property becomes an added entry with a null old value, and
            // nulls are skipped if DisregardNullsDuringNullDiffCalculation is set. The method does
            // not return here, so the later passes also run.
            if (oldVal == null && newVal != null)
                newVal.EnumerateEntityPropertiesEx((xk0, xv) =>
                {
                    var adjustedFieldOrPropertyName = resolveMapping(xk0);
                    if (adjustedFieldOrPropertyName != null && (xv != null || !thisDisregardNullsDuringNullDiffCalculation)) delta[adjustedFieldOrPropertyName] = new OldNewValuePair<object> { OldValue = null, NewValue = scalarFormattingProvider(xv, 0) };
                });

            // Old object only: the mirror case, recording each property as removed.
            if (oldVal != null && newVal == null)
                oldVal.EnumerateEntityPropertiesEx((xk0, xv) =>
                {
                    var adjustedFieldOrPropertyName = resolveMapping(xk0);
                    if (adjustedFieldOrPropertyName != null)
                        if (xv != null || !thisDisregardNullsDuringNullDiffCalculation) delta[adjustedFieldOrPropertyName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(xv, 0), NewValue = null };
                });

            // If T's own IEquatable says the objects are equal, in either direction, any entries
            // written above are discarded and an empty delta is returned.
            if (oldVal is IEquatable<T> oldValEq && newVal != null && oldValEq.Equals(newVal))
            {
                delta.Clear();
                return delta;
            }

            if (newVal is IEquatable<T> newValEq && oldVal != null && newValEq.Equals(oldVal))
            {
                delta.Clear();
                return delta;
            }

            // Both objects are flattened to case-insensitive dictionaries, so "Name" and "name"
            // match across the two.
            var oldValProps = new OrdinalIgnoreCaseDictionary().AddOrReplaceFromPocoEx<object>(oldVal, null, "", null);
            var newValProps = new OrdinalIgnoreCaseDictionary().AddOrReplaceFromPocoEx<object>(newVal, null, "", null);

            // First pass: every old property is compared with the same-named new property, where a
            // missing new entry counts as null.
            foreach (var oldValProp in oldValProps)
            {
                var xxFieldOrPropName = resolveMapping(oldValProp.Key);
                if (xxFieldOrPropName == null)
                    continue;
                var newValEntryValue = newValProps.TryGetValueOrDefaultEx(oldValProp.Key);
                CalculateDeltaForScalar(
                    xxFieldOrPropName
                    , oldValProp.Value
                    , newValEntryValue
                    , delta
                    , thisSerializer
                    , scalarFormattingProvider);
            }
            // Second pass: this catches properties that are non-null only in the new object. A
            // property that had an old value was already compared above, and null new values add
            // nothing. A key whose old value was null is written again with the same null-to-value
            // pair.
            foreach (var newValProp in newValProps)
            {
                var adjustedFieldOrPropertyName = resolveMapping(newValProp.Key);
                if (adjustedFieldOrPropertyName == null)
                    continue;
                var oldValEntryValue = oldValProps.TryGetValueOrDefaultEx(newValProp.Key);
                
                if (oldValEntryValue != null || newValProp.Value == null)
                    continue;

                delta[adjustedFieldOrPropertyName] = new OldNewValuePair<object>
                {
                    OldValue = scalarFormattingProvider(oldValEntryValue, 0),
                    NewValue = scalarFormattingProvider(newValProp.Value, 0),
                };
            }

            // Names mapped to "" are dropped at the end instead of being filtered in each pass.
            delta.RemoveIfKeysExistsEx(new[] { "" }); //  Delta keys that are "" should be removed as these don't really add any information.
            return delta;
        }

        /// <summary>
        /// Writes at most one entry per call, under propName, and returns right after writing.
        /// Equal values leave delta untouched.
        /// </summary>
        protected virtual void CalculateDeltaForScalar(string propName, object oldScalarValue, object newScalarValue
            , OrdinalIgnoreCaseDictionary<OldNewValuePair<object>> delta, JsonSerializer thisSerializer, Func<object, int, object> scalarFormattingProvider)
        {
            // Catches both-null and same-instance references. Boxed value types are separate
            // references and go on to the typed checks.
            if (object.ReferenceEquals(oldScalarValue, newScalarValue))  //  No difference in object references.
                return;
            else if (oldScalarValue == null && newScalarValue != null)   //  New Value
            {
                delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldScalarValue, 0), NewValue = scalarFormattingProvider(newScalarValue, 0) };    //  Value Added
                return;
            }
            else if (oldScalarValue != null && newScalarValue == null)   //  Removal
            {
                delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldScalarValue, 0), NewValue = scalarFormattingProvider(newScalarValue, 0) };
                return;
            }
            else if (oldScalarValue is IList<byte> oldBArray && newScalarValue is IList<byte> newBArray)
            {
                //  Byte arrays are checked by length first and then by sequence.
                if (oldBArray.Count != newBArray.Count || !oldBArray.SequenceEqual(newBArray))
                {
                    delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldScalarValue, 0), NewValue = scalarFormattingProvider(newScalarValue, 0) };
                    return;
                }
            }
            else
            {
                var oldValType = oldScalarValue.GetType();
                var newValType = newScalarValue.GetType();

                //  First - verify if the types are the same and if we have done all the due difference calcs for them.
                var converter = new PrimitiveScalarConverter(false);
                // The new value is converted to the old value's type before comparing, so the
                // comparison is made in the old type. A null conversion result means the values
                // cannot be compared, and the pair is recorded as changed.
                var newValueTypeConverted = converter.ConvertFromUnknownType(newScalarValue, oldValType);
                if (newValueTypeConverted == null)
                {
                    delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldScalarValue, 0), NewValue = scalarFormattingProvider(newScalarValue, 0) };
                    return;
                }
                else if (oldValType.IsValueType)
                {
                    //  Valuetype's never return a null object reference.
                    if (oldValType == typeof(decimal))
                    {
                        var oldValDecimal = (decimal)oldScalarValue;
                        var newValDecimal = (decimal)newValueTypeConverted;

                        // Differences below 1e-16 are ignored. Example: 1m against
                        // 1.00000000000000001m differ by 1e-17, so no entry is written.
                        if (Math.Abs(oldValDecimal - newValDecimal) >= 0.0000000000000001m)
                        {
                            delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldValDecimal, 0), NewValue = scalarFormattingProvider(newValDecimal, 0) };
                            return;
                        }
                    }
                    else if (oldValType == typeof(DateTime))
                    {
                        var oldValDtm = (DateTime)oldScalarValue;
                        var newValDtm = (DateTime)newValueTypeConverted;

                        // DateTime equality compares ticks only, so two values that differ only in
                        // Kind count as equal.
                        if (oldValDtm != newValDtm)
                        {
                            delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldValDtm, 0), NewValue = scalarFormattingProvider(newValDtm, 0) };
                            return;
                        }
                    }
                    else if (oldValType == typeof(int))
                    {
                        var oldValInt = (int)oldScalarValue;
                        var newValInt = (int)newValueTypeConverted;

                        if (oldValInt != newValInt)
                        {
                            delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldValInt, 0), NewValue = scalarFormattingProvider(newValInt, 0) };
                            return;
                        }
                    }
                    else if (oldValType == typeof(short))
                    {
                        var oldValShort = (short)oldScalarValue;
                        var newValShort = (short)newValueTypeConverted;

                        if (oldValShort != newValShort)
                        {
                            delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldValShort, 0), NewValue = scalarFormattingProvider(newValShort, 0) };
                            return;
                        }
                    }
                    else if (oldValType == typeof(byte))
                    {
                        var oldValByte = (byte)oldScalarValue;
                        var newValByte = (byte)newValueTypeConverted;
                        if (oldValByte != newValByte)
                        {
                            delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldScalarValue, 0), NewValue = scalarFormattingProvider(newValueTypeConverted, 0) };
                            return;
                        }
                    }
                    else if (oldValType == typeof(bool))
                    {
                        var oldValBool = (bool)oldScalarValue;
                        var newValBool = (bool)newValueTypeConverted;
                        if (oldValBool != newValBool)
                        {
                            delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldValBool, 0), NewValue = scalarFormattingProvider(newValBool, 0) };
                            return;
                        }
                    }
                    else if (oldValType == typeof(char))
                    {
                        var oldValAsChar = (char)oldScalarValue;
                        var newValAsChar = (char)newValueTypeConverted;
                        if (oldValAsChar != newValAsChar)
                        {
                            delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider(oldValAsChar, 0), NewValue = scalarFormattingProvider(newValAsChar, 0) };
                            return;
                        }
                    }
                    else
                    {
                        // Remaining value types are compared by serializing each inside a wrapper
                        // object with thisSerializer and comparing the JSON text ordinally.
                        var oldValToString = thisSerializer.SerializeToString(new { v = oldScalarValue });
                        var newValToString = thisSerializer.SerializeToString(new { v = newValueTypeConverted });

                        if (String.Compare(oldValToString, newValToString, StringComparison.Ordinal) != 0)
                        {
                            // Unlike the other branches, this entry stores the raw values and does
                            // not pass them through the formatting provider.
                            delta[propName] = new OldNewValuePair<object> { OldValue = oldScalarValue, NewValue = newValueTypeConverted };
                            return;
                        }
                    }
                }
                else if (oldValType == typeof(string))
                {
                    // Strings are compared ordinally, so a change in letter case counts as a
                    // change.
                    if (String.Compare((string)oldScalarValue, (string)newValueTypeConverted, StringComparison.Ordinal) != 0)
                    {
                        delta[propName] = new OldNewValuePair<object> { OldValue = scalarFormattingProvider((string)oldScalarValue, 0), NewValue = scalarFormattingProvider(newValueTypeConverted, 0) };
                        return;
                    }
                }
                else
                {
                    // Any other reference type is compared by its serialized JSON, so two separate
                    // instances with equal JSON count as unchanged.
                    var oldValToJson = thisSerializer.SerializeToString(new { v = oldScalarValue });
                    var newValToJson = thisSerializer.SerializeToString(new { v = newValueTypeConverted });

                    if (String.Compare(oldValToJson, newValToJson, StringComparison.Ordinal) != 0)
                    {
                        delta[propName] = new OldNewValuePair<object> { OldValue = oldScalarValue, NewValue = newValueTypeConverted };
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a list of the delta values upon calling <see cref="ComputeDelta"/>.
        /// </summary>
        public OrdinalIgnoreCaseDictionary<OldNewValuePair<object>> Delta
        {
            // Holds the dictionary built by the latest ComputeDelta call and is null before the
            // first call.
            get;
            protected internal set;
        } = default;

        /// <summary>
        /// Used by CalculateDeltaForScalar for JSON comparisons. ComputeDelta replaces it if it is
        /// set to null.
        /// </summary>
        protected virtual JsonSerializer JsonSerializer { get; set; } = new JsonSerializer();

        /// <summary>
        /// Read only in the paths where one whole object is null, where it suppresses entries for
        /// null properties.
        /// </summary>
        public bool DisregardNullsDuringNullDiffCalculation { get; set; } = false;
        /// <summary>
        /// Backing field for CaptureDeltaScalarValuesAsStrings, kept separate so the setter can
        /// also install the default provider.
        /// </summary>
        private bool _fldCaptureDeltaScalarValuesAsStrings = false;

        /// <summary>
        /// A function provider that specifies how any individual scalar values are converted to strings during delta calculation.
        /// When not assigned, an identity provider is used during delta calculation; enabling <see cref="CaptureDeltaScalarValuesAsStrings"/>
        /// assigns the default string converter if none has been set.
        /// </summary>
        public Func<object, int, object> ConverterScalarValuesAsStringsProvider { get; set; } = default;

        /// <summary>
        /// Returns and/or sets an optional field name to display name mapping that resolves the "Alpha" Field names to alist of "Beta" compatible display names.
        /// </summary>
        public virtual IDictionary<string, string> FieldNameToDisplayNameMapping { get; set; } = default;
    }
    /// <summary>
    /// Closes the comparator over string-keyed dictionaries and adds no members of its own.
    /// </summary>
    public class ShallowObjectComparatorStringIDictionary : ShallowObjectComparator<IDictionary<string, object>>
    { }
}
