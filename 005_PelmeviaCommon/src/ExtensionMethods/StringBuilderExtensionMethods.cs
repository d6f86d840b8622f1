#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;
using Pelmevia.Common.Class;
using System.Xml.Serialization;
using D = System.Diagnostics;
using R = System.Net;
using Pelmevia.Common.Class.PropertyDescriptors;

namespace Pelmevia.Common.ExtensionMethods
{
	public static class StringBuilderExtensionMethods
	{

		/// <summary>
		/// Adds consecutive items as key/value pairs: {"a","1","b"} gives a=1 and b="". Pairs with
		/// a null key are skipped, null values become "", and a repeated key overwrites the earlier
		/// one.
		/// </summary>
		public static Dictionary<string, string> Append(this Dictionary<string, string> dictionary, IList<string?>? oldAndNewValuePairs)
		{
			// indexMax is the last index, so the loop reads only complete pairs.
			int indexMax = (oldAndNewValuePairs?.Count ?? 0) - 1;
			for (int idx = 0; idx < indexMax; idx += 2)
			{
				var key = oldAndNewValuePairs![idx];
				if (key != null)
					dictionary[key] = oldAndNewValuePairs[idx + 1] ?? string.Empty;
			}

			// An even last index means an odd count, so one key is left without a value. For an
			// empty list indexMax is -1, which is odd, so this block is skipped.
			if ((indexMax & 1) == 0)
			{
				var lastKey = oldAndNewValuePairs![indexMax];
				if (lastKey != null)
					dictionary[lastKey] = string.Empty;
			}

			return dictionary!;
		}


		public static Dictionary<string, string> AppendNameValuePair(
			this Dictionary<string, string>? dictionary,
			string? key,
			string? value
		)
		{
			dictionary = dictionary ?? new Dictionary<string, string>();
			dictionary[key!] = value!;
			return dictionary;
		}


		/// <summary>
		/// Calls provider for each idx while shouldContinueCallback(idx) is true. The first
		/// non-null value uses firstFormatter and later ones use subsequentFormatter; a missing
		/// formatter borrows the other one.
		/// </summary>
		public static StringBuilder AppendFormatEx(
			this StringBuilder sb,
			string? firstFormatter,
			string? subsequentFormatter,
			Func<int, bool> shouldContinueCallback,
			Func<int, string> provider
		)
		{
			subsequentFormatter = subsequentFormatter ?? firstFormatter;
			firstFormatter = firstFormatter ?? subsequentFormatter;
			var isFirstFormatter = true;
			for (var idx = 0; shouldContinueCallback(idx); idx++)
			{
				var arg0 = provider(idx);
				if (arg0 != null)
				{
					sb.AppendFormat(isFirstFormatter ? firstFormatter : subsequentFormatter, (object)arg0);
					isFirstFormatter = false;
				}
			}

			return sb;
		}


		public static StringBuilder AppendFormatEx(
			this StringBuilder sb,
			string? firstFormatter,
			string? subsequentFormatter,
			Func<int, bool> shouldContinueCallback,
			Func<int, string[]> provider
		)
		{
			subsequentFormatter = subsequentFormatter ?? firstFormatter;
			firstFormatter = firstFormatter ?? subsequentFormatter;
			var isFirstFormatter = true;
			for (var idx = 0; shouldContinueCallback(idx); idx++)
			{
				var args0 = provider(idx);
				if (args0 != null)
				{
					sb.AppendFormat(isFirstFormatter ? firstFormatter : subsequentFormatter, args0);
					isFirstFormatter = false;
				}
			}

			return sb;
		}


		public static StringBuilder AppendFormatEx(
			this StringBuilder sb,
			string? firstFormatter,
			string? subsequentFormatter,
			IList<string?> list
		)
		{
			subsequentFormatter = subsequentFormatter ?? firstFormatter;
			firstFormatter = firstFormatter ?? subsequentFormatter;
			for (int indexCount = list?.Count ?? 0, idx = 0; idx < indexCount; idx++)
			{
				sb.AppendFormat(idx > 0 ? subsequentFormatter : firstFormatter, (object)list![idx]!);
			}

			return sb;
		}


		/// <summary>
		/// Values not listed below fall back to OrdinalIgnoreCase.
		/// </summary>
		public static StringComparer GetStringComparer(StringComparison comparison)
		{
			StringComparer comparer = StringComparer.OrdinalIgnoreCase;

			switch (comparison)
			{
			case StringComparison.OrdinalIgnoreCase:
				comparer = StringComparer.OrdinalIgnoreCase;
				break;
			case StringComparison.InvariantCultureIgnoreCase:
				comparer = StringComparer.InvariantCultureIgnoreCase;
				break;
			case StringComparison.CurrentCultureIgnoreCase:
				comparer = StringComparer.CurrentCultureIgnoreCase;
				break;
			case StringComparison.Ordinal:
				comparer = StringComparer.Ordinal;
				break;
			case StringComparison.InvariantCulture:
				comparer = StringComparer.InvariantCulture;
				break;
			case StringComparison.CurrentCulture:
				comparer = StringComparer.CurrentCulture;
				break;
			}

			return comparer;
		}


		/// <summary>
		/// Maps the StringComparison to a StringComparer and uses the dictionary overload.
		/// </summary>
		public static string ReplaceEx(
			this string str,
			StringComparison comparer,
			Regex? placeHolderRegex,
			IDictionary<string, string>? dictionaryOldNewValues
		)
		{
			var comparison = GetStringComparer(comparer);
			return ReplaceEx(str, comparison, placeHolderRegex, dictionaryOldNewValues);
		}


		/// <summary>
		/// Replaces every occurrence of substring, ignoring case by default. Input that cannot be
		/// split comes back unchanged.
		/// </summary>
		public static string ReplaceSubstringEx(
			this string str,
			string substring,
			string? replacementPattern,
			StringComparison comparison = StringComparison.InvariantCultureIgnoreCase
		)
		{
			var segments = SplitBySubstringInvariantIgnorecaseEx(str, substring, replacementPattern, comparison);
			int size;
			switch (size = segments.Count)
			{
			case 0:
				return str;

			case 1:
			default:
				// Joins the segments only when something was split or replaced. The reference
				// check keeps the original instance when there was no match.
				if ((Object)segments[0] != (Object)str || size > 1) str = String.Join(string.Empty, segments);
				break;
			}

			return str;
		}


		/// <summary>
		/// Splits str at each occurrence of substring and puts replacementPattern in place of each
		/// occurrence. "aXbX" with "x" and "-" gives ["a","-","b","-"]. An empty str or substring,
		/// or a substring longer than str, gives an empty list.
		/// </summary>
		public static List<string> SplitBySubstringInvariantIgnorecaseEx(
			this string str,
			string substring
		, string? replacementPattern = null

		, StringComparison comparison = StringComparison.InvariantCultureIgnoreCase
		)
		{
			var length = (str?.Length).GetValueOrDefault();
			var substringLength = (substring?.Length).GetValueOrDefault();
			if (length <= 0 || substringLength <= 0 || substringLength > length)
			{
				return new();
			}
			List<string> results = new();
			int currentStartIdx0 = 0;
			while (true)
			{
				// since strings are immutable in .NET, this string separation algorithm may not be too expensive altogether.
				// compute next pattern match position
				var nextStartIndex = str.IndexOf(substring, currentStartIdx0, comparison);

				if (nextStartIndex < 0)
				{
					// A trailing match already advanced to the end of the string, so no empty tail
					// segment is added.
					if (currentStartIdx0 < 0 || currentStartIdx0 >= length)
						break;
					// If nothing was matched, the original instance itself is added.
					// ReplaceSubstringEx relies on this reference to detect that nothing changed.
					var segment = results.Count == 0 ? str : str.Substring(currentStartIdx0, length - currentStartIdx0);
					results.Add(segment);
					break;
				}
				if (nextStartIndex == currentStartIdx0)
				{
					// add the replacement for the matched pattern
					var pattern = str.Substring(nextStartIndex, substringLength);
					results.Add(replacementPattern);
					// advance, and start again
					currentStartIdx0 = nextStartIndex + substringLength;
					continue;
				}

				// add non-matching substring segment
				var notMatchedSegment = str.Substring(currentStartIdx0, nextStartIndex - currentStartIdx0);
				results.Add(notMatchedSegment);

				// add the pattern
				results.Add(replacementPattern);

				// advance, and start again
				currentStartIdx0 = nextStartIndex + substringLength;
			}

			return results;
		}


