/*
 * Holds one geolocation reading for an asset: nullable coordinates, altitude and accuracy, plus
 * the address lines of the linked address. Its one normalized value is the reading time, whose
 * setter converts it to UTC. All other members are plain properties.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAAssetGeoLocationResult
    {
        #region FIELDS
        /// <summary>
        /// Backing store for AssetGeoLocationTimeUtc, holding only null or Utc-kind values.
        /// </summary>
        private System.Nullable<System.DateTime> _fldAssetGeoLocationTimeUtc;
        #endregion

        #region PROPERTIES		
        public int AssetGeoLocationId { get; set; }

        public int AssetId { get; set; }

        public System.Nullable<int> AddressId { get; set; }

        /// <summary>
        /// Coordinates are nullable decimals, so a reading without a position keeps null instead of
        /// 0.
        /// </summary>
        public System.Nullable<decimal> AssetGeoLocationLatitude { get; set; }

        public System.Nullable<decimal> AssetGeoLocationLongitude { get; set; }

        public System.Nullable<decimal> AssetGeoLocationAltitude { get; set; }

        /// <summary>
        /// An Unspecified time is taken to already be UTC and only relabelled. A Local time is
        /// converted with ToUniversalTime, and a Utc time passes through unchanged.
        /// </summary>
        public System.Nullable<DateTime> AssetGeoLocationTimeUtc
        {
            get { return _fldAssetGeoLocationTimeUtc; }
            set { _fldAssetGeoLocationTimeUtc = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }
        public System.Nullable<decimal> AssetGeoLocationAccuracy { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string Address4 { get; set; }

        public string AddressCity { get; set; }

        public string AddressCountry { get; set; }

        public string AddressPostalCode { get; set; }

        public string AddressState { get; set; }

        public string AddressMailStop { get; set; }
        #endregion PROPERTIES

    }
}
