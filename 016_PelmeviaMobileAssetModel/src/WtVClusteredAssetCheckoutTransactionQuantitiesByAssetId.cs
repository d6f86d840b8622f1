/*
 * Holds a checkout quantity for one asset transaction, with an optional responsible party id and
 * an assignee type string, and has no logic.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredAssetCheckoutTransactionQuantitiesByAssetId : IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int AssetTransactionId { get; set; }
        public decimal QuantityCheckout { get; set; }
        public int? ResponsiblePartyId { get; set; }
        public string AssigneeType { get; set; }
    }
}
