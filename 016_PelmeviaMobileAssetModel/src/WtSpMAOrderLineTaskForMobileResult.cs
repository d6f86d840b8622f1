/*
 * Holds one task on an order line: status, estimates, assignment and operation order. StartTime is
 * the only property with logic, and its setter normalizes the value to UTC. All other members
 * store exactly what they are given.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAOrderLineTaskForMobileResult
	{
        #region FIELDS
        private System.Nullable<System.DateTime> _fldStartTime;
        #endregion FIELDS

        #region PROPERTIES		
        public int OrderLineTaskId { get; set; }

        public int OrderLineId { get; set; }

        public int TaskId { get; set; }

        public System.Nullable<short> OrderLineTaskStatus { get; set; }

        public System.Nullable<decimal> EstimatedTimeRequiredMinutes { get; set; }

        public System.Nullable<decimal> EstimatedCost { get; set; }

        public System.Nullable<int> AssignedEmployeeId { get; set; }

        public System.Nullable<System.Guid> AssignedUserId { get; set; }

        /// <summary>
        /// Null stays null, an Unspecified time is labelled Utc unchanged, and a Local time is
        /// converted.
        /// </summary>
        public System.Nullable<DateTime> StartTime {
            get { return _fldStartTime; }
            set { _fldStartTime = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        /// <summary>
        /// TimeSpent is an int and reads as 0 when never set, while the estimates above are
        /// nullable decimals.
        /// </summary>
        public int TimeSpent { get; set; }

        /// <summary>
        /// The operation order is a decimal, so it can hold fractional values.
        /// </summary>
        public decimal OrderLineTaskOperationOrder { get; set; }
        #endregion PROPERTIES

    }
}
