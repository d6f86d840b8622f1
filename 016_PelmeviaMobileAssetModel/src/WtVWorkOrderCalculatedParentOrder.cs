/*
 * Holds one row of work-order data: the order's identifiers, numbers, status and scheduling flags,
 * plus its calculated parent order and schedule ids. It has no behaviour, only settable properties
 * that are filled in and read elsewhere.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Data.Entity.Spatial;
    using Pelmevia.Common.Interface;
    
    public class WtVWorkOrderCalculatedParentOrder : IPelmeviaEntity
    {
        /// <summary>
        /// Nullable, so a row can have no calculated parent order; callers must check HasValue
        /// before reading Value.
        /// </summary>
        public Nullable<int> CalculatedParentOrderId { get; set; }
        public Nullable<bool> IsSchedulingTemplateType { get; set; }
        public Nullable<bool> IsSchedulingWorkCopy { get; set; }
        public Nullable<bool> IsIndependentOrder { get; set; }
        public int ParentOrderScheduleId { get; set; }
        public int OrderId { get; set; }
        public int OrderTypeId { get; set; }
        public int OrderSubtypeId { get; set; }
        public string OrderNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string AltReferenceNumber { get; set; }
        public short OrderRecordStatus { get; set; }
        public int OrderStatusId { get; set; }
        public int OrderStatusReasonCodeId { get; set; }
        /// <summary>
        /// Nullable, unlike ParentOrderScheduleId, so this schedule id can be absent.
        /// </summary>
        public Nullable<int> IdentityOrderScheduleId { get; set; }
        public string PartialOrderScheduleCronExpression { get; set; }
        /// <summary>
        /// Declared long rather than int, so it can hold values beyond the int range.
        /// </summary>
        public long RowNumber { get; set; }
    }
}
