using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Combines FY tb_Assets and IN tb_ItemAssetGroup into an enum for all AssetCloud & MA apps.
    /// </summary>
    [AssetCloudApi]
    [MobileApi]
    public enum AssetClassEnum
    {
		/// <summary>
		/// The numbers are explicit and skip 3 and 4. Kit is 5.
		/// </summary>
		Unknown = 0,
        FixedAsset = 1,
        InventoryAsset = 2,
        Kit = 5
    }
}
