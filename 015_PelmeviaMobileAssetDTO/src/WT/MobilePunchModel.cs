/*
 * Records one time punch from a device: the employee, the punch moment with its UTC offset kept by
 * DateTimeOffset, optional geolocation readings with their UTC time, and correction details.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class MobilePunchModel
    {
        public string DeviceIdentifier { get; set; }
        public int EmployeeId { get; set; }
        public DateTimeOffset Punch { get; set; }
        public decimal? GeoLocationLatitude { get; set; }
        public decimal? GeoLocationLongitude { get; set; }
        public decimal? GeoLocationAltitude { get; set; }
        public DateTime? GeoLocationTimeUtc { get; set; }
        public decimal? GeoLocationAccuracy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CorrectedByUserId { get; set; }
    }
}
