/*
 * A string-keyed dictionary whose keys compare case-insensitively under the invariant culture,
 * plus a matching standalone comparer, with helpers for reading values with fallbacks, conversion
 * or string coercion and for bulk adding, renaming and copying entries. Every constructor passes
 * StringComparer.InvariantCultureIgnoreCase to the base Dictionary, so lookups, ContainsKey,
 * Remove and indexer writes treat "Name" and "NAME" as one key. The readers use TryGetValue and
 * substitute defaults or fallbacks instead of throwing on a missing key. The bulk-add methods
 * share PreExistingPropertyBehavior to decide whether an existing key is overwritten, kept or
 * causes an ArgumentException. Most mutators return this for chaining.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class.PropertyDescriptors;
using Newtonsoft.Json;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Implements both equality and ordering under the same invariant-culture ignore-case rule, so
    /// the one shared Instance can serve as a dictionary comparer and as a sort comparer.
    /// </summary>
    public class InvariantCultureIgnoreCaseStringComparer : IEqualityComparer<string>, IComparer<string>
    {
        public static readonly InvariantCultureIgnoreCaseStringComparer Instance = new InvariantCultureIgnoreCaseStringComparer();

        public int Compare(string x, string y)
        {
            return string.Compare(x, y, StringComparison.InvariantCultureIgnoreCase);
        }

        public bool Equals(string x, string y)
        {
            return (string.Compare(x, y, StringComparison.InvariantCultureIgnoreCase) == 0);
        }

        /// <summary>
        /// Hashing defers to StringComparer.InvariantCultureIgnoreCase, so strings that Equals
        /// treats as equal hash alike. Null maps to 0 because that comparer's GetHashCode throws
        /// ArgumentNullException for null.
        /// </summary>
        public int GetHashCode(string obj)
        {
            if (obj != null)
            {
                return StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj);
            }

            return 0;
        }
    }

    public class InvariantCultureIgnoreCaseDictionary<TValue> : Dictionary<string, TValue>
    {
        /// <summary>
        /// Default is an alias of OverwriteWithNewValue (both 0), so a switch case labelled Default
        /// handles overwriting; the other two members are the distinct bits 16 and 256.
        /// </summary>
        public enum PreExistingPropertyBehavior{ 
            Default = OverwriteWithNewValue, 
            OverwriteWithNewValue = 0, 
            PreserveExistingOldValue = 1 << 4, 
            ThrowException = 1 << 8
        };

        /// <summary>
        /// One converter is shared by all instances of a closed generic type;
        /// GetNullableScalarValue routes its conversions through it.
        /// </summary>
        protected static PrimitiveScalarConverter _primeConverter = new PrimitiveScalarConverter(true);

        public InvariantCultureIgnoreCaseDictionary() : base(StringComparer.InvariantCultureIgnoreCase)
        { }

        /// <summary>
        /// Entries with a null key are skipped and each value passes through valueSelector, which
        /// must be non-null if any key is non-null. A later key that differs only in case
        /// overwrites the earlier value.
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary(IEnumerable<KeyValuePair<string, object>> other, Func<object,TValue> valueSelector) : base(StringComparer.InvariantCultureIgnoreCase)
        {
            if (other != null)
            {
                foreach (var kvp in other)
                {
                    if (kvp.Key != null)
                    {
                        this[kvp.Key] = valueSelector(kvp.Value);
                    }
                }
            }
        }


        public InvariantCultureIgnoreCaseDictionary(IDictionary<string, TValue> dictionary) : base(dictionary, StringComparer.InvariantCultureIgnoreCase)
        { }


        public InvariantCultureIgnoreCaseDictionary(int capacity) : base(capacity, StringComparer.InvariantCultureIgnoreCase)
        { }

        /// <summary>
        /// Pre-creates each non-null key with default(TValue). Keys that differ only in case
        /// collapse into one entry that keeps the first spelling, e.g. ("a", "A") leaves the single
        /// key "a".
        /// </summary>
        public InvariantCultureIgnoreCaseDictionary(params string[] keys) : base(StringComparer.InvariantCultureIgnoreCase)
        {
            int count = (keys != null) ? keys.Length : 0;
            if (count > 0)
            {
                TValue dummyValue = default;
                for (int ii=0; ii< count; ii++)
                {
                    string key = keys[ii];
                    if (key != null)
                    {
                        this[key] = dummyValue;
                    }
                }
            }
        }


        /// <summary>
        /// With no keys, every value is returned in the dictionary's enumeration order. Otherwise
        /// the result lines up with keys by position and holds default(TValue) for a null or
        /// missing key, e.g. ("x", "missing") gives [value of x, default].
        /// </summary>
        public TValue[] GetMultipleKeyValues(params string[] keys)
        {
            int keyslength = (keys == null) ? 0 : keys.Length;
            if (keyslength == 0)
            {
                return Values.ToArray();
            }

            TValue dummyValue = default;
            TValue[] results = new TValue[keyslength];
            {
                for (int ii=0; ii< keyslength; ii++)
                {
                    string key = keys[ii];
                    if ((key != null) && this.TryGetValue(key, out TValue value))
                    {
                        results[ii] = value;
                    }
                    else
                    {
                        results[ii] = dummyValue;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// The primary key is tried first, then the alternate keys in order. The first key present
        /// decides the result even when its value converts to null, and the remaining alternates
        /// are not consulted; when no key is present the result is null. A non-null conversion
        /// result is cast to T, so it must be a boxed T.
        /// </summary>
        public T? GetNullableScalarValue<T>(string key, params string[] alternateKeys) where T : struct
        {
            PrimitiveScalarConverter converter = _primeConverter;
            Type conversionType = typeof(T);
            T? result = default;
            if ((key != null) && this.TryGetValue(key, out TValue value))
            {
                var v = converter.ConvertFromUnknownType(value, conversionType);
                result = (v != null) ? ((T)v) : default(T?);
            }
            else
            {
                if (alternateKeys != null)
                {
                    var count = alternateKeys.Length;
                    for (var ii = 0; ii < count; ii++)
                    {
                        key = alternateKeys[ii];
                        if ((key != null) && this.TryGetValue(key, out value))
                        {
                            var v = converter.ConvertFromUnknownType(value, conversionType);
                            result = (v != null) ? ((T)v) : default(T?);
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A null or empty key, a missing key, or a value that the TryToScalar call does not accept
        /// all return defaultValue unchanged.
        /// </summary>
        public T GetScalarValue<T>(string key, T defaultValue=default)
        {
            PrimitiveScalarConverter converter = _primeConverter;
            Type conversionType = typeof(T);
            if (string.IsNullOrEmpty(key) == false)
            {
                if (this.TryGetValue(key, out var value) && WtHelper.TryToScalar(value, out T result))
                {
                    defaultValue = result;
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Walks searchKeys in order and returns the first value that is still non-null after
        /// optional trimming and empty-to-null handling. Missing keys and null values are passed
        /// over, so with Trim and TreatEmptyAsNull a value of "  " under the first key yields to
        /// the next key. The method returns null when nothing qualifies.
        /// </summary>
        public string GetCoercedStringValue(CoercedStringBehavior behavior, params string[] searchKeys)
        {
            string result = null;
            if (searchKeys != null)
            {
                var count = searchKeys.Length;
                for (var ii=0; ii< count; ii++)
                {
                    var key = searchKeys[ii];
                    if ((key != null) && this.TryGetValue(key, out var o) && (o != null))
                    {
                        string candidate = o.ToString();

                        // Trim takes precedence: when it is set, TrimStart and TrimEnd are not
                        // checked. The trimmed set is space plus the control characters listed in
                        // the literal.
                        if ((behavior & CoercedStringBehavior.Trim) == CoercedStringBehavior.Trim)
                        {
                            candidate = candidate.Trim("\t\r\n\x7\xB\xC\x8 ".ToCharArray());
                        }
                        else
                        {
                            if ((behavior & CoercedStringBehavior.TrimStart) == CoercedStringBehavior.TrimStart)
                            {
                                candidate = candidate.TrimStart("\t\r\n\x7\xB\xC\x8 ".ToCharArray());
                            }

                            if ((behavior & CoercedStringBehavior.TrimEnd) == CoercedStringBehavior.TrimEnd)
                            {
                                candidate = candidate.TrimEnd("\t\r\n\x7\xB\xC\x8 ".ToCharArray());
                            }
                        }

                        if (((behavior & CoercedStringBehavior.TreatEmptyAsNull) == CoercedStringBehavior.TreatEmptyAsNull) && (candidate.Length == 0))
                        {
                            candidate = null;
                        }

                        if (candidate != null)
                        {
                            // ToUppercase wins if both case flags are set; ToUpper and ToLower use
                            // the current culture's casing rules.
                            if ((behavior & CoercedStringBehavior.ToUppercase) == CoercedStringBehavior.ToUppercase)
                            {
                                result = candidate.ToUpper();
                                break;
                            }
                            else if ((behavior & CoercedStringBehavior.ToLowercase) == CoercedStringBehavior.ToLowercase)
                            {
                                result = candidate.ToLower();
                                break;
                            }

                            result = candidate;
                            break;
                        }
                    }
                }
            }
            return result;
        }




        /// <summary>
        /// Returns the stored value, or default(TValue) when forKey is null or absent. With
        /// andThenDeleteTheKey, the key is removed only when its value is null, DBNull or has an
        /// empty ToString(); any other value stays.
        /// </summary>
        public virtual TValue CheckIfKeyExistsNullOrEmptyValue(string forKey, bool andThenDeleteTheKey)
        {
            TValue value = default(TValue);
            bool keyExists = false;

            if (forKey != null)
            {
                keyExists = this.TryGetValue(forKey, out value);
            }

            if (keyExists && andThenDeleteTheKey)
            {
                if (value == null || value.GetType() == typeof(System.DBNull))
                    this.Remove(forKey);
                else if (string.IsNullOrEmpty(value.ToString()))
                    this.Remove(forKey);
            }

            return value;
        }


        /// <summary>
        /// Without allowOverwrite an existing key keeps its old value, and a null key is ignored.
        /// In every case the argument value is returned, not the stored one.
        /// </summary>
        public TValue Set(string key, bool allowOverwrite, TValue value)
        {
            if (key != null)
            {
                if (allowOverwrite || (this.ContainsKey(key) == false))
                {
                    this[key] = value;
                }
            }

            return value;
        }

        [JsonIgnore]
        public TValue this[string key1, TValue fallbackValue]
        {
            get
            {
                // A failed TryGetValue sets result to default(TValue), so the fallback has to be
                // assigned afterwards.
                TValue result;

                if ((key1 == null) || (this.TryGetValue(key1, out result) == false))
                {
                    result = fallbackValue;
                }

                return result;
            }
        }


        [JsonIgnore]
        public TValue this[string key1, string key2, TValue fallbackValue]
        {
            get
            {
                TValue result;

                if((key1 == null) || (this.TryGetValue(key1, out result) == false))
                {
                    result = fallbackValue;

                    // key2 is consulted only when key1 is null or absent. The failed TryGetValue
                    // above has already reset result to default, which is why fallbackValue is
                    // assigned again when key2 also misses.
                    if((key2 == null) || (this.TryGetValue(key2, out result) == false))
                    {
                        result = fallbackValue;
                    }
                }

                return result;
            }
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> AddKeysIfNotExistUsingDefaultValues(TValue defaultValueForKeys, params string[] keys)
        {
            // When TValue is string and the default is null, each new key becomes its own value,
            // e.g. key "id" stores "id". Existing keys are left untouched, and a null keys array
            // throws NullReferenceException in the foreach.
            bool useKeyAsDefaultValue = (defaultValueForKeys == null) && (typeof(TValue) == typeof(string));

            foreach (var key in keys)
            {
                if (string.IsNullOrEmpty(key) == false)
                {
                    if (this.ContainsKey(key) == false)
                    {
                        this[key] = useKeyAsDefaultValue ? (TValue)((object)key) : defaultValueForKeys;
                    }
                }
            }
            return this;
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> AddRangeEx(IEnumerable<TValue> source, Func<TValue, string> keySelector, PreExistingPropertyBehavior behavior)
        {
            // Each item serves as its own value, so only the key is selected.
            return AddRangeEx<TValue>(source, keySelector, xx => xx, behavior);
        }

        /// <summary>
        /// Null items and items whose selected key is null are skipped. Default overwrites, and
        /// PreserveExistingOldValue keeps the value already stored for a key. ThrowException, and
        /// any other value including combined flags such as 16 | 256, throws ArgumentException on a
        /// repeated key; entries added before the throw remain in the dictionary.
        /// </summary>
        public virtual InvariantCultureIgnoreCaseDictionary<TValue> AddRangeEx<T>(IEnumerable<T> source, Func<T, string> keySelector, Func<T, TValue> valueSelector, PreExistingPropertyBehavior behavior)
        {
            if (source != null)
            {
                foreach (var item in source)
                {
                    string key = (item != null) ? keySelector(item) : null;
                    if (key != null)
                    {
                        TValue value = valueSelector(item);

                        switch(behavior)
                        {
                            case PreExistingPropertyBehavior.Default:
                                this[key] = value;
                                break;

                            case PreExistingPropertyBehavior.PreserveExistingOldValue:
                                {
                                    if (this.ContainsKey(key) == false)
                                    {
                                        this.Add(key, value);
                                    }
                            }
                            break;

                            default:
                            case PreExistingPropertyBehavior.ThrowException:
                                {
                                    if (this.ContainsKey(key) == false)
                                    {
                                        this.Add(key, value);
                                    }
                                    else
                                    {
                                        throw new ArgumentException($"Method AddRange(): Dictionary with key '{key}' already exists, and the behavior PreExistingPropertyBehavior.ThrowException was specified", key);
                                    }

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
                var propertyDescriptors = PropertyDescriptorEx.GetPropertyDescriptorDictionary(source.GetType());
                foreach (var propertyDescriptor in propertyDescriptors.Values )
                {
                    // Each property value is cast to TValue: a value of another type throws
                    // InvalidCastException, and a null value when TValue is a non-nullable value
                    // type throws NullReferenceException.
                    TValue value = (TValue)propertyDescriptor.GetValue(source);
                    string key = propertyDescriptor.Name;

                    // Duplicate handling follows the same rules as AddRangeEx, with the property
                    // name as the key.
                    switch (behavior)
                    {
                        case PreExistingPropertyBehavior.Default:
                            this[key] = value;
                            break;

                        case PreExistingPropertyBehavior.PreserveExistingOldValue:
                            {
                                if (this.ContainsKey(key) == false)
                                {
                                    this.Add(key, value);
                                }
                            }
                            break;

                        default:
                        case PreExistingPropertyBehavior.ThrowException:
                            {
                                if (this.ContainsKey(key) == false)
                                {
                                    this.Add(key, value);
                                }
                                else
                                {
                                    throw new ArgumentException($"Method AddShallowObjectPropertyValues(): Property with name '{key}' already exists, and the behavior PreExistingPropertyBehavior.ThrowException was specified", key);
                                }

                            }
                            break;
                    }
                }
            }

            return this;
        }


        /// <summary>
        /// Returns a new dictionary that is identical to the current dictionary (shallow copied).
        /// </summary>
        /// <returns></returns>
        public virtual InvariantCultureIgnoreCaseDictionary<TValue> Clone()
        {
            // The copy goes through the IDictionary constructor, so it uses the same
            // case-insensitive comparer.
            return new InvariantCultureIgnoreCaseDictionary<TValue>(this);
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> RenameDictionaryKeys(Func<string,string> newKeySelector)
        {
            if (newKeySelector != null)
            {
                // A snapshot is needed because changing the dictionary while enumerating it throws
                // InvalidOperationException.
                var kvps = this.ToList();

                foreach (var kvp in kvps)
                {
                    var oldKeyName = kvp.Key;
                    var newKeyName = newKeySelector(oldKeyName);

                    // The comparison is case-sensitive, so a case-only change such as "Name" to
                    // "name" still counts as a rename.
                    if ((newKeyName != null) && (string.Compare(newKeyName, oldKeyName, ignoreCase:false) != 0))
                    {
                        if (this.ContainsKey(oldKeyName))
                        {
                            // The old entry is removed first because assigning through the indexer
                            // to a key that matches case-insensitively would keep the old spelling
                            // and only replace the value. A new name that collides with another
                            // existing key overwrites that key's value.
                            this.Remove(oldKeyName);
                        }

                        this[newKeyName] = kvp.Value;
                    }
                }
            }

            return this;
        }

        public virtual InvariantCultureIgnoreCaseDictionary<TValue> RenameDictionaryKeysToInvariantLowerCase()
        {
            string ___tolower____(string oldKey)
            {
                return oldKey?.ToLowerInvariant();
            }

            // Every key is passed through ToLowerInvariant, and keys that are already lowercase
            // are left in place by the case-sensitive comparison in RenameDictionaryKeys.
            return RenameDictionaryKeys(___tolower____);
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
            // Pairs are applied in order, so a key repeated in any case ends with the later value.
            // Null or empty keys, including the unused optional ones, are skipped.
            if (string.IsNullOrEmpty(key0) == false) this[key0] = value0;
            if (string.IsNullOrEmpty(key1) == false) this[key1] = value1;
            if (string.IsNullOrEmpty(key2) == false) this[key2] = value2;
            if (string.IsNullOrEmpty(key3) == false) this[key3] = value3;
            if (string.IsNullOrEmpty(key4) == false) this[key4] = value4;
            if (string.IsNullOrEmpty(key5) == false) this[key5] = value5;
            if (string.IsNullOrEmpty(key6) == false) this[key6] = value6;
            if (string.IsNullOrEmpty(key7) == false) this[key7] = value7;
            if (string.IsNullOrEmpty(key8) == false) this[key8] = value8;
            if (string.IsNullOrEmpty(key9) == false) this[key9] = value9;

            return this;
        }


    }
}
