/*
 * Top-level move request: the order id, an optional status and reason code, a record source, and
 * one entry per line being moved.
 */
using System.Collections.Generic;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class MoveOrderRequestModel
    {
        public int OrderId { get; set; }
        public OrderStatusEnum? OrderStatus { get; set; }
        public string RecordSource { get; set; }
        public OrderStatusReasonCodeEnum? OrderStatusReasonCode { get; set; }

        public List<MoveOrderLineRequestModel> MoveLines { get; set; }
    }
}
