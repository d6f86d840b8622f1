/*
 * Holds one flat record of approval flags, approver and rejecter names and timestamps, with only
 * property accessors. Each of the five date properties converts an assigned value to Utc-kind,
 * relabeling Unspecified values and shifting Local ones, and keeps null as null. Every other
 * property stores what was assigned.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpPayPeriodApprovalForMobileResult
    {
        /// <summary>
        /// Reads back null or a Utc-kind value, never the Kind that was originally assigned.
        /// </summary>
        public Nullable<DateTime> EmployeeApprovalRequestedDt
        {
            get
            {
                return this._fldEmployeeApprovalRequestedDt;
            }
            set
            {
                // Example: 09:00 Unspecified is stored as 09:00 Utc; 09:00 Local on a UTC+1 system
                // is stored as 08:00 Utc.
                this._fldEmployeeApprovalRequestedDt = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldEmployeeApprovalRequestedDt;
        /// <summary>
        /// Non-nullable bools, so the two RequiredFl flags read false when never assigned.
        /// </summary>
        public bool EmployeeApprovalRequiredFl
        {
            get; set;
        }
        public string EmployeeApprovedByFirstName
        {
            get; set;
        }
        public string EmployeeApprovedByLastName
        {
            get; set;
        }
        public Nullable<DateTime> EmployeeApprovedDt
        {
            get
            {
                return this._fldEmployeeApprovedDt;
            }
            set
            {
                this._fldEmployeeApprovedDt = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldEmployeeApprovedDt;
        public bool ManagerApprovalRequiredFl
        {
            get; set;
        }
        public string ManagerApprovedFirstName
        {
            get; set;
        }
        public string ManagerApprovedLastName
        {
            get; set;
        }
        public Nullable<DateTime> ManagerApprovedDt
        {
            get
            {
                return this._fldManagerApprovedDt;
            }
            set
            {
                this._fldManagerApprovedDt = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldManagerApprovedDt;
        public Nullable<DateTime> ManagerApprovalRequestedDt
        {
            get
            {
                return this._fldManagerApprovalRequestedDt;
            }
            set
            {
                this._fldManagerApprovalRequestedDt = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldManagerApprovalRequestedDt;
        public int PayPeriodApprovalId
        {
            get; set;
        }
        public int PayPeriodEmployeeId
        {
            get; set;
        }
        public string RejectedByFirstName
        {
            get; set;
        }
        public string RejectedByLastName
        {
            get; set;
        }
        /// <summary>
        /// Normalized like the approval dates, so it compares with them as UTC instants.
        /// </summary>
        public Nullable<DateTime> RejectedDate
        {
            get
            {
                return this._fldRejectedDate;
            }
            set
            {
                this._fldRejectedDate = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldRejectedDate;
        public string RejectedReason
        {
            get; set;
        }
    }
}
