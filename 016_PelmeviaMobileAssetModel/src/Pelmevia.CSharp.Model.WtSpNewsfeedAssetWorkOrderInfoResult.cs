/*
 * Holds one record of order, order-line task, schedule, assigned and completing user, location and
 * asset values as plain settable properties, with no methods and no validation. Only the eleven
 * DateTime? properties do any work. Each of their setters normalizes the incoming value to UTC and
 * stores it in a private backing field, and each getter returns that stored value unchanged. All
 * other properties are auto-properties that keep whatever they are given, including null, empty
 * strings and zero. No property reads another, so they can be set in any order.
 */
namespace Pelmevia.MobileAsset.Model {
    using System;
    
    
    public class WtSpNewsfeedAssetWorkOrderInfoResult {
        /// <summary>
        /// Backing field for DateStarted. Like the other _fld fields, it is written only by its
        /// property setter, so it holds either null or a value whose Kind is Utc.
        /// </summary>
        private System.Nullable<System.DateTime> _fldDateStarted;
        
        private System.Nullable<System.DateTime> _fldDateDue;
        
        private System.Nullable<System.DateTime> _fldDateComplete;
        
        private System.Nullable<System.DateTime> _fldCreateDate;
        
        private System.Nullable<System.DateTime> _fldOrderUpdatedDate;
        
        private System.Nullable<System.DateTime> _fldOrderLineTaskCompletionDate;
        
        private System.Nullable<System.DateTime> _fldOrderScheduleStartDate;
        
        private System.Nullable<System.DateTime> _fldOrderScheduleTimeNextOccurs;
        
        private System.Nullable<System.DateTime> _fldOrderScheduleTimeLastOccurs;
        
        private System.Nullable<System.DateTime> _fldOrderScheduleCreatedDate;
        
        private System.Nullable<System.DateTime> _fldOrderScheduleLastUpdatedDate;
        
        /// <summary>
        /// Nullable, so an id that was never set reads as null rather than 0.
        /// </summary>
        public System.Nullable<int> OrderId { get; set; }
        
        public System.Nullable<int> OrderTypeId { get; set; }
        
        public string OrderNumber { get; set; }
        
