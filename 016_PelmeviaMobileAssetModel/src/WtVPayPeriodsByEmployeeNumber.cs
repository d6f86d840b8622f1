/*
 * Holds one row that joins an employee's details and department with a pay period's first and last
 * day, minute total, error text, and approval or rejection state. Properties are plain get/set
 * except ApplicationId and five dates. The date setters store each value with Kind Utc and treat
 * Unspecified input as already UTC. GetApplicationId and SetApplicationId work through
 * ApplicationId; SetApplicationId writes only while the stored value equals WtApplicationId.None.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    using ApiModel;
    [DebuggerDisplay("EmployeeId={EmployeeId}, EmployeeFirstName={EmployeeFirstName}, EmployeeLastName={EmployeeLastName}, EmployeeNumber={EmployeeNumber}, EmployeeMiddleName={EmployeeMiddleName}, EmployeeTitle={EmployeeTitle}, ManagerId={ManagerId}, EmployeeUserId={EmployeeUserId}, DepartmentId={DepartmentId}, SiteId={SiteId}, ApplicationId={ApplicationId}, EmployeeEmail={EmployeeEmail}, Status={Status}, DepartmentCode={DepartmentCode}, DepartmentName={DepartmentName}, PayPeriodEmployeeId={PayPeriodEmployeeId}, RawMinutes={RawMinutes}, PayPeriodId={PayPeriodId}, FirstDay={FirstDay}, HasError={HasError}, ErrorList={ErrorList}, EmployeeApprovedDt={EmployeeApprovedDt}, EmployeeApprovalRequiredFl={EmployeeApprovalRequiredFl}, ManagerApprovedDt={ManagerApprovedDt}, ManagerApprovalRequiredFl={ManagerApprovalRequiredFl}, RejectedDate={RejectedDate}, RejectedReason={RejectedReason}, LastDay={LastDay}, HasOutsideGeofence={HasOutsideGeofence}")]
    public class WtVPayPeriodsByEmployeeNumber : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// A non-nullable short starting at 0, so unlike the Int16? in WtVOrderShipmentAssociation
        /// it can never be null.
        /// </summary>
        private short _fldApplicationId = 0;
        
        private DateTime? _fldFirstDay, _fldEmployeeApprovedDt, _fldManagerApprovedDt, _fldRejectedDate, _fldLastDay;
        
        public Int32 EmployeeId { get; set; }
        
        public string EmployeeFirstName { get; set; }
        
        public string EmployeeLastName { get; set; }
        
        public string EmployeeNumber { get; set; }
        
        public string EmployeeMiddleName { get; set; }
        
        public string EmployeeTitle { get; set; }
        
        public Int32? ManagerId { get; set; }
        
        public Guid? EmployeeUserId { get; set; }
        
        public Int32 DepartmentId { get; set; }
        
        public Int32? SiteId { get; set; }
        
        public short ApplicationId {
            get => _fldApplicationId;
            set => _fldApplicationId = value;
        }
        
        public string EmployeeEmail { get; set; }
        
        public string Status { get; set; }
        
        public string DepartmentCode { get; set; }
        
        public string DepartmentName { get; set; }
        
        public Int32? PayPeriodEmployeeId { get; set; }
        
        /// <summary>
        /// A nullable count of minutes with no conversion here. Example: 450 stays 450 and becomes
        /// 7.5 hours only if a caller divides by 60.
        /// </summary>
        public Int32? RawMinutes { get; set; }
        
        public Int32? PayPeriodId { get; set; }
        
        public DateTime? FirstDay {
            get => _fldFirstDay;
            // Null stays null. An Unspecified midnight FirstDay stays midnight Utc, whereas a
            // Local midnight at UTC+1 becomes 23:00 Utc on the previous day.
            set => _fldFirstDay = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        /// <summary>
        /// HasError is a string, not a Boolean, so callers compare text. ErrorList is another
        /// string that nothing here parses.
        /// </summary>
        public string HasError { get; set; }
        
        public string ErrorList { get; set; }
        
        public DateTime? EmployeeApprovedDt {
            get => _fldEmployeeApprovedDt;
            set => _fldEmployeeApprovedDt = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        public Boolean? EmployeeApprovalRequiredFl { get; set; }
        
        public DateTime? ManagerApprovedDt {
            get => _fldManagerApprovedDt;
            set => _fldManagerApprovedDt = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        /// <summary>
        /// Non-nullable, so it reads false until set. EmployeeApprovalRequiredFl, by contrast, is
        /// Boolean? and reads null.
        /// </summary>
        public Boolean ManagerApprovalRequiredFl { get; set; }
        
        public DateTime? RejectedDate {
            get => _fldRejectedDate;
            set => _fldRejectedDate = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        public string RejectedReason { get; set; }
        
        public DateTime? LastDay {
            get => _fldLastDay;
            set => _fldLastDay = value is null ? null : (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
        }
        
        public Boolean? HasOutsideGeofence { get; set; }
        
        #region WtBusinessWorksApi
        /// <summary>
        /// Casts the stored short straight to the enum with no null handling, since the field
        /// cannot be null.
        /// </summary>
        public virtual WtApplicationId GetApplicationId() => (WtApplicationId) ApplicationId;
        
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Writes only when newValue is not None and the stored value equals
            // (short)WtApplicationId.None. Once any other value is stored, later calls leave it in
            // place.
            if (newValue != WtApplicationId.None && ApplicationId == (short) WtApplicationId.None)
                ApplicationId = (Int16) newValue;
        }
        #endregion WtBusinessWorksApi
    }
}
