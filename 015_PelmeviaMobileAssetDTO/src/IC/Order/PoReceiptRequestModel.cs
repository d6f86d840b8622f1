/*
 * Describes a purchase order receipt as a three-level tree: a header with order, supplier, receipt
 * number, costs, action and status; a list of received lines with item, unit and status; and, per
 * line, a list of location and container quantities with track-by values keyed by int. Only the
 * innermost class initializes its collection, so ReceiptLines and ReceiptLocations stay null until
 * a caller assigns them.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class PoReceiptRequestModel
    {
        public int OrderId { get; set; }

        public int SupplierId { get; set; }

        public string ReceiptNumber { get; set; }

        public DateTime ReceiptDate { get; set; }

        public string RecordSource { get; set; }

        /// <summary>
        /// The cost fields are nullable, so an unspecified cost stays distinguishable from an
        /// explicit zero.
        /// </summary>
        public decimal? ShippingCost { get; set; }

        public decimal? HandlingCost { get; set; }

        public decimal? TaxCost { get; set; }

        public decimal? TotalCost { get; set; }

        public decimal? GrandTotalCost { get; set; }

        public POAction Action { get; set; }

        public OrderStatusEnum? OrderStatus { get; set; }

        public OrderStatusReasonCodeEnum? OrderStatusReasonCode { get; set; }

        /// <summary>
        /// No constructor creates this list, so it is null until a caller assigns one.
        /// </summary>
        public List<PoReceiptOrderLineRequestModel> ReceiptLines { get; set; }

        public string Notes { get; set; }

        public bool LineItemUnitCostsConvertedToBase { get; set; }
        public bool IsCumulativeNotes { get; set; }
    }

    [Serializable]
    public class PoReceiptOrderLineRequestModel
    {
        public int OrderLineId { get; set; }

        public int ItemId { get; set; }

        public int UomId { get; set; }

        public List<PoReceiptOrderLineItemRequestModel> ReceiptLocations { get; set; }

        /// <summary>
        /// Line-level status and reason are nullable, so null means no status was given for this
        /// line.
        /// </summary>
        public OrderStatusEnum? OrderStatus { get; set; }

        public OrderStatusReasonCodeEnum? OrderStatusReasonCode { get; set; }

    }

    [Serializable]
    public class PoReceiptOrderLineItemRequestModel
    {
        public decimal QuantityReceived { get; set; }
        public decimal? AssetTransCost { get; set; }
        public int LocationId { get; set; }

        public int ContainerId { get; set; }

        /// <summary>
        /// The constructor creates this dictionary empty, so entries can be added without a null
        /// check.
        /// </summary>
        public Dictionary<int, string> TrackbyValue { get; set; }

        public PoReceiptOrderLineItemRequestModel()
        {
            TrackbyValue = new Dictionary<int, string>();
        }
    }
}
