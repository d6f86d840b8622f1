/*
 * Work order and line types add no members; each has an empty constructor and one passing an
 * OrderModel or OrderLineModel to its base.
 */
using Pelmevia.Common.Class.Ini.Messages;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class WorkOrderModel : OrderModelBase<WorkOrderLineModel>
    {
        public WorkOrderModel()
        {
        }

        public WorkOrderModel(OrderModel model) : base(model)
        {
        }
    }

    public class WorkOrderLineModel : OrderLineModelBase
    {

        public WorkOrderLineModel()
        {
        }

        public WorkOrderLineModel(OrderLineModel model) : base(model)
        {
        }
    }
}
