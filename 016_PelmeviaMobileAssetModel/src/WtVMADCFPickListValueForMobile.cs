/*
 * Gives one pick-list value for a Dcf entry, with an optional display order that may be null.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMADCFPickListValueForMobile : IPelmeviaEntity
{
    public int DcfplvId { get; set; }
    public int DcfId { get; set; }
    public string DcfplvValue { get; set; }
    public int? DcfplvDisplayOrder { get; set; }
}
