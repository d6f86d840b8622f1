namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;
/// <summary>
/// Links an audit window to one funding entry, with a row number of its own.
/// </summary>
public class WtVMAAuditWindowFundingForMobile : IPelmeviaEntity
{
    public long AuditWindowFundRowNumber { get; set; }
    public int AuditWindowId { get; set; }
    public int FundingId { get; set; }
}
