#region Using Directives

using System;
using System.Collections.Generic;

using Pelmevia.Common.Class;

#endregion

namespace Pelmevia.Common.ExtensionMethods
{
    /// <summary>
    /// Provides <see cref="ValueTypeExtensionMethods"/>
    /// for interacting with <see cref="ValueType"/> types.
    /// </summary>
    public static class ValueTypeExtensionMethods
    {
        #region Methods and Operators

        // ReSharper disable MemberCanBePrivate.Global
        /// <summary>
        /// Clears the least significant decimal digit from this number.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>System.Int32.</returns>
        public static int ClearLeastSignificantDecimalDigit(this int value)
        {
            // Integer division truncates toward zero, so 47 gives 40 and -47 gives -40.
            return (value / 10) * 10;
        } // ClearLeastSignificantDecimalDigit

        /// <summary>
        /// Clears the least significant decimal digit from this number.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>System.Int32.</returns>
        public static int ClearLeastSignificantDecimalDigit(this long value)
        {
            // The quotient is cast to int before the multiply. A long above about 21.4 billion
            // wraps instead of clamping.
            return (int)(value / 10) * 10;
        } // ClearLeastSignificantDecimalDigit

        /// <summary>
        /// Selects the minimum and maximum values from the collection loosely typed to an interface type that
        /// must be implemented.
        /// </summary>
        /// <typeparam name="TModel">The model-type in the collection.</typeparam>
        /// <typeparam name="T">The derived value-type of the models imposed by the selection function.</typeparam>
        /// <param name="collection">The collection.</param>
        /// <param name="selector">The selector.</param>
        /// <returns>An array holding the minimum and the maximum value.</returns>
        public static T?[] SelectMinMaxEx<TModel, T>(
            this IEnumerable<TModel> collection,
            Func<int, TModel, T?> selector) where T : struct, IComparable<T>
        {
            // The result always has two entries, {min, max}. Both are null when the collection is
            // null, empty, or every selected value is null. The selector also receives the item's
            // zero-based position.
            T? min = null, max = null;
            if (collection != null)
            {
                int index = -1;
                foreach (TModel entity in collection)
                {
                    ++index;
                    T? v = selector(index, entity);
                    if (v.HasValue)
                    {
                        if ((!min.HasValue) || (v.Value.CompareTo(min.Value) < 0))
                        {
                            min = v;
                        }
                        if ((!max.HasValue) || (v.Value.CompareTo(max.Value) > 0))
                        {
                            max = v;
                        }
                    }
                }
            }
            return new T?[] { min, max };
        } // SelectMinMaxEx

        /// <summary>
        /// Constrains the value between the incusive range of the given minimum and maximum value constraint.
        /// </summary>
        /// <param name="value">The value being constrained.</param>
        /// <param name="min">The minimum value to enforce.</param>
        /// <param name="max">The maximum value to enforce.</param>
        /// <returns>The constrained value.</returns>
        public static int MinMax(this int value, int min, int max = int.MaxValue)
        {
            // Reversed bounds are swapped, so MinMax(5, 10, 1) still clamps into [1, 10].
            if (min > max)
            {
                int swap = min;
                min = max;
                max = swap;
            }
            if (value < min)
            {
                value = min;
            }
            else if (value > max)
            {
                value = max;
            }
            return value;
        }

        // MinMax

        /// <summary>
        /// Constrains the value between the incusive range of the given minimum and maximum value constraint.
        /// </summary>
        /// <param name="value">The value being constrained.</param>
        /// <param name="min">The minimum value to enforce.</param>
        /// <param name="max">The maximum value to enforce.</param>
        /// <param name="comp">The string comparison to use.</param>
        /// <returns>The constrained value.</returns>
        public static string MinMax(
            this string value,
            string min,
            string max,
            StringComparison comp = StringComparison.InvariantCultureIgnoreCase)
        {
            // string.Compare orders null before any string, so a null value is raised to min.
            if (string.Compare(min, max, comp) > 0)
            {
                string swap = min;
                min = max;
                max = swap;
            }
            if (string.Compare(value, min, comp) < 0)
            {
                value = min;
            }
            else if (string.Compare(value, max, comp) > 0)
            {
                value = max;
            }
            return value;
        } // MinMax

