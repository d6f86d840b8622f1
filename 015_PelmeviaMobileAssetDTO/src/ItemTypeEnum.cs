using System.ComponentModel;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Combines FY tb_Items and IN tb_ItemType into an enum for all AssetCloud & MA apps.
    /// </summary>
    public enum ItemTypeEnum
    {
        /// <summary>
        /// Apart from All, the values sit just below int.MaxValue (2147483647). For example,
        /// Container is 2147483640, which is 7 below the maximum.
        /// </summary>
        All = 0,
        InventoryItem = 2147483635,
        NonInventoryItem = 2147483636,
        Kit = 2147483637,
        Assembly = 2147483638,
        Service = 2147483639,
        Container = 2147483640
    }
}
