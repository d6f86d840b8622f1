/*
 * Describes an employee's geofence as a centre point with a radius, plus an optional accuracy,
 * altitude and reading time, and a linked address record.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    [Serializable]
    public class TimeEmployeeGeoFence
    {
        public int GeofenceId { get; set; }
        public int EmployeeId { get; set; }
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
        public Byte[] EmployeeGeofenceRowVersion { get; set; }

        /// <summary>
        /// The constructor presets a new address with AddressTypeFormId 112, so a fresh instance
        /// already has an address object to fill in instead of null.
        /// </summary>
        public TimeEmployeeGeoFence()
        {
            Address = new AddressModel
            {
                AddressTypeFormId = 112
            };
        }
    }
}