		/// <summary>
		/// Replaces every placeholder matched by placeHolderRegex with its value from the
		/// dictionary, using comparer for the key lookup. Unknown placeholders are left as they
		/// are. A null or empty input returns an empty string.
		/// </summary>
		public static string ReplaceEx(
			this string str,
			StringComparer? comparer,
			Regex? placeHolderRegex,
			IDictionary<string, string>? dictionaryOldNewValues
		)
		{
			if (!string.IsNullOrEmpty(str))
			{
				// The default pattern matches $(NAME) and ${NAME}. ToRegex adds IgnoreCase, so
				// lowercase names match as well.
				placeHolderRegex = placeHolderRegex ?? "(\\$\\([A-Z0-9_]+\\))|(\\$\\{[A-Z0-9_]+\\})".ToRegex();
				// The caller's dictionary is used directly only when it is a Dictionary whose
				// Comparer is this exact comparer instance. Otherwise it is copied under comparer,
				// or under InvariantCultureIgnoreCase when comparer is null. The copy throws on a
				// null dictionary, and also when case-folded keys collide.
				IDictionary<string, string> dict = dictionaryOldNewValues as Dictionary<string, string> is not null
								&& ReferenceEquals(((Dictionary<string, string>)dictionaryOldNewValues).Comparer, comparer)
					? dictionaryOldNewValues
					: new Dictionary<string, string>(dictionaryOldNewValues,
						comparer ?? StringComparer.InvariantCultureIgnoreCase);

				var sb = new StringBuilder();
				placeHolderRegex.SplitEx(str,
					(m, substring) =>
					{
						if (m == null)
						{
							sb.Append(substring);
						}
						else if (dict.TryGetValue(substring!, out var value))
						{
							sb.Append(value!);
						}
						else
						{
							sb.Append(substring);
						}

						// Returning null stops SplitEx from collecting pieces; the output is built
						// only in sb.
						return null;
					},
					string.Empty
				);
				str = sb.ToString();
			}
			else
			{
				str = string.Empty;
			}

			return str!;
		}


		public static string ReplaceNonAlphaNumerics(this string str, string replace = "_")
		{
			replace = (replace != null) && (replace.Length == 0) ? null : replace;

			if (str != null)
			{
				bool isModified = false;
				var sb = new StringBuilder();
				var chars = str.ToCharArray();
				for (int charMax = chars.Length, idx = 0; idx < charMax; idx++)
				{
					char ch = chars[idx];

					if (char.IsLetterOrDigit(ch))
					{
						sb.Append(ch);
						continue;
					}

					isModified = true;
					if (replace != null)
						sb.Append(replace);
				}

				str = isModified ? sb.ToString() : str;
			}
			else
			{
				str = string.Empty;
			}

			return str;
		}


		/// <summary>
		/// Builds the lookup dictionary from alternating old/new pairs; see Append for how odd
		/// counts and null keys are handled.
		/// </summary>
		public static string ReplaceEx(
			this string? str,
			StringComparer? comparer,
			Regex? placeHolderRegex,
			params string?[]? oldAndNewValuePairs
		)
		{
			if (!string.IsNullOrEmpty(str))
			{
				var dict = new Dictionary<string, string>(comparer ?? StringComparer.InvariantCultureIgnoreCase)
					.Append(oldAndNewValuePairs);

				str = StringBuilderExtensionMethods.ReplaceEx(str, comparer, placeHolderRegex, (IDictionary<string, string>)dict);
			}

			return str!;
		}


		public static string Append(this string? str, params object?[]? parameters)
		{
			str = str ?? string.Empty;
			int nParameters = parameters?.Length ?? 0;
			if (nParameters > 0)
			{
				var sb = new StringBuilder().Append(str);
				for (int i = 0; i < nParameters; ++i)
					sb.Append(parameters![i]);
				str = sb.ToString();
			}
			return str;
		}


		/// <summary>
		/// Converts text by calling the target type's public static TryParse(string, out T) through
		/// reflection. For a Nullable&lt;T&gt; it uses the underlying type, and empty text gives
		/// null. Returns false when the type has no such method or the parse fails.
		/// </summary>
		public static bool TryParseValue<T>(this string? stringValue, out T? convertedValue)
		{
			var destinationType = typeof(T);
			if (destinationType == typeof(string))
			{
				convertedValue = (T?)(Object?)stringValue;
				return true;
			}

			bool isNullable = destinationType.IsGenericType && (destinationType.GetGenericTypeDefinition() == typeof(Nullable<>));
			if (isNullable)
			{
				if (string.IsNullOrEmpty(stringValue))
				{
					convertedValue = default(T);
					return true;
				}

				// TryConvert to underlying type
				var nullableConv = new System.ComponentModel.NullableConverter(destinationType);
				destinationType = nullableConv.UnderlyingType;
			}

			var typesSignature = new[] { typeof(string), destinationType.MakeByRefType() };

			MethodInfo? miTryParse = destinationType.GetMethod("TryParse", typesSignature);
			if (miTryParse == null)
			{
				convertedValue = default(T);
				return false;
			}

			var arguments = new object?[] { stringValue, null };
			// Invoke writes the out value back into arguments[1].
			bool isParseableValue = (bool)(miTryParse.Invoke(null, arguments) ?? false);
			if (!isParseableValue)
			{
				convertedValue = default(T);
				return false;
			}
			convertedValue = (T?)arguments[1];
			return true;
		}


		/// <summary>
		/// Requires "://" somewhere after the first character, and a string longer than five
		/// characters, before checking well-formedness.
		/// </summary>
		public static bool IsValidAbsoluteUri(this string? uriString)
		{
			var uriLength = (uriString?.Length) ?? 0;
			int indexOfSchema = uriLength > "://".Length + 2 ? uriString!.IndexOf("://") : 0;

			var isValid = uriLength > 0 && indexOfSchema > 0 && indexOfSchema < uriLength
				? Uri.IsWellFormedUriString(uriString!, UriKind.Absolute)
				: false;
			return isValid;
		}


		public static Uri? ToUri(
			this StringBuilder? uriStringBuilder,
			bool shouldThrowException,
			string defaultSchemaIfMissing = "http://",
			UriKind kind = UriKind.Absolute
		)
		{
			var uri = (uriStringBuilder?.ToString()).ToUri(shouldThrowException, defaultSchemaIfMissing, kind);
			return uri;
		}


		public static Uri? ToUriOrNull(this string? uriString, UriKind kind = UriKind.Absolute)
		{
			Uri? uri = null;
			bool isValidUri = Uri.TryCreate(uriString ?? string.Empty, kind, out uri);
			uri = isValidUri ? uri : null;
			return uri;
		}


		public static Uri? ToUri(
			this string? uriString,
			bool shouldThrowException,
			string defaultSchemaIfMissing = "http://",
			UriKind kind = UriKind.Absolute
		)
		{
			Uri? uri = null;
			if (!String.IsNullOrEmpty(uriString))
			{
				bool isValidUri = Uri.TryCreate(uriString, kind, out uri);
				if (!isValidUri && !string.IsNullOrEmpty(defaultSchemaIfMissing))
				{
					uriString = defaultSchemaIfMissing + uriString;
					isValidUri = Uri.TryCreate(uriString, kind, out uri);
					if (!isValidUri)
					{
						uri = null;
					}
				}
			}

			if (uri == null && shouldThrowException)
			{
				var msg = string.Format("Conversion of uri string '{0}' to UriKind.{1} has failed", uriString, kind.ToString());
				var ex = new UriFormatException(msg);
				throw ex;
			}
			return uri;
		}


		/// <summary>
		/// Parses str exactly against formats. When no format is given, or only a null one, it
		/// accepts yyyy.MM.dd, yyyy-MM-dd and yyyy/MM/dd. Returns null when the input is blank or
		/// does not parse.
		/// </summary>
		public static DateTime? TryParseExactDateEx(
			this string? str,
			DateTimeStyles? style,
			bool allowWhiteOrAnySpace,
			params string?[] formats
		)
		{
			var dtStyleSelector = style.GetValueOrDefault(DateTimeStyles.None);
			// A single format "o", "O" or "0" with no style means round-trip ISO format;
			// RoundtripKind keeps the Kind that is encoded in the text.
			if ((dtStyleSelector == DateTimeStyles.None)
				&& (formats != null) && (formats.Length == 1)
				&& formats[0].IsEqualToAny(StringComparison.OrdinalIgnoreCase,
					"o", "O", "0"))
			{
				// The caller's formats array is written in place.
				formats[0] = "o";
				dtStyleSelector |= DateTimeStyles.RoundtripKind;
			}

			if (allowWhiteOrAnySpace)
			{
				dtStyleSelector |= DateTimeStyles.AllowWhiteSpaces;
			}

			if ((formats?.Length ?? 0) <= 0 || (formats?.Length == 1 && formats[0] == null))
			{
				formats = new[]
				{
					"yyyy.MM.dd",
					"yyyy-MM-dd",
					"yyyy/MM/dd",
				};
			}

			// Handling RoundtripKind properly by resetting unsupported bits
			if ((dtStyleSelector).HasFlag(DateTimeStyles.RoundtripKind))
			{
				dtStyleSelector &= ~DateTimeStyles.AssumeUniversal; // 0x40,
				dtStyleSelector &= ~DateTimeStyles.AdjustToUniversal; // 0x10,
				dtStyleSelector &= ~DateTimeStyles.AssumeLocal; // 0x20,
			}

			if (!string.IsNullOrWhiteSpace(str)
				&& DateTime.TryParseExact(str, formats, null, dtStyleSelector, out var result))
				return result;

			return null;
		}


