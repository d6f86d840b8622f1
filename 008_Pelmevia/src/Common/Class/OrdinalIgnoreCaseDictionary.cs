/*
 * A string-keyed Dictionary that compares keys ordinally, ignoring case, with fallback lookups and
 * a check that can remove keys holding empty values.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.Common.Class
{
    public class OrdinalIgnoreCaseDictionary<TValue>: Dictionary<string, TValue>
    {
        public OrdinalIgnoreCaseDictionary() : base(StringComparer.OrdinalIgnoreCase) { }

        /// <summary>
        /// A null source gives an empty dictionary; a source with keys differing only by case, such
        /// as "Id" and "ID", makes the base constructor throw ArgumentException.
        /// </summary>
        public OrdinalIgnoreCaseDictionary(IDictionary<string, TValue> keyValuePairs)
            : base((keyValuePairs != null ? keyValuePairs : new Dictionary<string,TValue>()), StringComparer.OrdinalIgnoreCase)
        {
        }

        /// <summary>
        /// Returns fallbackValue for a null or missing key instead of throwing.
        /// </summary>
        public virtual TValue this[string key, TValue fallbackValue]
        {
            get
            {
                TValue value;
                // ReSharper disable once CompareNonConstrainedGenericWithNull
                if (key == null  || !base.TryGetValue(key, out value))
                    value = fallbackValue;
                return value;
            }
        }

        public virtual TValue TryGetValueOrFallback(string key, TValue fallbackValue)
        {
            return this[key, fallbackValue];
        }

        /// <summary>
        /// Returns the stored value, or default for a null or absent key; with andThenDeleteTheKey
        /// the key is removed only when its value is null, DBNull or has empty ToString text.
        /// </summary>
        public virtual TValue CheckIfKeyExistsNullOrEmptyValue(string forKey, bool andThenDeleteTheKey)
        {
            var value = default(TValue);
            bool keyFound = false;
            // ReSharper disable once CompareNonConstrainedGenericWithNull
            if(forKey != null)
                keyFound = this.TryGetValue(forKey, out value);
            if(keyFound && andThenDeleteTheKey)
            {
                // ReSharper disable once CompareNonConstrainedGenericWithNull
                if (value == null || value.GetType() == typeof (DBNull)) this.Remove(forKey);
                else if (string.IsNullOrEmpty(value.ToString()))
                    this.Remove(forKey);
            }
            return value;
        }
    }

    public class OrdinalIgnoreCaseDictionary : OrdinalIgnoreCaseDictionary<object> 
    {

    }
}
