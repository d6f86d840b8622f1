/*
 * Mobile API asset type record that overrides AssetTag to meet IHaveAssetTag and adds a record
 * status.
 */
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class InventoriedAssetInfo : AssetTypeInfo, IHaveAssetTag
    {
        public override string AssetTag { get; set; }

        public RecordStatus AssetRecordStatus { get; set; }
    }
}
