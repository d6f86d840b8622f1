/*
 * Describes one change applied to many employees. EmployeeIds lists the targets, and each bool
 * Update flag is followed by the value it governs. The values are nullable or string, so a flag
 * can be set while its value is null.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class EmployeeMassUpdateModel
    {
        /// <summary>
        /// The list is created here, so a new instance never has a null EmployeeIds and ids can be
        /// added at once.
        /// </summary>
        public EmployeeMassUpdateModel()
        {
            EmployeeIds = new List<int>();
        }
        public List<int> EmployeeIds { get; set; }
        public bool UpdateDepartemnt { get; set; }
        public int? DepartmentId { get; set; }
        public bool UpdateManager { get; set; }
        public int? ManagerId { get; set; }
        public bool UpdateSite { get; set; }
        public int? SiteId { get; set; }
        public bool UpdateScheduleTemplate { get; set; }
        public int? ScheduleTemplateId { get; set; }
        public bool UpdateHomeTimeZone { get; set; }
        public string HomeTimeZone { get; set; }
        public bool UpdatePayrollRule { get; set; }
        public int? PayollRuleId { get; set; }
        public bool UpdateType { get; set; }
        public string Type { get; set; }
        public bool UpdateHourly { get; set; }
        public bool? Hourly { get; set; }
        public bool UpdateNonExempt { get; set; }
        public bool? NonExempt { get; set; }
    }
}
