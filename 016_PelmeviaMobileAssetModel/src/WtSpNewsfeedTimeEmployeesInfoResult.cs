using System;
using ApiDirectToStorefront;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedTimeEmployeesInfoResult
    {
        public int EmployeeId { get; set; }

        /// <summary>
        /// Initialized to 0, the same as the short default, and read and written through unchanged.
        /// </summary>
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }

        public string EmployeeNumber { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeTitle { get; set; }
        /// <summary>
        /// DepartmentId is non-nullable and reads 0 when unset, while ManagerId is nullable and
        /// reads null.
        /// </summary>
        public int DepartmentId { get; set; }
        public int? ManagerId { get; set; }
        public string EmployeeEmail { get; set; }
        public Guid? EmployeeUserId { get; set; }
        public Guid? EmployeeCreatedBy { get; set; }

        private DateTime? _fldEmployeeCreatedDate;
        /// <summary>
        /// An Unspecified value is relabelled Utc with its clock reading kept. A Local 12:00 at
        /// UTC+5 is stored as 07:00 Utc.
        /// </summary>
        public DateTime? EmployeeCreatedDate { get { return _fldEmployeeCreatedDate; } set { _fldEmployeeCreatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public Guid? EmployeeLastUpdatedBy { get; set; }

        private DateTime? _fldEmployeeLastUpdatedDate;
        public DateTime? EmployeeLastUpdatedDate { get { return _fldEmployeeLastUpdatedDate; } set { _fldEmployeeLastUpdatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public short EmployeeRecordStatus { get; set; }
        public byte[] EmployeeRowVersion { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string UserLogon { get; set; }
        public string UserEmail { get; set; }
        public string UpdatedByUserFirstName { get; set; }
        public string UpdatedByUserLastName { get; set; }
        public string UpdatedByUserLogon { get; set; }
        public string UpdatedByUserEmail { get; set; }
    }
}
