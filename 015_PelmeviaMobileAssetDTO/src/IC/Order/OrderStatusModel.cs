/*
 * Serializable order status with id, description and a list of reason codes. The constructor
 * starts Reasons as an empty list, so it is non-null unless a caller assigns null.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class OrderStatusModel
    {
        public int OrderStatusId { get; set; }
        public string OrderStatusDesc { get; set; }
        public List<OrderReasonCodeModel> Reasons { get; set; }

        public OrderStatusModel()
        {
            Reasons = new List<OrderReasonCodeModel>();
        }
    }

    [Serializable]
    public class OrderReasonCodeModel
    {
        public int OrderStatusReasonCodeId { get; set; }
        public string OrderStatusReasonCodeDesc { get; set; }
    }
}
