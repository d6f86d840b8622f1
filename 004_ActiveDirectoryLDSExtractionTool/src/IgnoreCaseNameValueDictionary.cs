/*
 * A string-keyed dictionary whose keys compare case-insensitively under the invariant culture, so
 * "Name" and "NAME" address one entry. Its extra members read with a fallback value and add
 * missing keys without touching existing ones.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::Pelmevia.Common.Class;

namespace ActiveDirectoryLDSExtractionTool
{

    public class IgnoreCaseNameValueDictionary<TValue> : Dictionary<string, TValue>
    {
        public enum PreExistingPropertyBehavior
        {
            Default,
            OverwriteWithNewValue = Default,
            PreserveExistingOldValue = 0x10,
            ThrowException = 0x100

        }

        public IgnoreCaseNameValueDictionary() : base(StringComparer.InvariantCultureIgnoreCase)
        {
        }

        public IgnoreCaseNameValueDictionary(IDictionary<string, TValue> dictionary) : base(dictionary, StringComparer.InvariantCultureIgnoreCase)
        {

        }
        public IgnoreCaseNameValueDictionary(int capacity) : base(capacity, StringComparer.InvariantCultureIgnoreCase)
        {

        }

        /// <summary>
        /// This constructor takes a list of strings and inserts those strings into the dictionary
        /// as keys with default values.
        /// </summary>
        /// <param name="keys"></param>
        public IgnoreCaseNameValueDictionary(params string[] keys) : base(StringComparer.InvariantCultureIgnoreCase)
        {
            // Null keys are skipped, and keys that differ only in case collapse to one entry, each
            // holding default(TValue).
            var count = keys?.Length ?? 0;
            if (count > 0)
                for (var i = 0; i < count; i++)
                {
                    var k = keys[i];
                    if (k != null)
                        this[k] = default(TValue);
                }
        }

        /// <summary>
        /// A null or missing key returns fallbackValue instead of throwing, e.g. d["absent", 5]
        /// gives 5.
        /// </summary>
        public TValue this[string key1, TValue fallbackValue] => key1 != null && TryGetValue(key1, out TValue rv) ? rv : fallbackValue;
        public TValue TryGetValueOrDefaultEx(string key, TValue fallbackValue) => key != null && TryGetValue(key, out TValue rv) ? rv : fallbackValue;


        public virtual IgnoreCaseNameValueDictionary<TValue> AddKeysIfNotExistUsingDefaultValues(TValue defaultValueForKeys, params string[] keys)
        {
            // When TValue is string and the default is null, each added key gets its own name as
            // value, so adding "Title" stores "Title"; null or empty names and keys already
            // present in any case are left alone.
            var isForceStringNameToValue = (defaultValueForKeys == null && typeof(TValue) == typeof(string));
            foreach (var keyName in keys)
                if (!string.IsNullOrEmpty(keyName) && !this.ContainsKey(keyName))
                    this[keyName] = isForceStringNameToValue ? (TValue)(object)keyName : defaultValueForKeys;
            return this;
        }
    }
}
