/*
 * Records where an asset was at a given time: optional latitude, longitude, altitude and accuracy
 * as decimals, an optional address link and a UTC timestamp. AssetId is an ordinary field separate
 * from the key, which is what lets the type hold a history.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    /// <summary>
    /// Represents geographical location history of a item.
    /// </summary>
    public class WtAssetGeoLocation : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Written only by the AssetGeoLocationTimeUtc setter, so it holds UTC or null.
        /// </summary>
        private DateTime? _fldAssetGeoLocationTimeUtc;
        /// <summary>
        /// Property is attributed as primary key for Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            // Id maps to AssetGeoLocationId, not to AssetId.
            get { return this.AssetGeoLocationId; }
            set { this.AssetGeoLocationId = value; }
		}

        /// <summary>
        /// [IDENTITY]
        /// </summary>
        public int AssetGeoLocationId { get; set; }
        /// <summary>
        /// Asset.AssetId
        /// </summary>
        public int AssetId { get; set; }
        /// <summary>
        /// Any coordinate can be null independently of the others, so a record with an address and
        /// no coordinates, or the reverse, is valid here.
        /// </summary>
        public Nullable<int> AddressId { get; set; }
        public Nullable<decimal> AssetGeoLocationLatitude { get; set; }
        public Nullable<decimal> AssetGeoLocationLongitude { get; set; }
        public Nullable<decimal> AssetGeoLocationAltitude { get; set; }
        public Nullable<System.DateTime> AssetGeoLocationTimeUtc
        {
            get { return this._fldAssetGeoLocationTimeUtc; }
            // Unspecified values are relabelled Utc without shifting the clock time. Local values
            // are converted, so 09:30 Local at UTC−5 becomes 14:30 Utc.
            set { this._fldAssetGeoLocationTimeUtc = value.HasValue ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (Nullable<DateTime>)null; }
        }
        public Nullable<decimal> AssetGeoLocationAccuracy { get; set; }
    
        public virtual WtAddress Address { get; set; }
    }
}
