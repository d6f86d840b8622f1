/*
 * Move-order view of the general OrderModel. Its two CreateLine overloads convert lines in each
 * direction between MoveOrderLineModel and OrderLineModel, carrying all four location and
 * container ids. GetOrderModel marks the result as a move order.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    using Common = global::Pelmevia.Common;
    public class MoveOrderModel : OrderModelBase<MoveOrderLineModel>
    {
        /// <summary>
        /// Starts with an empty line list, so lines can be added without a null check.
        /// </summary>
        public MoveOrderModel()
        {
            OrderLines = new List<MoveOrderLineModel>();
        }
        
        public MoveOrderModel(OrderModel model)
            : base(model)
        {
        }

        public override MoveOrderLineModel CreateLine(OrderLineModel orderLineModel)
        {
            var moveOrderLine = new MoveOrderLineModel(orderLineModel) { FromLocationId = orderLineModel.FromLocationId, FromContainerId = orderLineModel.FromContainerId, ToLocationId = orderLineModel.ToLocationId, ToContainerId = orderLineModel.ToContainerId };
            return moveOrderLine;
        }

        public override OrderLineModel CreateLine(MoveOrderLineModel orderLineModel)
        {
            var orderLine = new OrderLineModel(orderLineModel) { FromLocationId = orderLineModel.FromLocationId, FromContainerId = orderLineModel.FromContainerId, ToLocationId = orderLineModel.ToLocationId, ToContainerId = orderLineModel.ToContainerId };
            return orderLine;
        }

        /// <summary>
        /// The base builds the common fields first, and the type id is set afterwards, so the
        /// result is always MoveOrder regardless of what the base wrote.
        /// </summary>
        public override OrderModel GetOrderModel()
        {
            var model = base.GetOrderModel();
            model.OrderTypeId = Common.Class.Classes.OrderTypeEnum.MoveOrder;
            return model;
        }
    }
}
