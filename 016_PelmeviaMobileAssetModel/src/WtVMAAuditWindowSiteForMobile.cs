namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

/// <summary>
/// Links an audit window to one site, with a row number of its own.
/// </summary>
public class WtVMAAuditWindowSiteForMobile : IPelmeviaEntity
{
    public long AuditWindowSiteRowNumber { get; set; }
    public int AuditWindowId { get; set; }
    public int SiteId { get; set; }
}
