/*
 * Move-specific order line that adds source and destination location and container ids to the
 * shared line fields, and converts to and from the general OrderLineModel.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class MoveOrderLineModel : OrderLineModelBase
    {
        public int? FromLocationId { get; set; }
        public int? FromContainerId { get; set; }
        public int? ToLocationId { get; set; }
        public int? ToContainerId { get; set; }

        public MoveOrderLineModel()
            : base()
        {
        }

        /// <summary>
        /// Copies only the two location ids. MoveOrderModel.CreateLine sets the container ids in
        /// its object initializer after this constructor runs.
        /// </summary>
        public MoveOrderLineModel(OrderLineModel model)
            : base(model)
        {
            FromLocationId = model.FromLocationId;
            ToLocationId = model.ToLocationId;
        }

        /// <summary>
        /// Maps back using the location and container ids on top of the fields the base copies.
        /// </summary>
        public override OrderLineModel GetOrderLineModel()
        {
            var orderLineModel = new OrderLineModel(this) { FromLocationId = FromLocationId, ToLocationId = ToLocationId, FromContainerId = FromContainerId, ToContainerId = ToContainerId };
            return orderLineModel;
        }
    }
}
