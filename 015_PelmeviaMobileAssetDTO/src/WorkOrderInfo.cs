/*
 * Work order header: number, owner, due date, type, priority and its assets.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class WorkOrderInfo
    {
        public string WorkOrderNumber { get; set; }

        /// <summary>
        /// Unlike the lists in WorkOrderAssetInfo, this one has no constructor to create it, so it
        /// is null until assigned.
        /// </summary>
        public List<WorkOrderAssetInfo> Assets { get; set; }

        public string OwnerUserName { get; set; }

        public DateTime? DueDate { get; set; }

        public string Type { get; set; }

        public string Priority { get; set; }
    }
}