		/// <summary>
		/// Broader than char.IsWhiteSpace in some ways: it also strips NUL, BEL, BS, 0xFF and the
		/// BOM.
		/// </summary>
		static char[] _whiteSpaceChars = new[] { ' ', '\t', '\r', '\n', '\f', '\a', '\b', '\v', '\f', '\0', (char)0xFF, '\uFEFF' };


		/// <summary>
		/// Trims the extended whitespace set, cuts the result to maxLength, then trims again in
		/// case the cut ended in whitespace. A negative maxLength throws from Substring.
		/// </summary>
		public static string TrimWhitespacesAndTruncate(this string? str, int maxLength, bool trimWhiteSpaces = true)
		{
			if (str != null)
			{
				str = str.Trim(_whiteSpaceChars);
				str = str.Length > maxLength ? str.Substring(0, maxLength).TrimEnd(_whiteSpaceChars) : str;
			}
			return str!;
		}


		public static string TrimStartWhiteSpaceEx(this string? str, char[]? additionalTrimChars = null)
		{
			if ((str != null) && (str.Length > 0))
			{
				var trimWhiteSpaceAndSpecificCharSelector = (additionalTrimChars == null || additionalTrimChars.Length == 0)
					? _whiteSpaceChars
					: _whiteSpaceChars.Union(additionalTrimChars).ToArray();
				str = str.TrimStart(trimWhiteSpaceAndSpecificCharSelector);
			}
			return str!;
		}


		public static string TrimEndWhiteSpaceEx(this string? str, char[]? additionalTrimChars = null)
		{
			if ((str != null) && (str.Length > 0))
			{
				var trimWhiteSpaceAndSpecificCharSelector = (additionalTrimChars == null || additionalTrimChars.Length == 0)
					? _whiteSpaceChars
					: _whiteSpaceChars.Union(additionalTrimChars).ToArray();
				str = str.TrimEnd(trimWhiteSpaceAndSpecificCharSelector);
			}
			return str!;
		}


		public static string TrimWhiteSpaceEx(this string? str, params char[]? additionalTrimChars)
		{
			if ((str != null) && (str.Length > 0))
			{
				var trimWhiteSpaceAndSpecificCharSelector = (additionalTrimChars == null || additionalTrimChars.Length == 0)
					? _whiteSpaceChars
					: _whiteSpaceChars.Union(additionalTrimChars).ToArray();
				str = str.Trim(trimWhiteSpaceAndSpecificCharSelector);
			}
			return str!;
		}


		/// <summary>
		/// A positive numChars keeps that many leading characters; a negative value keeps that many
		/// trailing ones. "abcdef" with -2 gives "ef". When numChars is larger than the length, the
		/// whole string is kept.
		/// </summary>
		public static string SubstringEx(this string? str, int numChars, bool shouldTrimEnd = true)
		{
			str = str ?? string.Empty;
			if (str == null) return str;

			if (numChars == 0)
				return string.Empty;

			var len0 = str.Length;
			if (numChars > 0)
				str = numChars < len0 ? str.Substring(0, numChars) : str;
			else
			{
				int startIdx = numChars + len0;
				str = startIdx <= 0 ? str : str.Substring(startIdx);
			}

			if (shouldTrimEnd)
			{
				str = str.TrimEnd(' ', '\t', '\r', '\n', '\a', '\b', '\f', '\v', (char)255, '\0');
			}
			return str;
		}


		/// <summary>
		/// Parses text into a nullable struct. Empty input gives null. A bool accepts ON/OFF;
		/// otherwise it uses the first letter (T/Y/A true, F/N/I false) or a number, where non-zero
		/// means true. A DateTime uses dateTimeExactFormat when one is given.
		/// </summary>
		public static Nullable<T> TryParseValueOrNullable<T>(this string? value,
			string? dateTimeExactFormat = null,
			DateTimeStyles datetTimeGlobalizationStyle = DateTimeStyles.None
		)
			where T : struct
		{
			Nullable<T> retval = default;
			Type type = typeof(T);
			if (!string.IsNullOrEmpty(value!))
			{
				if (typeof(bool) == type)
				{
					if (string.Compare(value, "ON", StringComparison.InvariantCultureIgnoreCase) == 0)
						retval = (T)(Object)true;
					else if (string.Compare(value, "OFF", StringComparison.InvariantCultureIgnoreCase) == 0)
						retval = (T)(Object)false;
					else
					{
						// Only the first character counts, so "Nope" is false and "Anything" is
						// true.
						switch (Char.ToUpper(value![0]))
						{
						case 'T':
						case 'Y':
						case 'A':
							retval = (T)(Object)true;
							break;

						case 'F':
						case 'N':
						case 'I':
							retval = (T)(Object)false;
							break;

						default:
							decimal x;
							if (Decimal.TryParse(value, out x))
							{
								retval = (T)(Object)(x != decimal.Zero);
							}

							break;
						}
					}
				}
				else
						if ((typeof(DateTime) == type) && !string.IsNullOrEmpty(dateTimeExactFormat))
				{
					DateTime result;
					if (DateTime.TryParseExact(value, dateTimeExactFormat, null, datetTimeGlobalizationStyle, out result))
					{
						retval = (T)(Object)result;
					}
				}
				else if (TryParseValue<T>(value, out var convValue))
				{
					retval = convValue;
				}
				else
				{
					retval = default;
				}
			}

			return retval;
		}


		/// <summary>
		/// Returns null for empty or unparsable text. A "0x" prefix forces hex whatever
		/// isHexadecimal says, but only with at least one digit after it, so "0x" alone is parsed
		/// as decimal and fails.
		/// </summary>
		public static Int64? TryParseInt64OrNullable(this string? value, bool isHexadecimal = false)
		{
			var len0 = (value?.Length) ?? 0;
			if (len0 <= 0)
				return null;

			if (len0 >= 3 && value!.StartsWith("0x", StringComparison.InvariantCultureIgnoreCase))
			{
				isHexadecimal = true;
				value = value.Substring(2);
			}

			Int64 result;
			if (isHexadecimal)
			{
				if (!Int64.TryParse(value, System.Globalization.NumberStyles.HexNumber, null, out result))
					return null;
			}
			else if (!Int64.TryParse(value, out result))
				return null;

			return result;
		}



		public static Nullable<T> TryParseEnumOrNullable<T>(
			this string? stringValue
		)
			where T : struct
		{
			if ((stringValue == null)
				|| !Enum.TryParse(stringValue, true, out T retval))
			{
				return default(Nullable<T>);
			}
			return retval;
		}


		/// <summary>
		/// Parses day names separated by whitespace or , ; [ ] { } :. Each token becomes a
		/// DayOfWeek, or null when it is not recognised.
		/// </summary>
		public static List<DayOfWeek?> TryParseAndNormalizeDaysOfWeek(
			this string? str,
			int maxLengthAllowed,
			bool allowAbbreviations,
			bool shouldReturnDistinctList
		)
		{
			List<DayOfWeek?>? retval = null;
			if (!string.IsNullOrWhiteSpace(str))
			{
				// Input longer than maxLengthAllowed gives seven nulls rather than an empty list.
				// A maxLengthAllowed below 1 disables the length check.
				if (maxLengthAllowed.IsBetween(1, int.MaxValue))
				{
					retval = new();
					if (str!.Length > maxLengthAllowed)
					{
						for (var size = 7; size-- > 0; retval.Add(null)) ;
						return retval;
					}
				}

				var xs = str.SplitByWhiteSpaceAndRemoveEmptyEntriesEx(',', ';', '[', ']', '{', '}', ':');

				// reject abbreviations
				if (!allowAbbreviations)
				{
					// Tokens of 2 or 3 characters are dropped when abbreviations are not allowed.
					// Longer short forms such as "Tues" and "Thurs" still pass.
					xs = xs.Where(xx =>
					{
						var len = xx.Length;
						return (len != 2) && (len != 3);
					}).ToArray();
				}

				var xss = xs
					.Select(xx => TryParseEnumOrNullable<PelmeviaDaysOfWeekWithAbbreviations>(xx))
					;
				if (shouldReturnDistinctList)
				{
					// Distinct runs before the mapping to DayOfWeek. Aliases share a value, so
					// "Mon Monday" collapses to a single entry, and repeated unrecognised tokens
					// collapse to a single null.
					xss = xss.Distinct();
				}

				retval = xss.Select(xx => new { x0 = xx, x1 = xx.HasValue ? (DayOfWeek?)xx.Value : null })
					.Select(a => a.x1).ToList();

			}

			retval = retval ?? new();
			return retval;
		}


