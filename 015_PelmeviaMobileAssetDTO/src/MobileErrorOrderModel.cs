/*
 * Holds one mobile order record together with the processing errors reported for it. The text
 * values come first, and the numeric ids for the same things come after them.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class MobileErrorOrderModel
    {
        public int MobileDataRecordId { get; set; }
        /// <summary>
        /// Starts empty rather than null, so errors can be added without a null check.
        /// </summary>
        public List<string> ProcessingErrors { get; set; } = new List<string>();

        public string OrderNumber { get; set; }
        public DateTime? DueDate { get; set; }
        public string AssetTag { get; set; }
        public string TaskName { get; set; }
        public string ConditionDescription { get; set; }
        public bool Completed { get; set; }
        public decimal Cost { get; set; }
        public DateTime? CompleteDate { get; set; }
        public string CompletedBy { get; set; }
        public int TimeSpent { get; set; }
        public DateTime? TimeStartedUtc { get; set; }
        public bool UpdateSchedule { get; set; }
        public string UserFullName { get; set; }
        public string AssetNote { get; set; }
        public string TaskNote { get; set; }

        /// <summary>
        /// These ids sit beside the text fields above, such as AssetId with AssetTag, TaskId with
        /// TaskName and ConditionId with ConditionDescription. Nothing here keeps each pair in
        /// step.
        /// </summary>
        public int OrderId { get; set; }
        public int AssetId { get; set; }
        public int TaskId { get; set; }
        public string UserId { get; set; }
        public int ConditionId { get; set; }
        public int OrderTypeId { get; set; }
        /// <summary>
        /// Both custom field lists start empty, not null.
        /// </summary>
        public List<DcfValueModel> AssetCustomFields { get; set; } = new List<DcfValueModel>();
        public List<DcfValueModel> TaskCustomFields { get; set; } = new List<DcfValueModel>();
    }
}
