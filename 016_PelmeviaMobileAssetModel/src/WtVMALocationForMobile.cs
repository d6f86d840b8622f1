/*
 * Describes a location within a site, with its code, prefix, description and sync status.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMALocationForMobile : IPelmeviaEntity
{
    public int LocationId { get; set; }
    public string LocationCode { get; set; }
    public int SiteId { get; set; }
    public int SyncStatus { get; set; }
    public string LocationPrefix { get; set; }
    public string LocationDescription { get; set; }
}