		public static MemoryStream ToMemoryStream(
			this string str,
			Encoding? encoding = null,
			bool isReadWriteStream = false
		)
		{
			encoding = encoding ?? Encoding.UTF8;
			str = str ?? string.Empty;

			var bytes = encoding.GetBytes(str);
			var bis = new MemoryStream(bytes, isReadWriteStream);
			return bis;
		}


		public static StringBuilder ToStringBuilder(this string? str, params object?[] itemsToAppend)
		{
			var sb = new StringBuilder(str ?? string.Empty);

			for (int maxSize = (itemsToAppend?.Length ?? 0), idx = 0; idx < maxSize; idx++)
			{
				var item = itemsToAppend![idx];

				// note: StringBuilder.Append(...) skips null values
				if (item != null)
				{
					sb.Append(item.ToString());
				}
			}

			return sb;
		}


		/// <summary>
		/// Items that are null, or whose text is null, are skipped without a delimiter. When the
		/// factory supplies a builder that already has text, a delimiter is written before the
		/// first item.
		/// </summary>
		public static StringBuilder JoinStringEx<T>(
			this IEnumerable<T?>? objectsTojoin,
			string? delimiter,
			Func<StringBuilder?> stringBuilderFactory,
			Func< /*index0:*/int, /*obj:*/T, /*provider*/string?>? stringProviderCallbackFactory = null
		)
		{
			var sb = stringBuilderFactory?.Invoke() ?? new StringBuilder();
			delimiter = delimiter ?? ",";
			// The callback receives the position in the source sequence, and that position counts
			// skipped items too.
			var shouldAppendDelimiter = (sb.Length > 0);
			if (objectsTojoin != null)
			{
				int idx = -1;
				foreach (var item in objectsTojoin)
				{
					idx++;

					if (item == null) continue;
					string? itemStr = stringProviderCallbackFactory == null
						? item.ToString()
						: stringProviderCallbackFactory(idx, item);
					if (itemStr == null) continue;

					if (shouldAppendDelimiter)
						sb.Append(delimiter); // first item will never get a delimiter
					else
						shouldAppendDelimiter = true;
					sb.Append(itemStr);
				}
			}
			return sb;
		}


		/// <summary>
		/// Dictionaries are written as key/value lines. Other objects have every property written
		/// with propertyNameFormatter: {0} is the name, {1} the type name and {2} the UTC time.
		/// </summary>
		public static StringBuilder AppendShallowProperties<T>(
			this StringBuilder builder,
			T shallowObject,
			string? propertyNameFormatter = null
		)
		{
			builder = builder ?? new StringBuilder();
			propertyNameFormatter = propertyNameFormatter
				.EvalIfNullOrEmpty(() => "\r\n\t{0}: ({1})=");

			if (shallowObject is IDictionary<string, object?> genDic)
			{
				foreach (var kvp in genDic)
				{
					var fullValueString = (kvp.Value ?? "(null)");
					builder.AppendLine($"\t[{kvp.Key}]={fullValueString}");
				}
			}
			else if (shallowObject is IDictionary dic)
			{
				foreach (var k in dic.Keys)
				{
					var fullValueString = (dic[k!] ?? "(null)");
					builder.AppendLine($"\t[{k}]={fullValueString}");
				}
			}
			else if (shallowObject != null)
			{
				var propDics = shallowObject.GetType().GetPropertyDescriptorDictionary();
				foreach (PropertyDescriptor prop in propDics.Values)
				{
					builder.AppendFormat(propertyNameFormatter,
						/* {0} prop.Name or dictionary key */ prop.Name,
						/* {1} prop.PropertyType.Name */ prop.PropertyType.Name,
						DateTime.UtcNow);
					// A property whose type is an entity proxy is not read; placeholder text is
					// written instead.
					var rawPropVaue = prop.PropertyType.IsEntityDynamicProxyInstance()
						? "<<<entity proxy type detected - will not attempt to read this property!!>>>"
						: prop.GetValue(shallowObject);
					builder.Append(rawPropVaue);
				}
			}
			return builder;
		}


		public static string EvalIfNullOrEmpty(this string? testString, Func<string?>? evalFunc)
		{
			evalFunc = evalFunc ?? (() => null);

			if (!string.IsNullOrEmpty(testString))
				return testString!;

			return evalFunc()!;
		}


		public static object?[] ToArrayEx(this string? str, params object?[]? array)
		{
			int arrayLength = (array?.Length) ?? 0;
			var results = new object?[1 + arrayLength];
			results[0] = str;
			for (int idx = 1; idx <= arrayLength; idx++)
			{
				results[idx] = array![idx - 1];
			}
			return results;
		}


		public static string EvalIfWhiteSpacesNullEmpty(this string? testString, Func<string?>? evalFunc)
		{
			evalFunc = evalFunc ?? (() => null);

			if (!string.IsNullOrWhiteSpace(testString))
				return testString!;

			return evalFunc()!;
		}


		/// <summary>
		/// A positive maxLength keeps the head, a negative one keeps the tail, and zero gives "".
		/// Null stays null.
		/// </summary>
		public static string TruncateString(this string? str, int maxLength)
		{
			if (str != null)
			{
				if (maxLength == 0)
				{
					str = string.Empty;
				}
				else
				{
					int strLength = str.Length;
					if (maxLength > 0)
					{
						if (strLength > maxLength)
						{
							str = str.Substring(0, maxLength);
						}
					}
					else
					{
						// maxLength is negative
						maxLength = -maxLength;
						if (strLength > maxLength)
						{
							str = str.Substring(strLength - maxLength, maxLength);
						}
					}
				}
			}

			return str!;
		}


		public static string EnsureStringEndsWith(this string? str, string? pattern, StringComparison stringComparison = StringComparison.InvariantCultureIgnoreCase)
		{
			str = str ?? string.Empty;
			if (!string.IsNullOrEmpty(pattern) && !str.EndsWith(pattern, stringComparison))
			{
				str += pattern;
			}
			return str;
		}


		/// <summary>
		/// The prefix and the suffix are each added only when missing; both checks use the original
		/// string.
		/// </summary>
		public static string EnsureStartsWith(this string? str, string? pattern, string? andAlsoEndsWith, StringComparison stringComparison = StringComparison.InvariantCultureIgnoreCase)
		{
			str = str ?? string.Empty;
			str = ((!string.IsNullOrEmpty(pattern) && !str.StartsWith(pattern, stringComparison)) ? pattern : null) + str
			+ ((!string.IsNullOrEmpty(andAlsoEndsWith) && !str.EndsWith(andAlsoEndsWith, stringComparison)) ? andAlsoEndsWith : null);
			return str;
		}


		public static string EnsureStartsWith(this string? str, string? pattern, StringComparison stringComparison = StringComparison.InvariantCultureIgnoreCase)
		{
			str = str ?? string.Empty;
			if (!string.IsNullOrEmpty(pattern) && !str.StartsWith(pattern, stringComparison))
			{
				str = pattern + str;
			}
			return str;
		}


		public static bool StartsWithAnyEx(this string? str, StringComparison? stringComparison, params string?[]? substrings)
		{
			var comparison0 = stringComparison ?? StringComparison.InvariantCultureIgnoreCase;
			bool isAny = false;
			if (!string.IsNullOrEmpty(str))
			{
				for (int substringMax = (substrings?.Length) ?? 0, idx = 0; idx < substringMax; idx++)
				{
					var pattern = substrings![idx];
					if (str!.StartsWith(pattern!, comparison0))
					{
						isAny = true;
						break;
					}
				}
			}

			return isAny;
		}


		public static bool ContainsAnySubstringEx(
			this string? str,
			StringComparison stringComparison,
			params string?[] substrings
		)
		{
			bool shouldContains = false;
			if (!string.IsNullOrEmpty(str))
			{
				for (int substringMax = (substrings?.Length) ?? 0, idx = 0; idx < substringMax; idx++)
				{
					var substring = substrings![idx];
					if (str!.IndexOf(substring!, stringComparison) >= 0)
					{
						shouldContains = true;
						break;
					}
				}
			}

			return shouldContains;
		}


		public static int CompareToInvariantCultureNoCase(this string? str, string? other)
		{
			return string.Compare(str, other, StringComparison.InvariantCultureIgnoreCase);
		}


