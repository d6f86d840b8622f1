/*
 * Request carrying an order id and a WorkingSites string.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class PurchaseOrderRequestModel
    {
        public string WorkingSites { get; set; }

        public int OrderId { get; set; }
    }
}
