/*
 * Purchase-order view of the general OrderModel. The OrderModel constructor copies supplier,
 * contact, cost, site, note and attachment fields, and derives quantityStatus from the order's
 * reason code. GetOrderModel writes the purchase fields back and sets the type to Purchase, and
 * the two CreateLine overloads convert lines in each direction. GetNextStatusAndReason is a
 * transition table keyed on the current status and a POAction, and it also reads this instance's
 * isReceiving and quantityStatus, so set those before calling it. Accrual and Outstanding are
 * recalculated from the lines on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    using Common = global::Pelmevia.Common;
    [Serializable]
    public class PurchaseOrderModel : OrderModelBase<PurchaseOrderLineModel>
    {
        public int? SupplierId { get; set; }
        public bool? IsDropShip { get; set; }
        public int? SupplierContactId { get; set; }
        public int? ShipToContactId { get; set; }
        public int? BillToContactId { get; set; }
        public int? ShipMethodId { get; set; }
        public int? PayMethodId { get; set; }
        public decimal? ShippingCost { get; set; }
        public decimal? HandlingCost { get; set; }
        public decimal? TaxCost { get; set; }
        public POAction action { get; set; }
        /// <summary>
        /// Set by the OrderModel constructor from the reason code. GetNextStatusAndReason reads it
        /// to choose the reason and next status for Receive, and for Print while receiving.
        /// </summary>
        public POQuantity quantityStatus { get; set; }
        /// <summary>
        /// Consulted only for a Print action while the current status is Print or PartiallyShipped.
        /// When false, those cases give Print status with NoReason.
        /// </summary>
        public bool isReceiving { get; set; }        
        public string DescriptionText { get; set; }
        public string OrderSiteName { get; set; } = "";

        public bool IsAutoPurchaseOrderNumber { get; set; }

        /// <summary>
        /// Computed on each read and never stored, as the sum of price times completed quantity.
        /// Example: one line priced 2.50 with 4 complete and another priced 10 with 1 complete give
        /// 10 + 10 = 20.
        /// </summary>
        public new decimal? Accrual => OrderLines.Sum(a => a.ItemPrice * a.QuantityComplete);
        /// <summary>
        /// Value of the quantity still to come. Example: price 3, requested 10 and complete 4 give
        /// 3 × 6 = 18. A line with more complete than requested lowers the total.
        /// </summary>
        public new decimal? Outstanding => OrderLines.Sum(a => a.ItemPrice * (a.QuantityRequested - a.QuantityComplete));

        public OrderContactModel ShipToContact { get; set; }
        public OrderContactModel BillToContact { get; set; }
        public OrderContactModel SupplierContact { get; set; }
        public bool IsCumulativeNotes { get; set; }

        public PurchaseOrderModel()
        {
            // Only CustomFields is created here; every other member keeps its default.
            CustomFields = new List<DcfValueModel>();
        }

        public PurchaseOrderModel(OrderModel model)
            : base(model)
        {
            // The fallback affects only the copies below, because base(model) has already run with
            // the argument as passed.
            model = model ?? new OrderModel();

            OrderLines = OrderLines;
            SupplierId = model.SupplierId;
            IsDropShip = model.IsDropShip;
            SupplierContactId = model.SupplierContactId;
            ShipToContactId = model.ShipToContactId;
            BillToContactId = model.BillToContactId;
            ShipMethodId = model.ShipMethodId;
            PayMethodId = model.PayMethodId;
            ShippingCost = model.ShippingCost;
            HandlingCost = model.HandlingCost;
            TaxCost = model.TaxCost;
            TotalCost = model.TotalCost;
            GrandTotalCost = model.GrandTotalCost;
            DescriptionText = model.DescriptionText;
            IsCumulativeNotes = model.IsCumulativeNotes;
            // A Cancelled reason gives POQuantity.Cancelled. FullyReceived or FullyShipped gives
            // FullyReceived. Any other reason code gives PartialReceived. Example: a reason of
            // PartiallyShipped yields PartialReceived, which then picks the PartiallyShipped
            // reason in the Receive branch of GetNextStatusAndReason.
            quantityStatus = model.OrderStatusReasonCodeId == OrderStatusReasonCodeEnum.Cancelled ? POQuantity.Cancelled : (model.OrderStatusReasonCodeId == OrderStatusReasonCodeEnum.FullyReceived || model.OrderStatusReasonCodeId == OrderStatusReasonCodeEnum.FullyShipped) ? POQuantity.FullyReceived : POQuantity.PartialReceived;
            // Each contact is rebuilt through the OrderContactModel constructor only when the
            // source has one; a missing contact leaves the property null.
            if (model.ShipToContact != null)
                ShipToContact = new OrderContactModel(model.ShipToContact);
            if (model.BillToContact != null)
                BillToContact = new OrderContactModel(model.BillToContact);
            if (model.SupplierContact != null)
                SupplierContact = new OrderContactModel(model.SupplierContact);
            OrderSiteId = model.OrderSiteId;
            OrderSiteName = model.OrderSiteName;
            AttachmentIdsToAdd = model.AttachmentIdsToAdd;
            AttachmentIdsToDelete = model.AttachmentIdsToDelete;
            AttachmentNames = model.AttachmentNames;
        }


        /// <summary>
        /// On top of what the PurchaseOrderLineModel constructor takes from the line, this sets the
        /// destination ids, SalesCodeId, SupplierSku, tax, shipping and handling costs, grand
        /// total, price and category, and maps Description into ItemDescription.
        /// </summary>
        public override PurchaseOrderLineModel CreateLine(OrderLineModel orderLineModel)
        {
            var purchaseOrderLine = new PurchaseOrderLineModel(orderLineModel) 
            { 
                ToLocationId = orderLineModel.ToLocationId, 
                SalesCodeId=orderLineModel.SalesCodeId,
                ToContainerId = orderLineModel.ToContainerId, 
                SupplierSku = orderLineModel.SupplierSku, 
                TaxCost = orderLineModel.TaxCost, 
                ShippingCost = orderLineModel.ShippingCost, 
                HandlingCost = orderLineModel.HandlingCost,
                GrandTotalLineCost = orderLineModel.GrandTotalLineCost,
                ItemDescription = orderLineModel.Description,
                ItemPrice = orderLineModel.ItemPrice,
                ItemCategoryId = orderLineModel.ItemCategoryId
            };

            return purchaseOrderLine;
        }

        /// <summary>
        /// Reverses the other overload for the destination ids, SupplierSku and cost parts, and
        /// moves ItemDescription back into Description.
        /// </summary>
        public override OrderLineModel CreateLine(PurchaseOrderLineModel orderLineModel)
        {
            var orderLine = new OrderLineModel(orderLineModel) { ToLocationId = orderLineModel.ToLocationId, ToContainerId = orderLineModel.ToContainerId, SupplierSku = orderLineModel.SupplierSku, TaxCost = orderLineModel.TaxCost, ShippingCost = orderLineModel.ShippingCost, HandlingCost = orderLineModel.HandlingCost, GrandTotalLineCost = orderLineModel.GrandTotalLineCost, Description = orderLineModel.ItemDescription};
            return orderLine;
        }

        /// <summary>
        /// Starts from the base result, then overwrites the purchase fields and the order type, so
        /// these values take precedence. Contacts are rebuilt only when present, so a null contact
        /// here leaves the base model's contact as it was.
        /// </summary>
        public override OrderModel GetOrderModel()
        {
            var model = base.GetOrderModel();
            model.SupplierId = SupplierId;
            model.IsDropShip = IsDropShip;
            model.SupplierContactId = SupplierContactId;
            model.ShipToContactId = ShipToContactId;
            model.BillToContactId = BillToContactId;
            model.ShipMethodId = ShipMethodId;
            model.PayMethodId = PayMethodId;
            model.TaxCost = TaxCost;
            model.ShippingCost = ShippingCost;
            model.HandlingCost = HandlingCost;
            model.TotalCost = TotalCost;
            model.GrandTotalCost = GrandTotalCost;
            model.DescriptionText = DescriptionText;
            model.OrderTypeId = Common.Class.Classes.OrderTypeEnum.Purchase;
            model.IsCumulativeNotes = IsCumulativeNotes;
            if (ShipToContact != null)
                model.ShipToContact = new OrderContactModel(ShipToContact);
            if (BillToContact != null)
                model.BillToContact = new OrderContactModel(BillToContact);
            if (SupplierContact != null)
                model.SupplierContact = new OrderContactModel(SupplierContact);
            return model;
        }

        /// <summary>
        /// Returns the reason code and sets nextStatus for a current status and an action. Both
        /// start at defaults, reason 0 and status Print, and any status/action pair not listed
        /// below returns those defaults. Example: Open with Receive returns reason 0 and nextStatus
        /// Print.
        /// </summary>
        public OrderStatusReasonCodeEnum GetNextStatusAndReason(OrderStatusEnum current, POAction action, out OrderStatusEnum nextStatus)
        {
            // Reason 0 is what Unknown, AutoCancel and every unlisted pair return.
            OrderStatusReasonCodeEnum statusReason = 0;
            nextStatus = OrderStatusEnum.Print;

            // Unknown returns before the status switch: the status stays as passed and the reason
            // is 0.
            if (action == POAction.Unknown)
            {
                nextStatus = current;
                return statusReason;
            }

            switch (current)
            {
                // From Open: Print keeps Open with NoReason, Reprint moves to Print with
                // Reprinted, and Cancel moves to ForcedClose. Receive, Close, Finalise and
                // AutoCancel are not handled here and get the defaults.
                case OrderStatusEnum.Open:
                    {
                        switch (action)
                        {
                            case POAction.Print:
                                statusReason = OrderStatusReasonCodeEnum.NoReason;
                                nextStatus = OrderStatusEnum.Open;
                                break;
                            case POAction.Reprint:
                                statusReason = OrderStatusReasonCodeEnum.Reprinted;
                                nextStatus = OrderStatusEnum.Print;
                                break;
                            case POAction.Cancel:
                                statusReason = OrderStatusReasonCodeEnum.NoReason;
                                nextStatus = OrderStatusEnum.ForcedClose;
                                break;
                        }
                    }
                    break;
                case OrderStatusEnum.Print:
                    {
                        switch (action)
                        {
                            // Print while in Print changes state only when isReceiving is true;
                            // the outcome then depends on quantityStatus as derived in the
                            // constructor.
                            case POAction.Print:
                                {
                                    if (!isReceiving)
                                    {
                                        statusReason = OrderStatusReasonCodeEnum.NoReason;
                                        nextStatus = OrderStatusEnum.Print;
                                    }
                                    else
                                    {
                                        // A FullyReceived quantity gives reason FullyReceived and
                                        // status PartiallyShipped.
                                        if (quantityStatus == POQuantity.FullyReceived)
                                        {
                                            statusReason = OrderStatusReasonCodeEnum.FullyReceived;
                                            nextStatus = OrderStatusEnum.PartiallyShipped;
                                        }
                                        else if (quantityStatus == POQuantity.PartialReceived)
                                        {
                                            // PartialReceived gives reason PartiallyReceived with
                                            // status FullyReceived. For example, an order built
                                            // from reason code PartiallyShipped lands here.
                                            statusReason = OrderStatusReasonCodeEnum.PartiallyReceived;
                                            nextStatus = OrderStatusEnum.FullyReceived;
                                        }
                                        else
                                        {
                                            // Reached for any other quantityStatus, which after
                                            // the constructor means Cancelled.
                                            statusReason = OrderStatusReasonCodeEnum.Cancelled;
                                            nextStatus = OrderStatusEnum.FullyReceived;
                                        }
                                    }
                                }
                                break;
                            case POAction.Reprint:
                                statusReason = OrderStatusReasonCodeEnum.Reprinted;
                                nextStatus = OrderStatusEnum.Print;
                                break;
                            // Receive always ends in Completed, and quantityStatus only chooses
                            // the reason: FullyShipped, PartiallyShipped or Cancelled, in that
                            // order of the three checks.
                            case POAction.Receive:
                                if (quantityStatus == POQuantity.FullyReceived)
                                {
                                    statusReason = OrderStatusReasonCodeEnum.FullyShipped;
                                    nextStatus = OrderStatusEnum.Completed;
                                }
                                else if (quantityStatus == POQuantity.PartialReceived)
                                {
                                    statusReason = OrderStatusReasonCodeEnum.PartiallyShipped;
                                    nextStatus = OrderStatusEnum.Completed;
                                }
                                else
                                {
                                    statusReason = OrderStatusReasonCodeEnum.Cancelled;
                                    nextStatus = OrderStatusEnum.Completed;
                                }
                                break;
                            // AutoCancel sets only the status, so the reason stays 0.
                            case POAction.AutoCancel:
                                nextStatus = OrderStatusEnum.Completed;
                                break;
                            // Close and Finalise both move to PartiallyReceived and differ only in
                            // the reason, ManualClose versus ForcedClose.
                            case POAction.Close:
                                statusReason = OrderStatusReasonCodeEnum.ManualClose;
                                nextStatus = OrderStatusEnum.PartiallyReceived;
                                break;
                            case POAction.Finalise:
                                statusReason = OrderStatusReasonCodeEnum.ForcedClose;
                                nextStatus = OrderStatusEnum.PartiallyReceived;
                                break;
                        }
                    }
                    break;
                // PartiallyShipped handles Print, Receive and AutoCancel the same way the Print
                // status does. Close, Finalise and Cancel are not listed, so they return reason 0
                // with nextStatus Print.
                case OrderStatusEnum.PartiallyShipped:
                    {
                        switch (action)
                        {
                            case POAction.Print:
                                if (!isReceiving)
                                {
                                    statusReason = OrderStatusReasonCodeEnum.NoReason;
                                    nextStatus = OrderStatusEnum.Print;
                                }
                                else
                                {
                                    if (quantityStatus == POQuantity.FullyReceived)
                                    {
                                        statusReason = OrderStatusReasonCodeEnum.FullyReceived;
                                        nextStatus = OrderStatusEnum.PartiallyShipped;
                                    }
                                    else if (quantityStatus == POQuantity.PartialReceived)
                                    {
                                        statusReason = OrderStatusReasonCodeEnum.PartiallyReceived;
                                        nextStatus = OrderStatusEnum.FullyReceived;
                                    }
                                    else
                                    {
                                        statusReason = OrderStatusReasonCodeEnum.Cancelled;
                                        nextStatus = OrderStatusEnum.FullyReceived;
                                    }
                                }
                                break;
                            // Unlike the Print status, Reprint here keeps PartiallyShipped and
                            // uses NoReason rather than Reprinted.
                            case POAction.Reprint:
                                statusReason = OrderStatusReasonCodeEnum.NoReason;
                                nextStatus = OrderStatusEnum.PartiallyShipped;
                                break;
                            case POAction.Receive:
                                if (quantityStatus == POQuantity.FullyReceived)
                                {
                                    statusReason = OrderStatusReasonCodeEnum.FullyShipped;
                                    nextStatus = OrderStatusEnum.Completed;
                                }
                                else if (quantityStatus == POQuantity.PartialReceived)
                                {
                                    statusReason = OrderStatusReasonCodeEnum.PartiallyShipped;
                                    nextStatus = OrderStatusEnum.Completed;
                                }
                                else
                                {
                                    statusReason = OrderStatusReasonCodeEnum.Cancelled;
                                    nextStatus = OrderStatusEnum.Completed;
                                }
                                break;
                            case POAction.AutoCancel:
                                nextStatus = OrderStatusEnum.Completed;
                                break;
                        }
                    }
                    break;
                // FullyReceived and PartiallyReceived both use reason None rather than NoReason.
                // Print keeps the current status and Receive moves to Completed; any other action
                // gets the defaults.
                case OrderStatusEnum.FullyReceived:
                    {
                        switch (action)
                        {
                            case POAction.Print:
                                statusReason = OrderStatusReasonCodeEnum.None;
                                nextStatus = OrderStatusEnum.FullyReceived;
                                break;
                            case POAction.Receive:
                                statusReason = OrderStatusReasonCodeEnum.None;
                                nextStatus = OrderStatusEnum.Completed;
                                break;
                        }
                    }
                    break;
                case OrderStatusEnum.PartiallyReceived:
                    {
                        switch (action)
                        {
                            case POAction.Print:
                                statusReason = OrderStatusReasonCodeEnum.None;
                                nextStatus = OrderStatusEnum.PartiallyReceived;
                                break;
                            case POAction.Receive:
                                statusReason = OrderStatusReasonCodeEnum.None;
                                nextStatus = OrderStatusEnum.Completed;
                                break;
                        }
                    }
                    break;
                // These closed states have no transitions, so they return reason 0 with nextStatus
                // Print, not the status passed in.
                case OrderStatusEnum.Completed:
                    break;
                case OrderStatusEnum.ForcedClose:
                    break;
                case OrderStatusEnum.ManualClose:
                    break;
            }
            return statusReason;
        }
    }
}
