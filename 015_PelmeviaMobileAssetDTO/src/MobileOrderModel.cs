/*
 * Carries one order on the mobile side: the order, asset and task ids, due and completion details,
 * time spent, notes, custom field values and the mobile record id.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class MobileOrderModel
    {
        public int OrderId { get; set; }
        public int OrderTypeId { get; set; }
        public int AssetId { get; set; }
        public int TaskId { get; set; }
        public DateTime? DueDate { get; set; }
        public bool IsOrderComplete { get; set; }
        public decimal TaskDuration { get; set; }
        public decimal Cost { get; set; }
        public int? AssignedEmployeeId { get; set; }
        public string AssignedUserId { get; set; }
        public int? ConditionId { get; set; }
        public DateTime? CompletionDate { get; set; }
        public string CompletedBy { get; set; }
        public bool UpdateSchedule { get; set; }
        public int TimeSpent { get; set; }
        public DateTime? TimeStartedUtc { get; set; }
        public string AssetNote { get; set; }
        public string TaskNote { get; set; }
        /// <summary>
        /// Neither custom field list is initialized, so both stay null until set, unlike the lists
        /// in MobileErrorOrderModel.
        /// </summary>
        public List<DcfValueModel> AssetCustomFieldValues { get; set; }
        public List<DcfValueModel> TaskCustomFieldValues { get; set; }
        /// <summary>
        /// Nullable here, while the error models hold this id as a plain int.
        /// </summary>
        public int? MobileDataXmlRecordId { get; set; }
    }

}
