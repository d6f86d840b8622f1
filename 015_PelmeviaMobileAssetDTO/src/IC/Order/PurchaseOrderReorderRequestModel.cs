/*
 * Request naming a supplier and site; both ids default to zero, and the constructor is empty.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class PurchaseOrderReorderRequestModel
    {
        public int SupplierId { get; set; }
        public int SiteId { get; set; }

        public PurchaseOrderReorderRequestModel()
        {
        }
    }
}
