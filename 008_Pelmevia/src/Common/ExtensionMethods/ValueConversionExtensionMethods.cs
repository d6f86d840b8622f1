using System;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.ExtensionMethods
{
    public static class ValueConversionExtensionMethods
    {
        /// <summary>
        /// The value converted to T by PrimitiveScalarConverter, or null when it is null, empty or not convertible.
        /// </summary>
        public static T? TryConvertToType<T>(this object value) where T : struct
        {
            if (value == null || (value is string s && string.IsNullOrWhiteSpace(s))) return null;
            if (value is T t) return t;
            try { return PrimitiveScalarConverter.Instance.ConvertFromUnknownType(value, typeof(T)) as T?; }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Zeroes the chosen components of the time: its minutes, seconds, milliseconds and the ticks below a millisecond.
        /// </summary>
        public static DateTime TruncateDateTimeComponentsEx(this DateTime value, bool truncateMinutes, bool truncateSeconds, bool truncateMilliseconds, bool truncateSubMillisecondTicks)
        {
            long ticks = value.Ticks;
            if (truncateMinutes) ticks -= value.Minute * TimeSpan.TicksPerMinute;
            if (truncateSeconds) ticks -= value.Second * TimeSpan.TicksPerSecond;
            if (truncateMilliseconds) ticks -= value.Millisecond * TimeSpan.TicksPerMillisecond;
            if (truncateSubMillisecondTicks) ticks -= value.Ticks % TimeSpan.TicksPerMillisecond;
            return new DateTime(ticks, value.Kind);
        }
    }
}
