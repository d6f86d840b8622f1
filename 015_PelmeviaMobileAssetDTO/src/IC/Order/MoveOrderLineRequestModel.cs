/*
 * Request for one order line in a move: the line id, an optional new status and reason, and the
 * location moves applied to that line.
 */
using System.Collections.Generic;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class MoveOrderLineRequestModel
    {
        public int OrderLineId { get; set; }

        public OrderStatusEnum? OrderStatus { get; set; }
        public OrderStatusReasonCodeEnum? OrderStatusReasonCode { get; set; }

        public List<MoveLineLocationRequestModel> MoveLocations { get; set; }
    }
}
