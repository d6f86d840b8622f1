/*
 * Maps each row of the wt_v_asset_maintenance_info_for_notification view onto one flat entity. The
 * entity carries columns for a work order, its order line and line task, the asset, the asset's
 * location and site, the order schedule, and the assigned and completing users. Every timestamp
 * column passes through a setter that stores a non-null value with Utc kind. The application id
 * exposed through IPelmeviaApplicationId lives in its own backing field, and SetApplicationId
 * writes it only while it is still zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Postgres VIEW: wt_v_asset_maintenance_info_for_notification
    /// </summary>
    [Table("wt_v_asset_maintenance_info_for_notification")]
    public class WtVAssetMaintenanceInfoForNotification : IPelmeviaEntity, IPelmeviaApplicationId
    {
        // ── Private backing fields (DateTime?) ──
        private DateTime? _fldOrderCreateDate;
        /// <summary>
        /// Each of these fields holds the value already normalized by its property setter, and the
        /// getter returns it unchanged, so no conversion happens on read.
        /// </summary>
        private DateTime? _fldOrderUpdatedDate;
        private DateTime? _fldDateDue;
        private DateTime? _fldDateComplete;
        private DateTime? _fldDateStarted;
        private DateTime? _fldOrderScheduleTimeRun;
        private DateTime? _fldOrderScheduleStartDate;
        private DateTime? _fldOrderScheduleTimeLastOccurs;
        private DateTime? _fldOrderScheduleTimeNextOccurs;
        private DateTime? _fldOrderLineTaskCompletionDate;
        private DateTime? _fldCreateDate;

        // ── Backing field for ApplicationId ──
        private short _fldApplicationId = 0;

        #region IPelmeviaApplicationId implementation
        /// <summary>
        /// Casts the stored short straight to WtApplicationId, so a row whose asset_app_id is 0
        /// yields the enum's zero value rather than null or an error.
        /// </summary>
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// Writes only when the new value is not the enum's default and the current id is 0. If
        /// ApplicationId is already 5, any call leaves it at 5; if it is 0, passing the default
        /// leaves it at 0. The enum is narrowed through int to short, so its value must fit in a
        /// short to come back unchanged from GetApplicationId.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The ApplicationId == 0 test makes this path write-once, but the ApplicationId
            // property setter has no such guard and overwrites freely, including when the ORM
            // loads asset_app_id.
            if (newValue != default && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }
        #endregion

        // ── Fields in column order ──
        [Column("order_id")] public int OrderId { get; set; }
        [Column("order_number")] public string OrderNumber { get; set; }
        [Column("alt_reference_number")] public string AltReferenceNumber { get; set; }
        [Column("reference_number")] public string ReferenceNumber { get; set; }
        /// <summary>
        /// Nullable and independent of ApplicationId, so setting it does not change what
        /// GetApplicationId returns.
        /// </summary>
        [Column("order_application_id")] public short? OrderApplicationId { get; set; }
        /// <summary>
        /// Every timestamp setter follows the same rule. Null passes through. An Unspecified kind,
        /// which carries no zone, is relabelled Utc without shifting the clock time. A Local value
        /// is converted, for example 08:00 Local on a machine at UTC+2 is stored as 06:00 Utc. A
        /// Utc value is kept as is.
        /// </summary>
        [Column("order_create_date", TypeName = "timestamp without time zone")]
        public DateTime? OrderCreateDate { get { return _fldOrderCreateDate; } set { _fldOrderCreateDate = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("created_by_id")] public Guid? CreatedById { get; set; }
        /// <summary>
        /// Because an Unspecified value is relabelled rather than shifted, the clock time read from
        /// order_updated_date is treated as already being UTC.
        /// </summary>
        [Column("order_updated_date", TypeName = "timestamp without time zone")]
        public DateTime? OrderUpdatedDate { get { return _fldOrderUpdatedDate; } set { _fldOrderUpdatedDate = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("last_updated_by")] public Guid? LastUpdatedBy { get; set; }
        /// <summary>
        /// DateDue, DateComplete and DateStarted end up with Utc kind whenever non-null, so
        /// comparing them with each other or with DateTime.UtcNow needs no further conversion.
        /// </summary>
        [Column("date_due", TypeName = "timestamp without time zone")]
        public DateTime? DateDue { get { return _fldDateDue; } set { _fldDateDue = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("date_complete", TypeName = "timestamp without time zone")]
        public DateTime? DateComplete { get { return _fldDateComplete; } set { _fldDateComplete = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("date_started", TypeName = "timestamp without time zone")]
        public DateTime? DateStarted { get { return _fldDateStarted; } set { _fldDateStarted = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("order_assigned_user_id")] public Guid? OrderAssignedUserId { get; set; }
        [Column("description_text")] public string DescriptionText { get; set; }
        [Column("order_location_id")] public int? OrderLocationId { get; set; }
        /// <summary>
        /// A non-nullable int, unlike OrderLocationId above, so an instance created in code without
        /// setting it holds 0 rather than null.
        /// </summary>
        [Column("order_line_task_id")] public int OrderLineTaskId { get; set; }
        [Column("order_type_id")] public int OrderTypeId { get; set; }
        [Column("order_type_text")] public string OrderTypeText { get; set; }
        [Column("order_type_text_lang_label")] public string OrderTypeTextLangLabel { get; set; }
        [Column("order_status_id")] public int OrderStatusId { get; set; }
        [Column("order_status_text")] public string OrderStatusText { get; set; }
        [Column("order_status_lang_label")] public string OrderStatusLangLabel { get; set; }
        [Column("order_line_status_id")] public int OrderLineStatusId { get; set; }
        [Column("order_line_status_text")] public string OrderLineStatusText { get; set; }
        [Column("order_line_status_lang_label")] public string OrderLineStatusLangLabel { get; set; }
        /// <summary>
        /// The assigned and completing users appear here only as email, name and logon strings.
        /// Nothing in this class links them to the Guid ids OrderAssignedUserId, AssignedUserId or
        /// OrderLineTaskCompletedByUserId.
        /// </summary>
        [Column("work_unit_assigned_user_email")] public string WorkUnitAssignedUserEmail { get; set; }
        [Column("work_unit_assigned_user_first_name")] public string WorkUnitAssignedUserFirstName { get; set; }
        [Column("work_unit_assigned_user_last_name")] public string WorkUnitAssignedUserLastName { get; set; }
        [Column("work_unit_assigned_user_logon")] public string WorkUnitAssignedUserLogon { get; set; }
        [Column("work_unit_completed_by_user_email")] public string WorkUnitCompletedByUserEmail { get; set; }
        [Column("work_unit_completed_by_user_first_name")] public string WorkUnitCompletedByUserFirstName { get; set; }
        [Column("work_unit_completed_by_user_last_name")] public string WorkUnitCompletedByUserLastName { get; set; }
        [Column("work_unit_completed_by_user_logon")] public string WorkUnitCompletedByUserLogon { get; set; }
        /// <summary>
        /// All order_schedule_* properties are nullable, so the type allows a row with no schedule
        /// id and every schedule value null.
        /// </summary>
        [Column("order_schedule_id")] public int? OrderScheduleId { get; set; }
        [Column("order_schedule_report_format")] public short? OrderScheduleReportFormat { get; set; }
        /// <summary>
        /// Normalized to Utc kind like the order dates, so schedule times and order times can be
        /// compared directly.
        /// </summary>
        [Column("order_schedule_time_run", TypeName = "timestamp without time zone")]
        public DateTime? OrderScheduleTimeRun { get { return _fldOrderScheduleTimeRun; } set { _fldOrderScheduleTimeRun = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("order_schedule_start_date", TypeName = "timestamp without time zone")]
        public DateTime? OrderScheduleStartDate { get { return _fldOrderScheduleStartDate; } set { _fldOrderScheduleStartDate = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("order_schedule_occurs_type")] public int? OrderScheduleOccursType { get; set; }
        [Column("order_schedule_occurs_every")] public int? OrderScheduleOccursEvery { get; set; }
        [Column("order_schedule_days_of_week")] public string OrderScheduleDaysOfWeek { get; set; }
        [Column("order_schedule_day_of_month")] public int? OrderScheduleDayOfMonth { get; set; }
        [Column("order_schedule_monthly_type")] public int? OrderScheduleMonthlyType { get; set; }
        /// <summary>
        /// Both last and next occurrence times are stored with Utc kind, so the interval between
        /// them comes out the same whatever the local zone of the machine.
        /// </summary>
        [Column("order_schedule_time_last_occurs", TypeName = "timestamp without time zone")]
        public DateTime? OrderScheduleTimeLastOccurs { get { return _fldOrderScheduleTimeLastOccurs; } set { _fldOrderScheduleTimeLastOccurs = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("order_schedule_time_next_occurs", TypeName = "timestamp without time zone")]
        public DateTime? OrderScheduleTimeNextOccurs { get { return _fldOrderScheduleTimeNextOccurs; } set { _fldOrderScheduleTimeNextOccurs = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        /// <summary>
        /// Kept as the raw string from the view; this class neither parses nor validates it.
        /// </summary>
        [Column("order_schedule_cron_expression")] public string OrderScheduleCronExpression { get; set; }
        /// <summary>
        /// These four flags are bool?, so null is a third state distinct from false, and readers
        /// must decide how to treat it.
        /// </summary>
        [Column("order_schedule_email_enable")] public bool? OrderScheduleEmailEnable { get; set; }
        [Column("order_schedule_web_enable")] public bool? OrderScheduleWebEnable { get; set; }
        [Column("order_schedule_notify_assignee")] public bool? OrderScheduleNotifyAssignee { get; set; }
        [Column("order_schedule_notify_assignee_manager")] public bool? OrderScheduleNotifyAssigneeManager { get; set; }
        [Column("order_schedule_record_status")] public short? OrderScheduleRecordStatus { get; set; }
        /// <summary>
        /// A separate nullable column that, like OrderApplicationId, has no effect on
        /// GetApplicationId.
        /// </summary>
        [Column("order_line_task_app_id")] public short? OrderLineTaskAppId { get; set; }
        [Column("asset_type_id")] public int AssetTypeId { get; set; }
        /// <summary>
        /// This property backs IPelmeviaApplicationId and is mapped to asset_app_id, not
        /// order_application_id. The id seen through GetApplicationId is therefore the asset's,
        /// while OrderApplicationId and OrderLineTaskAppId are separate columns.
        /// </summary>
        [Column("asset_app_id")] public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        [Column("asset_tag")] public string AssetTag { get; set; }
        [Column("asset_serial_number")] public string AssetSerialNumber { get; set; }
        [Column("asset_description")] public string AssetDescription { get; set; }
        /// <summary>
        /// A decimal? that keeps exact currency digits, with null distinct from a cost of 0.
        /// </summary>
        [Column("asset_default_cost")] public decimal? AssetDefaultCost { get; set; }
        [Column("asset_belongs_to_dept_id")] public int? AssetBelongsToDeptId { get; set; }
        [Column("asset_model")] public string AssetModel { get; set; }
        /// <summary>
        /// Non-nullable, unlike AssetBelongsToDeptId, so an unset instance reports owner 0.
        /// </summary>
        [Column("asset_owner_employee_id")] public int AssetOwnerEmployeeId { get; set; }
        [Column("asset_record_status")] public short AssetRecordStatus { get; set; }
        [Column("intial_condition")] public string IntialCondition { get; set; }
        [Column("condition_id")] public int ConditionId { get; set; }
        [Column("condition_description")] public string ConditionDescription { get; set; }
        [Column("condition_desc_lang_label")] public string ConditionDescLangLabel { get; set; }
        [Column("manufacturer_id")] public int ManufacturerId { get; set; }
        [Column("location_id")] public int? LocationId { get; set; }
        [Column("atlk_container_location_id")] public int? AtlkContainerLocationId { get; set; }
        [Column("atlk_container_id")] public int? AtlkContainerId { get; set; }
        [Column("location_code")] public string LocationCode { get; set; }
        [Column("usage_type_id")] public int? UsageTypeId { get; set; }
        [Column("zone_id")] public int? ZoneId { get; set; }
        [Column("parent_location_id")] public int? ParentLocationId { get; set; }
        [Column("location_prefix")] public string LocationPrefix { get; set; }
        [Column("location_description")] public string LocationDescription { get; set; }
        [Column("site_id")] public int? SiteId { get; set; }
        [Column("site_name")] public string SiteName { get; set; }
        /// <summary>
        /// Both estimates are decimal? and may be null independently of each other.
        /// </summary>
        [Column("estimated_time_required_minutes")] public decimal? EstimatedTimeRequiredMinutes { get; set; }
        [Column("estimated_cost")] public decimal? EstimatedCost { get; set; }
        [Column("assigned_employee_id")] public int? AssignedEmployeeId { get; set; }
        [Column("assigned_user_id")] public Guid? AssignedUserId { get; set; }
        [Column("order_line_task_completed_by_user_id")] public Guid? OrderLineTaskCompletedByUserId { get; set; }
        /// <summary>
        /// A non-nullable bool beside the nullable OrderLineTaskCompletionDate. The class does not
        /// tie the two together, so a true flag with a null date is representable.
        /// </summary>
        [Column("order_line_task_completed")] public bool OrderLineTaskCompleted { get; set; }
        [Column("order_line_task_completion_date", TypeName = "timestamp without time zone")]
        public DateTime? OrderLineTaskCompletionDate { get { return _fldOrderLineTaskCompletionDate; } set { _fldOrderLineTaskCompletionDate = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("order_line_id")] public int OrderLineId { get; set; }
        [Column("asset_id")] public int AssetId { get; set; }
        /// <summary>
        /// Maps create_date, which is separate from OrderCreateDate; both receive the same Utc
        /// normalization.
        /// </summary>
        [Column("create_date", TypeName = "timestamp without time zone")]
        public DateTime? CreateDate { get { return _fldCreateDate; } set { _fldCreateDate = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("order_line_description")] public string OrderLineDescription { get; set; }
        /// <summary>
        /// Both quantities are non-nullable decimals, so an unset instance holds 0 for each.
        /// </summary>
        [Column("quantity_complete")] public decimal QuantityComplete { get; set; }
        [Column("quantity_requested")] public decimal QuantityRequested { get; set; }
        [Column("task_id")] public int TaskId { get; set; }
        [Column("task_name")] public string TaskName { get; set; }
        [Column("task_description")] public string TaskDescription { get; set; }
        /// <summary>
        /// A short? that is separate from OrderLineStatusId and TaskRecordStatus; the class does
        /// not relate their values.
        /// </summary>
        [Column("order_line_task_status")] public short? OrderLineTaskStatus { get; set; }
        [Column("task_record_status")] public short? TaskRecordStatus { get; set; }
        [Column("task_instruction")] public string TaskInstruction { get; set; }
        /// <summary>
        /// A non-nullable bool, so an unset instance reports false.
        /// </summary>
        [Column("is_required")] public bool IsRequired { get; set; }
        [Column("task_type_id")] public int TaskTypeId { get; set; }
        [Column("task_type_name")] public string TaskTypeName { get; set; }
        [Column("task_type_description")] public string TaskTypeDescription { get; set; }
    }
}
