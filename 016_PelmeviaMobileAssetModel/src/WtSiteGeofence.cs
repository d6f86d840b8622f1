/*
 * Holds one site geofence record: its keys, a latitude and longitude point with optional altitude
 * and accuracy, a radius, audit fields, two Entity Framework spatial values and links to its
 * address and site. Each of the three nullable DateTime setters converts the incoming value to UTC
 * before storing it, so their getters return either null or a value of Kind Utc. Id forwards to
 * SiteGeofenceId, so code that works through the key interface reads and writes the same field.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSiteGeofence 
        : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// XmlIgnore leaves Id out of XML output, so the key appears there only once, as
        /// SiteGeofenceId; reading or writing Id touches SiteGeofenceId directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual int Id { get { return SiteGeofenceId; } set { SiteGeofenceId = value; } }
        
        #region Property SiteGeofenceId
        
        public int SiteGeofenceId { get; set; }
        
        #endregion
        
        #region Property SiteId
        
        public int SiteId { get; set; }
        
        #endregion
        
        #region Property AddressId
        
        public int AddressId { get; set; }
        
        #endregion
        
        #region Property GeoLocationLatitude
        
        public decimal GeoLocationLatitude { get; set; }
        
        #endregion
        
        #region Property GeoLocationLongitude
        
        public decimal GeoLocationLongitude { get; set; }
        
        #endregion
        
        #region Property GeoLocationAltitude
        
        public decimal? GeoLocationAltitude { get; set; }
        
        #endregion
        
        #region Property GeoLocationTimeUtc
        
        /// <summary>
        /// Written only through the setter below, so it holds either null or a Utc value.
        /// </summary>
        private DateTime? _fldGeoLocationTimeUtc;
        public DateTime? GeoLocationTimeUtc
        {
            get
            {
                return _fldGeoLocationTimeUtc;
            }
            set
            {
                var tmp_0 = value;
                // For a null Nullable the is test is false, so null takes the else branch and is
                // stored as null.
                if (tmp_0 is DateTime?)
                {
                    var dt_1 = tmp_0 as DateTime?; // dt_1 is now a DateTime?
                    // Value cannot throw here, because this branch runs only for a non-null input.
                    var dt_2 = dt_1.Value;
                    // Unspecified values keep their clock time and are only marked Utc: 10:00
                    // Unspecified stays 10:00 Utc. Local values are shifted: 10:00 Local on a
                    // UTC+2 machine becomes 08:00 Utc. Utc values pass through unchanged.
                    _fldGeoLocationTimeUtc = dt_2.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_2, DateTimeKind.Utc) : dt_2.ToUniversalTime();
                }
                else {
                    _fldGeoLocationTimeUtc = value;
                }
            }
        }
        #endregion
        
        #region Property GeoLocationAccuracy
        
        public decimal? GeoLocationAccuracy { get; set; }
        
        #endregion
        
        #region Property GeofenceRadius
        
        public decimal GeofenceRadius { get; set; }
        
        #endregion
        
        #region Property SiteGeofenceRecordStatus
        
        public short? SiteGeofenceRecordStatus { get; set; }
        
        #endregion
        
        #region Property SiteGeofenceCreatedDate
        
        private DateTime? _fldSiteGeofenceCreatedDate;
        public DateTime? SiteGeofenceCreatedDate
        {
            get
            {
                return _fldSiteGeofenceCreatedDate;
            }
            set
            {
                var tmp_3 = value;
                if (tmp_3 is DateTime?)
                {
                    var dt_4 = tmp_3 as DateTime?; // dt_4 is now a DateTime?
                    var dt_5 = dt_4.Value;
                    // Uses the same null check and UTC conversion as GeoLocationTimeUtc.
                    _fldSiteGeofenceCreatedDate = dt_5.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_5, DateTimeKind.Utc) : dt_5.ToUniversalTime();
                }
                else {
                    _fldSiteGeofenceCreatedDate = value;
                }
            }
        }
        #endregion
        
        #region Property SiteGeofenceCreatedBy
        
        public Guid? SiteGeofenceCreatedBy { get; set; }
        
        #endregion
        
        #region Property SiteGeofenceLastUpdatedDate
        
        private DateTime? _fldSiteGeofenceLastUpdatedDate;
        public DateTime? SiteGeofenceLastUpdatedDate
        {
            get
            {
                return _fldSiteGeofenceLastUpdatedDate;
            }
            set
            {
                var tmp_6 = value;
                if (tmp_6 is DateTime?)
                {
                    var dt_7 = tmp_6 as DateTime?; // dt_7 is now a DateTime?
                    var dt_8 = dt_7.Value;
                    // Uses the same null check and UTC conversion as GeoLocationTimeUtc.
                    _fldSiteGeofenceLastUpdatedDate = dt_8.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_8, DateTimeKind.Utc) : dt_8.ToUniversalTime();
                }
                else {
                    _fldSiteGeofenceLastUpdatedDate = value;
                }
            }
        }
        #endregion
        
        #region Property SiteGeofenceLastUpdatedBy
        
        public Guid? SiteGeofenceLastUpdatedBy { get; set; }
        
        #endregion
        
        #region Property SiteGeofenceRowVersion
        
        public byte[] SiteGeofenceRowVersion { get; set; }
        
        #endregion
        
        #region Property GeofenceArea
        
        /// <summary>
        /// Nothing here keeps GeofenceArea, GeoPoint, the decimal coordinates and GeofenceRadius in
        /// step; each one must be set on its own.
        /// </summary>
        public System.Data.Entity.Spatial.DbGeography GeofenceArea { get; set; }
        
        #endregion
        
        #region Property GeoPoint
        
        public System.Data.Entity.Spatial.DbGeography GeoPoint { get; set; }
        
        #endregion
        // !!! GenXSource: Join: Address +++
        // !!! GenXSource: Join: Site +++
        #region Navigation Property Address
        
        public virtual WtAddress Address { get; set; }
        
        #endregion
        
        #region Navigation Property Site
        
        /// <summary>
        /// This is virtual like Address, so Entity Framework proxies can override it; SiteId is a
        /// separate property and is not kept in step with it here.
        /// </summary>
        public virtual WtSite Site { get; set; }
        
        #endregion
        
        // !!! GenXSource: Ctor-Main(0) +++
        public WtSiteGeofence()
        {
        }
        // !!! GenXSource: Ctor-Main(0) ---
    }
}
