/*
 * Stores a value for a Dcf entry against an association id, with text, number and date slots plus
 * sync and record status.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMADCFValueForMobile : IPelmeviaEntity
{
    public int DcfId { get; set; }
    public int DcfValueAssociationId { get; set; }
    public string DcfTextValue { get; set; }
    public Nullable<decimal> DcfNumberValue { get; set; }

    private DateTime? _fldDcfDateValue;
    /// <summary>
    /// Date values are kept in UTC, and null is passed through unchanged.
    /// </summary>
    public DateTime? DcfDateValue { get => _fldDcfDateValue; set =>
        _fldDcfDateValue = value.HasValue? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
    public int SyncStatus { get; set; }
    public short RecordStatus { get; set; }
}
