/*
 * One asset on a work order: its tag, its tasks, its condition and custom fields. The constructor
 * starts both lists empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelmevia.MobileAsset.DTO
{
    public class WorkOrderAssetInfo
    {
        public string AssetTag { get; set; }

        public List<WorkOrderAssetTaskInfo> Tasks { get; set; }

        public string Condition { get; set; }

        public List<DcfValueInfo> CustomFields { get; set; }

        /// <summary>
        /// Tasks and CustomFields start empty, so callers can add to them without null checks.
        /// </summary>
        public WorkOrderAssetInfo()
        {
            this.Tasks = new List<WorkOrderAssetTaskInfo>();
            this.CustomFields = new List<DcfValueInfo>();
        }
    }
}
