/*
 * Purchase totals for an AssetId and OrderSiteId pair, with a nullable count and nullable ordered
 * and received quantities. There is no Id alias.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredPurchasesLocalBySiteIdAssetId : IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int OrderSiteId { get; set; }
        public long? AssetCount { get; set; }
        public decimal? OrderedQty { get; set; }
        public decimal? ReceivedQty { get; set; }


        public WtVClusteredPurchasesLocalBySiteIdAssetId() {}
    }
}
