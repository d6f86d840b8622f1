/*
 * Holds an attachment count for each pairing of asset and form id.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredAttachmentCountByAssetId : IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int FormId { get; set; }
        public long? AttachmentCount { get; set; }
    }
}
