/*
 * Links one audit window id to one site id.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVICAuditWindowSiteForMobile : IPelmeviaEntity
    {
        public int AuditWindowId { get; set; }
        public int SiteId { get; set; }
    }
}
