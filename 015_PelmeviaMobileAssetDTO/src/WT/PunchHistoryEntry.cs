/*
 * Flattens one punch for a pay period history view. It includes the edit details, the editing
 * user's name, the source clock, device or browser, the geolocation reading, the address id and
 * any error. It also derives whether the punch counts as outside a geofence.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class PunchHistoryEntry
    {
        public int PayPeriodEmployeeId { get; set; }
        public DateTimeOffset Punch { get; set; }
        public DateTime TimecardDate { get; set; }
        public string PunchTypeName { get; set; }
        public string MealBreakName { get; set; }
        public DateTimeOffset? PreviousTime { get; set; }
        public string EditCode { get; set; }
        public DateTime? ChangeDate { get; set; }
        public DateTimeOffset? EditTime { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string ClockSN { get; set; }
        public string MobileDeviceName { get; set; }
        public string BrowserUniqueId { get; set; }
        public decimal? GeoLocationLatitude { get; set; }
        public decimal? GeoLocationLongitude { get; set; }
        public decimal? GeoLocationAltitude { get; set; }
        public DateTime? GeoLocationTimeUtc { get; set; }
        public decimal? GeoLocationAccuracy { get; set; }
        public int? AddressId { get; set; }
        public int? ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
        public int TcPunchId { get; set; }
        public int? TcErrors { get; set; }

        /// <summary>
        /// True only when both coordinates are present and AddressId is exactly 0. Coordinates with
        /// AddressId 0 give true. AddressId null or 7 gives false, and a missing latitude gives
        /// false whatever the address.
        /// </summary>
        public bool IsOutsideGeofence { get
            {
                return GeoLocationLatitude.HasValue &&
                    GeoLocationLongitude.HasValue &&
                    AddressId == 0;
            }
        }
    }
}
