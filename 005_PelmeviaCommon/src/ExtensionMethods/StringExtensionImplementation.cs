/*
 * Wraps one string and converts it on demand, either to a long or to a TimeSpan. For a TimeSpan,
 * the string is read first as a whole count of hours or minutes and otherwise in TimeSpan's own
 * text form. Each conversion returns null when no parse succeeds.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

#endregion

namespace Pelmevia.Common.ExtensionMethods
{
    public sealed class StringExtensionImplementation
    {
        private string _str;
        public StringExtensionImplementation(string str)
        {
            // Null is stored as empty, so the parsers never see null, and empty text fails every
            // parse and yields null.
            _str = str ?? string.Empty;
        }
        public long? ToLongOrNull()
        {
            long result;
            if (long.TryParse(_str, out result))
            {
                return result;
            }
            return default;
        }
        public TimeSpan? ToTimespanFromHoursOrNull()
        {
            long? hoursVal = ToLongOrNull();
            TimeSpan? span = null;
            if (hoursVal.HasValue)
            {
                // For example, "2" gives 2 hours, while "1:30" fails the long parse and TryParse
                // reads it as 1 hour 30 minutes.
                span = TimeSpan.FromHours(hoursVal.Value);
            }
            else if (TimeSpan.TryParse(_str, out TimeSpan result))
            {
                span = result;
            }
            return span;
        }
        public TimeSpan? ToTimespanFromMinutesOrNull()
        {
            long? minutesVal = ToLongOrNull();
            TimeSpan? span = null;
            if (minutesVal.HasValue)
            {
                span = TimeSpan.FromMinutes(minutesVal.Value);
            }
            else if (TimeSpan.TryParse(_str, out TimeSpan result))
            {
                span = result;
            }
            return span;
        }
    }
}
