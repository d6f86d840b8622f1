/*
 * Holds a summed current quantity and a 64-bit record count for an AssetId and SiteId pair. A null
 * sum stays distinct from zero.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredSumQtyByAssetIdSiteId : IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int SiteId { get; set; }
        public decimal? SumCurrentQty { get; set; }
        public long? RecordCountInt64 { get; set; }


        public WtVClusteredSumQtyByAssetIdSiteId() {}
    }
}
