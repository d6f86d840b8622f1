/*
 * Holds one asset row for the mobile client as plain settable properties. Its ids point at the
 * type, class, manufacturer, condition, department and owner rows held by sibling model classes.
 * Only the creation date has logic: its setter stores every non-null value as UTC.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAAssetForMobile : IPelmeviaEntity
{
    public int AssetId { get; set; }
    public string AssetTag { get; set; }
    public string AssetDescription { get; set; }
    public string SerialNumber { get; set; }
    public int AssetTypeId { get; set; }
    public string AssetTypeNumber { get; set; }
    public int AssetClassId { get; set; }
    public int ManufacturerId { get; set; }
    public string Model { get; set; }
    public Nullable<int> CheckoutDuration { get; set; }
    public Nullable<int> LeadTime { get; set; }
    public int ConditionId { get; set; }
    public int SyncStatus { get; set; }
    public int AuditInd { get; set; }
    public Nullable<int> DepartmentId { get; set; }
    public Nullable<decimal> DefaultCost { get; set; }
    public int AssetOwnerEmployeeId { get; set; }
    public bool IsParent { get; set; }
    public bool IsGroup { get; set; }
    public bool IsSealed { get; set; }
    public bool TransactAsWhole { get; set; }
    public bool AuditAsWhole { get; set; }

    private DateTime? _fldAssetCreatedDate;
    public DateTime? AssetCreatedDate { get=> _fldAssetCreatedDate;
        // An Unspecified value is relabelled UTC without moving the clock. A Local 10:00 at UTC+2
        // is converted to 08:00 UTC, and null stays null.
        set => _fldAssetCreatedDate = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
    }
}
