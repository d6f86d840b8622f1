/*
 * Process-order line that adds location and container ids, a process item type, a kit line id, a
 * group code, a row number and a BOM quantity to the shared line fields. The constructor and
 * GetOrderLineModel mirror each other for the ids, type, price, line cost, kit line, group and
 * order/line ids. RowNumber and BOMQuantity are not mapped in either direction.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class ProcessOrderLineModel : OrderLineModelBase
    {
        public int? FromLocationId { get; set; }
        public int? FromContainerId { get; set; }
        public int? ToLocationId { get; set; }
        public int? ToContainerId { get; set; }
        public ProcessItemTypeEnum ProcessItemType { get; set; }
        public int? KitOrderLineId { get; set; }
        public int RowNumber { get; set; }
        public string GroupCode { get; set; }
        public decimal BOMQuantity { get; set; }

        public ProcessOrderLineModel()
            : base()
        {
        }

        public ProcessOrderLineModel(OrderLineModel model)
            : base(model)
        {
            FromLocationId = model.FromLocationId;
            FromContainerId = model.FromContainerId;
            ToLocationId = model.ToLocationId;
            ToContainerId = model.ToContainerId;
            // A null ProcessItemTypeId becomes enum value 0. Any other int is cast as is, so 3
            // gives (ProcessItemTypeEnum)3 even if no member has that value.
            ProcessItemType = (ProcessItemTypeEnum)(model.ProcessItemTypeId ?? 0);
            ItemPrice = model.ItemPrice;
            TotalLineCost = model.TotalLineCost;
            KitOrderLineId = model.KitOrderLineId;
            GroupCode = model.GroupCode;
            OrderId = model.OrderId;
            OrderLineId = model.OrderLineId;
        }

        public override OrderLineModel GetOrderLineModel()
        {
            // The cast back to int? always yields a value, so a line that arrived with a null type
            // id comes back with 0.
            var orderLineModel = new OrderLineModel(this) { FromLocationId = FromLocationId, FromContainerId = FromContainerId, ToLocationId = ToLocationId, ToContainerId = ToContainerId, ProcessItemTypeId = (int?)ProcessItemType, ItemPrice = ItemPrice, TotalLineCost = TotalLineCost, KitOrderLineId = KitOrderLineId, GroupCode = GroupCode, OrderLineId = OrderLineId, OrderId = OrderId };
            return orderLineModel;
        }
    }
}
