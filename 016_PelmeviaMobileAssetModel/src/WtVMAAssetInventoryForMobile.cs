/*
 * Carries the stock position of an asset at a location and container, with nullable total and
 * checked-out quantities and a last audit date kept in UTC.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAAssetInventoryForMobile : IPelmeviaEntity
{
    public int AssetId { get; set; }
    public int LocationId { get; set; }
    public Nullable<int> ContainerLocationId { get; set; }
    public int ContainerId { get; set; }
    public int TrackbyId { get; set; }
    public Nullable<decimal> TotalQty { get; set; }
    public Nullable<decimal> CheckoutQty { get; set; }
    private DateTime? _fldLastAuditDate;
    public DateTime? LastAuditDate { get => _fldLastAuditDate;
        // Null clears the date. Otherwise an Unspecified value is relabelled as UTC and other
        // kinds are converted.
        set => _fldLastAuditDate = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
    }
    public Nullable<short> SyncStatus { get; set; }
}