        /// <summary>
        /// Determines whether the given value is equal to any of the given candidate values.
        /// </summary>
        /// <typeparam name="T">The value type to compare.</typeparam>
        /// <param name="value">The value being compared.</param>
        /// <param name="candidateValues">An array of type <see cref="T"/> that is the collection of candidate
        /// primitive values, that this value may parity.</param>
        /// <returns>If this instance is equal to any the given candidate values.</returns>
        public static bool IsEqualToAnyValueEx<T>(this T value, params T[] candidateValues) where T : struct, IComparable<T>
        {
            // A null or empty candidate list yields false.
            int optionsLen = candidateValues != null ? candidateValues.Length : 0;
            for (int i = 0; i < optionsLen; ++i)
            {
                if (0 == value.CompareTo(candidateValues[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Constrains the value between the incusive range of the given minimum and maximum value constraint.
        /// </summary>
        /// <param name="value">The value being constrained.</param>
        /// <param name="min">The minimum value to enforce.</param>
        /// <param name="max">The maximum value to enforce.</param>
        /// <returns>The constrained value.</returns>
        public static T MinMax<T>(this T value, T min, T max) where T : struct, IComparable<T>
        {
            // Same swap rule as the int overload. For example, 15.MinMax(10, 0) gives 10.
            if (min.CompareTo(max) > 0)
            {
                T swap = min;
                min = max;
                max = swap;
            }
            if (value.CompareTo(min) < 0)
            {
                value = min;
            }
            else if (value.CompareTo(max) > 0)
            {
                value = max;
            }
            return value;
        }

        /// <summary>
        /// Falls back onto the given value when the date doesn't lie within the valid known range
        /// of 12/31/1811 to 12/31/4669 (UTC).
        /// </summary>
        /// <param name="dateTime">The dateTime being constrained.</param>
        /// <param name="fallbackUtc">If the datetime evaluated is outside min and/or max, this is the fallback utc datetime.
        /// The <see cref="DateTime.UtcNow"/> is used when not provided.</param>
        /// <returns>DateTime.</returns>
        public static DateTime MinMaxDateFallbackEx(this DateTime dateTime, DateTime? fallbackUtc = null)
        {
            // DateTime.MaxValue can't be used in database objects,
            // so the max value acceptable for UTC zone is: 12/31/4669 00:00 +00
            var maxDate = new DateTime(4669, 12, 31, 0, 0, 0, DateTimeKind.Utc);
            // Out-of-range dates are replaced rather than clamped. The comparison ignores
            // DateTimeKind, so local and unspecified times are compared by their tick values
            // alone.
            var minDate = new DateTime(1811, 12, 31, 0, 0, 0, DateTimeKind.Utc);
            if ((dateTime < minDate) || (dateTime > maxDate))
            {
                dateTime = fallbackUtc ?? DateTime.UtcNow;
            }
            return dateTime;
        }

        /// <summary>
        /// Bounds are swapped when reversed. Both ends are inclusive and compared ordinally without
        /// regard to case, so "b" lies between "A" and "C".
        /// </summary>
        public static bool IsBetweenOrdinalIgnoreCase(this string value, string inclusiveMinValue, string andInclusiveMaxValue)
        {
            if (string.Compare(inclusiveMinValue, andInclusiveMaxValue, StringComparison.OrdinalIgnoreCase) > 0)
            {
                string swap = inclusiveMinValue;
                inclusiveMinValue = andInclusiveMaxValue;
                andInclusiveMaxValue = swap;
            }
            return string.Compare(value, inclusiveMinValue, StringComparison.OrdinalIgnoreCase) >= 0
                   && (string.Compare(value, andInclusiveMaxValue, StringComparison.OrdinalIgnoreCase) <= 0);
        }

        /// <summary>
        /// Determines whether the value lies between the inclusive bounds.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <param name="inclusiveMinValue">The Incluse Min value.</param>
        /// <param name="andInclusiveMaxValue">The And Incluse Max value.</param>
        /// <returns>bool.</returns>
        public static bool IsBetween<T>(this T value, T inclusiveMinValue, T andInclusiveMaxValue) where T : struct, IComparable<T>
        {
            // Both ends are inclusive, and reversed bounds are swapped first. For example,
            // 5.IsBetween(10, 1) is true.
            if (inclusiveMinValue.CompareTo(andInclusiveMaxValue) > 0)
            {
                T swap = inclusiveMinValue;
                inclusiveMinValue = andInclusiveMaxValue;
                andInclusiveMaxValue = swap;
            }
            return value.CompareTo(inclusiveMinValue) >= 0 && (value.CompareTo(andInclusiveMaxValue) <= 0);
        }

        #endregion
    }

    // ValueTypeExtensionMethods
}
