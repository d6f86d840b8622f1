/*
 * Top-level process request: order id, optional status and reason code, record source, user notes,
 * and one entry per processed line with its location quantities.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class ProcessOrderRequestModel
    {
        public int OrderId { get; set; }
        public OrderStatusEnum? OrderStatus { get; set; }
        public string RecordSource { get; set; }
        public OrderStatusReasonCodeEnum? OrderStatusReasonCode { get; set; }

        public List<ProcessLineRequestModel> ProcessLines { get; set; }
        public string UserNotes { get; set; }
    }
}
