/*
 * Holds one flat record of order, order-line, task, schedule, work-unit user, location and asset
 * values as settable properties. Every DateTime property here is nullable, and each setter keeps
 * null as null and converts any other value to UTC. An Unspecified value is relabeled Utc without
 * moving the clock, a Local value is converted with the machine's offset, and a Utc value is
 * stored unchanged. Getters return the backing field directly, and no property validates, computes
 * or cross-checks another, so the order in which properties are set does not matter.
 */
using System;
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtSpNewsfeedAssetMaintenanceInfoResult
    {
        /// <summary>
        /// OrderId and OrderTypeId are nullable, so null is a valid stored value and callers must
        /// check HasValue before using them.
        /// </summary>
        public Nullable<int> OrderId { get; set; }
        public Nullable<int> OrderTypeId { get; set; }
        public string OrderNumber { get; set; }
        private Nullable<DateTime> _fldDateStarted;
        public System.Nullable<System.DateTime> DateStarted
        {
            get
            {
                return this._fldDateStarted;
            }
            set
            {
                // Same UTC conversion as the other date setters: 08:00 Unspecified stays 08:00 and
                // is marked Utc, while 08:00 Local on a UTC+3 machine is stored as 05:00 Utc.
                this._fldDateStarted = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        private Nullable<DateTime> _fldDateDue;
        public System.Nullable<System.DateTime> DateDue
        {
            get
            {
                return this._fldDateDue;
            }
            set
            {
                this._fldDateDue = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        private Nullable<DateTime> _fldDateComplete;
        public System.Nullable<System.DateTime> DateComplete
        {
            get
            {
                return this._fldDateComplete;
            }
            set
            {
                this._fldDateComplete = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        public string ReferenceNumber { get; set; }
        public string DescriptionText { get; set; }
        private Nullable<DateTime> _fldCreateDate;
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._fldCreateDate;
            }
            set
            {
                this._fldCreateDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        /// <summary>
        /// CreatedById, LastUpdatedBy and OrderLineTaskCompletedByUserId are nullable Guids with no
        /// link to the user name and email text further down, and the class does not look up or
        /// match them.
        /// </summary>
        public Nullable<System.Guid> CreatedById { get; set; }
        private Nullable<DateTime> _fldOrderUpdatedDate;
        public System.Nullable<System.DateTime> OrderUpdatedDate
        {
            get
            {
                return this._fldOrderUpdatedDate;
            }
            set
            {
                this._fldOrderUpdatedDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> LastUpdatedBy { get; set; }
        public Nullable<System.Guid> OrderLineTaskCompletedByUserId { get; set; }
        /// <summary>
        /// OrderLineTaskCompleted and OrderLineTaskCompletionDate are set independently, so a true
        /// flag with a null date, or the reverse, is stored as given.
        /// </summary>
        public Nullable<bool> OrderLineTaskCompleted { get; set; }
        private Nullable<DateTime> _fldOrderLineTaskCompletionDate;
        public System.Nullable<System.DateTime> OrderLineTaskCompletionDate
        {
            get
            {
                return this._fldOrderLineTaskCompletionDate;
            }
            set
            {
                this._fldOrderLineTaskCompletionDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        public Nullable<int> OrderLineId { get; set; }
        private Nullable<DateTime> _fldOrderScheduleStartDate;
        public System.Nullable<System.DateTime> OrderScheduleStartDate
        {
            get
            {
                return this._fldOrderScheduleStartDate;
            }
            set
            {
                this._fldOrderScheduleStartDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        private Nullable<DateTime> _fldOrderScheduleTimeNextOccurs;
        /// <summary>
        /// The next and last occurrence times are stored in UTC as supplied. Nothing here advances
        /// NextOccurs from OrderScheduleStartDate or OrderScheduleTimeLastOccurs.
        /// </summary>
        public System.Nullable<System.DateTime> OrderScheduleTimeNextOccurs
        {
            get
            {
                return this._fldOrderScheduleTimeNextOccurs;
            }
            set
            {
                this._fldOrderScheduleTimeNextOccurs = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        private Nullable<DateTime> _fldOrderScheduleTimeLastOccurs;
        public System.Nullable<System.DateTime> OrderScheduleTimeLastOccurs
        {
            get
            {
                return this._fldOrderScheduleTimeLastOccurs;
            }
            set
            {
                this._fldOrderScheduleTimeLastOccurs = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        /// <summary>
        /// TaskInstruction and TaskInstruction1, like AssetDefaultCost and AssetDefaultCost1, are
        /// distinct properties that the class never copies or compares.
        /// </summary>
        public string TaskInstruction { get; set; }
        public Nullable<decimal> AssetDefaultCost { get; set; }
        public string OrderTypeText { get; set; }
        public string OrderTypeTextLangLabel { get; set; }
        public Nullable<int> OrderStatusId { get; set; }
        public string OrderStatusText { get; set; }
        public string OrderStatusLangLabel { get; set; }
        /// <summary>
        /// The assigned-user and completed-by user fields are plain strings, and null, empty or
        /// mismatched values are stored as given.
        /// </summary>
        public string WorkUnitAssignedUserEmail { get; set; }
        public string WorkUnitAssignedUserFirstName { get; set; }
        public string WorkUnitAssignedUserLastName { get; set; }
        public string WorkUnitAssignedUserLogon { get; set; }
        public string WorkUnitCompletedByUserEmail { get; set; }
        public string WorkUnitCompletedByUserFirstName { get; set; }
        public string WorkUnitCompletedByUserLastName { get; set; }
        public string WorkUnitCompletedByUserLogon { get; set; }
        /// <summary>
        /// LocationCode is a string here, while the asset record class holds it as a nullable int.
        /// </summary>
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        /// <summary>
        /// QuantityRequested and QuantityComplete are nullable decimals, so both fractional
        /// quantities and null are kept. No check ties the completed amount to the requested one.
        /// </summary>
        public Nullable<decimal> QuantityRequested { get; set; }
        public Nullable<decimal> QuantityComplete { get; set; }
        public Nullable<int> AssetId { get; set; }
        public string AssetTag { get; set; }
        /// <summary>
        /// EstimatedCost is a nullable int, unlike the decimal AssetDefaultCost properties, so it
        /// holds whole numbers only and any fractional amount must be rounded by whoever assigns
        /// it.
        /// </summary>
        public Nullable<int> EstimatedCost { get; set; }
        public string TaskName { get; set; }
        public string TaskInstruction1 { get; set; }
        public Nullable<decimal> AssetDefaultCost1 { get; set; }
        public string TaskDescription { get; set; }
        public Nullable<bool> IsRequired { get; set; }
        public string TaskTypeName { get; set; }
        /// <summary>
        /// The schedule audit identifiers and dates follow the same rules as the order-level ones:
        /// nullable Guids are stored as given, and dates are converted to UTC with null kept.
        /// </summary>
        public Nullable<System.Guid> OrderScheduleCreatedBy { get; set; }
        private Nullable<DateTime> _fldOrderScheduleCreatedDate;
        public System.Nullable<System.DateTime> OrderScheduleCreatedDate
        {
            get
            {
                return this._fldOrderScheduleCreatedDate;
            }
            set
            {
                this._fldOrderScheduleCreatedDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> OrderScheduleLastUpdatedBy { get; set; }
        private Nullable<DateTime> _fldOrderScheduleLastUpdatedDate;
        public System.Nullable<System.DateTime> OrderScheduleLastUpdatedDate
        {
            get
            {
                return this._fldOrderScheduleLastUpdatedDate;
            }
            set
            {
                this._fldOrderScheduleLastUpdatedDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
    }
}
