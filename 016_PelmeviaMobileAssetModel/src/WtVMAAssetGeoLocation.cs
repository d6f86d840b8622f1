/*
 * Records one geolocation fix for an asset: nullable latitude, longitude, altitude and accuracy,
 * an optional address id and flattened address text fields. The fix time is normalized to UTC when
 * set.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAAssetGeoLocation : IPelmeviaEntity
{
    public int AssetGeoLocationId { get; set; }
    public int AssetId { get; set; }
    public Nullable<int> AddressId { get; set; }
    public Nullable<decimal> AssetGeoLocationLatitude { get; set; }
    public Nullable<decimal> AssetGeoLocationLongitude { get; set; }
    public Nullable<decimal> AssetGeoLocationAltitude { get; set; }

    private DateTime? _fldAssetGeoLocationTimeUtc;
    public DateTime? AssetGeoLocationTimeUtc { get => _fldAssetGeoLocationTimeUtc;
        // A value of Unspecified kind is taken as already UTC and only relabelled. Local or Utc
        // values go through ToUniversalTime, so the getter never returns Local kind.
        set => _fldAssetGeoLocationTimeUtc = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
    }
    public Nullable<decimal> AssetGeoLocationAccuracy { get; set; }
    public string Address1 { get; set; }
    public string Address2 { get; set; }
    public string Address3 { get; set; }
    public string Address4 { get; set; }
    public string AddressCity { get; set; }
    public string AddressCountry { get; set; }
    public string AddressPostalCode { get; set; }
    public string AddressState { get; set; }
    public string AddressMailStop { get; set; }
}
