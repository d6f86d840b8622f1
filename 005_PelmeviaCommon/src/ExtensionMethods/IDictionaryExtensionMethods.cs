using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.PropertyDescriptors;

namespace Pelmevia.Common.ExtensionMethods
{
    public static class IDictionaryExtensionMethods
    {
        /// <summary>
        /// The entries as text, "key=value" separated by "; " (empty for null or no entries).
        /// </summary>
        public static string AsString(this IDictionary dictionary)
        {
            if (dictionary == null) return string.Empty;
            return string.Join("; ", dictionary.Cast<DictionaryEntry>().Select(entry => entry.Key + "=" + entry.Value));
        }

        /// <summary>
        /// Recalculate dictionary values for each key.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="newValueProvider">The new value provider.</param>
        /// <returns></returns>
        public static IDictionary RecalculateDictionaryValuesForEachKey(this IDictionary dictionary, Func<object, object> newValueProvider)
        {
            if (dictionary != null)
            {
                // Entries are copied out first because assigning through the indexer while
                // enumerating the live dictionary makes most IDictionary enumerators throw
                // InvalidOperationException.
                var g = new List<DictionaryEntry>(dictionary.Count);
                foreach (DictionaryEntry entry in dictionary)
                {
                    g.Add(entry);
                }

                foreach (var kke in g)
                {
                    // Keys are kept and only values change, so the count stays the same;
                    // newValueProvider must not be null when the dictionary has entries.
                    dictionary[kke.Key] = newValueProvider.Invoke(kke.Value);
                }
            }

            return dictionary;
        }

        public static OrdinalIgnoreCaseDictionary ToOrdinalIgnoreCaseDictionaryEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary)
        {
            // A dictionary that is already an OrdinalIgnoreCaseDictionary is returned as the same
            // instance, not a copy, so later writes to the result also change the caller's
            // dictionary.
            OrdinalIgnoreCaseDictionary @new = dictionary as OrdinalIgnoreCaseDictionary;
            if (dictionary != null && @new == null)
            {
                @new = new OrdinalIgnoreCaseDictionary();
                foreach (var kvp in dictionary)
                {
                    // Null keys are dropped silently rather than mapped to an empty string, unlike
                    // the invariant-culture conversions below.
                    if (kvp.Key != null)
                    {
                        // Keys become their ToString text, so keys that differ only in case, or
                        // that format to the same text, collapse into one entry and the last value
                        // enumerated wins.
                        @new[kvp.Key.ToString()] = kvp.Value;
                    }
                }
            }
            return @new;
        }

        public static InvariantCultureIgnoreCaseDictionary<T> ToInvariantCultureIgnoreCaseDictionary<T>(this IDictionary<string, T> dictionary)
        {
            InvariantCultureIgnoreCaseDictionary<T> @new = null;

            // An input already of the target type is returned as is, with no copy made.
            @new = dictionary as InvariantCultureIgnoreCaseDictionary<T>;

            if (@new == null && dictionary != null)
            {
                var kvps = new List<KeyValuePair<string, T>>(dictionary);

                @new = new InvariantCultureIgnoreCaseDictionary<T>();

                foreach (var kvp in kvps)
                {
                    // A null key becomes the empty string, so a null key and an empty-string key
                    // share one entry and the later value wins.
                    string key = (kvp.Key ?? string.Empty).ToString();
                    @new[key] = kvp.Value;
                }
            }

            return @new;
        }

        public static InvariantCultureIgnoreCaseDictionary<T> ToInvariantCultureIgnoreCaseDictionary<T>(this IDictionary dictionary)
        {
            InvariantCultureIgnoreCaseDictionary<T> @new = null;

            @new = dictionary as InvariantCultureIgnoreCaseDictionary<T>;

            if (@new == null && dictionary != null)
            {

                @new = new InvariantCultureIgnoreCaseDictionary<T>();

                foreach (DictionaryEntry kvp in dictionary)
                {
                    string key = (kvp.Key ?? string.Empty).ToString();
                    // The cast throws InvalidCastException for a value that is not a T, leaving
                    // the new dictionary half filled and discarded.
                    @new[key] = (T)kvp.Value;
                }
            }

            return @new;
        }


