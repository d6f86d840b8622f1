/*
 * Picks the field an item search matches on; values start at 1, so 0 is unnamed.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    public enum ItemSearchByField
    {
        ItemNumber = 1,
        SerialNumber = 2,
        LPN = 3,
        AltNumber = 4,
        All = 5,
        Lot = 6,
        DateCode = 7,
        Site = 8,
        Location = 9
    }
}
