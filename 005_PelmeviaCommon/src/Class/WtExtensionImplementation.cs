/*
 * Reads named properties from a wrapped object and converts the raw values to nullable scalars. It
 * also splits the object's text into a list of positive, distinct ints. Every getter looks up the
 * descriptor through PropertyDescriptorEx.GetProperties on the wrapped object and reads it with
 * GetValue. A null lookup result or a null value gives null, or an empty string for the string
 * getter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Utility;

namespace Pelmevia.Common.Class
{
    public struct WtExtensionImplementation<T> where T : class
    {
        /// <summary>
        /// Separators for the CSV parsers: whitespace characters, semicolon and comma. Runs of
        /// separators produce no empty tokens, because RemoveEmptyEntries drops them.
        /// </summary>
        private static char[] _tokens = new[] { ' ', '\t', '\r', '\n', '\f', '\v', '\a', ';', ',' };

        /// <summary>
        /// The wrapped object, set once by the constructor. It may be null, and the list parsers
        /// handle that with null-conditional calls.
        /// </summary>
        private readonly T _field;

        #region Class Members (Type Conversion)

        public WtExtensionImplementation(T obj)
        {
            _field = obj;
        }

        public string GetPropertyValueAsString(string propertyName)
        {
            var prop = PropertyDescriptorEx.GetProperties(_field)[propertyName];
            if (prop != null)
            {
                var val = prop.GetValue(_field);
                // A present property with a null value also gives an empty string, not null.
                return val?.ToString() ?? "";
            }
            return "";
        }


        public decimal? GetPropertyValueAsDecimal(string propertyName)
        {
            var prop = PropertyDescriptorEx.GetProperties(_field)[propertyName];
            if (prop != null)
            {
                var val = prop.GetValue(_field);
                // The unboxing cast needs the boxed value to be exactly a decimal.
                return val == null ? null : (decimal?)val;
            }
            return null;
        }

        public int? GetPropertyValueAsInt(string propertyName)
        {
            var prop = PropertyDescriptorEx.GetProperties(_field)[propertyName];
            if (prop != null)
            {
                var val = prop.GetValue(_field);
                if (val != null)
                {
                    // Short values are widened and decimals truncated toward zero, so 12.9m gives
                    // 12. Any other non-null value must be a boxed int for the final cast.
                    if (val is short) val = (int)(short)val;
                    if (val is decimal) val = (int)(decimal)val;
                    return (int?)val;
                }
                return null;
            }
            else
                return null;
        }

        public long? GetPropertyValueAsLong(string propertyName)
        {
            var prop = PropertyDescriptorEx.GetProperties(_field)[propertyName];
            if (prop != null)
            {
                var val = prop.GetValue(_field);
                if (val != null)
                {
                    // Short, decimal and int are converted to long first. Any other non-null value
                    // must already be a boxed long.
                    if (val is short) val = (long)(short)val;
                    else if (val is decimal) val = (long)(decimal)val;
                    else if (val is int) val = (long)(int)val;

                    return (long?)val;
                }
                return null;
            }
            else
                return null;
        }

        public DateTime? GetPropertyValueAsDateTime(string propertyName)
        {
            var prop = PropertyDescriptorEx.GetProperties(_field)[propertyName];
            if (prop != null)
            {
                var val = prop.GetValue(_field);
                // Convert.ToDateTime also accepts strings and other convertible values, unlike the
                // unboxing casts in the other getters.
                return val == null ? (DateTime?)null : Convert.ToDateTime(val);
            }
            else
                return null;
        }

        public DateTimeOffset? GetPropertyValueAsDateTimeOffset(string propertyName)
        {
            var prop = PropertyDescriptorEx.GetProperties(_field)[propertyName];
            if (prop != null)
            {
                var val = prop.GetValue(_field);
                return val == null ? (DateTimeOffset?)null : (DateTimeOffset?)val;
            }
            else
                return null;
        }


        public bool? GetPropertyValueAsBool(string propertyName)
        {
            var prop = PropertyDescriptorEx.GetProperties(_field)[propertyName];
            if (prop != null)
            {
                var val = prop.GetValue(_field);
                return val == null ? (bool?)null : (bool?)val;
            }
            else
                return null;
        }

        public List<int>? ToIntListFromCsv()
        {
            List<int>? result = null;
            // A null field or null ToString result leaves arr null, and the method returns null.
            var arr = _field?.ToString()?.Split(_tokens, StringSplitOptions.RemoveEmptyEntries);
            if (arr != null)
            {
                // Keeps only tokens that parse to a positive int. Distinct keeps the first
                // occurrence, so "3, 5;3 0" becomes [3, 5].
                result = (from str in arr
                          select new { str, Num = str.TryParseValueOrNullable<int>() } into a
                          where a.Num.HasValue && a.Num > 0
                          select a.Num.Value).Distinct().ToList();
            }
            // An empty list is returned as null, so callers see only null or a non-empty list.
            return result != null && result.Count > 0 ? result : null;
        }

        public List<int?>? ToIntNullableListFromCsv()
        {
            List<int?>? result = null;
            var arr = _field?.ToString()?.Split(_tokens, StringSplitOptions.RemoveEmptyEntries);
            if (arr != null)
            {
                // HasValue is required in the filter, so the nullable list never actually holds a
                // null.
                result = (from str in arr
                          select new { str, Num = str.TryParseValueOrNullable<int>() } into a
                          where a.Num.HasValue && a.Num > 0
                          select a.Num).Distinct().ToList();
            }
            return result != null && result.Count > 0 ? result : null;
        }

        public T2? CastToNullableValueTypeScalar<T2>() where T2 : struct
        {
            var val = this._field as object;
            T2? ret = null;
            if (val != null)
            {
                // A field that is a boxed T2 is unboxed into the result. A null field leaves the
                // result null.
                if (val is T2?) ret = (T2?)val;
                else if (val is T) ret = (T2)val;
            }
            return ret;
        }

        #endregion // Class Members (Type Conversion)
    }
}
