/*
 * Asset classes numbered 1 to 8; 3 to 8 carry the same names as AssetTypeEnum, with small values.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtAssetClassType
    {
        CapitalAsset = 1,
        InventoryAsset = 2,
        InventoryItem = 3,
        NonInventoryItem = 4,
        Kit = 5,
        Assembly = 6,
        Service = 7,
        Container = 8,
    }
}
