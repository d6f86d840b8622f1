/*
 * Holds a flat set of values with no behavior. The only logic is the UserLastLoginDate setter,
 * which keeps null and otherwise stores the value with DateTimeKind.Utc. Non-nullable properties
 * such as EmployeeId, DepartmentId, UserRoleId and AssignedToClock read 0 or false when never set.
 * A reader cannot tell that default from a real zero or false.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetEmployeeListForClockPageResult
    {
        public int EmployeeId { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeNumber { get; set; }
        public string ClockUserId { get; set; }
        public string MiddleName { get; set; }
        public string EmployeeTitle { get; set; }
        public Nullable<int> ManagerId { get; set; }
        /// <summary>
        /// Nullable Guid, so a missing value reads null rather than Guid.Empty.
        /// </summary>
        public Nullable<System.Guid> EmployeeUserId { get; set; }
        public int DepartmentId { get; set; }
        public Nullable<int> SiteId { get; set; }
        public string EmployeeEmail { get; set; }
        /// <summary>
        /// Nullable here, unlike the bool of the same name in the employee and role page holders,
        /// so readers must handle null.
        /// </summary>
        public Nullable<bool> NeedsApplicationAccess { get; set; }
        public string Status { get; set; }
        private System.Nullable<System.DateTime> _fldUserLastLoginDate;
        /// <summary>
        /// Unspecified values are relabelled Utc with no shift, and Local values are converted
        /// through the machine's time zone.
        /// </summary>
        public System.Nullable<System.DateTime> UserLastLoginDate { get { return _fldUserLastLoginDate; } set { _fldUserLastLoginDate = value.HasValue ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        public string UserName { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string SiteName { get; set; }
        public string RoleName { get; set; }
        public int UserRoleId { get; set; }
        public string UserRecordStatusDescription { get; set; }
        public string ManagerFullName { get; set; }
        public string EmployeeReportsTo { get; set; }
        public string SN { get; set; }
        public bool AssignedToClock { get; set; }
        public string AssignmentStatus { get; set; }
    }
}
