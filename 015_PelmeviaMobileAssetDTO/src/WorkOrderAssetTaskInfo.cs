/*
 * One task on a work-order asset: assignee, optional cost, time and due date, a sort order, a
 * required flag and notes.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class WorkOrderAssetTaskInfo
    {
        public string TaskName { get; set; }

        public string AssigneeUserName { get; set; }

        public decimal? EstimatedCost { get; set; }

        public decimal? EstimatedTimeMinutes { get; set; }

        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Decimal rather than integer, so a value can fall between two existing orders.
        /// </summary>
        public decimal Order { get; set; }

        public bool IsRequired { get; set; }

        public string Notes { get; set; }
    }
}
