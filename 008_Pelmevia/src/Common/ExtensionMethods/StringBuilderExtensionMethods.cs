/*
 * Extension and static helpers for strings, string builders, dictionaries and regular expressions:
 * placeholder replacement, substring and regex splitting, trimming and truncating, parsing text
 * into typed values, dates, URIs and time spans, and simple wildcard and operator matching.
 * Placeholder replacement flows from the flat-list ReplaceEx through the dictionary Append helper
 * into the dictionary ReplaceEx, which hands the text to the callback form of SplitEx and rebuilds
 * it piece by piece. TestStringEx relies on ContainsAllPatternsSequentially to read its operator,
 * TryParseValueOrNullable falls back to TryParseValue, and IsLikeEx uses CharListToSetInternal for
 * bracket sets. The only shared state is the read-only _whiteSpaceChars array used by the trim
 * helpers, so the methods need no call order.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Newtonsoft.Json;

using Pelmevia.Common;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.PropertyDescriptors;

namespace Pelmevia.Common.ExtensionMethods
{
   /// <summary>
   /// Holds only static members; the sole static field is the read-only character array below, so
   /// every method works purely on its arguments.
   /// </summary>
   public static class StringBuilderExtensionMethods
    {
      /// <summary>
      /// Reads the list as alternating key, value entries and writes them into the dictionary, so a
      /// later duplicate key overwrites an earlier one. Null keys are skipped and null values are
      /// stored as empty strings. The same dictionary is returned for chaining.
      /// </summary>
      public static Dictionary<string, string> Append(this Dictionary<string, string> dictionary, IList<string> oldAndNewValuePairs)
      {
         // The bound is one less than the count so the pair loop never reads past a trailing key
         // that has no value; a null or empty list gives -1 and nothing runs.
         var dictOldAndNewValueCount = (oldAndNewValuePairs?.Count ?? 0) - 1;
         for (int dictindex = 0; dictindex < dictOldAndNewValueCount; dictindex += 2)
         {
            var oldValue = oldAndNewValuePairs[dictindex];
            if (oldValue != null)
               dictionary[oldValue] = oldAndNewValuePairs[dictindex + 1] ?? String.Empty;
         }
         // An even bound means the count was odd, leaving one key without a value. Example: five
         // entries give bound 4, the loop pairs indexes 0–1 and 2–3, and the key at index 4 is
         // stored with an empty value. Four entries give bound 3, which is odd, so this block is
         // skipped.
         if ((dictOldAndNewValueCount & 0x1) == 0)
         {
            var oldValue = oldAndNewValuePairs[dictOldAndNewValueCount];
            if (oldValue != null)
               dictionary[oldValue] = String.Empty;
         }

         return dictionary;
      }
   

      /// <summary>
      /// Creates the dictionary when it is null, so callers must use the returned reference; an
      /// existing key is overwritten rather than rejected.
      /// </summary>
      public static Dictionary<string, string> AppendNameValuePair(this Dictionary<string, string> dictionary, string key, string value)
      {
         dictionary = dictionary ?? new Dictionary<string, string>();
         dictionary[key] = value;
         return dictionary;
      }

      /// <summary>
      /// Calls the provider for index 0, 1, 2 and so on while the continue callback returns true,
      /// appending each non-null argument array with a format. Each element of the returned array
      /// fills {0}, {1} and so on in the format.
      /// </summary>
      public static StringBuilder AppendFormatEx(this StringBuilder sb, string firstFormatter, string subsequentFormatter, Func<int, bool> shouldContinueCallback, Func<int, string[]> provider)
      {
         // Each format falls back to the other, so passing only one uses it for every appended
         // item.
         subsequentFormatter = subsequentFormatter ?? firstFormatter;
         firstFormatter = firstFormatter ?? subsequentFormatter;
         // The flag clears only after something is appended, so leading null results do not use up
         // the first format. Example: first "{0}", subsequent ", {0}" and values a, null, b give
         // "a, b".
         bool isFirstIteration = true;
         for (var index0 = 0; shouldContinueCallback(index0); index0++)
         {
            var args = provider(index0);
            if (args != null)
            {
               sb.AppendFormat(isFirstIteration ? firstFormatter : subsequentFormatter, args);
               isFirstIteration = false;
            }
         }
         return sb;
      }
      /// <summary>
      /// Same loop as the array overload, but the provider returns a single string that fills {0};
      /// null strings are skipped without using up the first format.
      /// </summary>
      public static StringBuilder AppendFormatEx(this StringBuilder sb, string firstFormatter, string subsequentFormatter, Func<int, bool> shouldContinueCallback, Func<int, string> provider)
      {
         subsequentFormatter = subsequentFormatter ?? firstFormatter;
         firstFormatter = firstFormatter ?? subsequentFormatter;
         bool isFirstIteration = true;
         for (var index0 = 0; shouldContinueCallback(index0); index0++)
         {
            var arg = provider(index0);
            if (arg != null)
            {
               sb.AppendFormat(isFirstIteration ? firstFormatter : subsequentFormatter, arg);
               isFirstIteration = false;
            }
         }
         return sb;
      }
      /// <summary>
      /// Formats every list entry in order, using the first format for index 0 and the subsequent
      /// format after it; null entries are not skipped and format as empty text.
      /// </summary>
      public static StringBuilder AppendFormatEx(this StringBuilder sb, string firstFormatter, string subsequentFormatter, IList<string> list)
      {
         subsequentFormatter = subsequentFormatter ?? firstFormatter;
         firstFormatter = firstFormatter ?? subsequentFormatter;
         // A null list is treated as empty, so nothing is appended.
         for (int i = list?.Count ?? 0, index0 = 0; index0 < i; index0++)
         {
            sb.AppendFormat(index0 > 0 ? subsequentFormatter : firstFormatter, list[index0]);
         }
         return sb;
      }
      /// <summary>
      /// Maps each StringComparison member to the StringComparer with the same rules, so the
      /// dictionary-based ReplaceEx can be driven by a StringComparison.
      /// </summary>
      public static StringComparer GetStringComparer(StringComparison comparison)
      {
         // Any value outside the six handled members falls back to ordinal ignore-case comparison.
         StringComparer comparer = StringComparer.OrdinalIgnoreCase;
         switch (comparison)
         {
            case StringComparison.Ordinal:
               comparer = StringComparer.Ordinal;
               break;
            case StringComparison.OrdinalIgnoreCase:
               comparer = StringComparer.OrdinalIgnoreCase;
               break;
            case StringComparison.InvariantCulture:
               comparer = StringComparer.InvariantCulture;
               break;
            case StringComparison.InvariantCultureIgnoreCase:
               comparer = StringComparer.InvariantCultureIgnoreCase;
               break;
            case StringComparison.CurrentCulture:
               comparer = StringComparer.CurrentCulture;
               break;
            case StringComparison.CurrentCultureIgnoreCase:
               comparer = StringComparer.CurrentCultureIgnoreCase;
               break;
         }
         return comparer;
      }

      /// <summary>
      /// Converts the comparison to a comparer and delegates to the StringComparer overload, which
      /// does the actual replacement.
      /// </summary>
      public static string ReplaceEx(this string str, StringComparison comparer, Regex placeHolderRegex, IDictionary<string, string> dictionaryOldNewValues)
      {
         var stringComparer = GetStringComparer(comparer);
       return ReplaceEx(str, stringComparer, placeHolderRegex, dictionaryOldNewValues);
      }

      /// <summary>
      /// Replaces a substring within a string. The substring is not a regular expression
      /// </summary>
      /// <param name="str"></param>
      /// <param name="substring"></param>
      /// <param name="replacementPattern"></param>
      ///<param name="comparison">The comparison type to use</param>
      /// <returns></returns>
      public static string ReplaceSubstringEx(this string str, string substring, string replacementPattern, StringComparison comparison = StringComparison.InvariantCultureIgnoreCase)
      {
         // The split returns the text between matches with the replacement inserted where each
         // match was, so joining the pieces yields the replaced string. An empty list means the
         // input or substring was null or empty, or the substring was longer, and the input is
         // returned unchanged.
         var subStrings = SplitBySubstringInvariantIgnorecaseEx(str, substring, replacementPattern, comparison);
         var subStringCount = subStrings.Count;
         if (subStringCount == 0)
            return str;
         // A single piece equal to the input means no match was found, so the join is skipped and
         // the original instance is returned.
         if (subStringCount > 1 || subStrings[0] != str)
         {
            str = String.Join("", subStrings);
         }
         return str;
      }

      /// <summary>
      /// Walks the string with IndexOf from just past the previous match and returns the text
      /// pieces with the replacement value added as a separate entry for each match. With the
      /// default null replacement each match appears as a null entry.
      /// </summary>
      public static List<string> SplitBySubstringInvariantIgnorecaseEx(this string str, string substring, string replacementPattern = null, StringComparison comparison = StringComparison.InvariantCultureIgnoreCase)
      {
         int pi0EndOfString = str?.Length ?? 0, pi0EndOfSubstring = substring?.Length ?? 0;
         // Returns an empty list, not a list holding the input, when either string is null or
         // empty or the substring cannot fit.
         if (!(pi0EndOfString > 0 && pi0EndOfSubstring > 0) || pi0EndOfSubstring > pi0EndOfString)
            return new List<string>();
         var list = new List<string>();
         int prevIndex = 0;
         while (true)
         {
            // The search starts just past the previous match, so matches never overlap: "aaa"
            // split on "aa" gives [replacement, "a"].
            var index = str.IndexOf(substring, prevIndex, comparison);
            if (index < 0)
            {
               // Only a non-empty tail is added, so a string ending in a match yields no trailing
               // empty entry.
               if (prevIndex >= 0 && prevIndex < pi0EndOfString)
               {
                  // With no earlier entries the whole input is added as the single piece, which
                  // lets ReplaceSubstringEx detect the no-match case.
                  var subString = list.Count == 0 ? str : str.Substring(prevIndex, pi0EndOfString - prevIndex);
                  list.Add(subString);
               }
               break;
            }

            // A match right at the start or right after another match adds only the replacement,
            // so no empty strings appear between adjacent matches.
            if (index == prevIndex)
            {
               list.Add(replacementPattern);
            }
            else
            {
               var subString = str.Substring(prevIndex, index - prevIndex);
               list.Add(subString);
               list.Add(replacementPattern);
            }
            // The next search position advances by the substring's own length. Example: "aXbX"
            // with "x" gives "a", R, "b", R, and the search from index 4 finds nothing, so there
            // is no tail.
            prevIndex = index + pi0EndOfSubstring;
         }

         return list;
      }
      /// <summary>
      /// Rebuilds the text by passing it through SplitEx with the placeholder regex: unmatched text
      /// is copied, each matched token is looked up whole (including its "$(" or "${" and closing
      /// bracket) and replaced when found, or kept as-is when not. A null or empty input yields an
      /// empty string.
      /// </summary>
      public static string ReplaceEx(this string str, StringComparer comparer, Regex placeHolderRegex, IDictionary<string, string> dictionaryOldNewValues)
      {
         if (!string.IsNullOrEmpty(str))
         {
            // The default pattern matches $(NAME) or ${NAME} with letters, digits and underscores;
            // ToRegex makes it ignore case, so lowercase names match as well.
            placeHolderRegex = placeHolderRegex ?? ToRegex("(\\$\\([A-Z0-9_]+\\))|(\\$\\{[A-Z0-9_]+\\})");
            // The caller's dictionary is used directly only when it is a Dictionary whose comparer
            // is the same object as the one passed in; otherwise its entries are copied under that
            // comparer, or under invariant ignore-case when none is given.
            var dict = (dictionaryOldNewValues is Dictionary<string, string>) && (((Dictionary<string, string>)dictionaryOldNewValues).Comparer == comparer) ?
               dictionaryOldNewValues :
               new Dictionary<string, string>(dictionaryOldNewValues, comparer ?? StringComparer.InvariantCultureIgnoreCase);

            StringBuilder sb = new StringBuilder();
            // The callback returns null so SplitEx collects nothing itself; all output goes into
            // the builder in the order SplitEx reports pieces and matches.
            SplitEx(placeHolderRegex, str, (match, value) =>
            {
               if (match == null)
                  sb.Append(value);
               else
               {
                  // Example: with key "$(HOME)" mapped to "c:\home", the text "$(HOME)/bin"
                  // becomes "c:\home/bin", while "$(OTHER)" with no entry stays in the output
                  // unchanged.
                  var strReplacement = dict.TryGetValue(value, out string val) ? val : value;
                  sb.Append(strReplacement);
               }
               return null;
            });
            str = sb.ToString();
         }
         else
         {
            str = String.Empty;
         }

         return str;
      }


      /// <summary>
      /// Replaces each character that char.IsLetterOrDigit rejects with the replacement text, so
      /// "a-b c" becomes "a_b_c". Unicode letters and digits are kept, and a null input yields an
      /// empty string.
      /// </summary>
      public static string ReplaceNonAlphaNumerics(this string str, string replace = "_")
      {
       // An empty replacement is turned into null so that non-alphanumeric characters are dropped
       // instead of replaced: "a-b" becomes "ab".
       if (replace != null && replace.Length == 0)
       {
          replace = null;
       }
       if (str != null)
       {
         bool hasReplaced = false;
         StringBuilder sb = new StringBuilder();
         foreach (var ch in str.ToCharArray())
         {
            if (char.IsLetterOrDigit(ch))
            {
               sb.Append(ch);
            }
            else
            {
               hasReplaced = true;
               if (replace != null)
                  sb.Append(replace);
            }
         }
         // When every character was kept, the original instance is returned instead of the rebuilt
         // copy.
         if(hasReplaced)
          str = sb.ToString();
       }
       else
       {
         str = String.Empty;
       }

       return str;
      }

      /// <summary>
      /// replaces the $(KEY_NAMES) in the test string using the dictionary key/value pairs
      /// </summary>
      /// <param name="str"></param>
      /// <param name="comparer"></param>
      /// <param name="placeHolderRegex"></param>
      /// <param name="oldAndNewValuePairs">[0] =$(HOME) [1]= c:\home; </param>
      /// <returns></returns>
      public static string ReplaceEx(this string str, StringComparer comparer, Regex placeHolderRegex, params string[] oldAndNewValuePairs)
      {
         // A null or empty input is returned as it is, so null stays null here, unlike the
         // dictionary overload, which returns an empty string.
         if (!string.IsNullOrEmpty(str))
         {
            // The flat list is paired into the dictionary by the Append helper, under the given
            // comparer or invariant ignore-case when none is given.
            var dictOldAndNewValue = new Dictionary<string, string>(comparer ?? StringComparer.InvariantCultureIgnoreCase).
                  Append(oldAndNewValuePairs);
            // When comparer is null the dictionary's comparer differs from it, so the dictionary
            // overload copies the entries once more under invariant ignore-case; the result is the
            // same.
            str = ReplaceEx(str, comparer, placeHolderRegex, dictOldAndNewValue);
         }
         return str;
      }

      /// <summary>
      /// Appends each parameter's text to the string through a StringBuilder; a null string counts
      /// as empty and null parameters add nothing.
      /// </summary>
      static public string Append(this string str, params object[] parameters)
      {
         str = str ?? String.Empty;
         int parameterLength = parameters?.Length ?? 0;
         if (parameterLength > 0)
         {
            var sb = new StringBuilder().Append(str);
            for (int index0 = 0; index0 < parameterLength; index0++)
            {
               // StringBuilder.Append(object) writes each value's ToString text.
               sb.Append(parameters[index0]);
            }
            str = sb.ToString();
         }

         return str;
      }
      /// <summary>
      /// Finds the target type's public static TryParse(string, out T) through reflection and
      /// invokes it, so any type with that method can be parsed. Types without one return false
      /// with the default value.
      /// </summary>
      static public bool TryParseValue<T>(this string stringValue, out T convertedValue)
      {
         var targetType = typeof(T);
         // A string target is returned unchanged, including null, and always counts as success.
         if (targetType == typeof(string))
         {
            convertedValue = (T)(object)stringValue;
            return true;
         }
         // For a nullable target, null or empty text is a successful parse to null; otherwise the
         // underlying type's TryParse is used, so "42" as int? calls int.TryParse.
         bool isNullableType = targetType.IsGenericType && targetType.GetGenericTypeDefinition() == typeof(Nullable<>);
         if (isNullableType)
         {
            if (string.IsNullOrEmpty(stringValue))
            {
               convertedValue = default(T);
               return true;
            }
            else
            {
               targetType = new NullableConverter(targetType).UnderlyingType;
            }

         }
         // The second parameter type must be the by-ref form of the target for GetMethod to match
         // an out parameter.
         var methodParams = new Type[]{typeof(string), targetType.MakeByRefType()};
         MethodInfo methodInfoTryParse = targetType.GetMethod("TryParse", methodParams);
         if (methodInfoTryParse == null)
         {
            convertedValue = default(T);
            return false;
         }
         object[] funcParams = new object[] { stringValue, null };
         // Invoke with a null target calls the static method, and reflection writes the out value
         // back into the second slot of the argument array.
         bool success = (bool)methodInfoTryParse.Invoke(null, funcParams);
         if (!success)
         {
            convertedValue = default(T);
            return false;
         }
         // The boxed underlying value unboxes directly into T, including a nullable T.
         convertedValue = (T)funcParams[1];
         return true;
      }

      /// <summary>
      /// Accepts only strings that contain "://" after at least one character and that
      /// Uri.IsWellFormedUriString accepts as absolute.
      /// </summary>
      public static bool IsValidAbsoluteUri(this string uriString)
      {
         int length = uriString?.Length ?? 0;
         // scheme:// - must at least have 
         int indexOfSchemaDelim = (length > (2 + "://".Length) ? uriString.IndexOf("://") : 0);
         bool isValidUri = (length > 0 && indexOfSchemaDelim > 0 && indexOfSchemaDelim < length) ? Uri.IsWellFormedUriString(uriString, UriKind.Absolute) : false;
         return isValidUri;
      }

      /// <summary>
      /// Converts the builder's text and delegates to the string overload, so a null builder is
      /// handled there as a null string.
      /// </summary>
      public static Uri ToUri(this StringBuilder uriStringBuilder, bool shouldThrowException, string defaultSchemaIfMissing = "http://", UriKind kind = UriKind.Absolute)
      {
         return ToUri(uriStringBuilder?.ToString(), shouldThrowException, defaultSchemaIfMissing, kind);
      }

      /// <summary>
      /// Returns the parsed Uri, or null when Uri.TryCreate rejects the text; null input is parsed
      /// as an empty string.
      /// </summary>
      public static Uri ToUriOrNull(this string uriString, UriKind kind = UriKind.Absolute)
      {
         Uri uri = null;
         if (!Uri.TryCreate(uriString ?? string.Empty, kind, out uri))
         {
            uri = null;
         }

         return uri;
      }
      public static Uri ToUri(this string uriString, bool shouldThrowException, string defaultSchemaIfMissing = "http://", UriKind kind = UriKind.Absolute)
      {
         Uri uri = null;
         if (!uriString.IsNullOrEmpty())
         {
            if (!Uri.TryCreate(uriString, kind, out uri))
            {
               if (!string.IsNullOrEmpty(defaultSchemaIfMissing))
               {
                  // The reassigned string, including the added scheme, is the text shown in the
                  // exception message when both attempts fail.
                  uriString = defaultSchemaIfMissing + uriString;
                  if (!Uri.TryCreate(uriString, kind, out uri))
                  {
                     uri = null;
                  }
               }
            }
         }

         // Null or empty input also leaves the Uri null, so it throws here too when an exception
         // was requested, and otherwise returns null.
         if ((uri == null) && shouldThrowException)
         {
            var msg = $"Conversion of uri string '{uriString}' to UriKind.{kind.ToString()} has failed";
            // The caller asked for an exception, so a failure is reported by throwing.
            throw new System.UriFormatException(msg);
         }

         return uri;
      }

      /// <summary>
      /// Parses with DateTime.TryParseExact using the current culture, returning null for blank
      /// input or when no format matches.
      /// </summary>
      public static DateTime? TryParseExactDateEx(this string str, DateTimeStyles? style, bool allowWhiteOrAnySpace, params string[] formats)
      {
         var styles = style ?? DateTimeStyles.None;
         if (styles == DateTimeStyles.None)
         {
            // Only with no styles and exactly one format of "o", "O" or "0" is the format switched
            // to "o" with round-trip styles; that entry is overwritten in the array passed in.
            if (formats != null && formats.Length == 1 && formats[0].IsEqualToAny(StringComparison.OrdinalIgnoreCase, "o","O","0"))
            {
               formats[0] = "o";//force universal format for this since it does not TryParseExact with timezone attached ex "2020-10-07T13:06:18.265-04:00".
              
               styles = DateTimeStyles.RoundtripKind;
            }
         }
         if (allowWhiteOrAnySpace)
            styles |= DateTimeStyles.AllowWhiteSpaces;
         // With no formats or a single null format, year-first dates separated by dots, dashes or
         // slashes are accepted.
         if ((formats?.Length ?? 0) <= 0 || (formats.Length == 1 && formats[0] == null))
         {
            formats = new string[] { "yyyy.MM.dd", "yyyy-MM-dd", "yyyy/MM/dd" };
         }

         // DateTime.TryParseExact throws when RoundtripKind is combined with AssumeLocal,
         // AssumeUniversal or AdjustToUniversal, so those flags are cleared first.
         if (styles.HasFlag(DateTimeStyles.RoundtripKind))
         {
            styles &= ~DateTimeStyles.AssumeUniversal;
            styles &= ~DateTimeStyles.AdjustToUniversal;
            styles &= ~DateTimeStyles.AssumeLocal;
            styles &= ~DateTimeStyles.AssumeLocal;
         }
         if (!string.IsNullOrWhiteSpace(str) && DateTime.TryParseExact(str, formats, null, styles, out var dt))
         {
            return dt;
         }
         return null;
      }




      /// <summary>
      /// Shared by the trim helpers. Besides space, tab, CR and LF it holds other control
      /// characters, NUL, 'ÿ' and the byte-order mark U+FEFF.
      /// </summary>
      private readonly static char[] _whiteSpaceChars = new char[] { ' ', '\t', '\r', '\n', '\u000C', '\u0007', '\u0008', '\u000B', '\u000C', '\u0000', 'ÿ', '\uFEFF' };

      /// <summary>
      /// Trims both ends, cuts to maxLength and trims the end again so the cut leaves no trailing
      /// whitespace. Example: "  abc def " with 4 gives "abc def", then "abc ", then "abc".
      /// </summary>
      public static string TrimWhitespacesAndTruncate(this string str, int maxLength, bool trimWhiteSpaces = true)
      {
         if (str != null)
         {
            str = str.Trim(_whiteSpaceChars);
            if (str.Length > maxLength)
               str = str.Substring(0, maxLength).TrimEnd(_whiteSpaceChars);
         }
         return str;
      }
      /// <summary>
      /// Trims the start with the shared set plus any extra characters, merged by Union so
      /// duplicates collapse; null or empty input is returned as-is.
      /// </summary>
      public static string TrimStartWhiteSpaceEx(this string str, char[] additionalTrimChars = null)
      {
         if (str != null && str.Length > 0)
         {
            var trimChars = (additionalTrimChars == null || additionalTrimChars.Length == 0) ? _whiteSpaceChars : _whiteSpaceChars.Union(additionalTrimChars).ToArray();
            str = str.TrimStart(trimChars);
         }
         return str;
      }

      /// <summary>
      /// Same merge as the start trim, applied to the end of the string.
      /// </summary>
      public static string TrimEndWhiteSpaceEx(this string str, char[] additionalTrimChars = null)
      {
         if (str != null && str.Length > 0)
         {
            var trimChars = (additionalTrimChars == null || additionalTrimChars.Length == 0) ? _whiteSpaceChars : _whiteSpaceChars.Union(additionalTrimChars).ToArray();
            str = str.TrimEnd(trimChars);
         }
         return str;
      }

      /// <summary>
      /// Same merge as the start trim, applied to both ends.
      /// </summary>
      public static string TrimWhiteSpaceEx(this string str, char[] additionalTrimChars = null)
      {
         if (str != null && str.Length > 0)
         {
            var trimChars = (additionalTrimChars == null || additionalTrimChars.Length == 0) ? _whiteSpaceChars : _whiteSpaceChars.Union(additionalTrimChars).ToArray();
            str = str.Trim(trimChars);
         }
         return str;
      }

      /// <summary>
      /// parses the substring. If shouldTrimEnd is true does not include trailing spaces, nuls.
      /// if numChars is 0 an empty string will be returned
      /// if numChars is -ve then -ve numChars will be considered from start, and numChars + length of string will be consider from end style
      /// </summary>
      /// <param name="str"></param>
      /// <param name="numChars"></param>
      /// <param name="shouldTrimEnd"></param>
      /// <returns></returns>
      public static string SubstringEx(this string str, int numChars, bool shouldTrimEnd = true)
      {
         // Null is turned into an empty string, so the method never returns null.
         str = str ?? String.Empty;
         if (str == null)
            return str;
         if (numChars == 0)
            return String.Empty;
         int strLength = str.Length;
         // A positive count keeps the first numChars characters; a negative count keeps the last
         // -numChars characters. Example: "abcdef" with -2 starts at 4 and gives "ef"; with -10
         // the start is negative and the whole string is kept.
         if (numChars > 0)
            str = numChars < strLength ? str.Substring(0, numChars) : str;
         else
         {
            int startIndex = numChars + strLength;
            str = startIndex > 0 ? str.Substring(startIndex) : str;
         }
         if (shouldTrimEnd)
            str = str.TrimEnd(new char[]{' ', '\t', '\r', '\n', '\u0007', '\u0008', '\f', '\v', 'ÿ', '\0'});
         return str;
      }


      /// <summary>
      /// Returns null for null or empty text or a failed parse, so callers can tell "no value" from
      /// a parsed default.
      /// </summary>
      public static T? TryParseValueOrNullable<T>(this string value, string dateTimeExactFormat = null, DateTimeStyles datetTimeGlobalizationStyle = DateTimeStyles.None) where T : struct
      {
         T? returnValue = null;
         var type = typeof(T);
         if (!string.IsNullOrEmpty(value))
         {
            if (typeof(bool) == type)
            {
               if (string.Compare(value, "ON", StringComparison.InvariantCultureIgnoreCase) == 0)
                  returnValue = (T?)(object)true;
               else if (string.Compare(value, "OFF", StringComparison.InvariantCultureIgnoreCase) == 0)
                  returnValue = (T?)(object)false;
               else
               {
                  var result = default(decimal);
                  // Only the first character is tested, so any word starting with one of these
                  // letters is read as a boolean before the number test runs.
                  var ch = char.ToUpper(value[0]);
                  if (ch == 'T' || ch == 'Y' || ch == 'A')
                     returnValue = (T?)(object)true;
                  else if (ch == 'F' || ch == 'N' || ch == 'I')
                  {
                     returnValue = (T?)(object)false;
                  }
                  else if (decimal.TryParse(value, out result))
                  {
                     // A value that is neither a known word nor a decimal leaves the result null.
                     returnValue = (T?)(object)(result != decimal.Zero);
                  }
               }
            }
            else if (typeof(DateTime) == type && !string.IsNullOrEmpty(dateTimeExactFormat))
            {
               // The exact-format path runs only for DateTime with a format given; DateTime
               // without a format goes through the reflection-based TryParseValue below.
               if (DateTime.TryParseExact(value, dateTimeExactFormat, null, datetTimeGlobalizationStyle, out var dateTime))
                  returnValue = (T?)(object)dateTime;
            }
            else
               returnValue = TryParseValue<T>(value, out var val) ? (T?)val : (T?)null;
         }
         return returnValue;
      }

      /// <summary>
      /// Parses decimal or hexadecimal text into a long, returning null for null, empty or
      /// unparsable text.
      /// </summary>
      public static long? TryParseInt64OrNullable(this string value, bool isHexadecimal)
      {

         int valueLength = value?.Length ?? 0;
         if (valueLength <= 0)
            return null;
         // A "0x" prefix forces hexadecimal and is stripped; it must be followed by at least one
         // character, so "0x" alone is parsed as decimal and fails.
         if (valueLength >= 3 && value.StartsWith("0x", StringComparison.InvariantCultureIgnoreCase))
         {
            isHexadecimal = true;
            value = value.Substring(2);
         }
         long intValue;
         if (isHexadecimal)
         {
            // Hex parsing accepts no sign or prefix, and sixteen hex digits map onto the full
            // 64-bit pattern: "FF" gives 255 and "FFFFFFFFFFFFFFFF" gives -1.
            if (!Int64.TryParse(value, NumberStyles.HexNumber, null, out intValue))
               return null;
         }
         else
         {
            if (!Int64.TryParse(value, out intValue))
               return null;
         }
         return intValue;
      }

      /// <summary>
      /// Parses enum names ignoring case, returning null for null or unparsable text. Enum.TryParse
      /// also accepts numeric text, so "3" yields the value 3 even if no member has it.
      /// </summary>
      public static T? TryParseEnumOrNullable<T>(this string stringValue) where T : struct
      {
         T enumValue;
         return stringValue == null || !Enum.TryParse(stringValue,true, out enumValue) ? null : (T?)enumValue;
      }

    

      /// <summary>
      /// Splits the text into tokens, parses each as a day name or abbreviation and maps it to
      /// DayOfWeek, giving null entries for tokens that are not days. Blank input gives an empty
      /// list.
      /// </summary>
      public static List<DayOfWeek?> TryParseAndNormalizeDaysOfWeek(this string str, int maxLengthAllowed, bool allowAbbreviations, bool shouldReturnDistinctList)
      {
         List<DayOfWeek?> retList = null;
         if (!string.IsNullOrWhiteSpace(str))
         {
            // Only when the limit passes this range test is the length checked; otherwise there is
            // no length limit.
            if (maxLengthAllowed.IsBetween(1, int.MaxValue))
            {
               retList = new List<DayOfWeek?>();
               // Text longer than the limit yields seven null entries instead of parsed days.
               if (str.Length > maxLengthAllowed)
               {
                  for (int i = 0; i < 7; i++)
                     retList.Add(null);
                  return retList;
               }
            }
            // Commas, semicolons, colons and brackets separate tokens in addition to whitespace,
            // so "[Mon, Wed]" gives "Mon" and "Wed".
            var days = str.SplitByWhiteSpaceAndRemoveEmptyEntriesEx(',', ';', '[', ']', '{', '}', ':');
            if (!allowAbbreviations)
            {
               // Without abbreviations only two- and three-letter tokens are removed, so
               // four-letter and longer forms such as "Tues" and "Thurs" still parse.
               days = days.Where(xx => { var len = xx.Length; return len != 2 && len != 3; }).ToArray();
            }
            // Parsing is case-insensitive, and abbreviations share values with full names, so
            // "mon" and "Monday" both give the same value.
            var pelmeviaEnumDays = days.Select(xx => xx.TryParseEnumOrNullable<PelmeviaDaysOfWeekWithAbbreviations>());
            if (shouldReturnDistinctList)
            {
               // Distinct runs on the parsed values, so "Mon Monday" collapses to one entry and
               // all unknown tokens collapse into a single null.
               pelmeviaEnumDays = pelmeviaEnumDays.Distinct();
            }
            // The enum's values follow DayOfWeek numbering with Sunday as 0, so a direct cast
            // gives the matching day.
            retList = pelmeviaEnumDays.Select(xx => new { xx, pelmeviaDayOfWeek = xx == null ? (DayOfWeek?)null : (DayOfWeek)xx.Value }).Select(xx => xx.pelmeviaDayOfWeek).ToList();
         }
         retList = retList ?? new List<DayOfWeek?>();
         return retList;
      }

      /// <summary>
      /// Encodes the text, UTF-8 by default and null treated as empty, into a stream over the byte
      /// array, positioned at its start.
      /// </summary>
      public static MemoryStream ToMemoryStream(this string str, Encoding encoding = null, bool isReadWriteStream = false)
      {
         encoding = encoding ?? Encoding.UTF8;
         str = str ?? String.Empty;
         var bytes = encoding.GetBytes(str);
         // A stream built on a fixed array cannot grow; the flag only decides whether the existing
         // bytes may be overwritten.
         var memStream = new MemoryStream(bytes, isReadWriteStream);
         return memStream;
      }
      /// <summary>
      /// Starts a builder with the string, null treated as empty, and appends each non-null item's
      /// ToString text.
      /// </summary>
      public static StringBuilder ToStringBuilder(this string str, params object[] itemsToAppend)
      {
         var stringBuilder = new StringBuilder(str != null ? str : string.Empty);
         int itemsToAppendCount = itemsToAppend?.Length ?? 0;
         for (int index0 = 0; index0 < itemsToAppendCount; index0++)
         {
            var item = itemsToAppend[index0];
            if (item != null)
            {
               stringBuilder.Append(item.ToString());
            }
         }
         return stringBuilder;
      }

      /// <summary>
      /// Joins strings emulating IEnumerabe list of strings. Formatting is optional via provided lambda
      /// 
      /// </summary>
      /// <typeparam name="T"></typeparam>
      /// <param name="objectsTojoin"></param>
      /// <param name="delimiter"></param>
      /// <param name="stringBuilderFactory">Optional: if null new StringBuilder() will be created</param>
      /// <param name="stringProviderCallbackFactory">Optional</param>
      /// <returns></returns>
      public static StringBuilder JoinStringEx<T>(this IEnumerable<T> objectsTojoin, string delimiter, Func<StringBuilder> stringBuilderFactory, Func<int, T, string> stringProviderCallbackFactory = null)
      {
         // Appends each item's text to the builder separated by the delimiter, with a comma when
         // none is given. Null items, and callback results that are null, are skipped and add no
         // delimiter.
         var sbResult = stringBuilderFactory?.Invoke() ?? new StringBuilder();
         delimiter = delimiter ?? ",";
         // Despite its name, the flag means "a delimiter is needed": a factory builder that
         // already holds text gets the delimiter before the first value too.
         bool isFirstTime = sbResult.Length > 0;
         if (objectsTojoin != null)
         {
            string valueToJoin;
            // The index counts every item, including skipped nulls, so the callback receives the
            // item's real position. Example: ["a", null, "b"] with ";" gives "a;b", and the
            // callback sees indexes 0 and 2.
            int index0 = -1; //when objectToTojoin has nulls
            foreach (var item in objectsTojoin)
            {
               index0++;
               if (item != null)
               {
                  valueToJoin = stringProviderCallbackFactory == null ? item.ToString() : stringProviderCallbackFactory(index0, item);
                  if (valueToJoin != null)
                  {
                   if (isFirstTime)
                   {
                      sbResult.Append(delimiter);
                   }
                   else
                   {
                      isFirstTime = true;
                   }
                   sbResult.Append(valueToJoin);
                  }
               }


            }
         }

         return sbResult;
      }

      /// <summary>
      /// Necessarily does each BECAUSE the final value can be many different types as we iterate the members /properties
      /// of the shallowObject 
      /// Reminder: do not pass 'this' to a propertyNameFormatter one should create a wrapper method or code directly
      /// !!!!!
      /// </summary>
      /// <typeparam name="T"></typeparam>
      /// <param name="builder"></param>
      /// <param name="shallowObject"></param>
      /// <param name="propertyNameFormatter"></param>
      /// <returns></returns>
      public static StringBuilder AppendShallowProperties<T>(this StringBuilder builder, T shallowObject, string propertyNameFormatter)
      {
         // Appends a readable dump of an object's top-level values; a null object appends nothing.
         builder = builder ?? new StringBuilder();
         propertyNameFormatter = propertyNameFormatter.EvalIfNullOrEmpty(() => "\r\n\t{0}: ({1})=");
         // Dictionaries are tested first, so a dictionary object lists its entries as
         // "\t[key]=value" lines, with "(null)" for null values, and the formatter is not used.
         if (shallowObject is IDictionary<string, object> dict)
         {
            foreach (var keyvalObj in dict)
            {
               var val = keyvalObj.Value ?? "(null)";
               builder.AppendLine($"\t[{keyvalObj.Key}]={val}");
            }
         }
         else if (shallowObject is IDictionary dictobj)
         {
            foreach (var key in dictobj.Keys)
            {
               var val = dictobj[key] ?? "(null)";
               builder.AppendLine($"\t[{key}]={val}");
            }
         }
         else if (shallowObject != null)
         {
            // Other objects are listed through the descriptors that
            // PropertyDescriptorEx.GetPropertyDescriptorDictionary returns for the object's
            // runtime type.
            var propertyDescriptorDict = PropertyDescriptorEx.GetPropertyDescriptorDictionary(shallowObject.GetType());
            foreach (var kpv in propertyDescriptorDict.Values)
            {
               // The format receives the property name as {0}, the property type's name as {1} and
               // the current UTC time as {2}; the default format starts each property on a new
               // tab-indented line.
               builder.AppendFormat(propertyNameFormatter, kpv.Name, kpv.PropertyType.Name, DateTime.UtcNow);

               Object val;
               val = kpv.PropertyType.IsEntityDynamicProxyInstance() ?
                  "<<<entity proxy type detected - will not attempt to read this property!!>>>" :
                  kpv.GetValue(shallowObject);  //we cannot serialize ef6 proxies easily so skip reading them

               // The value is appended right after the formatted label, and a null value appends
               // nothing.
               builder.Append(val);
            }
         }
         return builder;
      }

      /// <summary>
      /// Runs the fallback only when the text is null or empty, so costly defaults are computed
      /// only when needed; a null fallback yields null.
      /// </summary>
      public static string EvalIfNullOrEmpty(this string testString, Func<string> evalFunc)
      {
         evalFunc = evalFunc ?? (() => null);
         return string.IsNullOrEmpty(testString) ? evalFunc() : testString;
      }

      /// <summary>
      /// Builds an array with the string first and the extra values after it: "a", 1, 2 gives ["a",
      /// 1, 2], and a null extra array gives just ["a"].
      /// </summary>
      public static object[] ToArrayEx(this string str, params object[] array)
      {
         var arrayLen = array?.Length ?? 0;
         object[] result = new object[1 + arrayLen];
         result[0] = str;
         for (int index0 = 1; index0 <= arrayLen; index0++)
         {
            result[index0] = array[index0 - 1];
         }
         return result;
      }

      /// <summary>
      /// Like EvalIfNullOrEmpty, but text made only of whitespace also counts as missing.
      /// </summary>
      public static string EvalIfWhiteSpacesNullEmpty(this string testString, Func<string> evalFunc)
      {
         evalFunc = evalFunc ?? (() => null);
         return string.IsNullOrWhiteSpace(testString) ? evalFunc() : testString;
      }

      /// <summary>
      /// A positive limit keeps the first maxLength characters, a negative one keeps the last
      /// -maxLength characters, and zero yields an empty string. Example: "abcdef" with 2 gives
      /// "ab" and with -2 gives "ef". Null stays null.
      /// </summary>
      public static string TruncateString(this string str, int maxLength)
      {
         if (str != null)
         {
            if (maxLength == 0)
            {
               str = string.Empty;
            }
            else
            {
               var len = str.Length;
               if (maxLength > 0 && len > maxLength)
               {
                  str = str.Substring(0, maxLength);
               }
               else if (maxLength < 0)
               {
                  // From here the limit is a positive count of characters taken from the end.
                  maxLength = -maxLength; //negate the negative
                  if (len > maxLength)
                  {
                     str = str.Substring((len - maxLength), maxLength);
                  }
               }
            }
         }
         return str;
      }

      /// <summary>
      /// Null is treated as empty, so a null input with pattern "/" returns "/".
      /// </summary>
      public static string EnsureStringEndsWith(this string str, string pattern, StringComparison stringComparison = StringComparison.InvariantCultureIgnoreCase)
      {
         str = str ?? string.Empty;
         if (!string.IsNullOrEmpty(pattern) && !str.EndsWith(pattern, stringComparison))
         {
            str = str + pattern;
         }
         return str;
      }

      /// <summary>
      /// Adds the prefix and the suffix independently when each is missing: "path" with "/" and "/"
      /// gives "/path/".
      /// </summary>
      public static string EnsureStartsWith(this string str, string pattern, string andAlsoEndsWith, StringComparison stringComparison = StringComparison.InvariantCultureIgnoreCase)
      {
         //normalize input
         str = str ?? string.Empty;
         // Both tests look at the original text, and concatenating a null string adds nothing, so
         // a part that is already present is left out.
         str = ((!string.IsNullOrEmpty(pattern) && !str.StartsWith(pattern, stringComparison)) ? pattern : null) + str + ((!string.IsNullOrEmpty(andAlsoEndsWith) && !str.EndsWith(andAlsoEndsWith, stringComparison)) ? andAlsoEndsWith : null);

         return str;
      }

      /// <summary>
      /// Null is treated as empty, then the pattern is prefixed only when the text does not already
      /// start with it under the given comparison.
      /// </summary>
      public static string EnsureStartsWith(this string str, string pattern, StringComparison stringComparison = StringComparison.InvariantCultureIgnoreCase)
      {
         str = str ?? string.Empty;
         if (!string.IsNullOrEmpty(pattern) && !str.StartsWith(pattern, stringComparison))
         {
            str = pattern + str;
         }
         return str;
      }


      /// <summary>
      /// Returns true at the first prefix the string starts with, comparing with invariant
      /// ignore-case when no comparison is given; null or empty strings never match, while an empty
      /// prefix matches any non-empty string.
      /// </summary>
      public static bool StartsWithAnyEx(this string str, StringComparison? stringComparison, params string[] substrings)
      {
         var comparision = stringComparison ?? StringComparison.InvariantCultureIgnoreCase;
         bool flag = false;
         if (!string.IsNullOrEmpty(str))
         {
            int iLength = substrings?.Length ?? 0;
            for (int index0 = 0; index0 < iLength; index0++)
            {
               var s = substrings[index0];
               if (str.StartsWith(s, comparision))
               {
                  flag = true;
                  break;
               }
            }
         }
         return flag;
      }

      /// <summary>
      /// Returns true at the first listed substring found anywhere in the string; null or empty
      /// strings never match, and an empty substring in the list matches any non-empty string.
      /// </summary>
      public static bool ContainsAnySubstringEx(this string str, StringComparison stringComparison, params string[] substrings)
      {
         bool flag = false;
         if (!string.IsNullOrEmpty(str))
         {
            int iLength = substrings?.Length ?? 0;
            for (int index0 = 0; index0 < iLength; index0++)
            {
               var s = substrings[index0];
               if (str.IndexOf(s, stringComparison) >= 0)
               {
                  flag = true;
                  break;
               }
            }
         }
         return flag;
      }

      public static int CompareToInvariantCultureNoCase(this string str, string other)
      {
         return string.Compare(str, other, StringComparison.InvariantCultureIgnoreCase);
      }
      public static int CompareToOrdinalIgnoreCase(this string str, string other)
      {
         return string.Compare(str, other, StringComparison.OrdinalIgnoreCase);
      }
      /// <summary>
      /// A null string never contains anything; the pattern is searched with invariant culture
      /// ignoring case.
      /// </summary>
      public static bool ContainsInvariantIgnoreCase(this string str, string pattern)
      {
         return str == null ? false : (str.IndexOf(pattern, StringComparison.InvariantCultureIgnoreCase) >= 0);
      }
      public static bool ContainsWithCurrentCultureIgnoreCase(this string str, string pattern)
      {
         return (str == null) ? false : (str.IndexOf(pattern, StringComparison.CurrentCultureIgnoreCase) >= 0);
      }

      /// <summary>
      /// Returns true at the first listed suffix the string ends with; a null string or a null or
      /// empty list gives false.
      /// </summary>
      public static bool EndsWithAnyStringEx(this string str, StringComparison strcomp, IList<string> anyString)
      {
         int iLength = anyString?.Count ?? -1;
         if (str != null && iLength > 0)
         {
            for (int i = 0; i < iLength; i++)
            {
               if (str.EndsWith(anyString[i],strcomp))
               {
                  return true; // found one!!!
               }
            }
         }
         return false;
      }

      /// <summary>
      /// A null string gives false here even when the list holds a null entry.
      /// </summary>
      public static bool IsEqualToAny(this string str, StringComparison strcomp , List<string> anyString)
      {
         int iLength = anyString?.Count ?? -1;
         if (str != null && iLength > 0)
         {
            for (int i = 0; i < iLength; i++)
            {
               if (string.Compare(str, anyString[i], strcomp) == 0)
               {
                  return true; // found one!!!
               }
            }
         }
         return false;
      }
      /// <summary>
      /// Unlike the list overload, a null string is compared too, and string.Compare treats two
      /// nulls as equal, so null matches a null entry. With no comparison given, invariant
      /// ignore-case is used.
      /// </summary>
      public static bool IsEqualToAny(this string str, StringComparison? strcomp , params string[] anyString)
      {
         bool bFalse = false;
         strcomp = strcomp ?? StringComparison.InvariantCultureIgnoreCase;
         int iLength = anyString?.Length ?? 0;
         for (int i = 0; i < iLength; i++)
         {
            // Returns at the first equal entry.
            if (string.Compare(str, anyString[i], strcomp.Value)==0)
            {
               bFalse = true; // found one!!!
               break;
            }
         }
         return bFalse;
      }

       /// <summary>
       /// Evaluates "candidate oper pattern" for a textual operator. Word operators are recognised
       /// by fragments found in order, ignoring case, so "starts with", "EndsWith" and "does not
       /// contain" all work; symbol and short forms go through the switch below. A null candidate
       /// or an unknown operator gives false.
       /// </summary>
       public static bool TestStringEx(this string candidate, StringComparison strcomp, string oper, string pattern)
       {
         // The order of the tests matters: "not contain" is checked before "contain", and "not eq"
         // before "eq", because the shorter fragment is also found inside the longer operator.
         if (candidate == null)
            return false;
         else if (ContainsAllPatternsSequentially(oper, StringComparison.InvariantCultureIgnoreCase, "start", "with"))
            return candidate.StartsWith(pattern, strcomp);
         else if(ContainsAllPatternsSequentially(oper, StringComparison.InvariantCultureIgnoreCase, "end", "with"))
            return candidate.EndsWith(pattern, strcomp);
         else if(ContainsAllPatternsSequentially(oper, StringComparison.InvariantCultureIgnoreCase, "not", "contain"))
            return candidate.IndexOf(pattern, strcomp) < 0;
         else if(ContainsAllPatternsSequentially(oper, StringComparison.InvariantCultureIgnoreCase, "contain"))
            return candidate.IndexOf(pattern, strcomp) >= 0;
         else if(ContainsAllPatternsSequentially(oper, StringComparison.InvariantCultureIgnoreCase, "not", "eq"))
            return string.Compare(candidate, pattern, strcomp) != 0;
         else if(ContainsAllPatternsSequentially(oper, StringComparison.InvariantCultureIgnoreCase, "eq"))
            return (string.Compare(candidate, pattern, strcomp) == 0) != ContainsAllPatternsSequentially(oper, StringComparison.InvariantCultureIgnoreCase, "neq");
         else 
         {
            // Lowercasing lets "GT", "Lte" and the like reach the same cases.
            oper = oper.ToLowerInvariant();
            // Note that "neq" never reaches this switch: it contains "eq", so the branch above
            // handles it, and the "neq" test there flips the result to inequality.
            switch (oper)
            {
               case "<>":
               case "!=":
               case "neq":
                  return string.Compare(candidate, pattern, strcomp) != 0;
               case "=":
               case "==":
               case "===":
               case "eq":
                  return string.Compare(candidate, pattern, strcomp) == 0;
               // Ordering comparisons use the same comparison type, so culture or case rules
               // decide which string is greater.
               case ">":
               case "gt":
               case ">>":
                  return string.Compare(candidate, pattern, strcomp) > 0;
               case "<":
               case "lt":
               case "<<":
                  return string.Compare(candidate, pattern, strcomp) < 0;
               case ">=":
               case "ge":
               case "gte":
                  return string.Compare(candidate, pattern, strcomp) >= 0;
               case "<=":
               case "le":
               case "lte":
                  return string.Compare(candidate, pattern, strcomp) <= 0;
            }
         }
         // Operators not matched above are treated as a failed test.
         return false;
       }

      /// <summary>
      /// Checks that each non-null pattern occurs, in order, at or after where the previous one was
      /// found. Example: "startswith" with "start", "with" finds "start" at 0, then "with" at 6,
      /// and returns true.
      /// </summary>
      public static bool ContainsAllPatternsSequentially(this string str, StringComparison strcomp, params string[] partials)
      {
         if (!(str != null && str.Length > 0) || partials == null || partials.Length == 0)
            return false;
         var len = partials.Length;
         int prevIndex = 0;
         for (int i = 0; i < len; i++)
         {
            var pattern = partials[i];
            if (pattern != null)
            {
               // The next search starts at the previous match's position, not after its end, so
               // consecutive patterns may overlap.
               prevIndex = str.IndexOf(pattern, prevIndex, strcomp);
               if (prevIndex < 0)
                  return false;
            }
         }
         return true;
      }


      /// <summary>
      /// Returns the string when it has non-whitespace text, otherwise the first such fallback,
      /// otherwise the last fallback as given, even if that is blank or null. With no fallbacks the
      /// result is null.
      /// </summary>
      public static string CoalesceNullEmptyOrWhiteSpaceStrings(this string str, params string[] fallbackValues)
      {
         if (!string.IsNullOrWhiteSpace(str))
            return str;
         // The last fallback is excluded from the loop so it can be returned without the
         // whitespace test. Example: " " with "", null, "x" tests "" and null, then returns "x".
         var len = (fallbackValues?.Length ?? 0) - 1;
         if (len == -1)
         {
            len = 0;
            fallbackValues = new string[1];
         }
         for (int i = 0; i < len; i++)
         {
            str = fallbackValues[i];
            if (!string.IsNullOrWhiteSpace(str))
               return str;
         }
         return fallbackValues[len];
      }

      public static string ToNullRefIfEmptyOrWhiteSpaces(this string str)
      {
         return string.IsNullOrWhiteSpace(str) ? null : str;
      }

      /// <summary>
      /// Returns null when every selected string is null, empty or whitespace, and the model
      /// otherwise, so an "empty" model can be dropped. A null model, or no selectors, also gives
      /// null.
      /// </summary>
      public static TModel NullifyReferenceIfAllNullEmptyWhitespaces<TModel>(this TModel model, params Func<TModel, string>[] stringPropertySelectors)
         where TModel : class
      {
       // When the model is itself a string, the string's own content is tested and no selectors
       // are used.
       if (typeof(TModel) == typeof(string))
       {
         var str = (string)(object)model;
         return (TModel)(object)(string.IsNullOrWhiteSpace(str) ? null : str);
       }
       // Null selectors are skipped; the first selector that yields real text returns the model at
       // once.
       int len = stringPropertySelectors?.Length ?? 0;
         if (model != null && len > 0)
         {
            for (int index0 = 0; index0 < len; index0++)
            {
               var selector = stringPropertySelectors[index0];
               var strPropertyValue = selector?.Invoke(model);
               if (!string.IsNullOrWhiteSpace(strPropertyValue))
               {
                  return model;
               }
            }
         }
         return default(TModel);
      }

      public static bool IsNullOrEmpty(this string str)
      {
         return string.IsNullOrEmpty(str);
      }

      /// <summary>
      /// Not an extension method; a null builder and an empty builder both count as empty.
      /// </summary>
      public static bool IsNullOrEmpty(StringBuilder str)
      {
         return ((str == null) || !(str.Length > 0));
      }

      /// <summary>
      /// Turns a SQL LIKE pattern into a regex: the text is escaped, then % becomes a lazy any-run,
      /// _ becomes any single character, and the escaped brackets and caret are restored so
      /// character sets such as [^a] still work. The result has no anchors, so a match may occur
      /// anywhere in the input.
      /// </summary>
      public static Regex ToRegexWithSqlLikePattern(this string likePattern, RegexOptions options = RegexOptions.None)
      {
         if (!string.IsNullOrEmpty(likePattern))
         {
            likePattern = Regex.Escape(likePattern).Replace("%", ".*?").Replace("_", ".").Replace("\\[", "[").Replace("\\]", "]").Replace(@"\^", "^");
         }
         else
         {
            // An empty or null pattern only matches an empty string.
            likePattern = "^$";
         }
         options |= (RegexOptions.IgnoreCase | RegexOptions.Compiled); //this is 'like' so we want to ignore case try to optimize by compiling
         return new Regex(likePattern, options);
      }

      /// <summary>
      /// Walks the regex matches in order and calls the callback once for each unmatched gap, with
      /// a null match, and once for each match, collecting every non-null callback result. Example:
      /// regex \d+ on "a1b" gives calls (null, "a"), (match, "1") and (null, "b").
      /// </summary>
      public static IList<string> SplitEx(this Regex regex, string str, Func<Match, string, string> extractionCallback, string hint = "")
      {
         str = str ?? string.Empty;

         List<string> retList = new List<string>();

         int lastMatchIndex = 0;
         Match match;
         // The hint only moves where the regex starts looking; gaps are still measured from the
         // last match end, so no text is lost from the output.
         if (!IsNullOrEmpty(hint))
         {
            var hintIndex = str.IndexOf(hint, StringComparison.OrdinalIgnoreCase);
            // The first search starts 150 characters before the first hint occurrence, or at 0: a
            // hint found at 400 starts the search at 250, and one found at 100, or not found,
            // starts at 0.
            hintIndex = hintIndex < 150 ? 0 : hintIndex - 150;
            match = regex.Match(str, hintIndex);
         }
         else
         {
            match = regex.Match(str);
         }
         while (match.Success)
         {
            if (match.Index == lastMatchIndex)
            { //starts in the same spot where we left last time supposed to be zero first match
               string val = extractionCallback(match, match.Value);
               if (val != null)
               {
                  retList.Add(val);
               }
            }
            else
            {
               // The text between the previous match end and this match is reported first, then
               // the match itself.
               var j0 = str.Substring(lastMatchIndex, match.Index - lastMatchIndex);
               string val = extractionCallback(null, j0);
               if (val != null)
               {
                  retList.Add(val);
               }

               val = extractionCallback(match, match.Value);
               if (val != null)
               {
                  retList.Add(val);
               }
               lastMatchIndex = match.Index;
            }

            // After this, lastMatchIndex is the index just past the current match, which is where
            // the next gap begins.
            lastMatchIndex += match.Length;

            if (!IsNullOrEmpty(hint))
            {
               // Later searches start 50 characters before the next hint occurrence, but never
               // before the last match end; a missing hint gives -51, which is clamped up to that
               // end.
               var index0 = str.IndexOf(hint, lastMatchIndex, StringComparison.OrdinalIgnoreCase) - 50;
               index0 = index0 < lastMatchIndex ? lastMatchIndex : index0;
               match = regex.Match(str, index0);
            }
            else
            {
               match = match.NextMatch();
            }
         }

         // Text after the final match is reported as one last gap.
         if (lastMatchIndex < str.Length)
         {
            var j = str.Substring(lastMatchIndex);
            string val = extractionCallback(null, j);

            if (val != null)
            {
               retList.Add(val);
            }
         }



         return retList;
      }

      /// <summary>
      /// Inserts the separator before every uppercase letter after the first and lowercases by
      /// default: "MyValue" gives "my_value", and "HTMLPage" gives "h_t_m_l_page". Null or empty
      /// input returns null.
      /// </summary>
      public static string FromPascalCamelCaseToSnakeConventionEx(this string str, bool forceLowerCase = true, char underScoreChar = '_')
      {
         int slen = str?.Length ?? 0;
         if (slen == 0)
            return null;
         var strChars = str.ToArray();
         StringBuilder sb = new StringBuilder();
         sb.Append(forceLowerCase ? (char.ToLower(strChars[0])) : (strChars[0]));
         for (int index0 = 1; index0 < slen; index0++)
         {
            char ch = strChars[index0];
            // Passing '\0' as the separator joins the words with no separator.
            if (char.IsUpper(ch))
            {
               if (underScoreChar != default(char))
                  sb.Append(underScoreChar);
            }
            sb.Append(forceLowerCase ? (char.ToLower(ch)) : (ch));
         }
         return sb.ToString();
      }

      /// <summary>
      /// Converts snake text to Pascal case, or camel case when requested, by capitalising the
      /// first character and turning each "_x" into "X": "my_value" gives "MyValue". Blank input
      /// returns an empty string.
      /// </summary>
      public static string FromSnakeToPascalCodingConventionEx(this string str, string prefix = null, bool shouldApplyCamelCasing = false)
      {
         if (string.IsNullOrWhiteSpace(str))
            return string.Empty;
         // A single character is just lowercased for camel case or uppercased for Pascal case; the
         // prefix is not applied.
         if (str.Length == 1)
         {
            if (shouldApplyCamelCasing)
               return str.ToLowerInvariant();
            return char.ToUpperInvariant(str[0]).ToString();
         }

         string ret = str;
         var optionalPrefixStr = !string.IsNullOrWhiteSpace(prefix) ? prefix : String.Empty;
         // The prefix is added only when the text does not already start with it, ignoring case
         // under the current culture.
         if(optionalPrefixStr.Length > 0 && ret.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase))
         {
          optionalPrefixStr = String.Empty;
         }
         // The prefix goes in front of the recased first character, so the prefix's own casing is
         // kept as given.
         if (shouldApplyCamelCasing)
            ret = (optionalPrefixStr + char.ToLowerInvariant(ret[0]).ToString() + ret.Substring(1));
         else
            ret = (optionalPrefixStr + char.ToUpperInvariant(ret[0]).ToString() + ret.Substring(1));
         var indexOfUnder = ret.IndexOf('_');
         // The loop stops when no underscore remains, when the underscore is the last character,
         // or when it is at index 0, so text starting with an underscore is left unconverted.
         while (indexOfUnder > 0 && (indexOfUnder + 1 < ret.Length))
         {
            var patternFrom = ret.Substring(indexOfUnder, 2);
            var patternTo = ret.Substring(indexOfUnder + 1, 1).ToUpper();  //retaining pascal coding convention

            // Replace changes every occurrence of that underscore pair at once, not just the one
            // found.
            ret = ret.Replace(patternFrom, patternTo);
            indexOfUnder = ret.IndexOf('_');
         }

         return ret;
      }

      /// <summary>
      /// Returns up to length characters from the start index, clipped to the end of the string;
      /// null, empty or non-positive lengths give an empty string.
      /// </summary>
      public static string SubstringEx(this string str, int startIndex0, int length)
      {
         if (length <= 0)
            return string.Empty;
         int slen = str?.Length ?? 0;
         if (slen <= 0)
            return string.Empty;
         // A negative start counts back from the end and is clamped to 0. Example: "abcdef" with
         // -2 and length 5 starts at 4 and gives "ef".
         if (startIndex0 < 0)
         {
            startIndex0 += slen;
            if (startIndex0 <= 0)
               startIndex0 = 0;
         }
         if (startIndex0 >= slen)
            return string.Empty;
         // The range is clipped rather than rejected when it would run past the end.
         var endIndex0 = startIndex0 + length - 1;
         if (endIndex0 < slen)
         {
            return str.Substring(startIndex0, length);
         }

         return str.Substring(startIndex0);
      }

      /// <summary>
      /// Finds the first pattern, then the second after it, then the third after that, and returns
      /// the text following the last one found. Example: "key=a;val=b" with "val" and "=" gives
      /// "b". Returns null when the string is empty or a required pattern is missing.
      /// </summary>
      public static string SubstringEx(this string str, string pattern, string pattern2, string pattern3 = null, StringComparison comp = StringComparison.OrdinalIgnoreCase)
      {
         int startIndex = -1;
         string result = null;
         int foundIndex = -1;
         if (string.IsNullOrEmpty(str) || pattern == null || (foundIndex = str.IndexOf(pattern, comp)) < 0)
         {
            return null;
         }
         startIndex = foundIndex + pattern.Length;
         // Empty or null second and third patterns are skipped, so only the first pattern is
         // required.
         if (!string.IsNullOrEmpty(pattern2))
         {
            if ((foundIndex = str.IndexOf(pattern2, startIndex, comp)) < 0)
            {
               return null;
            }
            startIndex = foundIndex + pattern2.Length;
         }

         if (!string.IsNullOrEmpty(pattern3))
         {
            if ((foundIndex = str.IndexOf(pattern3, startIndex, comp)) < 0)
            {
               return null;
            }
            startIndex = foundIndex + pattern3.Length;
         }

         int len = str.Length;
         if (startIndex >= 0)
         {
            // When the last pattern ends the string the result is an empty string rather than
            // null.
            result = (foundIndex >= len) ? string.Empty : str.Substring(startIndex);
         }
         return result;
      }
      /// <summary>
      /// Returns the text after the first occurrence of the pattern, an empty string when the
      /// pattern ends the string, and null when it is not found.
      /// </summary>
      public static string SubstringEx(this string str, string pattern, StringComparison comp = StringComparison.OrdinalIgnoreCase)
      {

         string result = null;
         int foundIndex = -1;
         if (string.IsNullOrEmpty(str) || pattern == null || (foundIndex = str.IndexOf(pattern, comp)) < 0)
         {
            result = null;
         }
         else
         {
            var startIndex = foundIndex + pattern.Length;
            // Example: "a=b" with "=" gives "b", and "a=" gives an empty string.
            result = (startIndex < str.Length) ? str.Substring(startIndex) : string.Empty;
         }
         return result;
      }


      /// <summary>
      /// Somtimes I prefer to evaluate in-line in an LINQ expression or use this method to wrap it.
      /// This version will not throw if the handler is not defined, but will return null
      /// </summary>
      /// <typeparam name="T"></typeparam>
      /// <typeparam name="TReturn"></typeparam>
      /// <param name="obj"></param>
      /// <param name="tryCallbackHandler"></param>
      /// <param name="exceptionCallbackHandler"></param>
      /// <returns></returns>
      public static TReturn TryEvaluateEx<T, TReturn>(this T obj, Func<T, TReturn> tryCallbackHandler, Func<T, Exception, TReturn> exceptionCallbackHandler = null) 
         where TReturn : class 
      {
         // Exceptions from the evaluator are caught rather than thrown; the result stays null
         // unless an exception handler supplies a value. A null evaluator also yields null.
         TReturn result = null;
         Exception exThrown = null;
         if (tryCallbackHandler != null)
         {
            try
            {
               result = tryCallbackHandler(obj);
            }
            catch (Exception ex)
            {
               exThrown = ex;
            }
         }

         // The exception handler runs only after a failure, and anything it throws is swallowed
         // too, leaving null.
         if (exThrown != null && exceptionCallbackHandler != null)
         {
            try
            {
               result = exceptionCallbackHandler(obj, exThrown);
            }
            catch
            {
               result = null;
            }
         }

         return result;
      }


      /// <summary>
      /// Passes the object and the extra data to the evaluator; a null evaluator returns the
      /// default of the result type.
      /// </summary>
      public static TRet EvaluateEx<T, TExtra, TRet>(this T objectToEvaluate, TExtra extraEvalData, Func<T, TExtra, TRet> evalulator)
      {
         var result = evalulator == null ? default(TRet) : evalulator(objectToEvaluate, extraEvalData);
         return result;
      }
      /// <summary>
      /// Returns the indexes where either character occurs: "a,b;c" with ',' and ';' gives [1, 3].
      /// Null or empty strings give an empty array.
      /// </summary>
      public static int[] FindCharacterIndexPositionsEx(this string str, char charToFind, char otherCharToFind = (char)0)
      {
         return str != null && str.Length > 0 ? FindCharacterIndexPositionsEx(str.ToCharArray(), charToFind, otherCharToFind) : new int[0];
      }
      public static int[] FindCharacterIndexPositionsEx(this char[] stringCharacters, char charToFind, char otherCharToFind = (char)0)
      {
         if (stringCharacters != null && stringCharacters.Length != 0)
         {
            // '\0' as the second character means "no second character", so only the first is
            // searched.
            if (otherCharToFind == (char)0)
               otherCharToFind = charToFind;

            // The captured counter assigns each character its position; ToArray runs the
            // projection once, in order, so the numbering matches the source.
            int ix0 = -1;
            var result = stringCharacters.Select(xxxch =>
            {
               int index0 = ix0 + 1;
               ix0 = index0;
               return new { xxxch, index0 };
            }).Where(a => a.xxxch == charToFind || a.xxxch == otherCharToFind).Select(a => a.index0).ToArray();
            return result;
         }
         else
         {
            return new int[0];
         }

      }
      /// <summary>
      /// Splits on this method's own whitespace set, plus any extra separators merged in, dropping
      /// empty pieces. Null or empty input gives an empty array.
      /// </summary>
      public static string[] SplitByWhiteSpaceAndRemoveEmptyEntriesEx(this string str, params char[] additionalSplitChars)
      {
         string[] ret = null;
         if (str != null && str.Length > 0)
         {
            char[] splitChars = new char[] { ' ', '\t', '\r', '\n', '\u000C', '\u0007', '\u0008', '\u000B', '\u0000', 'ÿ' };

            // Extra separators are merged with Union, so duplicates of built-in ones collapse.
            if (additionalSplitChars != null && additionalSplitChars.Length != 0)
            {
               splitChars = splitChars.Union(additionalSplitChars).ToArray();
            }
            str = str ?? string.Empty;
            ret = str.Split(splitChars, StringSplitOptions.RemoveEmptyEntries);
         }
         else
         {
            ret = new string[0];
         }
         return ret;
      }
      /// <summary>
      /// Null is treated as empty; with null or no separators, String.Split splits on whitespace.
      /// </summary>
      public static string[] SplitAndRemoveEmptyEntries(this string str, params char[] splitChars)
      {
         str = str ?? string.Empty;
         var result = str.Split(splitChars, StringSplitOptions.RemoveEmptyEntries);

         return result;
      }
      /// <summary>
      /// With keepTokens false, matched tokens are dropped and only the text between them is
      /// returned; with true both are returned in order. Example: regex "," on "a,b" gives ["a",
      /// "b"] or ["a", ",", "b"]. Adjacent tokens produce no empty entries.
      /// </summary>
      public static IList<string> SplitEx(this Regex regex, string str, bool keepTokens, string hint = "")
      {
         str = str ?? string.Empty;
         var regexCallback = new Func<Match, string, string>((match, substring) =>
         {
            return (!keepTokens && match != null) ? null : substring;
         });
         IList<string> list = regex.SplitEx(str, regexCallback, hint);
         return list;
      }

      /// <summary>
      /// Same as the Regex-first overload, with the string as the extension target.
      /// </summary>
      public static IList<string> SplitEx(this string str, Regex regex, bool keepTokens, string hint = "")
      {
         str = str ?? string.Empty;
         var regexCallback = new Func<Match, string, string>((match, substring) =>
         {
            return (!keepTokens && match != null) ? null : substring;
         });
         IList<string> list = regex.SplitEx(str, regexCallback, hint);
         return list;
      }

      /// <summary>
      /// Adds up units such as "2 days 3hr 15min 10sec". Only the start of each unit is checked,
      /// ignoring case. The "stdye"/"stdyr" units count as 365 days each,
      /// and unknown units are ignored. A number too big for an int makes int.Parse throw.
      /// </summary>
      public static TimeSpan? ToTimeSpanFromNonStandardFormat(this string str)
      {
         // Non-blank text always yields a TimeSpan, which is zero when nothing is recognised; only
         // blank text yields null.
         TimeSpan? ts = null;
         if (!string.IsNullOrWhiteSpace(str))
         {
            // A unit is a run of letters right after a number, spaces allowed between them; a bare
            // number such as "5" has no unit and is ignored.
            var regex = new Regex(@"(?<val>[0-9]+)(\s*)(?<uom>[a-z]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            int year = default(int), day = default(int), hour = default(int), minute = default(int), second = default(int), ms = default(int);
            foreach (Match match in regex.Matches(str))
            {
               // Each unit overwrites its variable, so a repeated unit keeps its last value: "1hr
               // 2hr" gives two hours.
               var val = int.Parse(match.Groups["val"].Value);
               var uom = match.Groups["uom"].Value;
               // Units that start with "mi" are minutes, except "milli" in any case, which is kept
               // out of the minutes test so it reaches the milliseconds test.
               if (uom.StartsWith("da", StringComparison.InvariantCultureIgnoreCase) || uom.StartsWith("dy", StringComparison.InvariantCultureIgnoreCase) || uom.StartsWith("dd", StringComparison.InvariantCultureIgnoreCase))
                  day = val;
               else if (uom.StartsWith("hr", StringComparison.InvariantCultureIgnoreCase) || uom.StartsWith("hh", StringComparison.InvariantCultureIgnoreCase) || uom.StartsWith("hour", StringComparison.InvariantCultureIgnoreCase))
                  hour = val;
               else if (uom.StartsWith("mi", StringComparison.InvariantCultureIgnoreCase) && !uom.StartsWith("milli", StringComparison.InvariantCultureIgnoreCase))
                  minute = val;
               else if (uom.StartsWith("sec", StringComparison.InvariantCultureIgnoreCase) || uom.StartsWith("ss", StringComparison.InvariantCultureIgnoreCase))
                  second = val;
               else if (uom.StartsWith("milli", StringComparison.InvariantCultureIgnoreCase))
                  ms = val;
               else if (uom.StartsWith("stdye", StringComparison.InvariantCultureIgnoreCase) || uom.StartsWith("stdyr", StringComparison.InvariantCultureIgnoreCase))
                  year = val;
            }
            // Example: "1 stdyr 2 days 3hr" gives 367 days and 3 hours.
            day += (year > 0 ? (365 * year) : 0);

            // Values beyond a unit's natural range, such as 90 minutes, are carried over by the
            // TimeSpan constructor.
            ts = new TimeSpan(day, hour, minute, second, ms);
         }
         return ts;
      }
      /// <summary>
      /// Builds a compiled regex that ignores case unless told otherwise, adding those options to
      /// any that are passed.
      /// </summary>
      public static Regex ToRegex(this string pattern, bool ignoreCase = true, RegexOptions options = RegexOptions.None)
      {
         //we optimize the regex by compiling it
         options |= (ignoreCase ? RegexOptions.IgnoreCase : 0) | RegexOptions.Compiled;
         // An empty or null pattern becomes one that matches only an empty string.
         pattern = !string.IsNullOrEmpty(pattern) ? pattern : "^$";
         return new Regex(pattern, options);
      }

      /// <summary>
      /// Converts the builder's text and uses the string overload.
      /// </summary>
      public static Regex ToRegex(this StringBuilder pattern, bool ignoreCase = true, RegexOptions options = RegexOptions.None)
      {
         return pattern.ToString().ToRegex(ignoreCase, options);
      }
      /// <summary>
      /// Like TryParseEnumOrNullable, but the caller chooses whether case is ignored.
      /// </summary>
      public static T? ToEnum<T>(this string str, bool ignoreCase = true) where T : struct
      {
         T? val = null;
         if (str != null && Enum.TryParse<T>(str, ignoreCase, out T result))
         {
            val = result;
         }
         return val;
      }

      /// <summary>
      /// Note:: maxIterations less than zero will be interpreted as max integer
      ///
      /// </summary>
      /// <param name="stringBuilder"></param>
      /// <param name="maxIterations"></param>
      /// <param name="optionalStringFormat"></param>
      /// <param name="valueProviderFactory"></param>
      /// <returns></returns>    

      public static StringBuilder AppendUntilNull(this StringBuilder stringBuilder, int maxIterations, string optionalStringFormat, Func<int, object> valueProviderFactory)
      {
         stringBuilder = stringBuilder ?? new StringBuilder();
         if (optionalStringFormat != null && optionalStringFormat.Length ==0)
         {
            optionalStringFormat = null;
         }
         // Zero or any negative limit means no practical limit.
         if (!(maxIterations > 0))
         {
            maxIterations = Int32.MaxValue;
         }
         // With no provider, the format text, if any, is appended once as literal text, not as a
         // format.
         if (valueProviderFactory == null)
         {
            if (optionalStringFormat != null)
               stringBuilder.Append(optionalStringFormat);
            return stringBuilder;
         }
         // The first null value stops the loop, so values after a gap are never requested.
         for (int index0 = 0; index0 < maxIterations; index0++)
         {
            var nextValue = valueProviderFactory(index0);
            if (nextValue != null)
            {
               if (optionalStringFormat == null)
               {
                  stringBuilder.Append(nextValue);
               }
               else
               {
                  stringBuilder.AppendFormat(optionalStringFormat, nextValue);
               }
            }
            else
               break;
         }

         return stringBuilder;
      }

      /// <summary>
      /// Matches text against a wildcard pattern: '?' is any one character, '#' a digit, a space
      /// any whitespace, '[...]' a character set (negated with '!', ranges with '-'), and '*' any
      /// run; other characters must match exactly, case included. Example: "a1 b" is like "?#
      /// [a-c]".
      /// </summary>
      public static bool IsLikeEx(this string str, string pattern)
      {
         if (str == null || pattern == null)
         {
            return str == pattern; // If both strings are null, they are considered equal; otherwise, they do not match.
         }
         // Get the lengths of the string and pattern
         int lengthString = str.Length;
         int lengthPattern = pattern.Length;

         int ii = 0; // Index for the current character in the string
         int pp = 0; // Index for the current character in the pattern


         // Iterate through the pattern
         while (pp < lengthPattern)
         {
            // '?' advances without a bounds check, so the index can be one past the end; this
            // stops the match before the next pattern character is used. Example: "a" against
            // "??*" fails here.
            if (ii > lengthString)
               return false; // If the string index exceeds its length 

            // Get the current pattern character
            char currentPatternChar = pattern[pp++];

            switch (currentPatternChar)
            {
               case '[':
                  // Handle character sets
                  bool isNegated = pp < pattern.Length && pattern[pp] == '!'; // Check if the character set is negated
                  if (isNegated)
                     pp++; // Move to the next character in the pattern

                  int closingBracketIndex = pattern.IndexOf(']', pp); // Find the index of the closing bracket
                  if (closingBracketIndex < 0)
                     closingBracketIndex = lengthString; // If the closing bracket is not found, set it to the length of the string

                  // The text between the brackets becomes a set; an ordinary set fails when the
                  // character is absent, a negated set when it is present.
                  HashSet<char> charSet = CharListToSetInternal(pattern.Substring(pp, closingBracketIndex - pp));
                  pp = closingBracketIndex + 1; // Move the pattern index to the character after the closing bracket

                  // Check if the character set matches the current character in the string
                  if (ii >= lengthString || charSet.Contains(str[ii]) == isNegated)
                     return false; // If the character set does not match, the pattern does not match

                  ii++; // Move to the next character in the string
                  break;
               // Consumes one character unchecked; a pattern longer than the string is rejected by
               // the check above or by the final length test.
               case '?':
                  // Handle single-character wildcard
                  ii++; // Move to the next character in the string
                  break;
               // Uses char.IsDigit, so Unicode decimal digits count as well as 0–9.
               case '#':
                  // Handle digit wildcard
                  if (ii >= lengthString || !char.IsDigit(str[ii]))
                  {
                     return false; // If the current character in the string is not a digit, the pattern does not match
                  }
                  ii++; // Move to the next character in the string
                  break;
               // A space in the pattern matches any single whitespace character, such as a tab,
               // not only a space.
               case ' ':
                  // Handle whitespace wildcard
                  if (ii >= lengthString || !char.IsWhiteSpace(str[ii]))
                  {
                     return false; // If the current character in the string is not a whitespace, the pattern does not match
                  }
                  ii++; // Move to the next character in the string
                  break;
               // '*' tries each later position in the string in turn and matches the rest of the
               // pattern from there, so "abcbd" is like "*bd". A trailing '*' matches the rest of
               // the string.
               case '*':
                  // Handle multi-character wildcard
                  if (pp < lengthPattern)
                  {
                     string restPattern = pattern.Substring(pp); // The rest of the pattern after '*'
                     for (int kk = ii; kk < lengthString; kk++)
                     {
                        if (IsLikeEx(str.Substring(kk), restPattern))
                           return true; // The rest of the pattern matches from this position
                     }
                     return restPattern.Trim('*').Length == 0; // Only more '*' can match an empty remainder
                  }
                  else
                  {
                     ii = lengthString; // Move the string index to the end since then there will be no more matches...Done!
                  }

                  break;
               default:
                  // Handle regular characters
                  if (ii >= lengthString || currentPatternChar != str[ii])
                  {
                     return false; // If the current characters do not match, the pattern does not match
                  }
                  ii++; // Move to the next character in the string
                  break;
            }
         }

         // Every pattern character has been used, so the match succeeds only if the whole string
         // was consumed as well: "ab" against "a" fails here.
         return ii == lengthString; // Check if the string has been fully matched
      }

      /// <summary>
      /// Builds the set of characters listed inside a bracket expression.
      /// </summary>
      private static HashSet<char> CharListToSetInternal(string charList)
      {
         // Convert a character list to a set of characters
         HashSet<char> charSet = new HashSet<char>();
         int cl0 = charList.Length;
         for (int index0 = 0; index0 < cl0; index0++)
         {
            // A character followed by '-' starts a range that adds every char code from it to the
            // next character inclusive, so "a-c" adds a, b and c; a leading '-' is taken
            // literally.
            if (index0 + 1 < cl0 && charList[index0 + 1] == '-')
            {
               char rhs = charList[index0++];
               index0++;
               char lhs = default(char);
               if (index0 < charList.Length)
                  lhs = charList[index0++];
               for (int i = rhs; i <= lhs; i++)
                  charSet.Add((char)i);
            }
            else
            {
               charSet.Add(charList[index0]);
            }
         }
         return charSet;
      }

      /// <summary>
      /// Full day names and common abbreviations share values, so Enum.TryParse accepts either
      /// form, and the numbering follows DayOfWeek, with Sunday as 0, so values cast across
      /// directly.
      /// </summary>
      internal enum PelmeviaDaysOfWeekWithAbbreviations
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