		public static int CompareToOrdinalIgnoreCase(this string? str, string? other)
		{
			return string.Compare(str, other, StringComparison.OrdinalIgnoreCase);
		}


		public static bool ContainsInvariantIgnoreCase(this string? str, string? pattern)
			=> str != null && str.IndexOf(pattern!, StringComparison.InvariantCultureIgnoreCase) >= 0;


		public static bool ContainsWithCurrentCultureIgnoreCase(this string? str, string? pattern)
			=> str != null && str.IndexOf(pattern!, StringComparison.CurrentCultureIgnoreCase) >= 0;


		public static bool EndsWithAnyStringEx(
			this string? str,
			StringComparison strcomp,
			IList<string?>? anyString
		)
		{
			var count = anyString?.Count ?? -1;
			if (str != null && count > 0)
			{
				for (var idx = 0; idx < count; idx++)
				{
					if (str.EndsWith(anyString![idx]!, strcomp))
						return true;
				}
			}
			return false;
		}


		public static bool IsEqualToAny(
			this string? str,
			StringComparison strcomp,
			List<string?>? anyString
		)
		{
			var count = anyString?.Count ?? -1;
			if (str != null && count > 0)
			{
				for (var idx = 0; idx < count; idx++)
				{
					if (String.Compare(str, anyString![idx], strcomp) == 0)
						return true;
				}
			}
			return false;
		}


		public static bool IsEqualToAny(
			this string? str,
			StringComparison? strcomp,
			params string?[] anyString
		)
		{
			bool isAny = false;

			strcomp = strcomp ?? StringComparison.InvariantCultureIgnoreCase;
			for (int anyStringMax = (anyString?.Length) ?? 0, idx = 0; idx < anyStringMax; idx++)
			{
				var candidate = anyString![idx];

				if (String.Compare(str, candidate, strcomp.Value) == 0)
				{
					isAny = true;
					break;
				}
			}
			return isAny;
		}


		/// <summary>
		/// Word operators are checked by sequential substring matching, so "startswith",
		/// "starts_with" and "StartsWith" all work. "not"+"contain" must come before "contain", and
		/// "not"+"eq" before "eq", or the negations would never be reached.
		/// </summary>
		public static bool TestStringEx(
			this string? candidate,
			StringComparison strcomp,
			string oper,
			string? pattern
		)
		{
			if (candidate == null)
			{
				return false;
			}

			if (oper.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "start", "with"))
			{
				return candidate.StartsWith(pattern!, strcomp);
			}

			if (oper.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "end", "with"))
			{
				return candidate.EndsWith(pattern!, strcomp);
			}

