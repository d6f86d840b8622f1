using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// A single minimally defined geographical location representing the longitude, latitude or altitude coordinate
    /// of a asset location
    /// </summary>
    [MobileApi]
    [Serializable]
    public class GeoLocation
    {
        public GeoLocation() { }

        /// <summary>
        /// Accuracy may be left out, and it is then null. The three coordinates are always set
        /// here.
        /// </summary>
        public GeoLocation(decimal latitude, decimal longitude, decimal altitude, decimal? accuracy = null)
        {
            Latitude = latitude;
            Longitude = longitude;
            Altitude = altitude;
            Accuracy = accuracy;
        }

        public int ImportRowNumber { get; set; }

		public int GeoLocationId { get; set; }

        public decimal? Latitude { get; set; }

        public decimal? Longitude { get; set; }

        public decimal? Altitude { get; set; }

        public DateTime? TimeUTC { get; set; }

        /// <summary>
        /// Null means no accuracy estimate was supplied.
        /// </summary>
        public decimal? Accuracy { get; set; } // estimate in meters

        public AddressModel Address { get; set; } //  this can contain filled in street, city, state, postal country, or empty if lat/long only.
    }
}
