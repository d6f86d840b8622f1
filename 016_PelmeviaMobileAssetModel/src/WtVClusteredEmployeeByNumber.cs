/*
 * Flat employee record holding the same person, manager, department, site, role, status and logon
 * fields as the last-name variant. The interface pair GetApplicationId and SetApplicationId shares
 * one short field with the ApplicationId property. Login dates are kept as UTC.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredEmployeeByNumber : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private DateTime? _fldUserLastLoginDate;
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// Guarded write: it does nothing if newValue is WtApplicationId.None or an id is already
        /// stored. From 0, SetApplicationId(A) stores A, and SetApplicationId(B) afterwards keeps
        /// A. A direct assignment to ApplicationId bypasses the check.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && ApplicationId == 0) ApplicationId = (short)(int)newValue; }
        
        public int EmployeeId { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeMiddleName { get; set; }
        public string EmployeeTitle { get; set; }
        public int? ManagerId { get; set; }
        public Guid? EmployeeUserId { get; set; }
        public int DepartmentId { get; set; }
        public int? SiteId { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public string EmployeeEmail { get; set; }
        public bool? ApplicationAccessFl { get; set; }
        public bool? EmpHourly { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// An Unspecified value keeps its clock time and is marked UTC. A Local value is converted,
        /// so 18:00 Local at UTC-4 becomes 22:00 UTC. Null passes through unchanged.
        /// </summary>
        public DateTime? UserLastLoginDate
        {
            get { return _fldUserLastLoginDate; }
            set { _fldUserLastLoginDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public string UserLogon { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string SiteName { get; set; }
        public string RoleName { get; set; }
        public int RoleId { get; set; }
        public string UserRecordStatusDescription { get; set; }
        public string StName { get; set; }
        public string OvertimeRulesName { get; set; }


        public WtVClusteredEmployeeByNumber() {}
    }
}
