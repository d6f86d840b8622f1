/*
 * Lists the system time zones mapped through a selector in one of three ways. With no offset, it
 * returns all zones sorted by display name. With returnMatchBaseOffsetOnly, it returns only zones
 * whose base UTC offset is within 500 ms of the given offset. Otherwise it returns all zones
 * ranked by distance from that offset. The result is never null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;

namespace Pelmevia.Common.Class
{
    public static class TimeSpanExtensionMethods
    {
        public static List<TTimeZoneInfo> GetAllSystemTimeZoneInfo<TTimeZoneInfo>(this TimeSpan? utcOffset, bool returnMatchBaseOffsetOnly, Func<TimeZoneInfo, TTimeZoneInfo> selector)
            where TTimeZoneInfo : class, new()
        {
            List<TTimeZoneInfo> results = null;

            if (selector == null)
            {
                // Without a selector, each TimeZoneInfo's properties are shallow-copied into a new
                // TTimeZoneInfo, which is why the type needs new().
                selector = (TimeZoneInfo tzinf) => { var x = new TTimeZoneInfo(); PropertyDescriptorEx.ShallowCopyProperties(tzinf, x); return x; };
            }
            if (!utcOffset.HasValue)
            {
                results = TimeZoneInfo.GetSystemTimeZones().OrderBy(xtzinfo => xtzinfo.DisplayName).Select(xtzinfo => selector(xtzinfo)).ToList();
            }
            else if (returnMatchBaseOffsetOnly)
            {
                //  NOTE: Matches only the "base" offset; no guarantee that the DST offset will be included
                var offset = utcOffset.Value.TotalMilliseconds;
                results = TimeZoneInfo.GetSystemTimeZones()
                    .Where(xtzinfo => Math.Abs(offset - xtzinfo.BaseUtcOffset.TotalMilliseconds) <= 500)
                    .OrderBy(xtzinfo => xtzinfo.DisplayName)
                    .Select(xtzinfo => selector(xtzinfo))
                    .ToList();
            }
            else
            {
                var offset = utcOffset.Value.TotalMilliseconds;
                // For example, with +05:30 (19,800,000 ms) an exact zone scores 0 and a +05:45
                // zone scores 900,000, so it comes after the exact matches; ties are ordered by
                // display name.
                results = TimeZoneInfo.GetSystemTimeZones()
                    .OrderBy(xtzinfo => Math.Abs(offset - xtzinfo.BaseUtcOffset.TotalMilliseconds))
                    .ThenBy(xtzinfo => xtzinfo.DisplayName)
                    .Select(xtzinfo => selector(xtzinfo))
                    .ToList()
                ;
            }

            return results ?? new List<TTimeZoneInfo>();
        }
    }
}
