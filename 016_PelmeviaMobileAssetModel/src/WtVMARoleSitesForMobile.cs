/*
 * Links a role to a site, with a sync status.
 */
namespace Pelmevia.MobileAsset.Model;
using Pelmevia.Common.Interface;

public class WtVMARoleSitesForMobile : IPelmeviaEntity
{
    public int RoleId { get; set; }
    public int SiteId { get; set; }
    public int SyncStatus { get; set; }
}
