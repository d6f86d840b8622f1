/*
 * Defines a string-keyed dictionary whose keys compare with invariant culture ignoring case, plus
 * helpers that read values with fallbacks or type conversion, bulk-load entries from sequences,
 * object properties or argument pairs, and rename keys. Each constructor here passes
 * StringComparer.InvariantCultureIgnoreCase to the base Dictionary, so "Id" and "ID" name the same
 * entry in every lookup and write. The bulk loaders share the PreExistingPropertyBehavior enum to
 * choose between overwriting, keeping the first value or throwing on a repeated key. Most mutators
 * return the same instance so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pelmevia.Common.Class.PropertyDescriptors;
using System.ComponentModel;
using Newtonsoft.Json;

namespace Pelmevia.Common.Class
{
    public partial class InvariantCultureIgnoreCaseDictionary<TValue> : Dictionary<string, TValue>
    {
        public InvariantCultureIgnoreCaseDictionary()
            : base(StringComparer.InvariantCultureIgnoreCase)
        {

        }

        /// <summary>
        /// Null keys are skipped, each value passes through valueSelector, and a later key that
        /// differs only in case overwrites the earlier entry.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary(IEnumerable<KeyValuePair<string, object>> other, Func<object, TValue> valueSelector)
            : base(StringComparer.InvariantCultureIgnoreCase)
        {
            if (other != null)
            {
                foreach (var kvp in other)
                {
                    if (kvp.Key != null)
                        this[kvp.Key] = valueSelector(kvp.Value);
                }
            }
        }

        /// <summary>
        /// Entries are copied into the new comparer, so a source holding keys that differ only in
        /// case makes the base constructor throw ArgumentException.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary(IDictionary<string, TValue> dictionary)
            : base(dictionary, StringComparer.InvariantCultureIgnoreCase)
        {
        }

        public InvariantCultureIgnoreCaseDictionary(int capacity)
            : base(capacity, StringComparer.InvariantCultureIgnoreCase)
        {
        }

        /// <summary>
        /// Pre-creates an entry with default(TValue) for each non-null key, so ContainsKey is
        /// already true for them; repeated keys collapse into one entry.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary(params string[] keys)
            : base(StringComparer.InvariantCultureIgnoreCase)
        {
            int cnt = keys != null ? keys.Length : 0;

            if (cnt > 0)
            {
                TValue nullOrEmptyValue = default;
                for (int kx = 0; kx < cnt; kx++)
                {
                    string key = keys[kx];
                    if (key != null)
                    {
                        this[key] = nullOrEmptyValue;
                    }
                }
            }
        }

        public TValue[] GetMultipleKeyValues(params string[] keys)
        {
            int cnt = keys != null ? keys.Length : 0;
            // With no keys the result is every value in enumeration order; otherwise it is aligned
            // to the keys, so ("a","missing") gives [value of a, default(TValue)].
            if (cnt == 0)
                return Values.ToArray();
            else
            {
                TValue nullOrEmptyValue = default;
                TValue[] retVal = new TValue[cnt];
                for (int kx = 0; kx < cnt; kx++)
                {
                    string key = keys[kx];
                    if (key != null && TryGetValue(key, out TValue xValue))
                        retVal[kx] = xValue;
                    else
                        retVal[kx] = nullOrEmptyValue;
                }

                return retVal;
            }
        }

        /// <summary>
        /// One converter per closed generic type, shared by all instances of that type.
        /// </summary>
        protected static PrimitiveScalarConverter _primeConverter = new PrimitiveScalarConverter();

        public T? GetNullableScalarValue<T>(string key, params string[] alternateKeys)
            where T : struct
        {
            var cvt = _primeConverter;
            Type t = typeof(T);

            T? retVal = null;
            TValue dictionaryValue;
            object obj;

            // Alternate keys are only tried when the primary key is null or absent; a present
            // primary key whose value converts to null yields null without trying them.
            if (key != null && TryGetValue(key, out dictionaryValue))
                retVal = (obj = cvt.ConvertFromUnknownType(dictionaryValue, t)) != null ? (T?)((T)obj) : default(T?);
            else if (alternateKeys != null)
            {
                // The first alternate key present wins, even if its value converts to null.
                for (int kx = 0, cnt = alternateKeys.Length; kx < cnt; kx++)
                {
                    key = alternateKeys[kx];
                    if (key != null && TryGetValue(key, out dictionaryValue))
                    {
                        retVal = (obj = cvt.ConvertFromUnknownType(dictionaryValue, t)) != null ? (T?)((T)obj) : default(T?);
                        break;
                    }
                }
            }
            return retVal;
        }

        public T GetScalarValue<T>(string key, T defaultValue = default(T))
        {
            var cvt = _primeConverter;
            Type t = typeof(T);

            TValue dicValue;
            // An empty key, an absent key or a failed conversion all leave defaultValue as the
            // result.
            if (!String.IsNullOrEmpty(key) && TryGetValue(key, out dicValue))
            {
                T newResult;
                if (WtHelper.TryToScalar<T>(dicValue, out newResult))
                    defaultValue = newResult;
            }

            return defaultValue;
        }

        /// <summary>
        ///     Returns the value stored under 'key1', or 'fallbackValue' if the key is null or not present in the dictionary
        /// </summary>
        [JsonIgnore]
        public TValue this[string key1, TValue fallbackValue]
        {
            get
            {
                TValue retVal;
                if (key1 == null || !TryGetValue(key1, out retVal))
                {
                    retVal = fallbackValue;
                }
                return retVal;
            }
        }

        /// <summary>
        ///     Returns the value stored under 'key1', else the value stored under 'key2', or 'fallbackValue' if neither key is present in the dictionary
        /// </summary>
        [JsonIgnore]
        public TValue this[string key1, string key2, TValue fallbackValue]
        {
            get
            {
                TValue retVal;
                if (key1 == null || !TryGetValue(key1, out retVal))
                {
                    retVal = fallbackValue;
                    // TryGetValue sets retVal to default(TValue) on a miss, so the fallback must
                    // be assigned again after it.
                    if (key2 == null || !TryGetValue(key2, out retVal))
                        retVal = fallbackValue;
                }
                return retVal;
            }
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> AddKeysIfNotExistUsingDefaultValues(TValue defaultValueForKeys, params string[] keys)
        {
            // When TValue is string and no default is given, each added key maps to itself: keys
            // ("Id","Name") add "Id"->"Id" and "Name"->"Name".
            bool useStringAutoValue = defaultValueForKeys == null && typeof(TValue) == typeof(string);

            foreach (var key in keys)
            {
                if (!String.IsNullOrEmpty(key))
                {
                    // Existing entries, matched ignoring case, keep their values, and null or
                    // empty keys are skipped.
                    if (!ContainsKey(key))
                    {
                        this[key] = useStringAutoValue ? (TValue)(object)key : defaultValueForKeys;
                    }
                }
            }
            return this;
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> AddRangeEx(IEnumerable<TValue> source, Func<TValue, string> keySelector, PreExistingPropertyBehavior behavior)
        {
            // Each item is its own value, stored under the key chosen by keySelector.
            return AddRangeEx(source, keySelector, xx => xx, behavior);
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> AddRangeEx<T>(IEnumerable<T> source, Func<T, string> keySelector, Func<T, TValue> valueSelector, PreExistingPropertyBehavior behavior)
        {
            if (source != null)
            {
                foreach (var itemx in source)
                {
                    // Null items and items whose selected key is null are skipped without calling
                    // valueSelector.
                    string nextKey = itemx != null ? keySelector(itemx) : null;
                    if (nextKey != null)
                    {
                        var nextValue = valueSelector(itemx);

                        // Default and OverwriteWithNewValue share the value 0 and both reach the
                        // first case; any undefined behavior value falls to the throwing branch.
                        switch (behavior)
                        {
                            case PreExistingPropertyBehavior.Default:
                                base[nextKey] = nextValue;
                                break;
                            case PreExistingPropertyBehavior.PreserveExistingOldValue:
                                if (!ContainsKey(nextKey))
                                {
                                    base.Add(nextKey, nextValue);
                                }
                                else
                                {
                                    ;// don't just overwrite - preserve the original existing one
                                }
                                break;
                            default:
                            case PreExistingPropertyBehavior.ThrowException:
                                if (!ContainsKey(nextKey))
                                {
                                    base.Add(nextKey, nextValue);
                                }
                                else
                                {
                                    // Entries added earlier in the same call stay when this
                                    // throws, and a key repeated within the source itself also
                                    // triggers it.
                                    throw new ArgumentException($"Method AddRange(): Dictionary with key '{nextKey}' already exists, and the behavior PreExistingPropertyBehavior.ThrowException was specified", nextKey);
                                }
                                break;
                        }
                    }
                }
            }
            return this;
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> AddShallowObjectPropertyValues(object source, PreExistingPropertyBehavior behavior = PreExistingPropertyBehavior.Default)
        {
            if (source != null)
            {
                // Each property's name becomes a key, so names differing only in case collide
                // under the same rules as AddRangeEx.
                PropertyDescriptorDictionary propfields = PropertyDescriptorEx.GetPropertyDescriptorDictionary(source.GetType());

                foreach (PropertyDescriptor pdesc in propfields.Values)
                {
                    // The property value is cast straight to TValue, so a value not of that type
                    // throws InvalidCastException.
                    TValue nextValue = (TValue)pdesc.GetValue(source);
                    string nextKey = pdesc.Name;

                    switch (behavior)
                    {
                        case PreExistingPropertyBehavior.Default:
                            base[nextKey] = nextValue;
                            break;
                        case PreExistingPropertyBehavior.PreserveExistingOldValue:
                            if (!ContainsKey(nextKey))
                            {
                                base.Add(nextKey, nextValue);
                            }
                            else
                            {
                                ;// don't just overwrite - preserve the original existing one
                            }
                            break;
                        default:
                        case PreExistingPropertyBehavior.ThrowException:
                            if (!ContainsKey(nextKey))
                            {
                                base.Add(nextKey, nextValue);
                            }
                            else
                            {
                                throw new ArgumentException($"Method AddShallowObjectPropertyValues(): Property with name '{nextKey}' already exists, and the behavior PreExistingPropertyBehavior.ThrowException was specified", nextKey);
                            }
                            break;
                    }
                }
            }
            return this;
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> Clone()
        {
            // The copy keeps the same comparer, and its values refer to the same objects as the
            // original's, since only entries are copied.
            return new InvariantCultureIgnoreCaseDictionary<TValue>(this);
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> RenameDictionaryKeys(Func<string, string> newKeySelector)
        {
            if (newKeySelector != null)
            {
                // Entries are snapshotted first because the loop removes and adds keys, which
                // would break enumeration of the live dictionary.
                var originaList = this.ToList();
                foreach (var kvp in originaList)
                {
                    string nextKey = kvp.Key;
                    string newKey = newKeySelector(nextKey);

                    // This comparison is case-sensitive, unlike the dictionary, so a case-only
                    // rename such as "UserId" to "userid" is applied; a null result keeps the old
                    // key.
                    if (newKey != null && string.Compare(newKey, nextKey, false) != 0)
                    {
                        // Removing first matters for case-only renames: with the case-insensitive
                        // comparer, assigning "userid" alone would update the "UserId" entry and
                        // keep its old spelling. A new key matching some other entry overwrites
                        // that entry's value.
                        if (ContainsKey(nextKey))
                            Remove(nextKey);
                        base[newKey] = kvp.Value;
                    }
                }
            }
            return this;
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> RenameDictionaryKeysToInvariantLowerCase()
        {
            // Example: "UserID" becomes "userid", while keys already in lower case stay as they
            // are.
            return RenameDictionaryKeys(oldKey => oldKey?.ToLowerInvariant());
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> AddOrReplaceFromKeyValueSets(
            string key0, TValue value0,
            string key1 = null, TValue value1 = default(TValue),
            string key2 = null, TValue value2 = default(TValue),
            string key3 = null, TValue value3 = default(TValue),
            string key4 = null, TValue value4 = default(TValue),
            string key5 = null, TValue value5 = default(TValue),
            string key6 = null, TValue value6 = default(TValue),
            string key7 = null, TValue value7 = default(TValue),
            string key8 = null, TValue value8 = default(TValue),
            string key9 = null, TValue value9 = default(TValue)
            )
        {
            // Pairs apply in order from key0 to key9, so a later key matching an earlier one
            // ignoring case wins; null or empty keys skip their pair.
            if (!String.IsNullOrEmpty(key0)) base[key0] = value0;
            if (!String.IsNullOrEmpty(key1)) base[key1] = value1;
            if (!String.IsNullOrEmpty(key2)) base[key2] = value2;
            if (!String.IsNullOrEmpty(key3)) base[key3] = value3;
            if (!String.IsNullOrEmpty(key4)) base[key4] = value4;
            if (!String.IsNullOrEmpty(key5)) base[key5] = value5;
            if (!String.IsNullOrEmpty(key6)) base[key6] = value6;
            if (!String.IsNullOrEmpty(key7)) base[key7] = value7;
            if (!String.IsNullOrEmpty(key8)) base[key8] = value8;
            if (!String.IsNullOrEmpty(key9)) base[key9] = value9;

            return this;
        }

        /// <summary>
        /// Drives the switch statements in AddRangeEx and AddShallowObjectPropertyValues.
        /// </summary>
        public enum PreExistingPropertyBehavior
        {
            Default = 0,

            /// <summary>
            /// Has the same value as Default, so the two cannot be told apart at run time.
            /// </summary>
            OverwriteWithNewValue = Default,
            PreserveExistingOldValue = 16,
            ThrowException = 256
        }
    }
}
