/*
 * Flattens one mobile order record that carries an error into display text: order type and number,
 * due date, assigned user name, and asset details including both CurrentAssetCondition and
 * AssetCondition. It also holds the current site and location, task name, a completion value as
 * text, the estimates and the ErrorMessage. MobileDataRecordId and MobileDataRecordDataTable point
 * back at the source record.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMobileOrderError : IPelmeviaEntity
{
    public int MobileDataRecordId { get; set; }
    public string MobileDataRecordDataTable { get; set; }

    private DateTime? _fldMobileDataRecordTransTime;
    public DateTime? MobileDataRecordTransTime { get => _fldMobileDataRecordTransTime;
        // Both the record time and the due date are stored in UTC, and null is kept as null.
        set => _fldMobileDataRecordTransTime = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
    }
    public string OrderType { get; set; }
    public string OrderNumber { get; set; }

    private DateTime? _fldDateDue;
    public DateTime? DateDue { get=> _fldDateDue;
        set => _fldDateDue = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
    }
    public string AssignedUserName { get; set; }
    public string AssetTag { get; set; }
    public string AssetDescription { get; set; }
    public string Mfg { get; set; }
    public string Model { get; set; }
    public string CurrentAssetCondition { get; set; }
    public string AssetCondition { get; set; }
    public string CurrentSiteName { get; set; }
    public string CurrentLocationCode { get; set; }
    public string TaskName { get; set; }
    public string Completed { get; set; }
    public decimal? EstimatedTimeRequiredMinutes { get; set; }
    public decimal? EstimatedCost { get; set; }
    public string ErrorMessage { get; set; }
}
