/*
 * Maps each row of the wt_v_asset_maintenance_workorder_line_history view onto a flat entity. The
 * entity carries an order line, its asset and location, the parent work order with its type,
 * status and subtype, and the order's schedule. It uses the same timestamp rule and application-id
 * handling as the notification view's entity: each non-null timestamp is stored with Utc kind, and
 * the interface id comes from asset_app_id and is set through SetApplicationId only while it is
 * zero. Compared with that entity, it lacks the task, work-unit user and site name columns and
 * adds a parent schedule id, order subtype fields and a row number column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Postgres VIEW: wt_v_asset_maintenance_workorder_line_history
    /// </summary>
    [Table("wt_v_asset_maintenance_workorder_line_history")]
    public class WtVAssetMaintenanceWorkOrderLineHistory : IPelmeviaEntity, IPelmeviaApplicationId
    {
        // ── Private backing fields (DateTime?) ──
        private DateTime? _fldCreateDate;
        /// <summary>
        /// Holds setter-normalized values that the getters return unchanged.
        /// </summary>
        private DateTime? _fldOrderCreateDate;
        private DateTime? _fldDateDue;
        private DateTime? _fldDateComplete;
        private DateTime? _fldDateStarted;
        private DateTime? _fldOrderScheduleTimeRun;
        private DateTime? _fldOrderScheduleStartDate;
        private DateTime? _fldOrderScheduleTimeLastOccurs;
        private DateTime? _fldOrderScheduleTimeNextOccurs;

        // ── Backing field for ApplicationId ──
        private short _fldApplicationId = 0;

        #region IPelmeviaApplicationId implementation
        /// <summary>
        /// Returns the stored short cast to the enum, so an unset or zero asset_app_id comes back
        /// as the enum's zero value.
        /// </summary>
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// Narrows the enum through int to short, so its value must fit in a short to round-trip
        /// through GetApplicationId.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // A call with the default enum value, or after the id is already non-zero, does
            // nothing. For example, with ApplicationId at 3, a later call passing another value
            // keeps 3.
            if (newValue != default && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }
        #endregion

        // ── Fields in column order ──
        [Column("order_line_task_app_id")] public short? OrderLineTaskAppId { get; set; }
        [Column("asset_type_id")] public int AssetTypeId { get; set; }
        /// <summary>
        /// Backs IPelmeviaApplicationId from asset_app_id, the asset's id. It is distinct from
        /// OrderApplicationId and OrderLineTaskAppId.
        /// </summary>
        [Column("asset_app_id")] public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        [Column("asset_tag")] public string AssetTag { get; set; }
        [Column("asset_serial_number")] public string AssetSerialNumber { get; set; }
        [Column("asset_description")] public string AssetDescription { get; set; }
        [Column("asset_default_cost")] public decimal? AssetDefaultCost { get; set; }
        [Column("asset_belongs_to_dept_id")] public int? AssetBelongsToDeptId { get; set; }
        [Column("asset_model")] public string AssetModel { get; set; }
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
        /// <summary>
        /// Both order_line_id and asset_id are non-nullable ints, so an instance built in code
        /// without them holds 0.
        /// </summary>
        [Column("order_line_id")] public int OrderLineId { get; set; }
        [Column("asset_id")] public int AssetId { get; set; }
        /// <summary>
        /// Same rule as every timestamp here: null stays null, Unspecified is relabelled Utc
        /// without a shift, and a Local value is converted to UTC.
        /// </summary>
        [Column("create_date", TypeName = "timestamp without time zone")]
        public DateTime? CreateDate { get { return _fldCreateDate; } set { _fldCreateDate = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("order_line_description")] public string OrderLineDescription { get; set; }
        [Column("quantity_complete")] public decimal QuantityComplete { get; set; }
        [Column("quantity_requested")] public decimal QuantityRequested { get; set; }
        /// <summary>
        /// OrderId is non-nullable while OrderApplicationId and OrderLocationId below are nullable;
        /// only the latter can represent a missing value.
        /// </summary>
        [Column("order_id")] public int OrderId { get; set; }
        [Column("order_number")] public string OrderNumber { get; set; }
        [Column("alt_reference_number")] public string AltReferenceNumber { get; set; }
        [Column("reference_number")] public string ReferenceNumber { get; set; }
        /// <summary>
        /// Independent of ApplicationId; changing it leaves GetApplicationId unaffected.
        /// </summary>
        [Column("order_application_id")] public short? OrderApplicationId { get; set; }
        /// <summary>
        /// No order updated date column exists in this view; OrderCreateDate is the only order
        /// audit timestamp here.
        /// </summary>
        [Column("order_create_date", TypeName = "timestamp without time zone")]
        public DateTime? OrderCreateDate { get { return _fldOrderCreateDate; } set { _fldOrderCreateDate = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("created_by_id")] public Guid? CreatedById { get; set; }
        /// <summary>
        /// DateDue, DateComplete and DateStarted are all stored with Utc kind when non-null, so
        /// comparing them needs no conversion.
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
        /// A non-nullable int, while OrderScheduleId further down is nullable, so the two can
        /// disagree about whether a schedule is present.
        /// </summary>
        [Column("parent_order_schedule_id")] public int ParentOrderScheduleId { get; set; }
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
        /// The order_schedule_* properties are nullable, so the type allows a line with no
        /// schedule.
        /// </summary>
        [Column("order_schedule_id")] public int? OrderScheduleId { get; set; }
        [Column("order_schedule_report_format")] public short? OrderScheduleReportFormat { get; set; }
        /// <summary>
        /// Run and start times get the same Utc normalization as the order dates, so they can be
        /// compared with DateDue directly.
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
        /// Last and next occurrence are both Utc kind when set, so the interval between them does
        /// not depend on the machine's zone.
        /// </summary>
        [Column("order_schedule_time_last_occurs", TypeName = "timestamp without time zone")]
        public DateTime? OrderScheduleTimeLastOccurs { get { return _fldOrderScheduleTimeLastOccurs; } set { _fldOrderScheduleTimeLastOccurs = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("order_schedule_time_next_occurs", TypeName = "timestamp without time zone")]
        public DateTime? OrderScheduleTimeNextOccurs { get { return _fldOrderScheduleTimeNextOccurs; } set { _fldOrderScheduleTimeNextOccurs = (value.HasValue) ? (((int)value.Value.Kind == (int)DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        [Column("order_schedule_cron_expression")] public string OrderScheduleCronExpression { get; set; }
        /// <summary>
        /// These bool? flags treat null as a state separate from false.
        /// </summary>
        [Column("order_schedule_email_enable")] public bool? OrderScheduleEmailEnable { get; set; }
        [Column("order_schedule_web_enable")] public bool? OrderScheduleWebEnable { get; set; }
        [Column("order_schedule_notify_assignee")] public bool? OrderScheduleNotifyAssignee { get; set; }
        [Column("order_schedule_notify_assignee_manager")] public bool? OrderScheduleNotifyAssigneeManager { get; set; }
        [Column("order_schedule_record_status")] public short? OrderScheduleRecordStatus { get; set; }
        /// <summary>
        /// The only long-typed column in this entity, mapped as a plain value with no conversion.
        /// </summary>
        [Column("v_asset_maintenance_workorder_line_history_long_row_number")] public long VAssetMaintenanceWorkOrderLineHistoryLongRowNumber { get; set; }
        /// <summary>
        /// A non-nullable int id paired with two strings, OrderSubtypeDescription and OrderSubtype,
        /// that the class keeps side by side without deriving one from another.
        /// </summary>
        [Column("order_subtype_id")] public int OrderSubtypeId { get; set; }
        [Column("order_subtype_description")] public string OrderSubtypeDescription { get; set; }
        [Column("order_subtype")] public string OrderSubtype { get; set; }
    }
}
