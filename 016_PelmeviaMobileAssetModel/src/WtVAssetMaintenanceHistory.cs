using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    ///<summary>
    /// There are no comments for Pelmevia.MobileAsset.Model.WtVAssetMaintenanceHistory in the schema.
    ///</summary>
    public class WtVAssetMaintenanceHistory : IPelmeviaEntity, IPelmeviaApplicationId
    {
    	#region Start PelmeviaProperty OrderLineTaskAppId
        
        ///<summary>
        /// There are no comments for OrderLineTaskAppId in the schema.
        ///</summary>
        public Nullable<Int16> OrderLineTaskAppId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetTypeId
        
        ///<summary>
        /// There are no comments for AssetTypeId in the schema.
        ///</summary>
        public Int32 AssetTypeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetTag
        
        ///<summary>
        /// There are no comments for AssetTag in the schema.
        ///</summary>
        public String AssetTag { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetSerialNumber
        
        ///<summary>
        /// There are no comments for AssetSerialNumber in the schema.
        ///</summary>
        public String AssetSerialNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetDescription
        
        ///<summary>
        /// There are no comments for AssetDescription in the schema.
        ///</summary>
        public String AssetDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetDefaultCost
        
        ///<summary>
        /// There are no comments for AssetDefaultCost in the schema.
        ///</summary>
        public Nullable<Decimal> AssetDefaultCost { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetBelongsToDeptId
        
        ///<summary>
        /// There are no comments for AssetBelongsToDeptId in the schema.
        ///</summary>
        public Nullable<Int32> AssetBelongsToDeptId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetModel
        
        ///<summary>
        /// There are no comments for AssetModel in the schema.
        ///</summary>
        public String AssetModel { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetOwnerEmployeeId
        
        ///<summary>
        /// There are no comments for AssetOwnerEmployeeId in the schema.
        ///</summary>
        public Int32 AssetOwnerEmployeeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetRecordStatus
        
        ///<summary>
        /// There are no comments for AssetRecordStatus in the schema.
        ///</summary>
        public Int16 AssetRecordStatus { get; set; }
        #endregion
    	#region Start PelmeviaProperty IntialCondition
        
        ///<summary>
        /// There are no comments for IntialCondition in the schema.
        ///</summary>
        public String IntialCondition { get; set; }
        #endregion
    	#region Start PelmeviaProperty ConditionId
        
        ///<summary>
        /// There are no comments for ConditionId in the schema.
        ///</summary>
        public Int32 ConditionId { get; set; }
        #endregion
    	#region Start PelmeviaProperty ConditionDescription
        
        ///<summary>
        /// There are no comments for ConditionDescription in the schema.
        ///</summary>
        public String ConditionDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty ConditionDescLangLabel
        
        ///<summary>
        /// There are no comments for ConditionDescLangLabel in the schema.
        ///</summary>
        public String ConditionDescLangLabel { get; set; }
        #endregion
    	#region Start PelmeviaProperty ManufacturerId
        
        ///<summary>
        /// There are no comments for ManufacturerId in the schema.
        ///</summary>
        public Int32 ManufacturerId { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationId
        
        ///<summary>
        /// There are no comments for LocationId in the schema.
        ///</summary>
        public Nullable<Int32> LocationId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AtlkContainerLocationId
        
        ///<summary>
        /// There are no comments for AtlkContainerLocationId in the schema.
        ///</summary>
        public Nullable<Int32> AtlkContainerLocationId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AtlkContainerId
        
        ///<summary>
        /// There are no comments for AtlkContainerId in the schema.
        ///</summary>
        public Nullable<Int32> AtlkContainerId { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationCode
        
        ///<summary>
        /// There are no comments for LocationCode in the schema.
        ///</summary>
        public String LocationCode { get; set; }
        #endregion
    	#region Start PelmeviaProperty UsageTypeId
        
        ///<summary>
        /// There are no comments for UsageTypeId in the schema.
        ///</summary>
        public Nullable<Int32> UsageTypeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty ZoneId
        
        ///<summary>
        /// There are no comments for ZoneId in the schema.
        ///</summary>
        public Nullable<Int32> ZoneId { get; set; }
        #endregion
    	#region Start PelmeviaProperty ParentLocationId
        
        ///<summary>
        /// There are no comments for ParentLocationId in the schema.
        ///</summary>
        public Nullable<Int32> ParentLocationId { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationPrefix
        
        ///<summary>
        /// There are no comments for LocationPrefix in the schema.
        ///</summary>
        public String LocationPrefix { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationDescription
        
        ///<summary>
        /// There are no comments for LocationDescription in the schema.
        ///</summary>
        public String LocationDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty SiteId
        
        ///<summary>
        /// There are no comments for SiteId in the schema.
        ///</summary>
        public Nullable<Int32> SiteId { get; set; }
        #endregion
    	#region Start PelmeviaProperty SiteName
        
        ///<summary>
        /// There are no comments for SiteName in the schema.
        ///</summary>
        public String SiteName { get; set; }
        #endregion
    	#region Start PelmeviaProperty EstimatedTimeRequiredMinutes
        
        ///<summary>
        /// There are no comments for EstimatedTimeRequiredMinutes in the schema.
        ///</summary>
        public Nullable<Decimal> EstimatedTimeRequiredMinutes { get; set; }
        #endregion
    	#region Start PelmeviaProperty EstimatedCost
        
        ///<summary>
        /// There are no comments for EstimatedCost in the schema.
        ///</summary>
        public Nullable<Decimal> EstimatedCost { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineTaskActualTimeTotalMinutes
        
        ///<summary>
        /// There are no comments for OrderLineTaskActualTimeTotalMinutes in the schema.
        ///</summary>
        public Nullable<Int32> OrderLineTaskActualTimeTotalMinutes { get; set; }
        #endregion
        #region Start PelmeviaProperty AssignedEmployeeId
        
        ///<summary>
        /// There are no comments for AssignedEmployeeId in the schema.
        ///</summary>
        public Nullable<Int32> AssignedEmployeeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssignedUserId
        
        ///<summary>
        /// There are no comments for AssignedUserId in the schema.
        ///</summary>
        public Nullable<Guid> AssignedUserId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineTaskCompletedByUserId
        
        ///<summary>
        /// There are no comments for OrderLineTaskCompletedByUserId in the schema.
        ///</summary>
        public Nullable<Guid> OrderLineTaskCompletedByUserId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineTaskCompleted
        
        ///<summary>
        /// There are no comments for OrderLineTaskCompleted in the schema.
        ///</summary>
        public Nullable<Boolean> OrderLineTaskCompleted { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineId
        
        ///<summary>
        /// There are no comments for OrderLineId in the schema.
        ///</summary>
        public Int32 OrderLineId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetId
        
        ///<summary>
        /// There are no comments for AssetId in the schema.
        ///</summary>
        public Int32 AssetId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineDescription
        
        ///<summary>
        /// There are no comments for OrderLineDescription in the schema.
        ///</summary>
        public String OrderLineDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty QuantityComplete
        
        ///<summary>
        /// There are no comments for QuantityComplete in the schema.
        ///</summary>
        public Decimal QuantityComplete { get; set; }
        #endregion
    	#region Start PelmeviaProperty QuantityRequested
        
        ///<summary>
        /// There are no comments for QuantityRequested in the schema.
        ///</summary>
        public Decimal QuantityRequested { get; set; }
        #endregion
    	#region Start PelmeviaProperty TaskId
        
        ///<summary>
        /// There are no comments for TaskId in the schema.
        ///</summary>
        public Nullable<Int32> TaskId { get; set; }
        #endregion
    	#region Start PelmeviaProperty TaskName
        
        ///<summary>
        /// There are no comments for TaskName in the schema.
        ///</summary>
        public String TaskName { get; set; }
        #endregion
    	#region Start PelmeviaProperty TaskDescription
        
        ///<summary>
        /// There are no comments for TaskDescription in the schema.
        ///</summary>
        public String TaskDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineTaskStatus
        
        ///<summary>
        /// There are no comments for OrderLineTaskStatus in the schema.
        ///</summary>
        public Nullable<Int16> OrderLineTaskStatus { get; set; }
        #endregion
    	#region Start PelmeviaProperty TaskRecordStatus
        
        ///<summary>
        /// There are no comments for TaskRecordStatus in the schema.
        ///</summary>
        public Nullable<Int16> TaskRecordStatus { get; set; }
        #endregion
    	#region Start PelmeviaProperty TaskInstruction
        
        ///<summary>
        /// There are no comments for TaskInstruction in the schema.
        ///</summary>
        public String TaskInstruction { get; set; }
        #endregion
    	#region Start PelmeviaProperty IsRequired
        
        ///<summary>
        /// There are no comments for IsRequired in the schema.
        ///</summary>
        public Nullable<Boolean> IsRequired { get; set; }
        #endregion
    	#region Start PelmeviaProperty TaskTypeId
        
        ///<summary>
        /// There are no comments for TaskTypeId in the schema.
        ///</summary>
        public Nullable<Int32> TaskTypeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty TaskTypeName
        
        ///<summary>
        /// There are no comments for TaskTypeName in the schema.
        ///</summary>
        public String TaskTypeName { get; set; }
        #endregion
    	#region Start PelmeviaProperty TaskTypeDescription
        
        ///<summary>
        /// There are no comments for TaskTypeDescription in the schema.
        ///</summary>
        public String TaskTypeDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderId
        
        ///<summary>
        /// There are no comments for OrderId in the schema.
        ///</summary>
        public Int32 OrderId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderNumber
        
        ///<summary>
        /// There are no comments for OrderNumber in the schema.
        ///</summary>
        public String OrderNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty AltReferenceNumber
        
        ///<summary>
        /// There are no comments for AltReferenceNumber in the schema.
        ///</summary>
        public String AltReferenceNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty ReferenceNumber
        
        ///<summary>
        /// There are no comments for ReferenceNumber in the schema.
        ///</summary>
        public String ReferenceNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderApplicationId
        
        ///<summary>
        /// There are no comments for OrderApplicationId in the schema.
        ///</summary>
        public Nullable<Int16> OrderApplicationId { get; set; }
        #endregion
    	#region Start PelmeviaProperty CreatedById
        
        ///<summary>
        /// There are no comments for CreatedById in the schema.
        ///</summary>
        public Nullable<Guid> CreatedById { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderAssignedUserId
        
        ///<summary>
        /// There are no comments for OrderAssignedUserId in the schema.
        ///</summary>
        public Nullable<Guid> OrderAssignedUserId { get; set; }
        #endregion
    	#region Start PelmeviaProperty DescriptionText
        
        ///<summary>
        /// There are no comments for DescriptionText in the schema.
        ///</summary>
        public String DescriptionText { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLocationId
        
        ///<summary>
        /// There are no comments for OrderLocationId in the schema.
        ///</summary>
        public Nullable<Int32> OrderLocationId { get; set; }
        #endregion
    	#region Start PelmeviaProperty ParentOrderScheduleId
        
        ///<summary>
        /// There are no comments for ParentOrderScheduleId in the schema.
        ///</summary>
        public Int32 ParentOrderScheduleId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineTaskId
        
        ///<summary>
        /// There are no comments for OrderLineTaskId in the schema.
        ///</summary>
        public Nullable<Int32> OrderLineTaskId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineTaskOperationOrder
        
        ///<summary>
        /// There are no comments for OrderLineTaskOperationOrder in the schema.
        ///</summary>
        public Nullable<Decimal> OrderLineTaskOperationOrder { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderTypeId
        
        ///<summary>
        /// There are no comments for OrderTypeId in the schema.
        ///</summary>
        public Int32 OrderTypeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderTypeText
        
        ///<summary>
        /// There are no comments for OrderTypeText in the schema.
        ///</summary>
        public String OrderTypeText { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderTypeTextLangLabel
        
        ///<summary>
        /// There are no comments for OrderTypeTextLangLabel in the schema.
        ///</summary>
        public String OrderTypeTextLangLabel { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderStatusId
        
        ///<summary>
        /// There are no comments for OrderStatusId in the schema.
        ///</summary>
        public Int32 OrderStatusId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderStatusText
        
        ///<summary>
        /// There are no comments for OrderStatusText in the schema.
        ///</summary>
        public String OrderStatusText { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderStatusLangLabel
        
        ///<summary>
        /// There are no comments for OrderStatusLangLabel in the schema.
        ///</summary>
        public String OrderStatusLangLabel { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderDatabaseRecordStatus
        
        ///<summary>
        /// There are no comments for OrderDatabaseRecordStatus in the schema.
        ///</summary>
        public Int16 OrderDatabaseRecordStatus { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderDatabaseRecordStatusDescLangLabel
        
        ///<summary>
        /// There are no comments for OrderDatabaseRecordStatusDescLangLabel in the schema.
        ///</summary>
        public String OrderDatabaseRecordStatusDescLangLabel { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderDatabaseRecordStatusDecription
        
        ///<summary>
        /// There are no comments for OrderDatabaseRecordStatusDecription in the schema.
        ///</summary>
        public String OrderDatabaseRecordStatusDecription { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineStatusId
        
        ///<summary>
        /// There are no comments for OrderLineStatusId in the schema.
        ///</summary>
        public Int32 OrderLineStatusId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineStatusText
        
        ///<summary>
        /// There are no comments for OrderLineStatusText in the schema.
        ///</summary>
        public String OrderLineStatusText { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderLineStatusLangLabel
        
        ///<summary>
        /// There are no comments for OrderLineStatusLangLabel in the schema.
        ///</summary>
        public String OrderLineStatusLangLabel { get; set; }
        #endregion
    	#region Start PelmeviaProperty WorkUnitAssignedUserEmail
        
        ///<summary>
        /// There are no comments for WorkUnitAssignedUserEmail in the schema.
        ///</summary>
        public String WorkUnitAssignedUserEmail { get; set; }
        #endregion
    	#region Start PelmeviaProperty WorkUnitAssignedUserFirstName
        
        ///<summary>
        /// There are no comments for WorkUnitAssignedUserFirstName in the schema.
        ///</summary>
        public String WorkUnitAssignedUserFirstName { get; set; }
        #endregion
    	#region Start PelmeviaProperty WorkUnitAssignedUserLastName
        
        ///<summary>
        /// There are no comments for WorkUnitAssignedUserLastName in the schema.
        ///</summary>
        public String WorkUnitAssignedUserLastName { get; set; }
        #endregion
    	#region Start PelmeviaProperty WorkUnitAssignedUserLogon
        
        ///<summary>
        /// There are no comments for WorkUnitAssignedUserLogon in the schema.
        ///</summary>
        public String WorkUnitAssignedUserLogon { get; set; }
        #endregion
    	#region Start PelmeviaProperty WorkUnitCompletedByUserEmail
        
        ///<summary>
        /// There are no comments for WorkUnitCompletedByUserEmail in the schema.
        ///</summary>
        public String WorkUnitCompletedByUserEmail { get; set; }
        #endregion
    	#region Start PelmeviaProperty WorkUnitCompletedByUserFirstName
        
        ///<summary>
        /// There are no comments for WorkUnitCompletedByUserFirstName in the schema.
        ///</summary>
        public String WorkUnitCompletedByUserFirstName { get; set; }
        #endregion
    	#region Start PelmeviaProperty WorkUnitCompletedByUserLastName
        
        ///<summary>
        /// There are no comments for WorkUnitCompletedByUserLastName in the schema.
        ///</summary>
        public String WorkUnitCompletedByUserLastName { get; set; }
        #endregion
    	#region Start PelmeviaProperty WorkUnitCompletedByUserLogon
        
        ///<summary>
        /// There are no comments for WorkUnitCompletedByUserLogon in the schema.
        ///</summary>
        public String WorkUnitCompletedByUserLogon { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleId
        
        ///<summary>
        /// There are no comments for OrderScheduleId in the schema.
        ///</summary>
        public Nullable<Int32> OrderScheduleId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleReportFormat
        
        ///<summary>
        /// There are no comments for OrderScheduleReportFormat in the schema.
        ///</summary>
        public Nullable<Int16> OrderScheduleReportFormat { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleOccursType
        
        ///<summary>
        /// There are no comments for OrderScheduleOccursType in the schema.
        ///</summary>
        public Nullable<Int32> OrderScheduleOccursType { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleOccursEvery
        
        ///<summary>
        /// There are no comments for OrderScheduleOccursEvery in the schema.
        ///</summary>
        public Nullable<Int32> OrderScheduleOccursEvery { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleDaysOfWeek
        
        ///<summary>
        /// There are no comments for OrderScheduleDaysOfWeek in the schema.
        ///</summary>
        public String OrderScheduleDaysOfWeek { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleDayOfMonth
        
        ///<summary>
        /// There are no comments for OrderScheduleDayOfMonth in the schema.
        ///</summary>
        public Nullable<Int32> OrderScheduleDayOfMonth { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleMonthlyType
        
        ///<summary>
        /// There are no comments for OrderScheduleMonthlyType in the schema.
        ///</summary>
        public Nullable<Int32> OrderScheduleMonthlyType { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleCronExpression
        
        ///<summary>
        /// There are no comments for OrderScheduleCronExpression in the schema.
        ///</summary>
        public String OrderScheduleCronExpression { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleEmailEnable
        
        ///<summary>
        /// There are no comments for OrderScheduleEmailEnable in the schema.
        ///</summary>
        public Nullable<Boolean> OrderScheduleEmailEnable { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleWebEnable
        
        ///<summary>
        /// There are no comments for OrderScheduleWebEnable in the schema.
        ///</summary>
        public Nullable<Boolean> OrderScheduleWebEnable { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleNotifyAssignee
        
        ///<summary>
        /// There are no comments for OrderScheduleNotifyAssignee in the schema.
        ///</summary>
        public Nullable<Boolean> OrderScheduleNotifyAssignee { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleNotifyAssigneeManager
        
        ///<summary>
        /// There are no comments for OrderScheduleNotifyAssigneeManager in the schema.
        ///</summary>
        public Nullable<Boolean> OrderScheduleNotifyAssigneeManager { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleRecordStatus
        
        ///<summary>
        /// There are no comments for OrderScheduleRecordStatus in the schema.
        ///</summary>
        public Nullable<Int16> OrderScheduleRecordStatus { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderSubtypeId
        
        ///<summary>
        /// There are no comments for OrderSubtypeId in the schema.
        ///</summary>
        public Int32 OrderSubtypeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderSubtypeDescription
        
        ///<summary>
        /// There are no comments for OrderSubtypeDescription in the schema.
        ///</summary>
        public String OrderSubtypeDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty OrderSubtype
        
        ///<summary>
        /// There are no comments for OrderSubtype in the schema.
        ///</summary>
        public String OrderSubtype { get; set; }
        #endregion
    	#region Start PelmeviaProperty ContainerSerialNumber
        
        ///<summary>
        /// There are no comments for ContainerSerialNumber in the schema.
        ///</summary>
        public String ContainerSerialNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty ContainerTag
        
        ///<summary>
        /// There are no comments for ContainerTag in the schema.
        ///</summary>
        public String ContainerTag { get; set; }
        #endregion
    	#region Start PelmeviaProperty ContainerAssetTypeId
        
        ///<summary>
        /// There are no comments for ContainerAssetTypeId in the schema.
        ///</summary>
        public Nullable<Int32> ContainerAssetTypeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty ContainerAssetDescription
        
        ///<summary>
        /// There are no comments for ContainerAssetDescription in the schema.
        ///</summary>
        public String ContainerAssetDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty ContainerSiteId
        
        ///<summary>
        /// There are no comments for ContainerSiteId in the schema.
        ///</summary>
        public Nullable<Int32> ContainerSiteId { get; set; }
        #endregion
    	#region Start PelmeviaApplicationIdProperties
    	/// <summary>
    	/// Starts at 0, which SetApplicationId reads as "no owning application yet".
    	/// </summary>
    	private Int16 _fldApplicationId = 0;
    	/// <summary>
    	/// Casts the stored Int16 to WtApplicationId. The cast succeeds for any number, whether or
    	/// not the enumeration names it.
    	/// </summary>
    	public virtual WtApplicationId GetApplicationId()
        {
            // Returns the 0 enumeration value until an owner has been recorded.
            return (WtApplicationId)ApplicationId;
        }
    	/// <summary>
    	/// Records the owning application only once. Later non-zero values are ignored while an
    	/// owner is already present.
    	/// </summary>
    	public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Passing 0 never clears an owner, and a non-zero stored value is never overwritten
            // here. Only the raw property setter below can change an existing owner.
            if (newValue != 0 && ApplicationId == 0) ApplicationId = (Int16)newValue;
        }
    	#region Start PelmeviaProperty ApplicationId
        
        ///<summary>
        /// This is an enumeration value indicating the application.
        ///</summary>
        public Int16 ApplicationId
        {
            // Raw Int16 read; 0 means unassigned.
            get { return _fldApplicationId; }
            // Unconditional write with no write-once guard, used when the value must be taken
            // exactly as given.
            set { _fldApplicationId = value; }
        }
        #endregion
    	#endregion
    	#region Start PelmeviaProperty DateDue
        /// <summary>
        /// Null or Utc only; the setter below is the only writer.
        /// </summary>
        private DateTime? _fldDateDue;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? DateDue
        {
            // Returns the normalized due date. Compare it against UTC times.
            get { return _fldDateDue; }
            // Null stays null, Unspecified becomes Utc with the same clock reading, and Local is
            // converted. A due time of 17:00 local at UTC+1 is stored as 16:00 UTC.
            set { _fldDateDue = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty OrderLineTaskTimeStarted
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldOrderLineTaskTimeStarted;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? OrderLineTaskTimeStarted
        {
            // Returns the UTC start time without conversion.
            get { return _fldOrderLineTaskTimeStarted; }
            // Same normalization as the other timestamps, so the difference between start and
            // completion is not thrown off by mixed kinds.
            set { _fldOrderLineTaskTimeStarted = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty OrderLineTaskCompletionDate
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldOrderLineTaskCompletionDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? OrderLineTaskCompletionDate
        {
            // Plain read of the UTC value. Nothing here checks this against
            // OrderLineTaskCompleted.
            get { return _fldOrderLineTaskCompletionDate; }
            // Null is kept. Unspecified is assumed to be UTC. Local is shifted by the machine's
            // offset at that moment.
            set { _fldOrderLineTaskCompletionDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty OrderLineTaskDueDate
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldOrderLineTaskDueDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? OrderLineTaskDueDate
        {
            // Returns the stored UTC value.
            get { return _fldOrderLineTaskDueDate; }
            // Normalized on write like DateDue, so the two can be compared directly.
            set { _fldOrderLineTaskDueDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty CreateDate
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldCreateDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? CreateDate
        {
            // Plain read; no conversion.
            get { return _fldCreateDate; }
            // An unspecified value is relabelled, not shifted. A value that was really local but
            // arrived unmarked is therefore stored off by the local offset.
            set { _fldCreateDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty OrderCreateDate
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldOrderCreateDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? OrderCreateDate
        {
            // Returns the UTC creation time of the order.
            get { return _fldOrderCreateDate; }
            // Same normalization as CreateDate: null kept, Unspecified marked Utc, Local
            // converted.
            set { _fldOrderCreateDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty DateComplete
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldDateComplete;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? DateComplete
        {
            // Returns the stored completion time in UTC.
            get { return _fldDateComplete; }
            // Null stays null, and other values are normalized as above. Because Local input is
            // converted, a completion at 23:30 local at UTC−4 is stored as 03:30 UTC on the next
            // day.
            set { _fldDateComplete = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty DateStarted
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldDateStarted;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? DateStarted
        {
            // Plain read of the UTC value.
            get { return _fldDateStarted; }
            // Normalized like DateComplete, so DateComplete minus DateStarted gives the elapsed
            // span directly. No ordering between the two is enforced.
            set { _fldDateStarted = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleTimeRun
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldOrderScheduleTimeRun;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? OrderScheduleTimeRun
        {
            // Returns the UTC time of the schedule run.
            get { return _fldOrderScheduleTimeRun; }
            // Null is preserved. Unspecified is marked Utc without shifting. Local is converted
            // using the host's offset, which can differ across daylight-saving changes.
            set { _fldOrderScheduleTimeRun = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleStartDate
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldOrderScheduleStartDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? OrderScheduleStartDate
        {
            // Plain read; no conversion.
            get { return _fldOrderScheduleStartDate; }
            // A schedule start given in local time is converted to UTC here, so any later
            // calculation from it works in UTC, not in the user's zone.
            set { _fldOrderScheduleStartDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleTimeLastOccurs
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldOrderScheduleTimeLastOccurs;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? OrderScheduleTimeLastOccurs
        {
            // Returns the stored UTC value.
            get { return _fldOrderScheduleTimeLastOccurs; }
            // Same normalization as OrderScheduleTimeNextOccurs, so the last and next occurrence
            // can be compared directly.
            set { _fldOrderScheduleTimeLastOccurs = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty OrderScheduleTimeNextOccurs
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldOrderScheduleTimeNextOccurs;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? OrderScheduleTimeNextOccurs
        {
            // Returns the next occurrence in UTC. Compare it with DateTime.UtcNow.
            get { return _fldOrderScheduleTimeNextOccurs; }
            // Null stays null, Unspecified becomes Utc with the same clock reading, and Local is
            // converted. Mixing local and UTC inputs across these schedule fields therefore still
            // yields comparable stored values.
            set { _fldOrderScheduleTimeNextOccurs = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    }
}
