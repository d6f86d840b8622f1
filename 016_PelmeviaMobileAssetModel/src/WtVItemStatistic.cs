/*
 * Holds per-asset quantity figures and optional ids, with no logic. The non-nullable decimals read
 * 0 when unset, while nullable ones such as OutstandingCheckoutQuantity and Buildable read null,
 * so zero and no value stay distinct.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemStatistic : IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public decimal AssetInvQuantity { get; set; }
        public decimal? OutstandingCheckoutQuantity { get; set; }
        public decimal OrderedQty { get; set; }
        public decimal ReceivedQty { get; set; }
        public decimal PickedQty { get; set; }
        public decimal RequestQty { get; set; }
        public int? LocationId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public int? AtlkTrackbyId { get; set; }
        public int? DepartmentId { get; set; }
        public int? AtlkContainerId { get; set; }
        public decimal? Buildable { get; set; }
        public int? TopLevelSiteId { get; set; }
    }
}
