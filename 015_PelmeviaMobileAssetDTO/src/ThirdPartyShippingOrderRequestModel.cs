using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// For use of our generic ShippingOrderController to call procedures externally defined as required by api2cart.com
    /// </summary>
    public class ThirdPartyShippingOrderRequestModel
    {
        public string ShipperCartId { get; set; } = null;

        /// <summary>
        /// 0 is the default, so an unset order id cannot be told apart from an explicit 0.
        /// </summary>
        public int OrderId { get; set; } = 0;

        /// <summary>
        /// In the cart create the shipping record from our upstream data by merging on order Id and detail row id.
        /// </summary>
        public virtual List<OrderLineQuantityModel> OrderLineQuantities { get; set; } = null;

        /// <summary>
        /// Represents one END-USER CUSTOMER order line portion to mark fulfilled.
        /// </summary>
        public class OrderLineQuantityModel
        {
            /// <summary>
            /// 0 when unset; this is the key merged with OrderId.
            /// </summary>
            public int OrderLineId { get; set; } = 0;

            /// <summary>
            /// Quanity to mark fulfilled.
            /// </summary>
            public decimal? OrderLineQuantity { get; set; } = null;
        }
    }
}
