/*
 * Reads entries of the case-insensitive dictionary, and can remove or write them on conditions.
 * One method scans several candidate keys and returns the first value whose string form survives
 * trimming and empty checks. Another returns a key's value and can drop the entry when that value
 * is null, DBNull or renders as an empty string. A third writes only when overwriting is allowed
 * or the key is absent.
 */
using System;

using System.Collections.Generic;

using Pelmevia.Common.Class.PropertyDescriptors;
using Newtonsoft.Json;

namespace Pelmevia.Common.Class
{
    public partial class InvariantCultureIgnoreCaseDictionary<TValue> : Dictionary<string, TValue>
    {

        public string GetCoercedStringValue(CoercedStringBehavior behavior, params string[] searchKeys)
        {
            string retVal = null;
            TValue next;
            // A null key array gives zero iterations, so the method returns null.
            int cntKeys = searchKeys != null ? searchKeys.Length : default(int);
            for (int kx = default(int); kx < cntKeys; kx++)
            {
                string nextKey = searchKeys[kx];
                // Keys are tried in order, and a null key, a missing key or a null value moves on
                // to the next key.
                if
                (
                    nextKey != null
                    &&
                    TryGetValue(nextKey, out next)
                    &&
                    next != null
                )
                {
                    string xStr = next.ToString();
                    // Trim takes precedence over TrimStart and TrimEnd, and the trimmed set also
                    // covers bell, vertical tab, form feed and backspace.
                    if ((behavior & CoercedStringBehavior.Trim) == CoercedStringBehavior.Trim)
                        xStr = xStr.Trim(" \t\r\n\a\v\f\b".ToCharArray());
                    else
                    {
                        if ((behavior & CoercedStringBehavior.TrimStart) == CoercedStringBehavior.TrimStart)
                            xStr = xStr.TrimStart(" \t\r\n\a\v\f\b".ToCharArray());

                        if ((behavior & CoercedStringBehavior.TrimEnd) == CoercedStringBehavior.TrimEnd)
                            xStr = xStr.TrimEnd(" \t\r\n\a\v\f\b".ToCharArray());
                    }
                    // With TreatEmptyAsNull an emptied value does not end the search: keys
                    // ("a","b") holding "  " and "x" with Trim and TreatEmptyAsNull return "x".
                    if ((behavior & CoercedStringBehavior.TreatEmptyAsNull) == CoercedStringBehavior.TreatEmptyAsNull)
                    {
                        if (xStr.Length == default(int))
                            xStr = null;
                    }

                    if (xStr != null)
                    {
                        // ToUppercase wins over ToLowercase, and both use the current culture.
                        if ((behavior & CoercedStringBehavior.ToUppercase) == CoercedStringBehavior.ToUppercase)
                            retVal = xStr.ToUpper();
                        else if ((behavior & CoercedStringBehavior.ToLowercase) == CoercedStringBehavior.ToLowercase)
                            retVal = xStr.ToLower();
                        else
                            retVal = xStr;

                        break;
                    }
                }
            }
            return retVal;
        }

        public virtual TValue CheckIfKeyExistsNullOrEmptyValue(string forKey, bool andThenDeleteTheKey)
        {
            TValue retVal = default;
            bool exists = false;
            if (forKey != null)
                exists = TryGetValue(forKey, out retVal);

            if (exists && andThenDeleteTheKey)
            {
                // The value is returned even when its entry is removed, so callers still see what
                // was stored.
                if (retVal == null || retVal.GetType() == typeof(DBNull))
                    Remove(forKey);
                else if (String.IsNullOrEmpty(retVal.ToString()))
                    Remove(forKey);
            }
            return retVal;
        }

        public TValue Set(string key, bool allowOverwrite, TValue value)
        {
            // A null key writes nothing, yet the passed value is still returned.
            if (key != null)
            {
                if (allowOverwrite || !this.ContainsKey(key))
                    this[key] = value;
            }
            return value;
        }

    }
}
