/*
 * Describes a site by id, name and description, with a flag for access to all categories.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMASiteForMobile : IPelmeviaEntity
{
    public int SiteId { get; set; }
    public string SiteName { get; set; }
    public string SiteDescription { get; set; }
    public bool SiteAccessAllCategories { get; set; }
}
