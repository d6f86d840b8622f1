/*
 * Flat row describing one maintenance task on an asset, extending the work-order history result
 * with asset, location, task, order-line, user and cost columns. It carries no behaviour: nullable
 * members can hold a missing value, while non-nullable ones read as zero or false when never set.
 * The two custom-field lists start empty so callers can append to them without a null check.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class AssetMaintenanceHistoryQueryResult : WorkOrderHistoryTopLevelQueryResult
    {
        public int? OrderLocationId { set; get; }

        public int? ParentLocationId { set; get; }

        /// <summary>
        /// Int16 status codes, nullable here unlike AssetRecordStatus below.
        /// </summary>
        public Int16? OrderLineTaskStatus { get; set; }

        public Int16? TaskRecordStatus { set; get; }

        public Guid? AssignedUserId { set; get; }

        public Guid? CreatedById { set; get; }

        public Guid? OrderAssignedUserId { set; get; }

        /// <summary>
        /// Non-nullable, so an unset status reads as 0 rather than null.
        /// </summary>
        public Int16 AssetRecordStatus { set; get; }

        public string AssetDescription { set; get; }
        public string AssetModel { set; get; }
        public string AssetSerialNumber { set; get; }
        public string AssetTag { set; get; }
        public string ConditionDescLangLabel { set; get; }
        public int ConditionId { set; get; }
        public string ConditionDescription { set; get; }
        public string IntialCondition { set; get; }
        public string LocationCode { set; get; }
        public string LocationDescription { set; get; }
        public string LocationPrefix { set; get; }
        public string OrderLineDescription { set; get; }
        public string TaskDescription { set; get; }
        public string TaskInstruction { set; get; }
        public string TaskName { set; get; }
        public string TaskTypeDescription { set; get; }
        public string TaskTypeName { set; get; }
        public int LocationId { set; get; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0.
        /// </summary>
        public int AtlkContainerLocationId { set; get; }
        public int? SiteId { set; get; }
        public string SiteName { set; get; }
        public int TaskId { set; get; }
        public string ContainerTag { set; get; }
        public int ContainerId { set; get; }
        public int OrderLineId { set; get; }
        public int OrderLineTaskId { set; get; }
        public int AssetId { set; get; }
        public bool OrderLineTaskCompleted { set; get; }
        public Guid? OrderLineTaskCompletedByUserId { set; get; }
        public DateTime? OrderLineTaskCompletionDate { set; get; }
        public int OrderLineStatusId { set; get; }
        public string OrderLineStatusText { set; get; }
        public string OrderLineStatusLangLabel { set; get; }
        public string WorkUnitAssignedUserEmail { set; get; }
        public string WorkUnitAssignedUserFirstName { set; get; }
        public string WorkUnitAssignedUserLastName { set; get; }
        public string WorkUnitAssignedUserLogon { set; get; }
        public string WorkUnitCompletedByUserEmail { set; get; }
        public string WorkUnitCompletedByUserFirstName { set; get; }
        public string WorkUnitCompletedByUserLastName { set; get; }
        public string WorkUnitCompletedByUserLogon { set; get; }
        public string AssignedUserName { set; get; }
        public string CompletedUserName { set; get; }
        public string MaintenanceOrderType { set; get; }
        /// <summary>
        /// Held as text rather than a TimeSpan, so any arithmetic needs parsing first.
        /// </summary>
        public string Duration { set; get; }
        /// <summary>
        /// Nullable, so a missing estimate stays distinct from an estimate of zero; the same holds
        /// for the minutes below.
        /// </summary>
        public decimal? EstimatedCost { set; get; }
        public decimal? EstimatedTimeRequiredMinutes { set; get; }
        /// <summary>
        /// No initializer, so this list stays null until assigned, unlike the two custom-field
        /// lists.
        /// </summary>
        public List<string> UserNotesComments { set; get; }
        public decimal? OrderLineTaskOperationOrder { set; get; }
        /// <summary>
        /// Initialized per instance, so each row owns its own empty list.
        /// </summary>
        public List<DcfValueModel> TaskCustomFieldValues { get; set; } = new List<DcfValueModel>();
        public List<DcfValueModel> AssetCustomFieldValues { get; set; } = new List<DcfValueModel>();
    }
}
