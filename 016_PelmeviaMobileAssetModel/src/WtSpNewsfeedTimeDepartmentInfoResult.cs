using System;
using ApiDirectToStorefront;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedTimeDepartmentInfoResult
    {
        public int DepartmentId { get; set; }

        /// <summary>
        /// Starts at 0, equal to the short default. The property passes values through with no
        /// check.
        /// </summary>
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }

        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public Guid? DepartmentCreatedBy { get; set; }

        private DateTime? _fldDepartmentCreatedDate;
        /// <summary>
        /// Example: an Unspecified 07:45 is stored as 07:45 Utc. A Local 07:45 on a machine at
        /// UTC+1 is stored as 06:45 Utc.
        /// </summary>
        public DateTime? DepartmentCreatedDate { get { return _fldDepartmentCreatedDate; } set { _fldDepartmentCreatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public Guid? DepartmentLastUpdatedBy { get; set; }

        private DateTime? _fldDepartmentLastUpdateDate;
        public DateTime? DepartmentLastUpdateDate { get { return _fldDepartmentLastUpdateDate; } set { _fldDepartmentLastUpdateDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public short DepartmentRecordStatus { get; set; }
        /// <summary>
        /// Stores the array reference as given, not a copy.
        /// </summary>
        public byte[] DepartmentRowVersion { get; set; }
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