        /// <summary>
        /// The getter returns the already-normalized field, so reading it never converts again and
        /// always gives the same value until the next set.
        /// </summary>
        public System.Nullable<System.DateTime> DateStarted {
            get {
                return this._fldDateStarted;
            }
            set {
                // Null is stored as null. An Unspecified value is only relabeled as Utc, keeping
                // its clock time. A Local or Utc value goes through ToUniversalTime, which shifts
                // Local by the machine's offset and leaves Utc as is. Example: on a machine at
                // UTC+2, a Local 09:00 is stored as 07:00 Utc, while an Unspecified 09:00 is
                // stored as 09:00 Utc.
                this._fldDateStarted = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> DateDue {
            get {
                return this._fldDateDue;
            }
            set {
                // Normalized the same way as DateStarted, so the two can be compared directly as
                // UTC values. Nothing here checks which of them is earlier.
                this._fldDateDue = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> DateComplete {
            get {
                return this._fldDateComplete;
            }
            set {
                // Assigning null clears the stored value; HasValue is false, so the value is
                // stored without conversion.
                this._fldDateComplete = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public string ReferenceNumber { get; set; }
        
        public string DescriptionText { get; set; }
        
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this._fldCreateDate;
            }
            set {
                // A value that is already Utc passes through ToUniversalTime unchanged, so
                // assigning a value read back from this getter stores the same instant again.
                this._fldCreateDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.Guid> CreatedById { get; set; }
        
        public System.Nullable<System.DateTime> OrderUpdatedDate {
            get {
                return this._fldOrderUpdatedDate;
            }
            set {
                // Same UTC normalization. Because Unspecified input is relabeled rather than
                // shifted, a caller passing local clock times with Unspecified kind gets them
                // stored as if they were UTC.
                this._fldOrderUpdatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.Guid> LastUpdatedBy { get; set; }
        
        public System.Nullable<System.Guid> OrderLineTaskCompletedByUserId { get; set; }
        
        /// <summary>
        /// Three states: null, true or false. This flag is stored independently of
        /// OrderLineTaskCompletionDate, so either can be set without the other.
        /// </summary>
        public System.Nullable<bool> OrderLineTaskCompleted { get; set; }
        
        public System.Nullable<System.DateTime> OrderLineTaskCompletionDate {
            get {
                return this._fldOrderLineTaskCompletionDate;
            }
            set {
                // Normalized to UTC like the other dates. It is not tied to
                // OrderLineTaskCompleted, so a date can be present while the flag is false or
                // null.
                this._fldOrderLineTaskCompletionDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<int> OrderLineId { get; set; }
        
        public System.Nullable<System.DateTime> OrderScheduleStartDate {
            get {
                return this._fldOrderScheduleStartDate;
            }
            set {
                // Same UTC normalization as the other schedule dates below, so start, next and
                // last occurrences share one time basis.
                this._fldOrderScheduleStartDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> OrderScheduleTimeNextOccurs {
            get {
                return this._fldOrderScheduleTimeNextOccurs;
            }
            set {
                // Each assignment is normalized on its own. Nothing here keeps this value after
                // OrderScheduleStartDate or before OrderScheduleTimeLastOccurs.
                this._fldOrderScheduleTimeNextOccurs = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> OrderScheduleTimeLastOccurs {
            get {
                return this._fldOrderScheduleTimeLastOccurs;
            }
            set {
                // An Unspecified value keeps its clock time and gains Kind Utc. A Local value is
                // converted using the current machine's time zone.
                this._fldOrderScheduleTimeLastOccurs = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public string TaskInstruction { get; set; }
        
        /// <summary>
        /// Decimal, so monetary amounts keep exact fractional digits. It is a separate value from
        /// AssetDefaultCost1.
        /// </summary>
        public System.Nullable<decimal> AssetDefaultCost { get; set; }
        
        public string OrderTypeText { get; set; }
        
        public string OrderTypeTextLangLabel { get; set; }
        
        public System.Nullable<int> OrderStatusId { get; set; }
        
        public string OrderStatusText { get; set; }
        
        public string OrderStatusLangLabel { get; set; }
        
        public string WorkUnitAssignedUserEmail { get; set; }
        
        public string WorkUnitAssignedUserFirstName { get; set; }
        
        public string WorkUnitAssignedUserLastName { get; set; }
        
        public string WorkUnitAssignedUserLogon { get; set; }
        
        public string WorkUnitCompletedByUserEmail { get; set; }
        
        public string WorkUnitCompletedByUserFirstName { get; set; }
        
        public string WorkUnitCompletedByUserLastName { get; set; }
        
        public string WorkUnitCompletedByUserLogon { get; set; }
        
        public string LocationCode { get; set; }
        
        public string LocationDescription { get; set; }
        
        /// <summary>
        /// Decimal quantities can hold fractions, for example 2.5. No range or sign check is made,
        /// and QuantityComplete is not compared with this value.
        /// </summary>
        public System.Nullable<decimal> QuantityRequested { get; set; }
        
        public System.Nullable<decimal> QuantityComplete { get; set; }
        
        public System.Nullable<int> AssetId { get; set; }
        
        public string AssetTag { get; set; }
        
        /// <summary>
        /// Unlike the decimal cost properties, this holds whole numbers only, and it is nullable.
        /// </summary>
        public System.Nullable<int> EstimatedCost { get; set; }
        
        public string TaskName { get; set; }
        
        /// <summary>
        /// A separate property from TaskInstruction. Setting one leaves the other unchanged.
        /// </summary>
        public string TaskInstruction1 { get; set; }
        
        /// <summary>
        /// Independent of AssetDefaultCost. Each keeps only the value assigned to it.
        /// </summary>
        public System.Nullable<decimal> AssetDefaultCost1 { get; set; }
        
        public string TaskDescription { get; set; }
        
        public System.Nullable<bool> IsRequired { get; set; }
        
        public string TaskTypeName { get; set; }
        
        public System.Nullable<System.Guid> OrderScheduleCreatedBy { get; set; }
        
        public System.Nullable<System.DateTime> OrderScheduleCreatedDate {
            get {
                return this._fldOrderScheduleCreatedDate;
            }
            set {
                // Normalized to UTC on set, like every DateTime? property in this class.
                this._fldOrderScheduleCreatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.Guid> OrderScheduleLastUpdatedBy { get; set; }
        
        public System.Nullable<System.DateTime> OrderScheduleLastUpdatedDate {
            get {
                return this._fldOrderScheduleLastUpdatedDate;
            }
            set {
                // The final date property, normalized the same way. A null assignment clears it.
                this._fldOrderScheduleLastUpdatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
    }
}
