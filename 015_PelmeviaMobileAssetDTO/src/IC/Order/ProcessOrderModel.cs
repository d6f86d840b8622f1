/*
 * Process-order view of OrderModel. It reads the order's AssociatedSalesOrderId as
 * AssociatedPickOrderId and its ReferenceNumber as ProcessName. The two CreateLine overloads
 * convert lines in each direction. GetOrderModel writes those two fields back under their original
 * names and marks the order type as Process.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    using Common = global::Pelmevia.Common;
    [Serializable]
    public class ProcessOrderModel : OrderModelBase<ProcessOrderLineModel>
    {
        public int? AssociatedPickOrderId { get; set; }
        public string ProcessName { get; set; }
        
        /// <summary>
        /// Starts with an empty line list, so lines can be added without a null check.
        /// </summary>
        public ProcessOrderModel()
        {
            OrderLines = new List<ProcessOrderLineModel>();
        }

        public ProcessOrderModel(OrderModel model)
            : base(model)
        {
            AssociatedPickOrderId = model.AssociatedSalesOrderId;
            ProcessName = model.ReferenceNumber;
        }

        /// <summary>
        /// The ProcessOrderLineModel constructor already copies most of these fields. The
        /// initializer sets them again from the same source and adds SalesCodeId, so the result
        /// matches either way.
        /// </summary>
        public override ProcessOrderLineModel CreateLine(OrderLineModel orderLineModel)
        {
            var processOrderLine = new ProcessOrderLineModel(orderLineModel) 
            {
                SalesCodeId = orderLineModel.SalesCodeId,
                FromLocationId = orderLineModel.FromLocationId, 
                FromContainerId = orderLineModel.FromContainerId, 
                ToLocationId = orderLineModel.ToLocationId, 
                ToContainerId = orderLineModel.ToContainerId, 
                ProcessItemType = (ProcessItemTypeEnum)(orderLineModel.ProcessItemTypeId ?? 0), 
                ItemPrice = orderLineModel.ItemPrice,
                TotalLineCost = orderLineModel.TotalLineCost,
                KitOrderLineId = orderLineModel.KitOrderLineId,
                GroupCode = orderLineModel.GroupCode
            };
            return processOrderLine;
        }

        /// <summary>
        /// Inverse of the other overload. The process item type goes back as an int, so a type that
        /// was null on the way in returns as 0.
        /// </summary>
        public override OrderLineModel CreateLine(ProcessOrderLineModel orderLineModel)
        {
            var orderLine = new OrderLineModel(orderLineModel) { FromLocationId = orderLineModel.FromLocationId, FromContainerId = orderLineModel.FromContainerId, ToLocationId = orderLineModel.ToLocationId, ToContainerId = orderLineModel.ToContainerId, ProcessItemTypeId = (int?)orderLineModel.ProcessItemType, ItemPrice = orderLineModel.ItemPrice, TotalLineCost = orderLineModel.TotalLineCost, KitOrderLineId = orderLineModel.KitOrderLineId, GroupCode = orderLineModel.GroupCode };
            return orderLine;
        }

        /// <summary>
        /// Base fields are set first, then the order type and the two renamed fields, so these
        /// values take precedence over anything the base set.
        /// </summary>
        public override OrderModel GetOrderModel()
        {
            var model = base.GetOrderModel();
            model.OrderTypeId = Common.Class.Classes.OrderTypeEnum.Process;
            model.AssociatedSalesOrderId = AssociatedPickOrderId;
            model.ReferenceNumber = ProcessName;
            return model;
        }
    }
}
