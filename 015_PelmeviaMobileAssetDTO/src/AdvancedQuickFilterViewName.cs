/*
 * Lists two view names, vAssetGrid and vItemGrid, with implicit values 0 and 1.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public enum AdvancedQuickFilterViewName
    {
        vAssetGrid,
        vItemGrid
    }
}
