using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Interface.Operations;
using System.Security.Claims;
using Pelmevia.Common.Interface.ObjectModel;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.Common.Class
{
    public static class TimeSpanExtensionMethods
    {
        /// <summary> <para/>
        /// Note the TZ information  produced by TimeZoneInfo.GetSystemTimeZones inlcudes installed time zones not avaliable on all Platforms (no BackLevelLoad) (e.g. Korana Standard Time, the offset value is not relevant when ivoking outside of Korean versions ) </para/>
        /// *** If the selector assumed to take a SimpleTimeZoneInfo as is then the selector set to null will do  () => 
        /// </summary>
        /// <param name="utcOffset"></param>
        /// <param name="returnMatchBaseOffsetOnly"></param>
        /// <returns></returns>
        public static List<TTimeZoneInfo> GetAllSystemTimeZoneInfo<TTimeZoneInfo>( this TimeSpan? utcOffset, bool returnMatchBaseOffsetOnly, Func<TimeZoneInfo, TTimeZoneInfo> selector ) where TTimeZoneInfo : class, new()
        {
            // A null offset returns every zone ordered by display name. Only BaseUtcOffset is
            // compared, so daylight saving is ignored. The result is never null.
            List<TTimeZoneInfo> returnValue = null;

            if ( selector == null )
            {
                // The default selector creates a TTimeZoneInfo and copies matching properties from
                // the TimeZoneInfo, which is why new() is required.
                selector = ( tzinf ) => { var obj = new TTimeZoneInfo(); PropertyDescriptorEx.ShallowCopyProperties( tzinf, obj ); return obj; };
            }

            if ( !utcOffset.HasValue )
            {
                returnValue = TimeZoneInfo.GetSystemTimeZones().OrderBy( xtzinfo => xtzinfo.DisplayName ).Select( xtzinfo => selector.Invoke( xtzinfo ) ).ToList();
            }
            else if ( returnMatchBaseOffsetOnly )
            {
                var milliseconds = utcOffset.Value.TotalMilliseconds;
                // The 500 ms window makes this an exact match in practice: +05:30 (19800000 ms)
                // matches +05:30 zones but not +05:45.
                returnValue = TimeZoneInfo.GetSystemTimeZones().Where( xtzinfo => Math.Abs( milliseconds - xtzinfo.BaseUtcOffset.TotalMilliseconds ) <= 500 ).OrderBy( xtzinfo => xtzinfo.DisplayName ).Select( xtzinfo => selector.Invoke( xtzinfo ) ).ToList();
            }
            else //Sort all Time Zones by increasing numerical distance from specified offset, closet match first 
            {
                var milliseconds = utcOffset.Value.TotalMilliseconds;
                // For +01:00, zones at +01:00 come first (distance 0), then +00:00 and +02:00
                // zones (3600000 ms), with ties ordered by display name.
                returnValue = TimeZoneInfo.GetSystemTimeZones().OrderBy( xtzinfo => Math.Abs( milliseconds - xtzinfo.BaseUtcOffset.TotalMilliseconds ) ).ThenBy( xtzinfo => xtzinfo.DisplayName ).Select( xtzinfo => selector.Invoke( xtzinfo ) ).ToList();
            }
            return returnValue ?? new List<TTimeZoneInfo>();
        }

    }
}
