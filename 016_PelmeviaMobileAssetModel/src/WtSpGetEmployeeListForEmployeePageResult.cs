/*
 * Holds a flat set of values with no behavior except the UserLastLoginDate setter, which keeps
 * null and stores other values as Utc. Unset non-nullable properties read 0 or false.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetEmployeeListForEmployeePageResult
    {
        public int EmployeeId { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeNumber { get; set; }
        public string MiddleName { get; set; }
        public string EmployeeTitle { get; set; }
        public Nullable<int> ManagerId { get; set; }
        public Nullable<System.Guid> EmployeeUserId { get; set; }
        public int DepartmentId { get; set; }
        public Nullable<int> SiteId { get; set; }
        public string EmployeeEmail { get; set; }
        /// <summary>
        /// Plain bool here, so an unset value reads false, whereas the clock page holder makes it
        /// nullable.
        /// </summary>
        public bool NeedsApplicationAccess { get; set; }
        public string Status { get; set; }
        private System.Nullable<System.DateTime> _fldUserLastLoginDate;
        /// <summary>
        /// Unspecified values gain the Utc kind unchanged, and Local ones are shifted to UTC.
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
        /// <summary>
        /// Raw byte array that reads null when unset; this holder does no encoding or size check.
        /// </summary>
        public byte[] DefaultImageByteArray { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset level reads 0; the id-list holders use Nullable&lt;int&gt;
        /// Level instead.
        /// </summary>
        public int Level { get; set; }
    }
}
