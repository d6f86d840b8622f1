/*
 * Describes a site's geofence as a centre point with a radius, plus an optional accuracy, altitude
 * and reading time, and the address it is tied to.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class TimeSiteGeofenceModel
    {
        public int GeofenceId { get; set; }
        public int SiteId { get; set; }
        public int AddressId { get; set; }
        public AddressModel Address { get; set; }
        public decimal? Accuracy { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public decimal? Altitude { get; set; }
        public DateTime? TimeUtc { get; set; }
        public decimal Radius { get; set; }
        public Int16? RecordStatus { get; set; }
        public int? ChangeType { get; set; }
        public Byte[] SiteGeofenceRowVersion { get; set; }
        
        /// <summary>
        /// A fresh instance gets an address preset with AddressTypeId 14 and AddressTypeFormId 107.
        /// The employee geofence, by contrast, presets only the form id.
        /// </summary>
        public TimeSiteGeofenceModel()
        {
            Address = new AddressModel
            {
                AddressTypeId = 14,
                AddressTypeFormId = 107
            };
        }
    }
}
