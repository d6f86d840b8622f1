/*
 * Carries one purchase order search result row; the only logic is in OrderSiteId, which normalizes
 * every value assigned to it.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class PurchaseOrderSearchResult
    {
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Starts null; after any assignment through OrderSiteId it is never null again.
        /// </summary>
        private int? _orderSiteId = null;

        public virtual int? OrderSiteId
        {
            get
            {
                return _orderSiteId;
            }
            set
            {
                // Null, zero and negative inputs are stored as 0 and positive ones unchanged, e.g.
                // -5 or null become 0 while 12 stays 12.
                this._orderSiteId = (value.HasValue && value.Value > 0) ? value : 0;
            }
        }
        public virtual string OrderSiteName { get; set; }
        public virtual string OrderSiteDescription { get; set; }
        public string OrderStatus { get; set; }
        public string DescriptionText { get; set; }
        public string ReferenceNumber { get; set; }
        public DateTime? DateStarted { get; set; }
        public DateTime? DateDue { get; set; }
        public string OrderStatusCode { get; set; }
        public string OrderStatusReasonCode { get; set; }
        public string VendorNumber { get; set; }
        public string VendorName { get; set; }
        public string VendorEmail { get; set; }
        public string ShipMethod { get; set; }
        public string PayMethod { get; set; }
        public bool DropShip { get; set; }
        public decimal TotalCost { get; set; }
        public List<DcfValueInfo> CustomFields { get; set; }
        public decimal? Accrual { get; set; }
        public decimal? Outstanding { get; set; }
    }

}
