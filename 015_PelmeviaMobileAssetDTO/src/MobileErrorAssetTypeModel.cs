/*
 * Adds a mobile record id and a rematch id that defaults to 0 to the asset type model.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class MobileErrorAssetTypeModel : AssetTypeModel
    {
        public int MobileDataXmlRecordId { get; set; }
        public int RematchId { get; set; } = 0;
    }
}
