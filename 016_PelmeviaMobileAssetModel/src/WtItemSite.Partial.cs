/*
 * Stock settings for one item (AssetId) at one site (SiteId): optional max, min and reorder
 * quantities, a row-version byte array, a nullable status and item and site references; it exposes
 * no single Id.
 */
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.Model
{
    public partial class WtItemSite : IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int SiteId { get; set; }
        public decimal? ItemSiteMaxQty { get; set; }
        public decimal? ItemSiteMinQty { get; set; }
        public decimal? ItemSiteReorderQty { get; set; }
        public byte[] ItemSiteRowVersion { get; set; }
        public short? ItemSiteRecordStatus { get; set; }
        public virtual WtItem Item { get; set; }
        public virtual WtSite Site { get; set; }
    }
}
