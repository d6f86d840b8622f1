/*
 * Rma order and line types add no members of their own: each has an empty constructor and one that
 * hands an OrderModel or OrderLineModel to its base.
 */
using Pelmevia.Common.Class.Ini.Messages;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class RmaOrderModel : OrderModelBase<RmaOrderLineModel>
    {
        public RmaOrderModel()
        {
        }

        public RmaOrderModel(OrderModel model) : base(model)
        {
        }
    }

    public class RmaOrderLineModel : OrderLineModelBase
    {
        public RmaOrderLineModel()
        {
        }

        public RmaOrderLineModel(OrderLineModel model) : base(model)
        {
        }
    }
}
