/*
 * Holds purchase details of an asset, such as PO number, supplier, ordered quantity and cost,
 * linked by AssetId.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAAssetPurchaseDetailsForMobile : IPelmeviaEntity
{
    public int AssetPdId { get; set; }
    public int AssetId { get; set; }
    public string PoNumber { get; set; }

    private DateTime? _fldPurchaseDate;
    public DateTime? PurchaseDate { get => _fldPurchaseDate;
        // Stored in UTC: Unspecified input is relabelled, not shifted, and Local input is
        // converted.
        set => _fldPurchaseDate = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
    }
    public Nullable<int> SupplierId { get; set; }
    public Nullable<decimal> OrderQty { get; set; }
    public Nullable<decimal> Cost { get; set; }
    public int SyncStatus { get; set; }
}
