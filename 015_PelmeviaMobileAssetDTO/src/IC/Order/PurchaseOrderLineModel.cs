/*
 * Purchase order line that adds location, container, supplier, cost and unit-of-measure fields to
 * OrderLineModelBase and converts to and from the general OrderLineModel. Both copy constructors
 * run the base constructor on the same model first, then copy the extra fields. GetOrderLineModel
 * goes the other way and builds a fresh OrderLineModel with copied tracked items.
 * OrderedQuantityText and ReceivedQuanityText are carried only by the copy constructor that takes
 * another PurchaseOrderLineModel.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelmevia.MobileAsset.DTO.IC.Order;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class PurchaseOrderLineModel : OrderLineModelBase
    {
        public int? ToLocationId { get; set; }
        public int? ToContainerId { get; set; }
        public string ItemType { get; set; }
        public string ItemName { get; set; }
        public string SupplierSku { get; set; }
        public string ItemDescription { get; set; }
        public decimal? TaxCost { get; set; }
        public decimal? ShippingCost { get; set; }
        public decimal? HandlingCost { get; set; }
        public decimal? GrandTotalLineCost { get; set; }
        public string UomAbbreviation { get; set; }
        public string UomName { get; set; }
        public string OrderedQuantityText { get; set; }
        public string ReceivedQuanityText { get; set; }

        public PurchaseOrderLineModel() {
			// Only this constructor assigns TrackedItems in this class; the copy constructors here
			// do not, and GetOrderLineModel needs it to be non-null.
			TrackedItems = new List<OrderLineTrackedItem>();
        }

        /// <summary>
        /// Copies every purchase-specific field from another purchase line, including both quantity
        /// text fields, after the base constructor has run.
        /// </summary>
        public PurchaseOrderLineModel(PurchaseOrderLineModel model) : base(model)
        {
            ToLocationId = model.ToLocationId;
            ToContainerId = model.ToContainerId;
            ItemType = model.ItemType;
            ItemName = model.ItemName;
            SupplierSku = model.SupplierSku;
            TaxCost = model.TaxCost;
            ShippingCost = model.ShippingCost;
            HandlingCost = model.HandlingCost;
            UomAbbreviation = model.UomAbbreviation;
            UomName = model.UomName;
            GrandTotalLineCost = model.GrandTotalLineCost;
            ItemDescription = model.ItemDescription;
            OrderedQuantityText = model.OrderedQuantityText;
            ReceivedQuanityText = model.ReceivedQuanityText;
            // ItemCategoryId is not declared in this class; setting it after the base constructor
            // means this assignment is the value that remains.
            ItemCategoryId = model.ItemCategoryId;
        }


        /// <summary>
        /// Builds a purchase line from a general OrderLineModel: its Description becomes
        /// ItemDescription, and the two quantity text fields are left null.
        /// </summary>
        public PurchaseOrderLineModel(OrderLineModel model) : base(model)
        {
            ToLocationId = model.ToLocationId;
            ToContainerId = model.ToContainerId;
            SupplierSku = model.SupplierSku;
            TaxCost = model.TaxCost;
            ShippingCost = model.ShippingCost;
            HandlingCost = model.HandlingCost;
            GrandTotalLineCost = model.GrandTotalLineCost;
            UomAbbreviation = model.UomAbbreviation;
            UomName = model.UomName;
            ItemType = model.ItemType;
            ItemName = model.ItemName;
            ItemDescription = model.Description;
            ItemCategoryId = model.ItemCategoryId;
        }

        /// <summary>
        /// The cast selects the OrderLineModel constructor that takes OrderLineModelBase. The
        /// initializer then sets the purchase fields and maps ItemDescription back to Description.
        /// </summary>
        public override OrderLineModel GetOrderLineModel()
        {
            // Each tracked item is rebuilt with new OrderLineTrackedItem(x) into a new list, so
            // the result does not share list or item instances with this line; Select throws if
            // TrackedItems is null.
            var result = new OrderLineModel((OrderLineModelBase)this)
            {
                ToLocationId = ToLocationId,
                ToContainerId = ToContainerId,
                ItemType = ItemType,
                ItemName = ItemName,
                SupplierSku = SupplierSku,
                TaxCost = TaxCost,
                ShippingCost = ShippingCost,
                HandlingCost = HandlingCost,
                UomAbbreviation = UomAbbreviation,
                UomName = UomName,
                Description = ItemDescription,
                GrandTotalLineCost = GrandTotalLineCost,
				TrackedItems = TrackedItems.Select(x => new OrderLineTrackedItem(x)).ToList()
			};
            return result;
        }

    }
}
