/*
 * Lightweight order record: id, number and reference, enum-typed type, status, reason code, source
 * and priority, an optional assigned user, optional start, due and complete dates, and supplier,
 * customer and order site.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    using Pelmevia.Common.Class.Classes;
    using System;

    public class OrderModelSimple
    {
        public int OrderId { get; set; }
        public string OrderNumber { get; set; }
        public OrderTypeEnum OrderTypeId { get; set; }
        public OrderStatusEnum OrderStatusId { get; set; }
        public OrderStatusReasonCodeEnum OrderStatusReasonCodeId { get; set; }
        public OrderSourceEnum OrderSourceId { get; set; }
        public OrderPriorityEnum OrderPriorityId { get; set; }
        /// <summary>
        /// Null when no user or date is set, which keeps an unset value distinct from Guid.Empty or
        /// DateTime.MinValue.
        /// </summary>
        public Guid? AssignedUserId { get; set; }
        public DateTime? DateStarted { get; set; }
        public DateTime? DateDue { get; set; }
        public DateTime? DateComplete { get; set; }
        public string ReferenceNumber { get; set; }
        public int SupplierId { get; set; }
        public int CustomerId { get; set; }

        public int OrderSiteId { get; set; }
        public string OrderSiteName { get; set; }

    }
}
