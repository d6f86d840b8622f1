namespace Pelmevia.MobileAsset.Common
{
    // NOTE: To avoid unhappy surprises when "casting" quantity asset types from asset structure,
    // we are going to align asset type id to that of item's.
    public enum AssetTypeEnum
    {
        /// <summary>
        /// These values are kept equal to the item type ids, so casting a quantity asset type to an
        /// item type keeps its meaning.
        /// </summary>
        InventoryItem = 0x7FFFFFF3,
        NonInventoryItem = 0x7FFFFFF4,
        Kit = 0x7FFFFFF5,
        Assembly = 0x7FFFFFF6,   //To be superceded by the inventory item.
        Service = 0x7FFFFFF7,
        Container = 0x7FFFFFF8,

    }
}