			if (oper.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "not", "contain"))
			{
				return candidate.IndexOf(pattern!, strcomp) < 0;
			}

			if (oper.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "contain"))
			{
				return candidate.IndexOf(pattern!, strcomp) >= 0;
			}

			if (oper.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "not", "eq")
				|| string.Equals(oper, "neq", StringComparison.InvariantCultureIgnoreCase))
			{
				return String.Compare(candidate, pattern, strcomp) != 0;
			}

			if (oper.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "eq"))
			{
				return String.Compare(candidate, pattern, strcomp) == 0;
			}

			// Symbolic operators are matched exactly. Word forms containing "eq" were already
			// handled above, so their cases in the switch below are never reached.
			oper = oper.ToLowerInvariant();

			switch (oper)
			{
			case "<>":
			case "!=":
			case "neq":
				return String.Compare(candidate, pattern, strcomp) != 0;

			case "=":
			case "==":
			case "===":
			case "eq":
				return String.Compare(candidate, pattern, strcomp) == 0;

			case ">":
			case "gt":
			case ">>":
				return String.Compare(candidate, pattern, strcomp) > 0;

			case "<":
			case "lt":
			case "<<":
				return String.Compare(candidate, pattern, strcomp) < 0;

			case ">=":
			case "ge":
			case "gte":
				return String.Compare(candidate, pattern, strcomp) >= 0;

			case "<=":
			case "le":
			case "lte":
				return String.Compare(candidate, pattern, strcomp) <= 0;

			default:
				return false;
			}
		}


		/// <summary>
		/// Determines whether or not the specified string contains all the characters in strict index and sequence
		/// as they are provided in partials.
		/// </summary>
		public static bool ContainsAllPatternsSequentially(this string? str, StringComparison strcomp, params string?[]? partials)
		{
			if (str == null || str.Length == 0 || partials == null || partials.Length == 0)
			{
				return false;
			}

			int partialsLength = partials.Length;


			int lastIdx = 0;
			for (int idx = 0; idx < partialsLength; idx++)
			{
				var partial = partials[idx];
				if (partial != null)
				{
					lastIdx = str.IndexOf(partial, lastIdx, strcomp);
					if (lastIdx < 0)
					{
						return false;
					}
				}
			}
			return true;
		}


		/// <summary>
		/// Returns the first non-blank value among str and fallbackValues[0..n-2]. The last
		/// fallback is returned as is, even when it is blank or null.
		/// </summary>
		public static string CoalesceNullEmptyOrWhiteSpaceStrings(this string? str, params string?[] fallbackValues)
		{
			if (!string.IsNullOrWhiteSpace(str))
				return str!;

			var defValueIdx = (fallbackValues?.Length ?? 0) - 1;
			if (defValueIdx == -1)
			{
				defValueIdx = 0; // and implicitly "str"
				fallbackValues = new string?[1];
			}
			for (var idx = 0; idx < defValueIdx; idx++)
			{
				str = fallbackValues?[idx];
				if (!string.IsNullOrWhiteSpace(str))
					return str!;
			}

			return fallbackValues?[defValueIdx]!;
		}


		public static string? ToNullRefIfEmptyOrWhiteSpaces(this string? str)
		{
			if (!string.IsNullOrWhiteSpace(str))
				return str;
			return null;
		}


		/// <summary>
		/// Returns model only when at least one selector yields non-blank text; otherwise it
		/// returns null. A string model is nulled when it is blank.
		/// </summary>
		public static TModel? NullifyReferenceIfAllNullEmptyWhitespaces<TModel>(this TModel? model, params Func<TModel?, string?>?[]? stringPropertySelectors)
			where TModel : class
		{
			if (typeof(TModel) == typeof(string))
			{
				var strModel = (string?)(Object?)model;
				return (TModel?)(Object?)(string.IsNullOrWhiteSpace(strModel) ? null : strModel);
			}

			int listLength = stringPropertySelectors?.Length ?? 0;

			if (model is not null && listLength > 0)
			{
				for (var idx = 0; idx < listLength; idx++)
				{
					Func<TModel?, string?>? selector = stringPropertySelectors![idx];
					string? value = selector?.Invoke(model);
					if (!string.IsNullOrWhiteSpace(value))
					{
						return model;
					}
				}
			}

			return default;
		}


		public static bool IsNullOrEmpty(this string? str) => String.IsNullOrEmpty(str);


		public static bool IsNullOrEmpty(StringBuilder str) => str == null || str.Length <= 0;


		/// ------------------------------------------------------------------
		/// <summary>
		/// makes the string a c-sharp Regex pattern from Sql ESCAPE thing.</summary>
		/// 
		/// <param name="likePattern">The SQL Like-type pattern candidate.</param>
		/// <param name="options">The options.</param>
		/// 
		/// <returns>A string.</returns>
		/// ------------------------------------------------------------------
		public static Regex ToRegexWithSqlLikePattern(this string? likePattern, RegexOptions options = RegexOptions.None)
		{
			// Converts a SQL LIKE pattern: % becomes lazy ".*?", _ becomes "." and [ ] ^ stay as
			// regex classes. The result is not anchored, so it matches anywhere in the input.
			if (!string.IsNullOrEmpty(likePattern))
			{
				likePattern = Regex.Escape(likePattern) // make the default escape char to be the c#'s standard "\"
					.Replace("%", ".*?")
					.Replace("_", ".")
					.Replace("\\[", "[")
					.Replace("\\]", "]")
					.Replace("\\^", "^")
					;
			}
			else
			{
				// An empty pattern matches only an empty string.
				likePattern = "^$"; // this will match a "empty" string since this is what was queried for;
			}

			options |= (RegexOptions.IgnoreCase | RegexOptions.Compiled);
			var regex = new Regex(likePattern, options);
			return regex;
		}


		/// <summary>
		/// Walks the regex matches in order and passes each piece to extractionCallback:
		/// non-matching text with a null Match, matched text with its Match. Every non-null
		/// callback result is collected, so the concatenated results rebuild the input when the
		/// callback returns its substring.
		/// </summary>
		public static IList<string> SplitEx(
			this Regex regex,
			string? str,
			Func<Match?, string, string?> extractionCallback,
			string? hint = ""
		)
		{
			str = str ?? string.Empty;
			var retval = new List<string>();
			Match? m;
			int strStart = 0;
			// When hint is given, scanning starts just before the first occurrence of the hint.
			// Matches that do not lie near a hint occurrence can be skipped.
			if (!IsNullOrEmpty(hint))
			{
				// Split the string ONLY using the part of the string that contains the Regex pattern.
				// Note: idea is that not the whole string contains patterns to split, so we can accelerate things 10x or more
				// if we scan only a part of the string for the regex pattern.
				int startIdx = str.IndexOf(hint!, StringComparison.OrdinalIgnoreCase);
				// The scan starts 150 characters before the hint, or at 0 when the hint is within
				// the first 150 characters. If the hint is missing, IndexOf returns -1, which is
				// below 150, so the scan still starts at 0.
				startIdx = startIdx < 150 ? 0 : startIdx - 150;
				if (startIdx >= 0)
				{
					m = regex.Match(str, startIdx);
				}
				else
				{
					return retval;
				}
			}
			else
			{
				m = regex.Match(str);
			}

			while (m.Success)
			{
				// A match that starts exactly at strStart has no gap text before it.
				if (m.Index == strStart)
				{
					// no "non-match" substring before the regex pattern
					var substr = extractionCallback(m, m.Value);
					if (substr != null)
						retval.Add(substr);
				}
				else
				{
					// stuff "before" the regex pattern
					var nonMatchedSubstrValue = str.Substring(strStart, m.Index - strStart);
					var nonMatchedsubstr = extractionCallback(null, nonMatchedSubstrValue);
					if (nonMatchedsubstr != null)
						retval.Add(nonMatchedsubstr);

					//the pattern regex itself
					nonMatchedsubstr = extractionCallback(m, m.Value);
					if (nonMatchedsubstr != null)
						retval.Add(nonMatchedsubstr);

					// setup the start of next string scan
					strStart = m.Index;
				}

				// advance to next potential substring
				strStart += m.Length;

				if (!IsNullOrEmpty(hint))
				{
					// Later scans restart 50 characters before the next hint, but never before
					// strStart, so text already emitted is not emitted again. When no hint is
					// left, IndexOf gives -1 and the scan restarts at strStart.
					int startIdx = str.IndexOf(hint!, strStart, StringComparison.OrdinalIgnoreCase) - 50;
					startIdx = startIdx < strStart ? strStart : startIdx;
					m = regex.Match(str, startIdx);
				}
				else
				{
					// get next match
					m = m.NextMatch();
				}
			}

			// any remaining?
			if (strStart < str.Length)
			{
				var substrValue = str.Substring(strStart); // one more to go...
				var substr = extractionCallback(null, substrValue);
				if (substr != null)
					retval.Add(substr);
			}

			return retval;
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// From pascal camel case to snake convention ex.</summary>
		/// 
		/// <param name="str">The string candidate.</param>
		/// <param name="underScoreChar">(Optional) The under score char.</param>
		/// 
		/// <returns>A string.</returns>
		/// ------------------------------------------------------------------
		public static string? FromPascalCamelCaseToSnakeConventionEx(
			this string? str,
			bool forceLowerCase = true,
			char underScoreChar = '_'
		)
		{
			var len = str?.Length ?? 0;
			if (len == 0)
				return null;

			var chars = str!.ToArray();

			var sb = new StringBuilder();
			// Inserts the separator before each uppercase letter after the first. "HTTPCode" gives
			// "h_t_t_p_code". Passing '\0' turns off separators.
			sb.Append(forceLowerCase ? Char.ToLower(chars[0]) : chars[0]);
			for (var idx = 1; idx < len; idx++)
			{
				var ch = chars[idx];
				if (Char.IsUpper(ch) && (underScoreChar != default(char)))
					sb.Append(underScoreChar);
				sb.Append(forceLowerCase ? Char.ToLower(ch) : ch);
			}

			return sb.ToString();
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// From snake to pascal coding convention ex.</summary>
		/// 
		/// <param name="str">The string candidate.</param>
		/// <param name="prefix">(Optional) The prefix.</param>
		/// <param name="shouldApplyCamelCasing">(Optional) True if should apply camel casing.</param>
		/// 
		/// <returns>A string.</returns>
		/// ------------------------------------------------------------------
		public static string FromSnakeToPascalCodingConventionEx(
			this string? str,
			string? prefix = null,
			bool shouldApplyCamelCasing = false
		)
		{
			if (string.IsNullOrWhiteSpace(str)) return string.Empty;
			// A single character is only recased; no prefix is added.
			if (str!.Length == 1) return shouldApplyCamelCasing ? str.ToLowerInvariant() : char.ToUpperInvariant(str[0]).ToString();

			var retval = str!;
			var newPrefix = string.Empty;
			// The prefix is added only when str does not already start with it.
			if (!string.IsNullOrWhiteSpace(prefix) && !retval.StartsWith(prefix!, StringComparison.CurrentCultureIgnoreCase))
			{
				newPrefix = prefix!;
			}

			if (shouldApplyCamelCasing)
				retval = newPrefix + char.ToLowerInvariant(retval[0]).ToString() + retval.Substring(1);
			else
				retval = newPrefix + char.ToUpperInvariant(retval[0]).ToString() + retval.Substring(1);
			// Each "_x" is replaced by the uppercase letter. Replace acts on every occurrence of
			// that pair at once. A leading or trailing underscore ends the loop: idx > 0 excludes
			// index 0, and the last index has no following character.
			for (var idx = retval.IndexOf('_'); idx > 0 && (idx + 1 < retval.Length); idx = retval.IndexOf('_'))
			{
				var ignore = retval.Substring(idx, 2); // replace '_t' with 'T' (avoid factoring 'Invoice_Total')
				var toBeReplaced = retval.Substring(idx + 1, 1).ToUpper();
				retval = retval.Replace(ignore, toBeReplaced);
			}
			return retval;
		}


		/// <summary>
		/// A negative start counts from the end, clamped at 0. "abcdef" with (-2, 5) gives "ef". A
		/// length past the end is cut at the end of the string.
		/// </summary>
		public static string SubstringEx(this string? str, int startIndex0, int length)
		{
			if (length <= 0) return string.Empty;
			var strLength = str?.Length ?? 0;
			if (strLength <= 0) return string.Empty;

			if (startIndex0 < 0)
			{
				startIndex0 += strLength;
				if (startIndex0 <= 0)
				{
					startIndex0 = 0;
				}
			}
			if (startIndex0 >= strLength)
			{
				return string.Empty;
			}

			var endStrIdx0 = startIndex0 + length - 1;
			if (endStrIdx0 < strLength)
			{
				var subLength = length;
				var retval = str!.Substring(startIndex0, subLength);
				return retval;
			}

			var r2val = str!.Substring(startIndex0);
			return r2val;
		}


		/// <summary>
		/// Returns the text after pattern, then after pattern2 and pattern3 found in order after
		/// it, or null when any one of them is missing. Empty pattern2 and pattern3 are skipped.
		/// </summary>
		public static string? SubstringEx(this string? str, string? pattern, string? pattern2, string? pattern3 = null,
											StringComparison comp = StringComparison.OrdinalIgnoreCase)
		{
			int startIdx = -1;
			string? result = null;
			int i = -1;
			if (string.IsNullOrEmpty(str) || pattern == null || (i = str!.IndexOf(pattern, comp)) < 0)
				return null;

			startIdx = i + pattern.Length;
			if (!string.IsNullOrEmpty(pattern2))
			{
				if ((i = str.IndexOf(pattern2, startIdx, comp)) < 0)
					return null;
				startIdx = i + pattern2!.Length;
			}

			if (!string.IsNullOrEmpty(pattern3))
			{
				if ((i = str.IndexOf(pattern3, startIdx, comp)) < 0)
					return null;
				startIdx = i + pattern3!.Length;
			}

			var origLength = str.Length;
			if (startIdx >= 0)
				result = i >= origLength ? string.Empty : str.Substring(startIdx);

			return result;
		}


		public static string? SubstringEx(this string? str, string? pattern,
			StringComparison comp = StringComparison.OrdinalIgnoreCase
		)
		{
			string? result = null;
			int i = -1;
			if (string.IsNullOrEmpty(str) || pattern == null || (i = str!.IndexOf(pattern, comp)) < 0)
				result = null;
			else
			{
				var startIdx = i + pattern.Length; // IndexOf returns zero-based size, we add the length of the pattern 
													// to avoid "matching" the target patter once again

				result = startIdx < str.Length ? str.Substring(startIdx) : string.Empty;
			}

			return result;
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// evaluates the expression if an exception occurs, <typeparamref name="TReturn"/></summary> is null  
		/// 
		/// <typeparam name="T">   Generic type parameter.</typeparam>
		/// <typeparam name="TReturn">Type of the return.</typeparam>
		/// <param name="obj">   The object.</param>
		/// <param name="tryCallbackHandler">The try callback handler.</param>
		/// <param name="exceptionCallbackHandler">The exception callback handler.</param>
		/// 
		/// <returns>A TReturn.</returns>
		/// ------------------------------------------------------------------
		public static TReturn? TryEvaluateEx<T, TReturn>(this T obj,
			Func<T, TReturn>? tryCallbackHandler,
			Func<T, Exception, TReturn>? exceptionCallbackHandler = null
		) where TReturn : class
		{
			Exception? ex = default;
			TReturn? retval = default;
			if (tryCallbackHandler != null)
			{
				try
				{
					retval = tryCallbackHandler(obj);
				}
				catch (Exception e)
				{
					ex = e;
				}
			}

			if (ex != null && exceptionCallbackHandler != null)
			{
				try
				{
					retval = exceptionCallbackHandler(obj, ex);
				}
				catch
				{
					retval = default;
				}
			}
			return retval;
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// evaluates expression as __expression__.EvaluateEx(evalulator)
		/// </summary>
		/// 
		/// <typeparam name="T">   Generic type parameter.</typeparam>
		/// <typeparam name="TRet">Type of the ret.</typeparam>
		/// <param name="objectToEvaluate">The object to evaluate.</param>
		/// <param name="extraEvalData">Information describing the extra evaluate.</param>
		/// <param name="evalulator">    The evalulator.</param>
		/// 
		/// <returns>A TRet.</returns>
		/// ------------------------------------------------------------------
		public static TRet? EvaluateEx<T, TExtra, TRet>(this T objectToEvaluate, TExtra extraEvalData, Func<T, TExtra, TRet>? evalulator)
		{
			TRet? retval = evalulator == null ? default : evalulator(objectToEvaluate, extraEvalData);
			return retval;
		}


		public static int[] FindCharacterIndexPositionsEx(this string? str,
			char charToFind,
			char otherCharToFind = default
		)
		{
			if (str == null || str.Length <= 0) return new int[] { };
			return FindCharacterIndexPositionsEx(str.ToCharArray(), charToFind, otherCharToFind);
		}


		/// <summary>
		/// Returns an array containing all the index positions (zero based) where the specified characters is found within the the array of characters;
		/// optionally, another character can be specified to also find occurrences thereof.
		/// Note: positions are returned in the order they were found, so for a "XXXYYXXX" string array and the "X" character target,
		/// the positions will be returned as 0, 1, 2, 5, 6, 7.
		/// </summary>
		public static int[] FindCharacterIndexPositionsEx(this char[]? stringCharacters,
			char charToFind,
			char otherCharToFind = default
		)
		{
			if (stringCharacters == null || stringCharacters.Length == 0) return new int[] { };
			// With only one character given, the second comparison looks for the same character
			// again.
			if (otherCharToFind == default) otherCharToFind = charToFind;
			// i is captured by the lambda and incremented as elements are enumerated, so it yields
			// each element's index only because ToArray enumerates once, in order.
			int i = -1; // wasteful!
			var results = stringCharacters.Select((xxxch) => new { xxxch, index0 = ++i })
				.Where(a => (a.xxxch == charToFind) || (a.xxxch == otherCharToFind))
				.Select(a => a.index0)
				.ToArray();
			return results;
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// Splits the given string at each position where a white space occurs (including CR, LF,
		/// TAB, etc) optionally, appending additionalSplitChars to white space chars.
		/// Automatically removes resulting sub-Strings that are empty (only "Empty" result Strings are dropped).</summary>
		/// 
		/// <param name="str">    string to split.</param>
		/// <param name="additionalSplitChars">(Optional) Additional split chars.</param>
		/// 
		/// <returns>Array of NON Empty (see: <seealso cref="string.Empty"/>) result strings.</returns>
		/// ------------------------------------------------------------------
		public static string[] SplitByWhiteSpaceAndRemoveEmptyEntriesEx(this string? str, params char[]? additionalSplitChars)
		{
			string[]? retval = null;
			if ((str != null) && (str.Length > 0))
			{
				var splitCharacterSelector = new[] { ' ', '\t', '\r', '\n', '\f', '\a', '\b', '\v', '\0', (char)0xFF };
				if ((additionalSplitChars != null) && (additionalSplitChars.Length > 0))
				{
					splitCharacterSelector = splitCharacterSelector.Union(additionalSplitChars).ToArray();
				}

				str = str ?? string.Empty;
				retval = str.Split(splitCharacterSelector, StringSplitOptions.RemoveEmptyEntries);
			}
			else
			{
				retval = Array.Empty<string>();
			}
			return retval;
		}


		public static string[] SplitAndRemoveEmptyEntries(this string? str, params char[]? splitChars)
		{
			str = str ?? string.Empty;
			var retval = str.Split(splitChars!, StringSplitOptions.RemoveEmptyEntries);
			return retval;
		}


		public static IList<string> SplitEx(this Regex regex, string? str, bool keepTokens, string? hint = "")
		{
			str = str ?? string.Empty;
			// prepare callback that decides what part of the original string shall be retained for the result...
			var extractionCallback = new Func<Match?, string, string?>((match, substring) =>
			{
				if (!keepTokens && match != null)
				{
					return null;
				}

				return substring;
			});

			// ...and use it
			var retval = regex.SplitEx(str, extractionCallback, hint);
			return retval;
		}


		public static IList<string> SplitEx(this string? str, Regex regex, bool keepTokens, string? hint = "")
		{
			str = str ?? string.Empty;

			// prepare callback that decides what part of the original string shall be retained for the result...
			var extractionCallback = new Func<Match?, string, string?>((match, substring) =>
			{
				if (!keepTokens && match != null)
				{
					return null;
				}

				return substring;
			});

			// ...and use it
			var retval = regex.SplitEx(str, extractionCallback, hint);
			return retval;
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// 
		/// NOTE: valid values: "DD" (or "DAY"), "HH", "MI", "SS", "MILLISECONDS"</summary>
		/// 
		/// <param name="str">        The string candidate</param>
		/// 
		/// <returns>A TimeSpan?.</returns>
		/// ------------------------------------------------------------------
		public static TimeSpan? ToTimeSpanFromNonStandardFormat(this string? str)
		{
			TimeSpan? retval = null; // ms SQL *day part* value is like: *DD* (*days*), *HH* (*hours*), *MI* (*minutes*), *SS* (*seconds*)
			if (!string.IsNullOrWhiteSpace(str))
			{
				Regex parser = new Regex("(?<val>[0-9]+)(\\s*)(?<uom>[a-z]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
				int stdyears = 0;
				int days = 0;
				int hours = 0;
				int minutes = 0;
				int seconds = 0;
				int milli = 0;
				foreach (Match m in parser.Matches(str))
				{
					// int.Parse throws OverflowException when a run of digits exceeds Int32.
					var val = int.Parse(m.Groups["val"].Value);
					var uom = m.Groups["uom"].Value;

					if (uom.StartsWith("da", StringComparison.InvariantCultureIgnoreCase)
						|| uom.StartsWith("dy", StringComparison.InvariantCultureIgnoreCase)
						|| uom.StartsWith("dd", StringComparison.InvariantCultureIgnoreCase)
						)
						days = val;
					else if (uom.StartsWith("hr", StringComparison.InvariantCultureIgnoreCase)
						|| uom.StartsWith("hh", StringComparison.InvariantCultureIgnoreCase)
						|| uom.StartsWith("hour", StringComparison.InvariantCultureIgnoreCase)
						)
						hours = val;
					else if (uom.StartsWith("mi", StringComparison.InvariantCultureIgnoreCase)
						&& !uom.StartsWith("milli", StringComparison.InvariantCultureIgnoreCase))
						minutes = val;
					else if (uom.StartsWith("sec", StringComparison.InvariantCultureIgnoreCase)
						|| uom.StartsWith("ss", StringComparison.InvariantCultureIgnoreCase)
						)
						seconds = val;
					else if (uom.StartsWith("milli", StringComparison.InvariantCultureIgnoreCase))
						milli = val;
					else if (uom.StartsWith("stdye", StringComparison.InvariantCultureIgnoreCase)
						|| uom.StartsWith("stdyr", StringComparison.InvariantCultureIgnoreCase)
						)
						stdyears = val;
				}
				// A standard year is exactly 365 days, so 2stdyr adds 730 days.
				days += stdyears > 0 ? 365 * stdyears : 0;
				// The TimeSpan constructor normalises overflowing parts, so 90mi becomes 1:30:00.
				retval = new TimeSpan(days, hours, minutes, seconds, milli);
			}
			return retval;
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// Converts string to a regex.</summary>
		///
		/// <param name="pattern">    The pattern.</param>
		/// 
		/// <returns>pattern as a Regex.</returns>
		/// ------------------------------------------------------------------
		public static Regex ToRegex(this string pattern, bool ignoreCase = true, RegexOptions options = RegexOptions.None)
		{
			// ExplicitCapture is always added, so unnamed groups do not capture. The default
			// placeholder regex relies on this.
			options |= RegexOptions.ExplicitCapture | (ignoreCase ? RegexOptions.IgnoreCase : default);
			pattern = !string.IsNullOrEmpty(pattern) ? pattern : "^$";
			var retval = new Regex(pattern, options);
			return retval;
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// Converts string to a regex.</summary>
		/// 
		/// <param name="pattern">    The pattern.</param>
		/// 
		/// <returns>pattern as a Regex.</returns>
		/// ------------------------------------------------------------------
		public static Regex ToRegex(this StringBuilder pattern, bool ignoreCase = true, RegexOptions options = RegexOptions.None)
			=> pattern.ToString().ToRegex(ignoreCase, options);


		/// ------------------------------------------------------------------
		/// <summary>
		/// To the enum.</summary>
		/// 
		/// <typeparam name="T">Generic type parameter.</typeparam>
		/// <param name="str">        The string.</param>
		/// <param name="ignoreCase">(Optional) True to ignore case.</param>
		/// 
		/// <returns>A T?.</returns>
		/// ------------------------------------------------------------------
		public static Nullable<T> ToEnum<T>(this string? str, bool ignoreCase = true)
			where T : struct => (str == default)
				? default
				: Enum.TryParse<T>(str, ignoreCase, out T result) ? new Nullable<T>(result) : default;


		/// <summary>
		/// Calls valueProviderFactory with 0, 1, 2 and so on until it returns null or maxIterations
		/// is reached. A maxIterations of zero or less means no limit.
		/// </summary>
		public static StringBuilder AppendUntilNull(
			this StringBuilder stringBuilder,
			int maxIterations,
			string? optionalStringFormat,
			Func<int, object?>? valueProviderFactory
		)
		{
			stringBuilder = stringBuilder ?? new StringBuilder();
			optionalStringFormat = (optionalStringFormat != null) && (optionalStringFormat.Length == 0)
				? null
				: optionalStringFormat;
			if (maxIterations <= 0)
				maxIterations = Int32.MaxValue;

			if (valueProviderFactory == null)
			{
				if (optionalStringFormat != null)
					stringBuilder.Append(optionalStringFormat);
			}
			else
			{
				for (var idx = 0; idx < maxIterations; idx++)
				{
					var value = valueProviderFactory(idx);
					if (value == null)
						break;

					if (optionalStringFormat == null)
						stringBuilder.Append(value);
					else
						stringBuilder.AppendFormat(optionalStringFormat, value);
				}
			}
			return stringBuilder;
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// Determines whether is like ex.</summary>
		/// 
		/// <param name="str">     The string candidate (not nullable).</param>
		/// <param name="pattern">The pattern (not nullable).</param>
		/// 
		/// <returns>True if it succeeds, false if it fails.</returns>
		/// ------------------------------------------------------------------
		public static bool IsLikeEx(this string? str, string? pattern)
		{
			// Wildcard match with '?' (any one char), '#' (one digit), ' ' (one whitespace char),
			// '*' (any run) and '[set]' or '[!set]'. Two null inputs match each other; one null
			// input never matches.
			int strMax, patternMax;

			if (str == null || pattern == null)
				return str == pattern;

			strMax = str.Length;
			patternMax = pattern.Length;

			// when matching a string and a pattern inside this we have to take two pointer:
			// one for the string (t) and one for the pattern (b) and move them at the 
			// same time comparing the chars they are pointing to
			int iT = 0; // pointer in the string
			int iP = 0; // pointer in the pattern

			// loop the string
			while (iP < patternMax)
			{
				// '?' advances iT without checking bounds, so iT can pass strMax; once it does, no
				// later pattern character can match.
				if (iT > strMax)
					return false;

				// grad the char in the pattern pointed by b
				char cP = pattern[iP++];


				switch (cP)
				{
				case '[':
                    {
						// A '!' right after '[' inverts the set, so "[!0-9]" accepts any character
						// that is not a digit.
						var hasNotOrIsInStarting = (iP < pattern.Length) && (pattern[iP] == '!');	// starting with '!'?
						if (hasNotOrIsInStarting) iP += 1; // if so, skip [ and ! and continue.

						// If there is no closing ']', iEnd falls back to strMax. That value is a
						// length in the candidate string, not in the pattern, so the Substring
						// below depends on the two lengths.
						var iEnd = pattern.IndexOf(']', iP);	// look for the end of the round bracket
						if (iEnd < 0)		// if it could not be found, looks for the end of the string.
							iEnd = strMax;

                        HashSet<char> hash = CharListToSetInternal(pattern.Substring(iP, iEnd - iP)); // get the char set, including sets.
						iP = iEnd + 1; // go to the char


						// check if the char in the string is in the hashset value
						if (iT >= strMax || hash.Contains(str[iT]) == hasNotOrIsInStarting)
							return false;	// not equal

						iT++; // more on the string
					}
					break;

				case '?': // match every type of char
					iT++;
					break;

				case '#': // match every digit
					if (iT >= strMax || !char.IsDigit(str[iT]))
						return false;

					iT++;
					break;

				case ' ': // match every space
					if (iT >= strMax || !char.IsWhiteSpace(str[iT]))
						return false;

					iT++;
					break;

				case '*': // match 0 or more chars
                    {
						// '*' tries each later position in the string in turn and matches the rest
						// of the pattern from there, so "a*b" is like "axbyb".
						if (iP < patternMax)
						{ // if it's not the last char(<: has been already incremented), do advanced stuff
							var restPattern = pattern.Substring(iP); // the rest of the pattern after '*'
							for (var iFind = iT; iFind <= strMax; iFind++)
							{
								if (IsLikeEx(str.Substring(iFind), restPattern))
									return true;
							}
							return false;
						}
						else // otherwise end with true
							iT = strMax;
					}
					break;

				default:
					// normal checking: if it's not the same, end with false
					if ((iT >= strMax) || cP != str[iT])
						return false;
					iT++;
					break;
				}
			}

			// have we got to the end of the string?
			return iT == strMax;
		}


		/// ------------------------------------------------------------------
		/// <summary>
		/// This could be implemented as an extension method on an array or collection. since there are different character groups in
		/// example: [a-zA-Z] we can not simply separate the chars in the brakets
		/// because of the hypen -
		/// the chars between each two hypens make up a group, and we want to put all chars in this group into the same set
		/// so first of all we search all hypens
		/// then we loop thrue and check if the next char is a hypen. if so: take the char before us and the one after it as bounds for the loop
		/// in the loop we can simply add every char in the range
		/// it is possible we have a invalid set like [a-] or something.
		/// in this case we accept also the last char before hypen. so the above example would result in [a-a] --> a
		/// if there are two hypens in a row we ignore the last one.
		/// </summary>
		/// 
		/// <param name="charList">list of chars.</param>
		/// 
		/// <returns>A hash Set&lt;char&gt;</returns>
		/// ------------------------------------------------------------------
		/// <see cref="http://www.codeproject.com/Articles/23975/A-Csharp-TSQL-Like-Function"/>
		static HashSet<char> CharListToSetInternal(string charList)
		{
			var hash = new HashSet<char>();
			int iMax = charList.Length;

			for (int i = 0; i < iMax; i++)
			{
				// look if the next char is a hypen
				if ((i + 1 < iMax) && (charList[i + 1] == '-'))
				{
					// the start char
					char cStart = charList[i++];
					// skip the hypen
					i++;

					// the end char
					char cEnd = (char)0;
					if (i < charList.Length)
						cEnd = charList[i++];

					// If cStart is greater than cEnd, as in "z-a", the loop adds nothing.
					for (int j = (int)cStart; j <= (int)cEnd; j++)
					{
						// add the char
						hash.Add((char)j);
					}
				}
				else
				{
					// if it is no hypen, simply add the char itself
					hash.Add(charList[i]);
				}
			}
			return hash;
		}


		/// <summary>
		/// Abbreviations reuse the numeric values of the full names, so each converts directly to
		/// the matching DayOfWeek.
		/// </summary>
		internal enum PelmeviaDaysOfWeekWithAbbreviations : int
		{
			Sunday = 0,
			Monday = 1,
			Tuesday = 2,
			Wednesday = 3,
			Thursday = 4,
			Friday = 5,
			Saturday = 6,
			Sun = 0,
			Mon = 1,
			Tue = 2,
			Tues = 2,
			Wed = 3,
			Wednes = 3,
			Thu = 4,
			Thurs = 4,
			Fri = 5,
			Sat = 6,
		}
	}
}
