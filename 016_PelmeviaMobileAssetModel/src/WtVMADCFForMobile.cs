/*
 * Defines one Dcf entry tied to a form: its type, label, data type, optional decimal places and
 * defaults, and an optional originating id. It has separate required and visible flags for
 * general, maintenance, check-out, check-in and move use, plus a read-only flag.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMADCFForMobile : IPelmeviaEntity
{
    public int DcfId { get; set; }
    public int FormId { get; set; }
    public short DcfTypeId { get; set; }
    public string DcfLabel { get; set; }
    public short DcfDataType { get; set; }
    public bool DcfRequired { get; set; }
    public bool DcfVisible { get; set; }
    public short? DcfDecimalPlace { get; set; }
    public bool? DcfFirstAsDefault { get; set; }
    public bool? DcfAllowOtherValue { get; set; }
    public bool DcfMaintenanceVisible { get; set; }
    public bool DcfMaintenanceRequired { get; set; }
    public int? DcfOriginatingId { get; set; }
    public bool DcfCheckOutRequired { get; set; }
    public bool DcfCheckOutVisible { get; set; }
    public bool DcfCheckInRequired { get; set; }
    public bool DcfCheckInVisible { get; set; }
    public bool DcfMoveRequired { get; set; }
    public bool DcfMoveVisible { get; set; }
    public bool DcfReadOnly { get; set; }
}
