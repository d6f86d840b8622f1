/*
 * Pick totals for an AssetId and OrderSiteId pair, with a nullable count and nullable quantities.
 * It declares no Id alias.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredPicksLocalBySiteIdAssetId : IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int OrderSiteId { get; set; }
        public long? AssetCount { get; set; }
        public decimal? RequestQty { get; set; }
        public decimal? PickedQty { get; set; }


        public WtVClusteredPicksLocalBySiteIdAssetId() {}
    }
}
