using System;
using ApiDirectToStorefront;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedTimeCardSubmittedInfoResult
    {
        public int PayPeriodApprovalId { get; set; }

        /// <summary>
        /// FirstDay and LastDay are non-nullable. Until they are set they hold DateTime.MinValue
        /// with Kind Unspecified, because only the setter normalizes.
        /// </summary>
        private DateTime _fldFirstDay;
        /// <summary>
        /// Relabelling instead of converting matters at day boundaries. An Unspecified midnight
        /// stays midnight Utc, but a Local midnight at UTC+2 is stored as 22:00 Utc on the previous
        /// day.
        /// </summary>
        public DateTime FirstDay { get { return _fldFirstDay; } set { _fldFirstDay = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } }

        private DateTime _fldLastDay;
        public DateTime LastDay { get { return _fldLastDay; } set { _fldLastDay = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } }

        public int EmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeEmail { get; set; }
        public string EmployeeFullName { get; set; }
        public string ManagerEmail { get; set; }
        public string ManagerFullName { get; set; }
        public string ManagerNumber { get; set; }
        public string SiteName { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public bool EmployeeApprovalRequiredFl { get; set; }
        public bool ManagerApprovalRequiredFl { get; set; }

        private DateTime? _fldCreatedDate;
        public DateTime? CreatedDate { get { return _fldCreatedDate; } set { _fldCreatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        private DateTime? _fldEmployeeApprovedDt;
        /// <summary>
        /// Null stays null. Any other value follows the same UTC rule as FirstDay.
        /// </summary>
        public DateTime? EmployeeApprovedDt { get { return _fldEmployeeApprovedDt; } set { _fldEmployeeApprovedDt = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        private DateTime? _fldRecordLastUpdatedDt;
        public DateTime? RecordLastUpdatedDt { get { return _fldRecordLastUpdatedDt; } set { _fldRecordLastUpdatedDt = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }
    }
}
