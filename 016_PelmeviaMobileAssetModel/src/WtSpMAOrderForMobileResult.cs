/*
 * Holds one order header: its number, type, priority, status, assignment and site values. DateDue
 * is the only property with logic, and its setter normalizes the value to UTC. The remaining
 * members are plain properties.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAOrderForMobileResult
	{
        #region FIELDS
        private System.Nullable<System.DateTime> _fldDateDue;
        #endregion FIELDS

        #region PROPERTIES		
        public int OrderId { get; set; }

        public string OrderNumber { get; set; }

        /// <summary>
        /// Null is kept. Unspecified is stamped Utc without a shift, and Local is converted.
        /// </summary>
        public System.Nullable<DateTime> DateDue {
            get { return _fldDateDue; }
            set { _fldDateDue = value == null ? value : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public int OrderTypeId { get; set; }

        /// <summary>
        /// IsScheduled is an int rather than a bool and is stored exactly as given.
        /// </summary>
        public int IsScheduled { get; set; }

        /// <summary>
        /// A nullable Guid that stays null when no user is assigned.
        /// </summary>
        public System.Nullable<System.Guid> AssignedUserId { get; set; }

        public string Priority { get; set; }

        public string Status { get; set; }

        public string SubType { get; set; }

        public System.Nullable<int> SupplierId { get; set; }

        public int OrderPriorityId { get; set; }

        public int OrderStatusId { get; set; }

        public int OrderStatusReasonCodeId { get; set; }

        public System.Nullable<int> OrderSiteId { get; set; }

        #endregion PROPERTIES

	}
}
