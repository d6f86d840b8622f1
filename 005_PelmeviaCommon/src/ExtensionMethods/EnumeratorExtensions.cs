/*
 * Extension helpers for lists, strings, arbitrary sequences and dictionaries. They cover lenient
 * indexing that counts negative indices from the end, capped and flattening projections, CSV line
 * building, dictionary lookups with fallbacks or conversion through PrimitiveScalarConverter, and
 * building dictionaries from sequences under flag-driven null and duplicate rules. Most methods
 * accept a null source and return a default, an empty result or the input unchanged. The nested
 * Select overloads are built on ForEach, one call per level. The parent/child ForEachEx runs its
 * parents through the single-level ForEachEx, so the same behavior flags govern the outer loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.ExtensionMethods
{
	/// <summary>
	/// The class holds no fields, so each method depends only on its arguments and on the static
	/// JSON and converter helpers it calls.
	/// </summary>
	public static class EnumeratorExtensions
	{
		/// <summary>
		/// A negative index counts from the end. With 3 items, -1 becomes 2 and returns the last
		/// item, while -4 becomes -1 and yields defaultValue. A null list counts as 0 items and
		/// also yields defaultValue.
		/// </summary>
		public static T ElementAtEx<T>(this IList<T> list, int index0, T defaultValue)
		{
			int count = EnumeratorExtensions.CountEx(list);
			if (index0 < 0)
				index0 += count;

				return ((count > 0) && (index0 >= 0) && (index0 < count))
					? list[index0]
					: defaultValue;
		}
		/// <summary>
		/// Same rules as the list overload, with a null string treated as length 0. For "abc",
		/// index -1 gives 'c' and index 3 gives defaultValue.
		/// </summary>
		public static char ElementAtEx(this string str, int index0, char defaultValue)
		{
			int count = str != null ? str.Length : 0;
			if (index0 < 0)
				index0 += count;

				return ((count > 0) && (index0 >= 0) && (index0 < count))
					? str[index0]
					: defaultValue;
		}

		/// <summary>
		/// The function projects the elements and drops null projections, so the result can be
		/// shorter than the number of elements visited. A nonInclusiveCount of 0 or less means no
		/// cap.
		/// </summary>
		public static List<TValue> SelectEx<TValue>(this System.Collections.IEnumerable collection, int nonInclusiveCount, Func<object, TValue> selector)
		{
			var result = new List<TValue>();
			int index = -1;
			foreach (object element in collection)
			{
				// The index only advances when a cap is set. With a cap of 2, elements 0 and 1 are
				// projected, and the third raises the index to 2 and ends the loop.
				if (0 < nonInclusiveCount && ++index >= nonInclusiveCount)
					break;
				TValue item = selector(element);
				if (item != null)
					result.Add(item);
			}
			return result;
		}

		/// <summary>
		/// The loop walks backward so that RemoveAt only shifts items already visited, and the
		/// predicate sees each item's original index. A null list gives iMax = -1, skips the loop
		/// and returns null.
		/// </summary>
		public static IList<T> RemoveFromListEx<T>(List<T> list, Func<int, T, bool> shouldRemovePredicate)
		{
			int iMax = (list != null ? list.Count : 0) - 1;
			for (int indexInList0 = iMax; indexInList0 >= 0; indexInList0--)
			{
				if (shouldRemovePredicate(indexInList0, list[indexInList0]))
					list.RemoveAt(indexInList0);
			}
			return list;
		}

		/// <summary>
		/// The function flattens two levels in source order. ForEach with true skips null source
		/// items and null children. A null child collection is passed over because ForEach ignores
		/// a null source. Null values returned by valueSelector are still added.
		/// </summary>
		public static System.Collections.Generic.IList<TValue> Select<TEntity, TChildEntity, TValue>(this System.Collections.Generic.IEnumerable<TEntity> source
					, Func<TEntity, System.Collections.Generic.IEnumerable<TChildEntity>> childCollectionSelector, Func<TChildEntity, TValue> valueSelector)
		{
			System.Collections.Generic.List<TValue> result = new System.Collections.Generic.List<TValue>();
			;
			EnumeratorExtensions.ForEach(source, true,
				(int sourceIndex, TEntity sourceItem) => {
					System.Collections.Generic.IEnumerable<TChildEntity> enumChildren = childCollectionSelector(sourceItem);	// [sourceIndex]
					EnumeratorExtensions.ForEach(enumChildren, true,
						(int childIndex, TChildEntity childItem) => {
							result.Add(valueSelector(childItem));
						}
					);
				}
			);
			return result;
		}
		/// <summary>
		/// Same flattening as the two-level overload, with one more level. Null items and null
		/// collections are skipped at every level, but null results from valueSelector are kept.
		/// </summary>
		public static System.Collections.Generic.IList<TValue> Select<TEntity, TChildEntity, TNestedChild, TValue>(this System.Collections.Generic.IEnumerable<TEntity> source
					, Func<TEntity, System.Collections.Generic.IEnumerable<TChildEntity>> childCollectionSelector
					, Func<TChildEntity, System.Collections.Generic.IEnumerable<TNestedChild>> nestedChildCollectionSelector
					, Func<TNestedChild, TValue> valueSelector)
		{
			System.Collections.Generic.List<TValue> result = new System.Collections.Generic.List<TValue>();
			;
			EnumeratorExtensions.ForEach(source, true,
				(int sourceIndex, TEntity sourceItem) => {
					System.Collections.Generic.IEnumerable<TChildEntity> enumChildren = childCollectionSelector(sourceItem);	// [sourceIndex]
					EnumeratorExtensions.ForEach(enumChildren, true,
						(int childIndex, TChildEntity childItem) => {
							System.Collections.Generic.IEnumerable<TNestedChild> enumNestedChildren = nestedChildCollectionSelector(childItem);	// [childIndex]
							EnumeratorExtensions.ForEach(enumNestedChildren, true,
								(int nestedIndex, TNestedChild nestedChild) => {
									result.Add(valueSelector(nestedChild));
								}
							);
						}
					);
				}
			);
			return result;
		}

		/// <summary>
		/// A List&lt;T&gt; is returned as the same instance, so later changes affect the caller's
		/// list. Any other sequence is copied, and null gives a new empty list.
		/// </summary>
		public static List<T> AsListOrNewListEx<T>(this IEnumerable<T> listCandidate)
		{
			var list = listCandidate as List<T> ?? (listCandidate != null ? listCandidate.ToList() : new List<T>());
			return list;
		}

		/// <summary>
		/// Items are joined by the delimiter, and a null item leaves an empty field between
		/// delimiters. For example, ["a", "b,c", "say \"hi\"", null] gives: a,"b,c","say ""hi""",
		/// (ending in an empty field). A null list gives an empty string, and a null or empty
		/// delimiter falls back to a comma.
		/// </summary>
		public static string ToCsvLineEx(this IEnumerable<object> list, string delimiter = ",")
		{
			var sb = new StringBuilder();
			if (list != null)
			{
				// Scrub prohibited list:
				if (String.IsNullOrEmpty(delimiter)) { delimiter = ","; }		// compact emergency initialization
				// Only the first character of a multi-character delimiter triggers quoting. The
				// two numeric entries are the bell and backspace control characters.
				char[] prohibitedList = new char[] { delimiter[0], '\r', '\n', '\t', '\f', '\v', (char)0x000000007, (char)0x000000008, '\"' };
				int index = -1;
				foreach (var item in list)
				{
					++index;
					if (index > 0) { sb.Append(delimiter); }
					if (item != null)
					{
						string itemStr = item.ToString();
						// A value containing a quote is tested first: its quotes are doubled and
						// the whole value is wrapped. Any other value is wrapped, unchanged, only
						// when it holds a prohibited character.
						if (itemStr.IndexOf('\"') > -1)
							sb.Append('\"').Append(itemStr.Replace("\"", "\"\"")).Append('\"');
						else if (itemStr.Length > 0 && itemStr.IndexOfAny(prohibitedList) > -1)
							sb.Append('\"').Append(itemStr).Append('\"');
						else sb.Append(itemStr);
					}
				}
			}
			return sb.ToString();
		}
		/// <summary>
		/// Each item is compared by its string form, using OrdinalIgnoreCase unless a comparison is
		/// given. A null item becomes a null string, and String.Compare treats two nulls as equal.
		/// When nothing matches, the result is int.MinValue rather than -1. startIndex0 is used as
		/// given.
		/// </summary>
		public static int FindIndexOfStringEx<T>(this IList<T> list, string stringToFind, int startIndex0 = 0, StringComparison? comparison = null)
		{
			int count = list != null ? list.Count : 0;
			var actualComparison = comparison ?? StringComparison.OrdinalIgnoreCase;
			bool isStringType = typeof(T) == typeof(string);
			for (int index = startIndex0; index < count; index++)
			{
				T item = list[index];
				string asString = isStringType ? (string)(object)item : (item != null ? item.ToString() : null);
				int result = String.Compare(asString, stringToFind, actualComparison);
				if (result == 0)
					return index;
			}
			return int.MinValue;
		}

		/// <summary>
		/// The fallback is kept when the dictionary or key is null, the key is missing, or the
		/// converter returns null. When the target type equals TValue, the stored value is cast
		/// directly without any conversion.
		/// </summary>
		public static TTargetType TryConvertValueOrDefaultEx<TKey, TValue, TTargetType>(this IDictionary<TKey, TValue> dictionary, TKey key, TTargetType fallbackValue)
		{
			TTargetType result = fallbackValue;
			TValue sourceValue;
			if (dictionary != null && key != null
				&& dictionary.TryGetValue(key, out sourceValue))
			{
				Type targetType = typeof(TTargetType);
				if (targetType == typeof(TValue))
					result = (TTargetType)(object)sourceValue;
				else
				{
					object convertedValue = PrimitiveScalarConverter.Instance.ConvertFromUnknownType(sourceValue, targetType);
					if (convertedValue != null)
						result = (TTargetType)convertedValue;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns null for a null or empty key, a missing or null value, or text that does not
		/// parse. A stored OrdinalIgnoreCaseDictionary is rewritten in place and returned, so the
		/// entry held by the outer dictionary changes too.
		/// </summary>
		public static OrdinalIgnoreCaseDictionary TryGetChildDictionaryKeyValuePairsEx(this IDictionary<string, object> dictionary, string key, Func<IList<object>, object> valueSelector = null)
		{
			if (dictionary == null || key == null || String.IsNullOrEmpty(key))
				return null;
			object configValue = TryGetValueOrDefaultEx(dictionary, key, null);
			if (configValue == null)
				return null;
			var kvp1 = configValue as IEnumerable;
			if (kvp1 == null)
			{
				// A value that is not enumerable is parsed from its text.
				kvp1 = JsonSerializer.TryParseDeserialize<OrdinalIgnoreCaseDictionary>(configValue?.ToString());
				if (kvp1 == null)
					return null;
			}
			// The dictionary is rebuilt in place: any enumerable value is copied into a
			// List<object> and optionally reduced by valueSelector, keeping the list when the
			// selector returns null. Strings are kept as they are, not split into
			// characters.
			if (kvp1 is OrdinalIgnoreCaseDictionary oicDict)
			{
				// Entries are snapshotted before Clear because the dictionary is refilled while
				// the snapshot is walked; writing to it during its own enumeration would throw.
				var listTemp = oicDict.ToList();
				oicDict.Clear();
				foreach (var kvp2 in listTemp)
				{
					var subValue = kvp2.Value;
					var subListValues = subValue is string ? null : subValue as IEnumerable;
					if (subListValues != null)
					{
						var listOfObjects = new List<object>();
						subValue = listOfObjects;
						foreach (var value in subListValues)
						{
							listOfObjects.Add(value);
						}
						if (valueSelector != null)
							subValue = valueSelector(listOfObjects) ?? subValue;
					}
					oicDict[kvp2.Key] = subValue;
				}
				return oicDict;
			}
			else
			{
				// This branch handles other enumerables. Elements exposing Key and Value, such as
				// key/value pairs, become entries, otherwise only JProperty elements are used. Any
				// exception inside returns null through the final return.
				try
				{
					bool? isDynamic = null;
					OrdinalIgnoreCaseDictionary result = new OrdinalIgnoreCaseDictionary();
					foreach (var element in kvp1)
					{
						if (!isDynamic.HasValue)
						{
							try
							{
								string firstPass = ((dynamic)element).Key?.ToString();
								string secondPass = ((dynamic)element).Value?.ToString();
								// The decision is made once, from the first element, and applies
								// to every later element. A first element with no Key or Value
								// member throws into the catch and selects the JProperty path.
								isDynamic = (firstPass != null) || (secondPass != null); // true if not both null;
							}
							catch
							{
								isDynamic = false;
							}
						}
						if (isDynamic.Value)
						{
							// Elements whose key is null are skipped, not stored.
							string key001 = ((dynamic)element).Key?.ToString();
							if (key001 != null)
							{
								object ele = ((dynamic)element).Value;
								var subValues = ele as IEnumerable;
								if (subValues != null)
								{
									var listOfObjects = new List<object>();
									ele = listOfObjects;
									foreach (var subValue in subValues)
									{
										listOfObjects.Add(subValue);
									}
									if (valueSelector != null)
										ele = valueSelector(listOfObjects) ?? ele;
								}
								result[key001] = ele;
							}
						}
						else if (element is Newtonsoft.Json.Linq.JProperty jp)
						{
							// The JToken is stored as it is, without being converted to a CLR
							// value.
							result[jp.Name] = jp.Value;
						}
					}
					return result;
				}
				catch (Exception)
				{
				}
			}
			return null;
		}
		/// <summary>
		/// The fallback is used only for a null dictionary, a null key or a missing key. A key that
		/// is present but holds null returns null.
		/// </summary>
		public static TValue TryGetValueOrDefaultEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue fallbackValue = default)
		{
			TValue result;
			if (dictionary == null || key == null || !dictionary.TryGetValue(key, out result))
				result = fallbackValue;
			return result;
		}
		/// <summary>
		/// The function copies the value found under fromExistingKey to intoNewKey; for reference
		/// types the reference is shared. It returns the copied value, or default when either key
		/// or the dictionary is null, the source is missing, or the target exists and overwriting
		/// is off. A default return therefore cannot tell a copied default value from no copy.
		/// </summary>
		public static TValue CloneDictionaryValueEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey fromExistingKey, TKey intoNewKey, bool withOptionToOverwrite)
		{
			TValue result = default;
			if (fromExistingKey != null
				&& intoNewKey != null
				&& dictionary != null
				&& dictionary.TryGetValue(fromExistingKey, out result)
				&& (withOptionToOverwrite || !dictionary.ContainsKey(intoNewKey)))
			{
				dictionary[intoNewKey] = result;
				return result;
			}
			return default(TValue);
		}

		/// <summary>
		/// Keys are tried in order, and the first key present ends the search even if its value
		/// converts to null. For keys "id" and "Id", an unconvertible value under "id" returns null
		/// even when "Id" holds a number.
		/// </summary>
		public static long? TryGetInt64OrNullEx<TValue>(this IDictionary<string, TValue> dictionary, params string[] keys)
		{
			long? result = null;
			if (dictionary != null && keys != null)
			{
				PrimitiveScalarConverter hoodie = new PrimitiveScalarConverter(false);
				foreach (string key in keys)
				{
					if (key != null && dictionary.TryGetValue(key, out TValue sourceValue))
					{
						object convertedValue = hoodie.ConvertFromUnknownType(sourceValue, typeof(long));
						if (convertedValue == null)
							break;
						result = (long)convertedValue;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same first-present-key rule as TryGetInt64OrNullEx. A stored null returns null without
		/// calling the converter.
		/// </summary>
		public static TValue? TryGetValueOrNullableEx<TValue>(this IDictionary<string, object> dictionary, params string[] keys)
			where TValue : struct
		{
			TValue? result = null;
			if (dictionary != null && keys != null)
			{
				PrimitiveScalarConverter hoodie = new PrimitiveScalarConverter(false);
				foreach (string key in keys)
				{
					if (key != null && dictionary.TryGetValue(key, out object sourceValue))
					{
						object convertedValue = (sourceValue != null ? hoodie.ConvertFromUnknownType(sourceValue, typeof(TValue)) : null);
						if (convertedValue == null)
							break;
						result = (TValue)convertedValue;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// For a pair such as "user_id" and "UserId", if FromSnakeToPascalCodingConventionEx maps
		/// one to the other, only the snake key is kept. {"user_id": null, "UserId": 7} becomes
		/// {"user_id": 7}, and {"user_id": 1, "UserId": 7} becomes {"user_id": 1}. Keys are copied
		/// to an array first because entries are removed during the loop.
		/// </summary>
		public static IDictionary<string, TValue> RenameKeysToSnakeConventionEx<TValue>(this IDictionary<string, TValue> dict)
		{
			string[] keys = dict?.Keys.ToArray();
			if (keys == null || keys.Length <= 0)
				return dict;
			foreach (string key in keys)
			{
				// A key removed earlier in the loop is skipped here.
				if (!dict.TryGetValue(key, out TValue existingValue))
					continue;
				string maybePascalValue = key.FromSnakeToPascalCodingConventionEx();
				if (0 != String.Compare(key, maybePascalValue, StringComparison.CurrentCultureIgnoreCase)
					&& dict.ContainsKey(maybePascalValue))
				{
					if (existingValue != null)
						dict.Remove(maybePascalValue);
					else
					{
						dict[key] = dict[maybePascalValue];
						dict.Remove(maybePascalValue);
					}
				}
			}
			return dict;
		}

		/// <summary>
		/// The function returns the boxed value of the first key found. If none is found, target
		/// holds the out value of the last failed TryGetValue, which is default(TValue).
		/// </summary>
		public static object TryGetValueEx3<TValue>(this IDictionary<string, TValue> dict, params string[] anyKey)
		{
			TValue target = default(TValue);   // must init to null
			if (dict != null && anyKey != null)
			{
				foreach (string key1 in anyKey)
				{
					if (dict.TryGetValue(key1, out target))
						break;
				}
			}
			return target;
		}

		/// <summary>
		/// key1 wins over key2, and a null key is skipped rather than looked up.
		/// </summary>
		public static TValue TryGetValueEx2<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key1, TKey key2, TValue fallbackValue)
		{
			if (dictionary == null)
				return fallbackValue;
			TValue temp;
			if (key1 != null && dictionary.TryGetValue(key1, out temp))
				return temp;
			if (key2 != null && dictionary.TryGetValue(key2, out temp))
				return temp;
			return fallbackValue;
		}

		/// <summary>
		/// The function turns rows into dictionaries. The column count comes from the first row and
		/// is capped by maxColumnsToExtract when that is positive. Names come from the header row,
		/// with null names becoming "", or else are Column0, Column1 and so on. Every data row must
		/// hold at least columnCount elements.
		/// </summary>
		public static List<TDictionary> ToListOfDictionaryObjectsEx<TDictionary>(this IList<object[]> source
					, bool firstSourceElementContainsPropertyColumnNames, int maxColumnsToExtract)
			where TDictionary : IDictionary<string, object>, new()
		{
			List<TDictionary> results = new List<TDictionary>();
			int sourceListSize = source != null ? source.Count : 0;
			if (sourceListSize > 0)
			{
				int columnCount = (source.FirstOrDefault()?.Length).GetValueOrDefault();
				if (maxColumnsToExtract > 0 && columnCount > maxColumnsToExtract)
					columnCount = maxColumnsToExtract;
				string[] sqlColumnNames =
					firstSourceElementContainsPropertyColumnNames
					? source.First().Select(x => (x ?? String.Empty).ToString()).ToArray()
					: Enumerable.Range(0, columnCount).Select(x => String.Format("Column{0}", x)).ToArray();
				for (int i = (firstSourceElementContainsPropertyColumnNames ? 1 : 0); i < sourceListSize; i++)
				{
					object[] record = source[i];
					TDictionary dic = new TDictionary();
					results.Add(dic);
					// Columns are written right to left, so with duplicate header names the
					// leftmost column wins. Header ["a","a"] and row [1,2] give a = 1.
					for (int j = columnCount - 1; j >= 0; j--)
					{
						string columnName = sqlColumnNames[j];
						dic[columnName] = record[j];
					}
				}
			}
			return results;
		}

		/// <summary>
		/// A source that is already a List&lt;T&gt; is appended to in place and returned. Any other
		/// source is copied first. Null extra items are skipped, and a null otherItems array counts
		/// as -1, which skips the loop.
		/// </summary>
		public static List<T> ToListEx<T>(this ICollection<T> source, params T[] otherItems)
		{
			var target = source as List<T>;
			target = target ?? ((source?.Count ?? 0) > 0 ? new List<T>(source) : new List<T>());
			int count = EnumeratorExtensions.CountEx(otherItems, -1);
			for (int index0 = 0; index0 < count; index0++)
			{
				var value = otherItems[index0];
				if (value != null)
					target.Add(value);
			}
			return target;
		}

		public static int CountEx<T>(this ICollection<T> source, int defaultIfNull = 0)
		{
			return source == null ? defaultIfNull : source.Count;
		}

		/// <summary>
		/// Null arrays count as empty, and len is capped at each array's length. Comparing [01,02]
		/// with [01] over len 2 compares "01-02" with "01", giving a positive result; the sign
		/// matters, not the magnitude.
		/// </summary>
		public static int CompareToEx(this byte[] bytes, byte[] other, int len)
		{
			bytes = bytes ?? new byte[0];
			other = other ?? new byte[0];
			// Compares the hex text of the first len bytes of both arrays, which orders as the
			// bytes do.
			string bytesStr = BitConverter.ToString(bytes, 0, Math.Min(len, bytes.Length));
			string otherStr = BitConverter.ToString(other, 0, Math.Min(len, other.Length));
			int result = String.Compare(bytesStr, otherStr, System.StringComparison.OrdinalIgnoreCase);
			return result;
		}
		#region [ ForEach ]
		/// <summary>
		/// A null behavior means SkipNullItems. Iteration stops as soon as the predicate returns
		/// false. Going forward, the index counts only the items handed to the predicate, so
		/// skipped nulls use no index. In reverse, the index is the item's position in the list.
		/// </summary>
		public static void ForEachEx<T>(this IEnumerable<T> source, ForEachBehavior? behavior, Func<int, T, bool> actionPredicate)
		{
			var useBehavior = behavior.GetValueOrDefault(ForEachBehavior.SkipNullItems);
			bool shouldIgnoreNullItems = useBehavior.HasFlag(ForEachBehavior.SkipNullItems);
			if (source != null
				&& !useBehavior.HasFlag(ForEachBehavior.DoNothingTakeNoAction))
			{
				if (useBehavior.HasFlag(ForEachBehavior.IterateInReverseOrder))
				{
					// Reverse order needs indexing. An existing List<T> is read directly, and any
					// other sequence is materialized first.
					IList<T> list = source as List<T> ?? source.ToList();
					int iMax = list.Count - 1;
					for (int index = iMax; index >= 0; --index)
					{
						var item = list[index];
						if (!shouldIgnoreNullItems || item != null)
						{
							if (!actionPredicate.Invoke(index, item))
								return;    //  actionPredicate returns TRUE to continue
						}
					}
				}
				else
				{
					int index = 0;
					foreach (T item in source)
					{
						if (!shouldIgnoreNullItems || item != null)
						{
							if (!actionPredicate.Invoke(index++, item))
								return;    // actionPredicate returns TRUE to continue
						}
					}
				}
			}
		}

		/// <summary>
		/// The behavior flags steer the parent loop, including reverse order and skipping null
		/// parents, while children are always walked forward. The child index counts every child,
		/// including skipped nulls. Parents are never cut short, because the predicate returns
		/// true.
		/// </summary>
		public static void ForEachEx<TParent, TChild>(this IEnumerable<TParent> source
			, Func<TParent, IEnumerable<TChild>> childrenSelector, ForEachBehavior? behavior
			, Action<int, TParent, int, TChild> action)
		{
			TChild nullChild = default(TChild);
			ForEachBehavior useBehavior = (behavior.GetValueOrDefault(ForEachBehavior.SkipNullItems));
			bool shouldProcessNullChildren = !useBehavior.HasFlag(ForEachBehavior.SkipNullItems);
			source.ForEachEx(behavior,
				(int parentIndex000, TParent parentItem) =>
				{
					var childSelection = childrenSelector?.Invoke(parentItem) ?? new List<TChild>();
					// The counter starts at -1 so that after the loop it holds the last child
					// index, or stays at -1 when there were no children.
					int childCount = -1;
					foreach (var subItem in childSelection)
					{
						childCount++;
						if (subItem != null || shouldProcessNullChildren)
							action(parentIndex000, parentItem, childCount, subItem != null ? subItem : nullChild);
					}
					if (childCount == -1)
					{
						// child selection was an empty array, so pass -1 indicating no children to interrogate
						//   for the purpose of building the results array that must hold "slots" for each parent
						//   index which has childre; be careful not to make results array too short or AIOOBoundExcp.
						action(parentIndex000, parentItem, -1, nullChild);
					}
					return true;
				});
		}
		/// <summary>
		/// The index counts every item, including skipped nulls, unlike forward ForEachEx. For [a,
		/// null, b] with skipping on, the action sees indices 0 and 2. A null source does nothing.
		/// </summary>
		public static void ForEach<T>(this IEnumerable<T> source, bool shouldSkipActionForNullItems, Action<int, T> action)
		{
			if (source != null)
			{
				int index000 = 0;
				foreach (T item in source)
				{
					int thisIndex = index000++;
					if (!shouldSkipActionForNullItems || item != null)
					{
						action(thisIndex, item);
					}
				}
			}
		}

		/// <summary>
		/// Precedence is decided in ToDictionaryEx: DuplicateKeyThrowsException, then
		/// OverwriteDuplicateKeys, then IgnoreDuplicateKeys. None of these means a later duplicate
		/// overwrites.
		/// </summary>
		[Flags]
		public enum ToDictionaryBehavior : int
		{
			None = 0,
			SkipNullEntries = 2,
			OverwriteDuplicateKeys = 1024,
			IgnoreDuplicateKeys = 2048,
			DuplicateKeyThrowsException = 4096,

			Default = (SkipNullEntries | OverwriteDuplicateKeys),
		}

		/// <summary>
		/// The factory can supply a dictionary with its own comparer; a null factory or a null
		/// result gives a plain Dictionary. A null valueSelector casts each item itself to TValue.
		/// Items whose key is null are skipped.
		/// </summary>
		public static IDictionary<TKey, TValue> ToDictionaryEx<TEntity, TKey, TValue>(this IEnumerable<TEntity> list,
			Func<IDictionary<TKey, TValue>> dictionaryProviderFactory, Func<TEntity, TKey> keySelector, Func<TEntity, TValue> valueSelector
			, ToDictionaryBehavior behavior = ToDictionaryBehavior.Default
			, Func<TEntity, TKey, TValue, TValue> alternateReplacementValueSelector = null)
		{
			IDictionary<TKey, TValue> result = dictionaryProviderFactory?.Invoke() ?? new Dictionary<TKey, TValue>();
			valueSelector = valueSelector ?? new Func<TEntity, TValue>(xxx => (TValue)(object)xxx);
			if (alternateReplacementValueSelector != null)
				valueSelector = null;
			if (list != null)
			{
				bool hasSkipNull = behavior.HasFlag(ToDictionaryBehavior.SkipNullEntries);
				bool hasIgnoreDuplicates = behavior.HasFlag(ToDictionaryBehavior.IgnoreDuplicateKeys);
				bool hasOverwriteDuplicate = behavior.HasFlag(ToDictionaryBehavior.OverwriteDuplicateKeys);
				bool hasDuplicateThrowsEx = behavior.HasFlag(ToDictionaryBehavior.DuplicateKeyThrowsException);
				foreach (TEntity item in list)
				{
					if (!hasSkipNull || item != null)
					{
						TKey currentKey = keySelector(item);
						if (currentKey != null)
						{
							// With a replacement selector, duplicate flags are not consulted. The
							// selector receives the existing value, or default when there is none.
							// A null result leaves the entry untouched, or absent if it did not
							// exist.
							if (alternateReplacementValueSelector != null)
							{
								TValue currentValue = default(TValue);
								if (!result.TryGetValue(currentKey, out currentValue))
									currentValue = default(TValue);
								TValue value = alternateReplacementValueSelector(item, currentKey, currentValue);
								if (value != null)
									result[currentKey] = value;
							}
							else
							{
								TValue value = valueSelector(item);
								// On a duplicate key, Add throws ArgumentException.
								if (hasDuplicateThrowsEx)
									result.Add(currentKey, value);
								else if (hasOverwriteDuplicate)
									result[currentKey] = value;
								else
								{
									// Reached only without the throw and overwrite flags. Here the
									// first value is kept only with IgnoreDuplicateKeys, so None
									// with two "a" items keeps the second value.
									bool duplicate = result.ContainsKey(currentKey);
									if (duplicate)
									{
										if (!hasIgnoreDuplicates)
											result[currentKey] = value;
									}
									else
										result[currentKey] = value;
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Values are grouped into one list per key, and null keys are skipped. Only
		/// SkipNullEntries is consulted: with it, both null items and null values are dropped;
		/// without it, both are kept.
		/// </summary>
		public static IDictionary<TKey, List<TValue>> ToDictionaryOfListEx<TEntity, TKey, TValue>(this IEnumerable<TEntity> list
			, Func<IDictionary<TKey, List<TValue>>> dictionaryProviderFactory, Func<TEntity, TKey> keySelector
			, Func<TEntity, TValue> valueSelector
			, ToDictionaryBehavior behavior = ToDictionaryBehavior.SkipNullEntries
			, int maxItemsPerSubList = 0)
		{
			IDictionary<TKey, List<TValue>> result = dictionaryProviderFactory?.Invoke() ?? new Dictionary<TKey, List<TValue>>();

			bool shouldKeepNulls = ((2 & (int)behavior) != 2);    // SkipNullEntries is mask 2
			if (list != null)
			{
				foreach (TEntity item in list)
				{
					if (shouldKeepNulls || item != null)
					{
						TKey currentKey = keySelector(item);
						if (currentKey != null)
						{
							TValue value = valueSelector(item);
							if (value != null || shouldKeepNulls)
							{
								List<TValue> listForKey = null;
								if (!result.TryGetValue(currentKey, out listForKey))
								{
									listForKey = new List<TValue>();
									result[currentKey] = listForKey;
								}
								// A list is created only when its first value arrives, and it
								// always gets that value. Values past the cap are dropped, so a
								// cap of 2 over keys a, a, a keeps the first two.
								if (maxItemsPerSubList <= 0 || listForKey.Count < maxItemsPerSubList)
									listForKey.Add(value);
							}
						}
					}
				}
			}
			return result;
		}
		#endregion  // ForEach / ToDictionaryEx
	}
}
