/*
 * Interface that exposes a settable asset type id and site id.
 */
namespace Pelmevia.MobileAsset.Model
{
    public interface IAssetSecurityTypeAndSiteId
    {
        #region Used Properties

        int AssetTypeId { get; set; }
        int SiteId { get; set; }

        #endregion
    }
}
