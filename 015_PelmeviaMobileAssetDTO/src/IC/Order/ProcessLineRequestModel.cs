/*
 * Request for one process order line: its id, an optional status and reason code, and the
 * per-location quantities to process.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class ProcessLineRequestModel
    {
        public int OrderLineId { get; set; }
        public OrderStatusEnum? OrderStatus { get; set; }
        public OrderStatusReasonCodeEnum? OrderStatusReasonCode { get; set; }

        public List<ProcessLineLocationRequestModel> ProcessLocations { get; set; }
    }
}
