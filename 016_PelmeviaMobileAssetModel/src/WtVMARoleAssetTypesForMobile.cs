/*
 * Links a role to an asset type, with a row number and sync status.
 */
namespace Pelmevia.MobileAsset.Model;
using Pelmevia.Common.Interface;

public class WtVMARoleAssetTypesForMobile : IPelmeviaEntity
{
    public long VMARoleAssetTypesForMobileRowNumber { get; set; }
    public int RoleId { get; set; }
    public int AssetTypeId { get; set; }
    public int SyncStatus { get; set; }
}
