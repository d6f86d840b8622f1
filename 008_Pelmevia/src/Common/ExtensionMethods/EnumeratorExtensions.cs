/*
 * Extension methods for lists, enumerables, dictionaries, strings and byte arrays, most of which
 * treat a null receiver as empty or hand back a caller-supplied fallback instead of failing. The
 * methods share no state. Several are built on each other: the two Select overloads nest ForEach,
 * the parent/child ForEachEx drives the single-level ForEachEx, ToListEx uses CountEx, and
 * TryGetChildDictionaryKeyValuePairsEx starts from TryGetValueOrDefaultEx. Value conversions go to
 * PrimitiveScalarConverter. The ToDictionaryBehavior flags steer ToDictionaryEx and, through its
 * skip-null bit only, ToDictionaryOfListEx.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.ExtensionMethods
{
    public static class EnumeratorExtensions
    {
        /// <summary>
        /// Pads the list until inclusiveListIndex0 is a valid index. It only appends and never
        /// removes items. A null list is replaced by a new one, so callers must use the returned
        /// reference.
        /// </summary>
        public static List<T> ResizeListTo<T>(
            this List<T> list,
            int inclusiveListIndex0, T usingPaddingValue)
        {
            list = list ?? new List<T>();
            // Starting at Count - 1 adds exactly enough items: with Count 2 and index 4, ndx runs
            // 1, 2, 3, which appends three items and gives Count 5, so index 4 exists. When Count
            // is already greater than the index, nothing is added.
            for (var ndx = list.Count - 1; ndx < inclusiveListIndex0; ndx++)
                list.Add(usingPaddingValue);

            return list;
        }

        /// <summary>
        /// Reads an item by index without throwing. A null or empty list, or an index out of range,
        /// returns defaultValue.
        /// </summary>
        public static T ElementAtEx<T>(this IList<T> list,
            int index0, T defaultValue = default)
        {
            var cnt = list != null ? list.Count : 0x0;
            // A negative index counts from the end. With 3 items, -1 becomes 2, while -4 becomes
            // -1, fails the range check and yields the default.
            index0 = index0 >= 0
                        ? index0 
                        : index0 + cnt;
            return cnt > 0x0 && index0 >= 0x0 && index0 < cnt
                            ? list[index0]
                            : defaultValue;
        }

        /// <summary>
        /// The character counterpart of the list overload, with the same negative-index and
        /// out-of-range rules. A null string counts as length 0.
        /// </summary>
        public static Char ElementAtEx(this string str,
            int index0, Char defaultValue)
        {
            var strCopy = str;
            var cnt = strCopy?.Length ?? 0x0;
            index0 = index0 >= 0 
                        ? index0 
                        : index0 + cnt;
            return cnt > 0x0 && index0 >= 0x0 
                                && index0 < cnt
                            ? strCopy[index0]
                            : defaultValue;
        }

        /// <summary>
        /// Bit flags read with HasFlag by ToDictionaryEx, so several can be combined.
        /// ToDictionaryOfListEx only tests the SkipNullEntries bit.
        /// </summary>
        [Flags]
        public enum ToDictionaryBehavior
        {
            None = 0x0000,
            SkipNullEntries = 0x02,
            OverwriteDuplicateKeys = 0x400,
            IgnoreDuplicateKeys = 0x800,
            DuplicateKeyThrowsException = 0x1000,
            /// <summary>
            /// An item whose key selector throws is skipped (as if it had no key).
            /// </summary>
            IgnoreExceptionFromKeyProducerFuncEvalnoKeySet = 0x2000,
            /// <summary>
            /// Equals SkipNullEntries | OverwriteDuplicateKeys (0x02 | 0x400), so by default null
            /// entities are skipped and a later duplicate key replaces the earlier value.
            /// </summary>
            Default = 0x402
        }

        /// <summary>
        /// Projects an untyped sequence and drops every null projection. When nonInclusiveCount is
        /// positive, only the first nonInclusiveCount source items are read, counted before null
        /// results are discarded.
        /// </summary>
        public static List<TValue> SelectEx<TValue>(
            this IEnumerable collection,
            int nonInclusiveCount,
            Func<object, TValue> selector)
        {
            List<TValue> result = new List<TValue>();

            var ndx = -1;
            foreach (var item in collection)
            {
                // A count of zero or less disables the limit. With a count of 2, ndx reaches 0 and
                // 1 for the first two items and the loop breaks when it reaches 2 on the third.
                if (nonInclusiveCount > 0x0)
                {
                    ++ndx;
                    if (ndx >= nonInclusiveCount)
                        break;
                }
                var selected = selector(item);
                // For a value-type TValue this test is always true, so only reference or nullable
                // results are ever filtered out.
                if (selected != null)
                {
                    result.Add(selected);
                }
            }
            return result;
        }

        /// <summary>
        /// Removes every item the predicate matches. The predicate receives the item's original
        /// index together with the item, and the same list instance is returned; a null list comes
        /// back as null.
        /// </summary>
        public static IList<T> RemoveFromListEx<T>(this List<T> list, Func<int,T,bool> shouldRemovePredicate)
        {
            int cnt = list?.Count ?? 0x0;
            // Walking backwards means RemoveAt only shifts items that have already been visited,
            // so no item is skipped and each index passed to the predicate is still the original
            // position.
            for (int ndx = cnt - 0x1; ndx >= 0x0; ndx--)
            {
                if (shouldRemovePredicate(ndx, list[ndx]))
                    list.RemoveAt(ndx);
            }
            return list;
        }

        /// <summary>
        /// Visits items until the predicate returns false. A null behavior means SkipNullItems,
        /// nothing happens for a null source or when DoNothingTakeNoAction is set, and
        /// IterateInReverseOrder switches to a backward, index-based walk.
        /// </summary>
        public static void ForEachEx<T>(
            this IEnumerable<T> source,
            ForEachBehavior? behavior,
            Func<int, T, bool> actionPredicate)
        {
            ForEachBehavior behave = behavior ?? ForEachBehavior.SkipNullItems;
            bool skipNullItems = behave.HasFlag(ForEachBehavior.SkipNullItems);
            if (source != null  // Linq IEnumerable instances are deferred executed
                && (behave & ForEachBehavior.DoNothingTakeNoAction) != ForEachBehavior.DoNothingTakeNoAction)
            {
                if ((behave & ForEachBehavior.IterateInReverseOrder) == ForEachBehavior.IterateInReverseOrder)
                {
                    // Reverse order needs indexing, so a List<T> is used as it is, while any other
                    // sequence is materialised once with ToList, which also runs a deferred query.
                    IList<T> indexedList = source as List<T> ?? source.ToList();
                    for (var ndx = indexedList.Count - 0x1; ndx >= 0x0; ndx--)
                    {
                        var item = indexedList[ndx];
                        if (skipNullItems && (object)item == null)
                            continue;

                        // In reverse mode the index is the item's position in the list, and
                        // skipped nulls still occupy positions.
                        var index = ndx;
                        if (!actionPredicate(index, item))
                            break;
                    }
                }
                else
                {
                    // In forward mode the counter only advances for items actually passed to the
                    // predicate. With items A, null, B and nulls skipped, B receives index 1,
                    // whereas reverse mode would give B index 2.
                    var ndx = 0x0;
                    foreach (var item in source)
                    {
                        if (skipNullItems && (object)item == null)
                            continue;

                        var index = ndx++;
                        if (!actionPredicate(index, item))
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Flattens parents and their children into one callback of (parentIndex, parent,
        /// childIndex, child). Parents are filtered and indexed by the single-level ForEachEx using
        /// the same behavior.
        /// </summary>
        public static void ForEachEx<TParent, TChild>(
            this IEnumerable<TParent> source,
            Func<TParent, IEnumerable<TChild>> childrenSelector,
            ForEachBehavior? behavior,
            Action<int, TParent, int, TChild> action)
        {
            TChild nullChild = default(TChild);
            ForEachBehavior behave = behavior ?? ForEachBehavior.SkipNullItems;
            // SkipNullItems governs both levels: it filters parents in the inner ForEachEx and,
            // through this flag, null children here.
            bool shouldProcessNullChildren = !behave.HasFlag(ForEachBehavior.SkipNullItems);
            source.ForEachEx(behavior, new Func<int, TParent, bool>
                    ((parentIndex000, parentItem) =>
                    {
                        // A null selector, or a selector that returns null, is treated as a parent
                        // with no children.
                        var children = childrenSelector?.Invoke(parentItem)
                                            ?? new List<TChild>();

                        // The child counter advances for every child, null or not, so a child's
                        // index is its position in the parent's collection even when nulls are
                        // skipped.
                        var childCounter = -0x1;
                        foreach (var child in children)
                        {
                            ++childCounter;
                            // The non-short-circuit | still evaluates both sides; either a
                            // non-null child or permission to pass nulls lets the action run. A
                            // null child is handed over as default(TChild).
                            if (child != null | shouldProcessNullChildren)
                                action(parentIndex000,
                                    parentItem,
                                    childCounter,
                                    child != null
                                        ? child
                                        : nullChild);
                        }
                        // A parent whose collection is empty still produces one call, with child
                        // index -1 and a default child. A parent whose children were all skipped
                        // nulls gets no such call, because the counter has already moved.
                        if (childCounter == -0x1)
                            action(parentIndex000, parentItem, -0x1, nullChild);

                        // Returning true keeps the outer loop going, so every eligible parent is
                        // visited.
                        return true;
                    }));
        }

        /// <summary>
        /// Runs an action for each item with its index. When shouldSkipActionForNullItems is set,
        /// nulls get no call, and a null source does nothing.
        /// </summary>
        public static void ForEach<T>(
            this IEnumerable<T> source,
            bool shouldSkipActionForNullItems, 
            Action<int, T> action)
        {
            if (source != null)
            {
                var ndx = 0x0;
                foreach (var item in source)
                {
                    // The index advances before the null check, so it is the source position: for
                    // A, null, B, item B is passed index 2. This differs from the forward mode of
                    // ForEachEx.
                    var index = ndx++;
                    if (!shouldSkipActionForNullItems || (object)item != null)
                    {
                        action(index, item);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the collection's Count, or defaultIfNull for a null collection. ToListEx passes
        /// -1 so that a null array gives a loop that never runs.
        /// </summary>
        public static int CountEx<T>(this ICollection<T> source,
            int defaultIfNull = 0x0)
        {
            return  source != null 
                    ? source.Count
                    : defaultIfNull;
        }

        /// <summary>
        /// Looks up a key and converts the found value to TTargetType. A null dictionary, a null
        /// key, a missing key or a conversion that yields null all return fallbackValue.
        /// </summary>
        public static TTargetType TryConvertValueOrDefaultEx<TKey, TValue, TTargetType>
            (this IDictionary<TKey,TValue> dictionary, TKey key, 
            TTargetType fallbackValue)
        {
            var value = fallbackValue;
            TValue sourceValue;
            if (dictionary != null && key != null && dictionary.TryGetValue(key, out sourceValue))
            {
                var targetType = typeof(TTargetType);
                // Only an exact type match skips conversion. When TValue is object and the target
                // is string, the value still goes through the converter.
                if (targetType == typeof(TValue))
                {
                    value = (TTargetType)(object)sourceValue;
                }
                else
                {
                    // The converter's result is an object that is cast to TTargetType, so the
                    // converter must return that exact type (boxed for value types) or null.
                    var targetValue = PrimitiveScalarConverter.Instance
                                            .ConvertFromUnknownType
                                                (sourceValue, targetType);
                    if (targetValue != null)
                        value = (TTargetType)targetValue;
                }
            }
            return value;
        }

        /// <summary>
        /// Shortcut for the common string-to-object dictionary, forwarding to the generic overload.
        /// </summary>
        public static TTargetType TryConvertValueOrDefaultEx<TTargetType>(this IDictionary<string, object> dictionary, string key, TTargetType fallbackValue)
            => TryConvertValueOrDefaultEx<string, object, TTargetType>(dictionary, key, fallbackValue);

        /// <summary>
        /// Reads a child value as a case-insensitive dictionary. Enumerable values inside it, other
        /// than strings, become List&lt;object&gt;; the optional selector may replace each list, and a
        /// null from the selector keeps the list.
        /// </summary>
        public static OrdinalIgnoreCaseDictionary TryGetChildDictionaryKeyValuePairsEx
            (this IDictionary<string,object> dictionary,
                    string key, Func<IList<object>,object> valueSelector = null)
        {
            // The result stays null for every path that cannot produce a dictionary: no key, no
            // value, a failed parse or an exception while enumerating.
            OrdinalIgnoreCaseDictionary result = null;
            // An empty key is treated like a null key and returns null.
            if (dictionary != null && key != null && !string.IsNullOrEmpty(key))
            {
                var value = dictionary.TryGetValueOrDefaultEx(key, null);
                if (value == null)
                {
                    result = null;
                }
                else
                {
                    // A string value is itself IEnumerable, so it does not reach the parse below;
                    // only values that are not enumerable are passed to the JSON parse as text.
                    IEnumerable enumerable = value as IEnumerable;
                    if (enumerable == null)
                    {
                        enumerable = JsonSerializer.TryParseDeserialize<OrdinalIgnoreCaseDictionary>(value?.ToString());
                    }

                    if (enumerable == null)
                    {
                        result = null;
                    }
                    else
                    {
                        // When the value already is, or was parsed into, an
                        // OrdinalIgnoreCaseDictionary, that same instance is rewritten in place
                        // and returned, so a child dictionary stored in the parent is changed too.
                        result = enumerable as OrdinalIgnoreCaseDictionary;
                        if (result != null)
                        {
                            // The pairs are copied out before Clear because the dictionary cannot
                            // be modified while it is being enumerated.
                            var newList = result.ToList();
                            result.Clear();
                            foreach (var kvp in newList)
                            {
                                var v = kvp.Value;
                                // Strings are excluded so that text stays text instead of becoming
                                // a list of characters.
                                var enumerableLocal = v is string ? null : v as IEnumerable;
                                if (enumerableLocal != null)
                                {
                                    var itemList = new List<object>();
                                    v = itemList;
                                    foreach (var it in enumerableLocal)
                                        itemList.Add(it);

                                    if (valueSelector != null)
                                    {
                                        v = valueSelector(itemList) ?? v;
                                    }
                                }

                                result[kvp.Key] = v;
                            }
                        }
                        else
                        {
                            // Handles any other sequence, such as a list of key/value pairs or a
                            // sequence of JSON properties.
                            try
                            {
                                bool? dynDetect = null;
                                result = new OrdinalIgnoreCaseDictionary();
                                foreach (object child in enumerable)
                                {
                                    // Only the first child is probed, through dynamic Key and
                                    // Value members, and the outcome is reused for every later
                                    // child. A probe that throws, or one where both members are
                                    // null, selects the JProperty path.
                                    if (dynDetect == null)
                                    {
                                        try
                                        {
                                            string keyCheck = ((dynamic)child).Key?.ToString();
                                            string valueCheck = ((dynamic)child).Value?.ToString();
                                            dynDetect = (keyCheck != null || valueCheck != null);
                                        }
                                        catch
                                        {
                                            dynDetect = false;
                                        }
                                    }
                                    // Children without a key are skipped. A later duplicate key
                                    // overwrites the earlier one, and the key comparison ignores
                                    // case.
                                    if (dynDetect.Value)
                                    {
                                        string childKey = ((dynamic)child).Key?.ToString();
                                        if (childKey == null)
                                            continue;

                                        object childValue = ((dynamic)child).Value;
                                        // Unlike the dictionary branch above, strings are not
                                        // excluded here, so an enumerable value, a string
                                        // included, is copied into a List<object> and offered to
                                        // valueSelector.
                                        var childEnumerable = childValue as IEnumerable;
                                        if (childEnumerable != null)
                                        {
                                            var itemList = new List<object>();
                                            childValue = itemList;
                                            foreach (var it in childEnumerable)
                                                itemList.Add(it);

                                            if (valueSelector != null)
                                            {
                                                childValue = valueSelector(itemList) ?? childValue;
                                            }
                                        }
                                        result[childKey] = childValue;
                                    }
                                    else
                                    {
                                        // Only children that are JProperty instances are kept on
                                        // this path; anything else is ignored without error.
                                        var jProperty = child as Newtonsoft.Json.Linq.JProperty;
                                        if (jProperty != null)
                                        {
                                            result[jProperty.Name] = jProperty.Value;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception during enumeration or dynamic access discards the
                                // partially filled dictionary and makes the method return null.
                                Debug.WriteLine(ex.ToString());
                                result = null;
                            }
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Wraps TryGetValue so that a null dictionary, a null key or a missing key returns
        /// fallbackValue. The assignment is needed because TryGetValue leaves value as default on a
        /// miss.
        /// </summary>
        public static TValue TryGetValueOrDefaultEx<TKey, TValue>
                    (this IDictionary<TKey, TValue> dictionary, TKey key, TValue fallbackValue = default(TValue))
        {
            TValue value;
            if (dictionary == null || key == null || !dictionary.TryGetValue(key, out value))
                value = fallbackValue;

            return value;
        }

        /// <summary>
        /// Copies the value stored under fromExistingKey to intoNewKey and returns it. It returns
        /// default(TValue) when the source key is missing, when any argument is null, or when the
        /// target exists and overwriting is off.
        /// </summary>
        public static TValue CloneDictionaryValueEx<TKey, TValue>
                (this IDictionary<TKey, TValue> dictionary, TKey fromExistingKey, TKey intoNewKey,
                                bool withOptionToOverwrite)
        {
            TValue value = default(TValue);
            if (fromExistingKey != null && intoNewKey != null && dictionary != null && dictionary.TryGetValue(fromExistingKey, out value))
            {
                // Without the overwrite option, an existing target key is left untouched. This
                // includes the case where both keys are the same, so a default return does not
                // tell "not copied" apart from a stored default value.
                if (withOptionToOverwrite || !dictionary.ContainsKey(intoNewKey))
                {
                    dictionary[intoNewKey] = value;
                    return value;
                }
            }
            return default(TValue);
        }

        /// <summary>
        /// Tries the keys in order and converts the first value found to a long.
        /// </summary>
        public static long? TryGetInt64OrNullEx<TValue>
            (this IDictionary<string, TValue> dictionary, params string[] keys)
        {
            long? result = default(long?);
            if (dictionary != null && keys != null)
            {
                var targetType = typeof(long);
                // A fresh converter is created for each call, and the same settings are used in
                // TryGetValueOrNullableEx.
                var converter = new PrimitiveScalarConverter(false);
                foreach (var key in keys)
                {
                    if (key != null)
                    {
                        TValue value;
                        if (dictionary.TryGetValue(key, out value))
                        {
                            // The value is passed to the converter even when it is null.
                            var convertedValue = converter.ConvertFromUnknownType(value, targetType);
                            if (convertedValue != null) result = (long)convertedValue;
                            // The search stops at the first key that is present, even if its value
                            // converts to null, so a later key with a convertible value is not
                            // consulted and the result stays null.
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The nullable counterpart for any struct type. It has the same first-present-key rule,
        /// but a null value is not sent to the converter.
        /// </summary>
        public static TValue? TryGetValueOrNullableEx<TValue>(
            this IDictionary<string, object> dictionary, params string[] keys) 
                                                where TValue : struct
        {
            TValue? result = default(TValue?);
            if (dictionary != null && keys != null)
            {
                var converter = new PrimitiveScalarConverter(false);
                foreach (var key in keys)
                {
                    if (key != null)
                    {
                        object value;
                        if (dictionary.TryGetValue(key, out value))
                        {
                            // A key that is present with a null value still ends the search and
                            // yields null.
                            var convertedValue = value != null
                                                ? converter.ConvertFromUnknownType
                                                    (value, typeof (TValue))
                                                : null;
                            if (convertedValue != null) 
                                result = (TValue) convertedValue;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resolves pairs where a key and its FromSnakeToPascalCodingConventionEx form both exist,
        /// keeping the original key and deleting the converted one. Keys without such a counterpart
        /// are left as they are.
        /// </summary>
        public static IDictionary<string,TValue> RenameKeysToSnakeConventionEx<TValue>(
                    this IDictionary<string, TValue> dict)
        {
            // The keys are snapshotted into an array because entries are removed while looping
            // over them.
            var dictKeys = dict?.Keys?.ToArray();
            if (dictKeys == null || dictKeys.Length == 0)
                return dict;

            foreach (var key in dictKeys)
            {
                // A key visited later may already have been removed as another key's counterpart,
                // so it is checked before being read.
                if (!dict.ContainsKey(key))
                    continue;
                var value = dict[key];
                var pascalKey = key.FromSnakeToPascalCodingConventionEx();
                // The current-culture, case-insensitive comparison treats a converted form that
                // differs only in case as the same key, so such pairs are not merged.
                if (string.Compare(key, pascalKey, StringComparison.CurrentCultureIgnoreCase) != 0 &&
                        dict.ContainsKey(pascalKey))
                {
                    // A non-null value wins and the counterpart is dropped. A null value takes the
                    // counterpart's value first: if item_id is null and its converted form ItemId
                    // holds 7, item_id ends up as 7 and ItemId is removed.
                    if (value != null)
                        dict.Remove(pascalKey);
                    else
                    {
                        dict[key] = dict[pascalKey];
                        dict.Remove(pascalKey);
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// Returns the value under the first key from anyKey that is present, boxed as object. With
        /// no match, or a null dictionary or key array, it returns default(TValue), which for a
        /// value type is a boxed zero rather than null.
        /// </summary>
        public static object TryGetValueEx3<TValue>
                    (this IDictionary<string, TValue> dict, params string[] anyKey)
        {
            TValue value = default(TValue);
            if (dict != null && anyKey != null)
            {
                foreach (var key in anyKey)
                {
                    // TryGetValue resets value to default on each miss, so a failed final lookup
                    // cannot leave a stale value from an earlier key.
                    if (dict.TryGetValue(key, out value))
                    {
                        break;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Looks up key1, then key2, and otherwise returns fallbackValue. Null keys are skipped.
        /// </summary>
        public static TValue TryGetValueEx2<TKey, TValue>
                (this IDictionary<TKey, TValue> dictionary, TKey key1, TKey key2 = default(TKey), TValue fallbackValue = default(TValue))
        {
            if (dictionary == null)
                return fallbackValue;

            TValue value;
            // For a value-type TKey, an omitted key2 is default(TKey), which is not null, so that
            // key (for example 0 for int) is still looked up when key1 misses.
            if (key1 != null && dictionary.TryGetValue(key1, out value))
                return value;
            else if (key2 != null && dictionary.TryGetValue(key2, out value))
                return value;
            else
                return fallbackValue;
        }

        /// <summary>
        /// Turns rows of object arrays into dictionaries keyed by column name. The column names
        /// come either from the first row or from generated names Column0, Column1 and so on.
        /// </summary>
        public static List<TDictionary> ToListOfDictionaryObjectsEx<TDictionary>(
            this IList<object[]> source,
            bool firstSourceElementContainsPropertyColumnNames,
                int maxColumnsToExtract)
                                where TDictionary : 
                                    IDictionary<string, object>, new()
        {
            var result = new List<TDictionary>();
            var cnt = source != null
                        ? source.Count
                        : 0x0;
            if (cnt > 0x0)
            {
                // The width is taken from the first row only and is capped by maxColumnsToExtract
                // when that is positive. A width of 5 with a cap of 3 reads columns 0 to 2, and
                // extra cells in any row are ignored.
                int width = source.FirstOrDefault()?.Length ?? 0x0;
                if (maxColumnsToExtract > 0x0 && width > maxColumnsToExtract)
                {
                    width = maxColumnsToExtract;
                }
                // Header cells are converted with ToString, and a null header becomes an
                // empty-string name.
                var names =
                    firstSourceElementContainsPropertyColumnNames
                        ? source.First()
                                .Select(x => (x ?? string.Empty).ToString())
                                .ToArray()
                        : Enumerable.Range(0x0, width)
                                .Select(x => string.Format("Column{0}", x))
                                .ToArray();

                // When the first row holds the names, data starts at the second row and the header
                // row produces no dictionary.
                var pos = firstSourceElementContainsPropertyColumnNames ? 0x1 : 0x0;
                for (; pos < cnt; pos++)
                {
                    var row = source[pos];
                    TDictionary dict = new TDictionary();

                    result.Add(dict);

                    // Columns are written from last to first, so when two headers share a name the
                    // leftmost column's value is the one kept. With names a, a and row 1, 2, the
                    // result is a = 1.
                    for (var ndx = width - 0x1; ndx >= 0x0; ndx--)
                    {
                        var name = names[ndx];
                        dict[name] = row[ndx];
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Appends the non-null otherItems to a list. If source is already a List&lt;T&gt;, that
        /// same instance is modified and returned; otherwise a new list is filled from source.
        /// </summary>
        public static List<T> ToListEx<T>(
            this ICollection<T> source, params T[] otherItems)
        {
            var result = source as List<T>;
            result =    result
                        ?? ((source != null && source.Count > 0x0)
                            ? new List<T>(source)
                            : new List<T>());

            // A null otherItems array counts as -1, so no items are appended.
            var cnt = otherItems.CountEx(-0x1);
            for (var ndx = 0x0; ndx < cnt; ndx++)
            {
                var item = otherItems[ndx];
                if (item != null)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// Compares the hexadecimal text of the first len bytes of the two arrays, ignoring case,
        /// which orders as the bytes do. Null arrays are treated as empty.
        /// </summary>
        public static int CompareToEx(this byte[] bytes, byte[] other, int len)
        {
            // Null arrays become empty arrays, so a null compared with an empty array gives 0 and
            // sorts before any non-empty array.
            bytes = bytes ?? new byte[] { };
            other = other ?? new byte[] { };
            // Each byte becomes two uppercase hex digits followed by a hyphen, so the positions
            // line up byte by byte. With len 2, {0A,FF,01} against {0A,10} compares "0A-FF" with
            // "0A-10" and returns a positive value. A shorter prefix such as "01" sorts before
            // "01-02".
            var bytesX = BitConverter.ToString(bytes, 0, Math.Min(len, bytes.Length));
            var otherX = BitConverter.ToString(other, 0, Math.Min(len, other.Length));
            var result = string.Compare(bytesX, otherX,
                                    StringComparison.OrdinalIgnoreCase);
            return result;
        }

        /// <summary>
        /// Flattens each parent's child collection into one list of projected values, keeping the
        /// order. Null parents, null child collections and null children are skipped, but a null
        /// result from valueSelector is still added.
        /// </summary>
        public static IList<TValue> Select<TEntity, TChildEntity, TValue>(
            this IEnumerable<TEntity> source,
            Func<TEntity, IEnumerable<TChildEntity>> childCollectionSelector,
            Func<TChildEntity, TValue> valueSelector)
        {
            List<TValue> result = new List<TValue>();
            // Passing true to ForEach is what skips null parents. ForEach also ignores a null
            // child collection because it checks for a null source.
            source.ForEach(true, new Action<int, TEntity>
                            ((sourceIndex, sourceItem) =>
                            {
                                var children = childCollectionSelector(sourceItem);
                                children.ForEach(true, new Action<int,TChildEntity>
                                            ((childIndex, childItem) =>
                                            {
                                                result.Add(valueSelector(childItem));
                                            }));
                            }));
            return result;
        }

        /// <summary>
        /// The same flattening one level deeper, with the same null-skipping at every level. Values
        /// are added in parent, child, nested-child order.
        /// </summary>
        public static IList<TValue> Select<TEntity, TChildEntity, TNestedChild, TValue>(
            this IEnumerable<TEntity> source,
            Func<TEntity, IEnumerable<TChildEntity>> childCollectionSelector,
            Func<TChildEntity, IEnumerable<TNestedChild>> nestedChildCollectionSelector,
            Func<TNestedChild, TValue> valueSelector)
        {
            List<TValue> result = new List<TValue>();
            source.ForEach(true, new Action<int, TEntity>
                            ((sourceIndex, sourceItem) =>
                            {
                                var children = childCollectionSelector(sourceItem);
                                children.ForEach(true, new Action<int, TChildEntity>
                                            ((childIndex, childItem) =>
                                            {
                                                var nesteds = nestedChildCollectionSelector(childItem);
                                                nesteds.ForEach(true, new Action<int, TNestedChild>
                                                        ((nestedIndex, nestedChild) =>
                                                        {
                                                            result.Add(valueSelector(nestedChild));
                                                        }));
                                            }));
                            }));
            return result;
        }

        /// <summary>
        /// Returns the same instance when the input is already a List&lt;T&gt;, so changes to the
        /// result affect the caller's list. Any other sequence is copied, and null gives a new
        /// empty list.
        /// </summary>
        public static List<T> AsListOrNewListEx<T>(
                        this IEnumerable<T> listCandidate)
        {
            var result = listCandidate as List<T> ??
                        (listCandidate != null
                         ? listCandidate.ToList()
                         : new List<T>());
            return result;
        }

        /// <summary>
        /// Joins the items into one delimited line in CSV style. A null list gives an empty string,
        /// and a null item gives an empty field while still taking its delimiter.
        /// </summary>
        public static String ToCsvLineEx(
            this IEnumerable<object> list,
            String delimiter = ",")
        {
            var result = new StringBuilder();
            if (list != null)
            {
                if (String.IsNullOrEmpty(delimiter))
                    delimiter = ",";

                // Only the delimiter's first character is used to decide whether a field needs
                // quoting, although the whole delimiter is written between fields.
                Char[] chars = new Char[]
                {
                delimiter[0x0],
                '\r', '\n', '\t', '\f', '\v', '\a', '\b',
                '"'
                };
                var c = -0x1;
                foreach (var item in list)
                {
                    ++c;
                    // A separator is written before every item after the first, including null
                    // items. The items "a,b", null and say "hi" produce "a,b",,"say ""hi""".
                    if (c > 0x0)
                    {
                        result.Append(delimiter);
                    }
                    if (item != null)
                    {
                        var str = item.ToString();
                        // A field containing a quote is always wrapped, and its quotes are
                        // doubled. Other fields are wrapped only when they contain the delimiter's
                        // first character or a control character. Leading or trailing spaces alone
                        // do not cause quoting.
                        if (str.IndexOf('"') > -0x1)
                        {
                            result.Append('"')
                                  .Append(str.Replace("\"","\"\""))
                                  .Append('"');
                        }
                        else if (str.Length > 0x0 && str.IndexOfAny(chars) > -0x1)
                        {
                            result.Append('"')
                                  .Append(str)
                                  .Append('"');
                        }
                        else result.Append(str);
                    }
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Finds the first item from startIndex0 onward whose text equals stringToFind, using
        /// case-insensitive invariant culture unless a comparison is given. When nothing matches it
        /// returns int.MinValue, not -1.
        /// </summary>
        public static int FindIndexOfStringEx<T>(this IList<T> list, string stringToFind,
                            int startIndex0 = 0x0,
                            StringComparison? comparison = null)
        {
            var len = (list != null) ? list.Count : 0x0;

            var cmp = comparison ?? StringComparison.InvariantCultureIgnoreCase;
            var known = (typeof(T) == typeof(string));
            for (var i = startIndex0; i < len; i++)
            {
                var item = list[i];

                // Items that are not strings are compared by their ToString text. A null item
                // compares as null, and String.Compare treats two nulls as equal, so a null
                // stringToFind matches a null item.
                var str = known ? (string)(object)item : item?.ToString();
                if (String.Compare(str, stringToFind, cmp) == 0)
                {
                    return i;
                }
            }

            return int.MinValue;
        }

        /// <summary>
        /// Builds a dictionary from a sequence. The factory can supply the target, for example one
        /// that already holds entries or uses its own comparer; without it a new Dictionary is
        /// created. Existing entries take part in duplicate handling.
        /// </summary>
        public static IDictionary<TKey, TValue> ToDictionaryEx<TEntity, TKey, TValue>(
            this IEnumerable<TEntity> list,
                    Func<IDictionary<TKey, TValue>> dictionaryProviderFactory,
                    Func<TEntity, TKey> keySelector,
                    Func<TEntity, TValue> valueSelector,
                    ToDictionaryBehavior behavior = ToDictionaryBehavior.Default,
                    Func<TEntity,TKey,TValue,TValue> alternateReplacementValueSelector = null)
        {
            var dictionary = dictionaryProviderFactory?.Invoke()
                                                            ?? new Dictionary<TKey, TValue>();

            // Without a value selector, each entity itself is stored, cast to TValue through
            // object.
            if (valueSelector == null) valueSelector = (xxx => (TValue)(object)xxx);

            // A replacement selector takes over completely: valueSelector is discarded and the
            // duplicate flags are not consulted.
            if (alternateReplacementValueSelector != null) valueSelector = null;

            if (list != null)
            {
                var skipNull = behavior.HasFlag(ToDictionaryBehavior.SkipNullEntries);
                var ignoreDupes = behavior.HasFlag(ToDictionaryBehavior.IgnoreDuplicateKeys);
                var overwriteDupes = behavior.HasFlag(ToDictionaryBehavior.OverwriteDuplicateKeys);
                var throwOnDupes = behavior.HasFlag(ToDictionaryBehavior.DuplicateKeyThrowsException);
                var ignoreKeyExceptions = behavior.HasFlag(ToDictionaryBehavior.IgnoreExceptionFromKeyProducerFuncEvalnoKeySet);

                foreach (var entity in list)
                {
                    if (!skipNull || (object)entity != null)
                    {
                        TKey key;
                        // An exception thrown by keySelector skips that entity only when the
                        // IgnoreExceptionFromKeyProducerFuncEvalnoKeySet flag is set; otherwise it
                        // propagates. SkipNullEntries filters null entities only, never null
                        // values.
                        try { key = keySelector(entity); }
                        catch (Exception) when (ignoreKeyExceptions) { continue; }
                        if (key != null)
                        {
                            if (alternateReplacementValueSelector != null)
                            {
                                TValue curr = default(TValue);
                                if (!dictionary.TryGetValue(key, out curr))
                                    curr = default(TValue);
                                var value = alternateReplacementValueSelector(entity, key, curr);
                                // The replacement selector receives the current value, or default
                                // when the key is new. Returning null leaves the dictionary
                                // unchanged for that key.
                                if (value != null)
                                    dictionary[key] = value;
                            }
                            else
                            {
                                var value = valueSelector(entity);
                                // The flags are checked in order of precedence.
                                // DuplicateKeyThrowsException comes first, using Add, which throws
                                // on an existing key. OverwriteDuplicateKeys comes next and lets
                                // the last value win. Because Default contains Overwrite, adding
                                // IgnoreDuplicateKeys to Default has no effect.
                                if (throwOnDupes)
                                {
                                    dictionary.Add(key, value);
                                }
                                else if (overwriteDupes)
                                {
                                    dictionary[key] = value;
                                }
                                else
                                {
                                    // IgnoreDuplicateKeys keeps the first value only when neither
                                    // of the two stronger flags is set. With no duplicate flag at
                                    // all, such as None, a later duplicate still overwrites.
                                    var result = dictionary.ContainsKey(key);
                                    if (!result)
                                    {
                                        dictionary[key] = value;
                                    }
                                    else if (ignoreDupes)
                                    {
                                    }
                                    else
                                    {
                                        dictionary[key] = value;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Groups the values into one list per key, creating each list the first time its key is
        /// seen. An optional maxItemsPerSubList caps every list.
        /// </summary>
        public static IDictionary<TKey, List<TValue>> ToDictionaryOfListEx<TEntity, TKey, TValue>(
            this IEnumerable<TEntity> list,
            Func<IDictionary<TKey, List<TValue>>> dictionaryProviderFactory,
            Func<TEntity, TKey> keySelector,
            Func<TEntity, TValue> valueSelector,
            ToDictionaryBehavior behavior = ToDictionaryBehavior.SkipNullEntries,
            int maxItemsPerSubList = 0)
        {
            var dictionary = dictionaryProviderFactory?.Invoke()
                                                            ?? new Dictionary<TKey, List<TValue>>();
            // Only the SkipNullEntries bit is read, and the remaining flags have no effect. When
            // the bit is not set, null entities are passed to keySelector.
            var skipNull = ((0x2 & (Int32)behavior) == 0x2);
            if (list != null)
            {
                foreach (var entity in list)
                {
                    if (!skipNull || (object)entity != null)
                    {
                        var key = keySelector(entity);
                        if (key != null)
                        {
                            var item = valueSelector(entity);
                            // The same bit also drops null values, while keys that are null are
                            // always skipped.
                            if (item != null || !skipNull)
                            {
                                List<TValue> subList2 = null;
                                if (!dictionary.TryGetValue(key, out subList2))
                                {
                                    subList2 = new List<TValue>();
                                    dictionary[key] = subList2;
                                }
                                // A cap of zero or less means no limit. Otherwise the first values
                                // win: with a cap of 2, the values 1, 2, 3 for one key leave [1,
                                // 2].
                                if (maxItemsPerSubList <= 0 || subList2.Count < maxItemsPerSubList)
                                {
                                    subList2.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            return dictionary;
        }
    }

}
