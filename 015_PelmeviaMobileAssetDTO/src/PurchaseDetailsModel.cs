/*
 * Serializable purchase details tied to an asset type: a fixed vendor id and name, purchase order,
 * vendor detail, purchase date and cost. The vendor id, date, cost and asset type id are nullable,
 * so each can be left unset.
 */
using System;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class PurchaseDetailsModel
    {
        public int PurchaseDetailsId { get; set; }
        public int? FixedVendorId { get; set; }
        public string FixedVendorName { get; set; }
        public string FixedPurchaseOrder { get; set; }
        public string FixedVendorDetail { get; set; }
        public DateTime? FixedPurchaseDate { get; set; }
        public decimal? FixedPurchaseCost { get; set; }

        public int? AssetTypeId { get; set; }
    }
}
