/*
 * Holds one geolocation fix for an asset transaction: latitude, longitude, altitude, accuracy, an
 * optional address link, and the fix time, which its setter keeps in UTC.
 */
using System;
using Pelmevia.Common.Interface;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model {
public  class WtTransactionGeoLocation : IPelmeviaEntity, IDatabaseSingleKeyIdentity {
#region Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity implementation {
    /// <summary>
    /// Id reads and writes AssetTransactionId, not TransactionGeoLocationId. Setting Id therefore
    /// changes the transaction link and leaves TransactionGeoLocationId as it was.
    /// </summary>
    [XmlIgnore]
    public virtual int Id {
	get { return AssetTransactionId; }
	set { AssetTransactionId = value; }
    }
#endregion

    public           int               TransactionGeoLocationId     { get; set; }
    public           int               AssetTransactionId     { get; set; }
    public           Nullable<int>     AddressId        { get; set; }
    /// <summary>
    /// Coordinates are nullable decimals, and each may be null independently of the others.
    /// </summary>
    public           Nullable<decimal> TransactionGeoLocationLatitude     { get; set; }
    public           Nullable<decimal> TransactionGeoLocationLongitude     { get; set; }
    public           Nullable<decimal> TransactionGeoLocationAltitude     { get; set; }
    private          Nullable<DateTime>_fldTransactionGeoLocationTimeUtc;
    public Nullable<DateTime>          TransactionGeoLocationTimeUtc {
	get { return _fldTransactionGeoLocationTimeUtc; }
	set { _fldTransactionGeoLocationTimeUtc = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    public           Nullable<decimal> TransactionGeoLocationAccuracy     { get; set; }

    /* Navigation properties */
    public virtual   WtAddress    Address      { get; set; }

}

} // namespace Pelmevia.MobileAsset.Model
