/*
 * Describes an asset type for the mobile client: its class, manufacturer, model, supplier,
 * optional checkout duration and lead time, and group flags that share names with flags on the
 * asset row. AutoFillData is a nullable bool, so readers must handle null.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAAssetTypeForMobile : IPelmeviaEntity
{
    public int AssetTypeId { get; set; }
    public string AssetTypeNumber { get; set; }
    public int AssetClassId { get; set; }
    public string AssetTypeDescription { get; set; }
    public string DepreciationClass { get; set; }
    public string Category { get; set; }
    public int ManufacturerId { get; set; }
    public string ModelNo { get; set; }
    public Nullable<int> CheckOutDuration { get; set; }
    public int SupplierId { get; set; }
    public Nullable<int> LeadTime { get; set; }
    public Nullable<bool> AutoFillData { get; set; }
    public bool IsGroup { get; set; }
    public bool TransactAsWhole { get; set; }
    public bool AuditAsWhole { get; set; }
    public int SyncStatus { get; set; }
}
