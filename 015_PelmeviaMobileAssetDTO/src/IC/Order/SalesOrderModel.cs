/*
 * Sales order and line types add no members; each has an empty constructor and one passing an
 * OrderModel or OrderLineModel to its base.
 */
using Pelmevia.Common.Class.Ini.Messages;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class SalesOrderModel : OrderModelBase<SalesOrderLineModel>
    {
        public SalesOrderModel()
        {
        }

        public SalesOrderModel(OrderModel model) : base(model)
        {
        }
    }

    public class SalesOrderLineModel : OrderLineModelBase
    {
        public SalesOrderLineModel()
        {
        }

        public SalesOrderLineModel(OrderLineModel model) : base(model)
        {
        }
    }
}
