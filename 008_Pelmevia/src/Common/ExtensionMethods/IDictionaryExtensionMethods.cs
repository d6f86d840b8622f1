/*
 * Extension helpers that copy, merge, compare, prune and read dictionaries. Many of them return
 * the dictionary they were given so calls can be chained, and many treat a null dictionary as a
 * no-op. The value-rewriting and key-removing methods first copy entries or keys into a list and
 * only then write to the dictionary, because changing a standard collection while enumerating it
 * throws. The conversions to the case-insensitive dictionary types return the input itself when it
 * already has that type, and otherwise build a new copy keyed by each key's string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.PropertyDescriptors;

namespace Pelmevia.Common.ExtensionMethods
{
    public static class IDictionaryExtensionMethods
    {
        /// <summary>
        /// Keeps every key and replaces its value with newValueProvider(old value); for example,
        /// {a:1, b:2} with x =&gt; x * 2 becomes {a:2, b:4}.
        /// </summary>
        public static IDictionary RecalculateDictionaryValuesForEachKey(this IDictionary dictionary, Func<dynamic, dynamic> newValueProvider)
        {
            if (dictionary != null)
            {
                // The entries are copied out first because assigning through the indexer inside
                // the first foreach would invalidate its enumerator.
                List<DictionaryEntry> entries = new List<DictionaryEntry>(dictionary.Count);
                foreach (DictionaryEntry entry in dictionary)
                {
                    entries.Add(entry);
                }
                foreach (DictionaryEntry entry in entries)
                {
                    dictionary[entry.Key] = newValueProvider(entry.Value);
                }
            }
            return dictionary;
        }
        /// <summary>
        /// Entries with a null key are skipped. Each other key is stored under its ToString() form,
        /// so when two keys give the same string key, the one enumerated last wins. A null input
        /// returns null.
        /// </summary>
        public static OrdinalIgnoreCaseDictionary ToOrdinalIgnoreCaseDictionaryEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary)
        {
            // When the input already is an OrdinalIgnoreCaseDictionary, that same instance is
            // returned and nothing is copied.
            var ret = dictionary as OrdinalIgnoreCaseDictionary;
            if (dictionary != null && ret == null)
            {
                ret = new OrdinalIgnoreCaseDictionary();
                foreach (var kvp in dictionary)
                {
                    if (kvp.Key != null)
                        ret[kvp.Key.ToString()] = kvp.Value;
                }
            }
            return ret;
        }

        /// <summary>
        /// Unlike the ordinal conversion, this one stores a null key under the empty string instead
        /// of dropping it.
        /// </summary>
        public static InvariantCultureIgnoreCaseDictionary<T> ToInvariantCultureIgnoreCaseDictionary<T>(this IDictionary<string, T> dictionary)
        {
            InvariantCultureIgnoreCaseDictionary<T> ret = null;
            ret = dictionary as InvariantCultureIgnoreCaseDictionary<T>;
            if (ret == null && dictionary != null)
            {
                var entries = new List<KeyValuePair<string, T>>(dictionary);
                ret = new InvariantCultureIgnoreCaseDictionary<T>();
                foreach (var kvp in entries)
                {
                    var ck = (kvp.Key ?? string.Empty).ToString();
                    ret[ck] = kvp.Value;
                }
            }
            return ret;
        }

        /// <summary>
        /// Each value is cast to T, so one value of another type throws InvalidCastException and
        /// the conversion stops partway.
        /// </summary>
        public static InvariantCultureIgnoreCaseDictionary<T> ToInvariantCultureIgnoreCaseDictionary<T>(this IDictionary dictionary)
        {
            InvariantCultureIgnoreCaseDictionary<T> ret = null;
            ret = dictionary as InvariantCultureIgnoreCaseDictionary<T>;
            if (ret == null && dictionary != null)
            {
                ret = new InvariantCultureIgnoreCaseDictionary<T>();
                foreach (var kvp in dictionary.Cast<DictionaryEntry>())
                {
                    var ck = (kvp.Key ?? string.Empty).ToString();
                    ret[ck] = (T)kvp.Value;
                }
            }
            return ret;
        }


        /// <summary>
        /// Does the same as the non-generic recalculation, but with a typed provider; the snapshot
        /// list allows writing back while walking the keys.
        /// </summary>
        public static IDictionary<TKey, TValue> RecalculateDictionaryValuesForEachKeyEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, Func<TValue, TValue> newValueProvider)
        {
            if (dictionary != null)
            {
                var chd = new List<KeyValuePair<TKey, TValue>>(dictionary);
                foreach (var kse in chd)
                    dictionary[kse.Key] = newValueProvider(kse.Value);
            }
            return dictionary;
        }

        /// <summary>
        /// This is not an extension method. When table is null it creates a new Hashtable, so
        /// callers must use the returned table. A null key throws.
        /// </summary>
        public static Hashtable AddEx(Hashtable table, object key, object value)
        {
            table = table ?? new Hashtable();
            table[key] = value;
            return table;
        }

        /// <summary>
        /// Performs a plain cast: it throws InvalidCastException when the runtime type isn't TCast.
        /// TCast can't be inferred, so all three type arguments must be written out.
        /// </summary>
        public static TCast StaticCast<TKey, TValue, TCast>(this IDictionary<TKey, TValue> dictionary) where TCast : IDictionary<TKey, TValue>
        {
            return (TCast)dictionary;
        }

        /// <summary>
        /// Returns true for the same reference or for two nulls. Otherwise the counts must match,
        /// and each key of dictionary must be found in other with valueComparatorCallback returning
        /// true. For example, {a:1} vs {b:1} fails on the lookup. Key matching uses other's
        /// comparer.
        /// </summary>
        public static bool IsEqualToEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IDictionary<TKey, TValue> other, Func<TValue, TValue, bool> valueComparatorCallback)
        {
            if (dictionary == other) return true;
            if (dictionary == null) return other == null;
            if (other == null) return false;
            if (dictionary.Count != other.Count) return false;
            foreach (var kse in dictionary)
            {
                TValue other1;
                if ((!other.TryGetValue(kse.Key, out other1) || !valueComparatorCallback(kse.Value, other1)))
                {
                    return false;
                }
            }
            return true;
        }

        public static IDictionary<TKey, TValue> RemoveIfKeyMatchesPredicateEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, Func<TKey, bool> shouldRemoveOnPredicate)
        {
            if (dictionary != null && shouldRemoveOnPredicate != null)
            {
                // The keys are copied with ToList so that Remove inside the loop doesn't break
                // enumeration.
                var chd = dictionary.Keys.ToList();
                foreach (var key in chd)
                    if (shouldRemoveOnPredicate(key)) dictionary.Remove(key);
            }
            return dictionary;
        }


        /// <summary>
        /// A null or empty keys array leaves the dictionary unchanged. Repeated keys are harmless
        /// because a key is removed only while it is present.
        /// </summary>
        public static IDictionary<TKey, TValue> RemoveIfKeysExistsEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, params TKey[] keys)
        {
            if (dictionary != null)
            {
                var len = keys == null ? 0 : keys.Length;
                for (var i = 0; i < len; i++)
                {
                    var key = keys[i];
                    if (dictionary.ContainsKey(key)) dictionary.Remove(key);
                }
            }
            return dictionary;
        }
        /// <summary>
        /// An existing value is returned and never overwritten. A null dictionary stores nothing
        /// and returns default(TValue).
        /// </summary>
        public static TValue AddIfKeyNotExistEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            TValue result = default(TValue);
            if (dictionary != null)
            {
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
            return result;
        }

        public static IDictionary<TKey, TValue> AddOrReplaceEx<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            // This method has no null guard, so a null dictionary throws here, unlike its
            // siblings.
            dictionary[key] = value;
            return dictionary;
        }

        public static IDictionary<string, dynamic> AddOrReplaceFromPocoEx<TAny>(this IDictionary<string, dynamic> dictionary, TAny other, string nullStringFallback = null,
            string newKeyPrefix = "",
            Func<string, string> dictionaryKeyOverrideSelector = null
            ) where TAny : class
        {
            // An empty prefix becomes null. Concatenating null with a key yields just the key, so
            // both cases produce unprefixed keys.
            newKeyPrefix = StringBuilderExtensionMethods.IsNullOrEmpty(newKeyPrefix) ? null : newKeyPrefix;
            if (dictionaryKeyOverrideSelector == null) dictionaryKeyOverrideSelector = xxxx => xxxx;
            if (dictionary != null && other != null)
            {
                var iotherdict = other as IDictionary<string, dynamic>;
                if (iotherdict != null)
                {
                    // Dictionary input takes an early return: the prefix is applied, but
                    // dictionaryKeyOverrideSelector and nullStringFallback are not.
                    foreach (var kvp in iotherdict) dictionary[newKeyPrefix + kvp.Key] = kvp.Value;
                    return dictionary;
                }
                var pdd = other.GetType().GetPropertyDescriptorDictionary();
                foreach (var kpd in pdd)
                {
                    var val = kpd.Value.GetValue(other);
                    if (nullStringFallback != null)
                    {
                        // Only string-typed properties whose value is null get the fallback. Null
                        // values of other types stay null.
                        if (kpd.Value.PropertyType == typeof(string) && val == null)
                        {
                            val = nullStringFallback;
                        }
                    }
                    // The prefix is added before the selector runs. With prefix "p_" and property
                    // Name, the selector receives "p_Name".
                    var key = dictionaryKeyOverrideSelector(newKeyPrefix == null ? kpd.Key : newKeyPrefix + kpd.Key);
                    dictionary[key] = val;
                }
            }
            return dictionary;
        }


        public static IDictionary<TKey, TValue> AddKeyValuePairs<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IDictionary<TKey, TValue> other, bool overwriteIfExists = true)
        {
            if (dictionary != null && other != null)
            {
                // Overwrite mode uses the indexer, so values from other replace existing ones. The
                // else branch adds only missing keys and keeps the existing values.
                if (overwriteIfExists)
                {
                    foreach (var kv in other)
                    {
                        dictionary[kv.Key] = kv.Value;
                    }
                }
                else
                {
                    foreach (var kv in other)
                    {
                        var key = kv.Key;
                        if (!dictionary.ContainsKey(key)) dictionary.Add(key, kv.Value);
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Returns a new TValue when the dictionary is null, the key is missing, or the stored
        /// value is null. The new instance is not stored back into the dictionary.
        /// </summary>
        public static TValue GetValueWithKeyOrNewDefaultInstance<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) where TValue : class, new()
        {
            var ret = default(TValue);
            if (dictionary != null)
            {
                if (!dictionary.TryGetValue(key, out ret)) ret = new TValue();
            }
            if (ret == null) ret = new TValue();
            return ret;
        }

        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultIfNotExist)
        {
            var ret = defaultIfNotExist;
            if (dictionary != null)
            {
                // A failed TryGetValue sets ret to default, so the fallback has to be restored. A
                // stored null is returned as null, not replaced by the fallback.
                if (!dictionary.TryGetValue(key, out ret)) ret = defaultIfNotExist;
            }
            return ret;
        }
    }
}