        /// <summary>
        /// Recalculate dictionary values for each key.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="newValueProvider">The new value provider.</param>
        /// <returns></returns>
        public static IDictionary<TKey, TValue> RecalculateDictionaryValuesForEachKeyEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, Func<TValue, TValue> newValueProvider)
        {
            if (dictionary != null)
            {
                // The snapshot lets the loop write back through the indexer without invalidating
                // the enumeration of the source.
                var g = new List<KeyValuePair<TKey, TValue>>(dictionary);
                foreach (var kke in g)
                {
                    dictionary[kke.Key] = newValueProvider.Invoke(kke.Value);
                }
            }

            return dictionary;
        }




        /// <summary>
        /// Adds the ex.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static Hashtable AddEx(Hashtable table, object key, object value)
        {
            // A null table is replaced by a new Hashtable, so callers must use the returned table
            // rather than their own reference.
            table = table ?? new Hashtable();
            table[key] = value;
            return table;
        }

        /// <summary>
        /// Static casts the specified dictionary.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <typeparam name="TCast">The type of the cast.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <returns></returns>
        public static TCast StaticCast<TKey, TValue, TCast>(this IDictionary<TKey, TValue> dictionary)
            where TCast : IDictionary<TKey, TValue>
        {
            // This is an ordinary runtime cast and throws InvalidCastException when the instance
            // is not a TCast.
            return (TCast)dictionary;
        }

        /// <summary>
        /// Determines whether the <paramref name="dictionary"/> is equal to this instance.
        /// </summary>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="other">The other.</param>
        /// <param name="valueComparatorCallback">The value comparator callback.</param>
        /// <returns>
        ///   <c>true</c> if the specified dictionary is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsEqualToEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IDictionary<TKey, TValue> other, Func<TValue, TValue, bool> valueComparatorCallback)
        {
            // Two nulls count as equal; a single null does not.
            if (ReferenceEquals(dictionary, other)) return true;
            if (dictionary == null || other == null) return false;
            // Matching counts plus every key of dictionary being found in other means the key sets
            // are the same when both use the same key comparer.
            if (dictionary.Count != other.Count) return false;

            TValue other_TValue;
            foreach (var kvp in dictionary)
            {
                // Keys are looked up with other's comparer, so a case-insensitive other can match
                // keys that differ only in case.
                if (!other.TryGetValue(kvp.Key, out other_TValue) || !valueComparatorCallback.Invoke(kvp.Value, other_TValue))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Removes if key exists predicate ex.
        /// </summary>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="shouldRemoveOnPredicate">The should remove on predicate.</param>
        /// <returns></returns>
        public static IDictionary<TKey, TValue> RemoveIfKeyMatchesPredicateEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, Func<TKey, bool> shouldRemoveOnPredicate)
        {
            if (dictionary != null && shouldRemoveOnPredicate != null)
            {
                // Keys are copied to a list first because removing while enumerating Keys would
                // invalidate the enumerator.
                var removeKeys = dictionary.Keys.ToList();
                foreach (TKey key in removeKeys)
                {
                    if (shouldRemoveOnPredicate.Invoke(key))
                    {
                        dictionary.Remove(key);
                    }
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Removes the if keys exists ex.
        /// </summary>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="keys">The keys.</param>
        /// <returns></returns>
        public static IDictionary<TKey, TValue> RemoveIfKeysExistsEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, params TKey[] keys)
        {
            if (dictionary != null)
            {
                int len = keys?.Length ?? 0;
                for (int i = 0; i < len; i++)
                {
                    TKey key = keys[i];
                    // A null key in keys makes ContainsKey throw for the standard Dictionary.
                    if (dictionary.ContainsKey(key))
                    {
                        dictionary.Remove(key);
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Adds if key not exist ex.
        /// </summary>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static TValue AddIfKeyNotExistEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            TValue result = default(TValue);
            if (dictionary != null)
            {
                // An existing value is never overwritten; the caller gets the stored value, which
                // may differ from the one passed in.
                if (dictionary.ContainsKey(key))
                {
                    result = dictionary[key];
                }
                else
                {
                    dictionary[key] = value;
                    result = value;
                }
            }
            // With a null dictionary the result is default(TValue), not the supplied value.
            return result;
        }


        /// <summary>
        /// Adds the or replace ex.
        /// </summary>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static IDictionary<TKey, TValue> AddOrReplaceEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            // Unlike the other helpers this has no null check, so a null dictionary throws
            // NullReferenceException.
            dictionary[key] = value;
            return dictionary;
        }


        /// <summary>
        /// Adds or replace from poco ex.
        /// </summary>
        /// <typeparam name="TAny">The type of any object.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="other">The other.</param>
        /// <param name="nullStringFallback">The null string fallback.</param>
        /// <param name="newKeyPrefix">The new key prefix.</param>
        /// <returns></returns>
        public static IDictionary<string, object> AddOrReplaceFromPocoEx<TAny>(this IDictionary<string, object> dictionary, TAny other, string nullStringFallback = null, string newKeyPrefix = "", Func<string, string> dictionaryKeyOverrideSelector = null)
            where TAny : class
        {
            // An empty prefix is turned into null so the property branch below can use the plain
            // key; string concatenation treats null as empty.
            newKeyPrefix = StringBuilderExtensionMethods.IsNullOrEmpty(newKeyPrefix) ? null : newKeyPrefix;

            dictionaryKeyOverrideSelector = dictionaryKeyOverrideSelector ?? ((xxxx) => xxxx);

            if (dictionary != null && other != null)
            {
                // A source that is itself a string-keyed dictionary is copied entry by entry;
                // nullStringFallback and dictionaryKeyOverrideSelector are not applied on this
                // path.
                if (other is IDictionary <string, object > other_dictionary)
                {
                    foreach (var kvp in other_dictionary)
                    {
                        dictionary[newKeyPrefix + kvp.Key] = kvp.Value;
                    }
                }
                else
                {
                    PropertyDescriptorDictionary propertyDescriptors = PropertyDescriptorEx.GetPropertyDescriptorDictionary(other.GetType());
                    foreach (var kvp in propertyDescriptors)
                    {
                        object value = kvp.Value.GetValue(other);
                        // The fallback is applied only to string-typed properties whose value is
                        // null; other null properties stay null.
                        if (nullStringFallback != null && kvp.Value.PropertyType == typeof(string) && value == null)
                        {
                            value = nullStringFallback;
                        }
                        // The selector sees the already prefixed key, for example prefix "a_" and
                        // property "Name" pass "a_Name".
                        string keyName = dictionaryKeyOverrideSelector.Invoke(newKeyPrefix == null ? kvp.Key : newKeyPrefix + kvp.Key);
                        // Through the indexer, a later property whose key maps to the same name
                        // replaces the earlier value.
                        dictionary[keyName] = value;
                    }
                }
            }

            return dictionary;
        }


        /// <summary>
        /// Adds the key value pairs.
        /// </summary>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="other">The other.</param>
        /// <param name="overwriteIfExists">if set to <c>true</c> [overwrite if exists].</param>
        /// <returns></returns>
        public static IDictionary<TKey, TValue> AddKeyValuePairs<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IDictionary<TKey, TValue> other, bool overwriteIfExists = true)
        {
            if (dictionary != null && other != null)
            {
                // Overwriting lets values from other win on shared keys; the else branch keeps the
                // existing values instead.
                if (overwriteIfExists)
                {
                    foreach (var kvp in other)
                    {
                        dictionary[kvp.Key] = kvp.Value;
                    }
                }
                else
                {
                    foreach (var kvp in other)
                    {
                        TKey key = kvp.Key;
                        // ContainsKey is checked before Add because Add throws ArgumentException
                        // for a key already present.
                        if (!dictionary.ContainsKey(key)) dictionary.Add(key, kvp.Value);
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Gets the value with key or new default instance.
        /// </summary>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static TValue GetValueWithKeyOrNewDefaultInstance<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
            where TValue : class, new()
        {
            TValue result = default(TValue);
            if (dictionary != null)
            {
                // TryGetValue sets result to null on a miss, so a fresh instance is made here.
                if (!dictionary.TryGetValue(key, out result))
                {
                    result = new TValue();
                }
            }
            // This covers both a null dictionary and a key stored with a null value, so the method
            // never returns null; the new instance is not added to the dictionary.
            if (result == null)
            {
                result = new TValue();
            }
            return result;
        }

        /// <summary>
        /// Gets the value or null.
        /// </summary>
        /// <typeparam name="TKey">The type of the t key.</typeparam>
        /// <typeparam name="TValue">The type of the t value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <param name="defaultIfNotExist">The default if not exist.</param>
        /// <returns></returns>
        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultIfNotExist)
        {
            TValue result = defaultIfNotExist;
            if (dictionary != null)
            {
                // A key that is present with a null or default value returns that stored value,
                // not defaultIfNotExist.
                if (!dictionary.TryGetValue(key, out result))
                {
                    result = defaultIfNotExist;
                }
            }
            return result;
        }
    }
}
