/*
 * Classifies assets and items by kind, with Unknown at 0 so that a default value reads as Unknown.
 */
namespace Pelmevia.Common.Class
{
    public enum WtAssetClassId
    {
        Unknown = 0
      , FixedAsset = 1
      , InventoryAsset = 2
      , InventoryItem = 3
      , NonInventoryItem = 4
      , Kit = 5
      , Assembly = 6
      , Service = 7
      , Container = 8
    }
}
