/*
 * Holds a role's flags for access to all sites, all asset types, new sites and new asset types,
 * with a sync status.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;
public class WtVMARolesForMobile : IPelmeviaEntity
{
    public long RoleRowNumber { get; set; }
    public int RoleId { get; set; }
    public bool RoleAccessAllSites { get; set; }
    public bool RoleAccessAllAssetTypes { get; set; }
    public bool RoleAccessNewSites { get; set; }
    public bool RoleAccessNewAssetTypes { get; set; }
    public int SyncStatus { get; set; }
}
