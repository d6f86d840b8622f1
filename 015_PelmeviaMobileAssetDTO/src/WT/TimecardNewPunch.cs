/*
 * Carries a punch to add to a timecard. It is identified by the employee, master pay period,
 * employee pay period and timecard ids, and it has an optional geolocation reading and the browser
 * id.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    [Serializable]
    public class TimecardNewPunch
    {
        public int EmployeeId { get; set; }
        public int PayPeriodMasterId { get; set; }
        public int PayPeriodEmployeeId { get; set; }
        public int TimecardId { get; set; }
        public decimal? GeoLocationLatitude { get; set; }
        public decimal? GeoLocationLongitude { get; set; }
        public decimal? GeoLocationAltitude { get; set; }
        public DateTime? GeoLocationTimeUtc { get; set; }
        public decimal? GeoLocationAccuracy { get; set; }
        public DateTimeOffset Punch { get; set; }
        public string BrowserUniqueId { get; set; }
    }
}
