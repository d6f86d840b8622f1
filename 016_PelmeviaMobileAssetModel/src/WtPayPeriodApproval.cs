/*
 * Holds one approval record for a pay-period employee entry. It tracks whether employee and
 * manager approval are required, when each was requested and given, who approved or rejected it,
 * and record bookkeeping fields. Every date setter normalizes its value to DateTimeKind.Utc, so
 * callers may pass local or unspecified times. The application id is kept as a short and exposed
 * through GetApplicationId and SetApplicationId. Id forwards to PayPeriodApprovalId, and the
 * virtual properties at the end link to three users and the owning WtPayPeriodEmployee.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPayPeriodApproval : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Casts the stored short straight to the enum with no range check, so a short that matches
        /// no WtApplicationId member comes back as an unnamed enum value.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// Assigns only once: the value is taken when it is not None and the stored id is still
        /// None. E.g. with the stored id at None, passing a non-None value A stores A; a later call
        /// with B leaves A in place. Passing None never changes anything. Writing ApplicationId
        /// directly bypasses this guard.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == (short)WtApplicationId.None) ApplicationId = (short)newValue;
        }
        /// <summary>
        /// Generic key accessor over PayPeriodApprovalId, so reads and writes go to the same value.
        /// XmlIgnore keeps XML serialization from writing the key twice.
        /// </summary>
        [XmlIgnore]
        public virtual int Id { get { return PayPeriodApprovalId; } set { PayPeriodApprovalId = value; } }
        public int PayPeriodApprovalId { get; set; }
        public int PayPeriodEmployeeId { get; set; }
        public bool EmployeeApprovalRequiredFl { get; set; }
        public bool ManagerApprovalRequiredFl { get; set; }
        private DateTime? _fldEmployeeApprovalRequestedDt = null;
        /// <summary>
        /// Unspecified times are relabeled as UTC without shifting the clock value, Local times are
        /// converted with ToUniversalTime, UTC times pass through, and null stays null. E.g. 08:00
        /// Unspecified is stored as 08:00 Utc, while 08:00 Local on a machine at UTC+2 is stored as
        /// 06:00 Utc.
        /// </summary>
        public DateTime? EmployeeApprovalRequestedDt { get { return _fldEmployeeApprovalRequestedDt; } set { _fldEmployeeApprovalRequestedDt = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        private DateTime? _fldEmployeeApprovedDt = null;
        public DateTime? EmployeeApprovedDt { get { return _fldEmployeeApprovedDt; } set { _fldEmployeeApprovedDt = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public Guid? EmployeeApprovedByUserId { get; set; }
        private DateTime? _fldMananagerApprovalRequestedDt = null;
        public DateTime? MananagerApprovalRequestedDt { get { return _fldMananagerApprovalRequestedDt; } set { _fldMananagerApprovalRequestedDt = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        private DateTime? _fldManagerApprovedDt = null;
        public DateTime? ManagerApprovedDt { get { return _fldManagerApprovedDt; } set { _fldManagerApprovedDt = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public Guid? ManagerApprovedByUserId { get; set; }
        private DateTime? _fldRejectedDate = null;
        public DateTime? RejectedDate { get { return _fldRejectedDate; } set { _fldRejectedDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public string RejectedReason { get; set; }
        public Guid? RejectedByUserId { get; set; }
        private DateTime _fldRecordCreateDt;
        /// <summary>
        /// Non-nullable, and the backing field is not run through this setter until assigned. An
        /// unset record therefore reads as DateTime.MinValue with Kind Unspecified, not Utc.
        /// </summary>
        public DateTime RecordCreateDt { get { return _fldRecordCreateDt; } set { _fldRecordCreateDt = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        private DateTime _fldRecordLastUpdatedDt;
        public DateTime RecordLastUpdatedDt { get { return _fldRecordLastUpdatedDt; } set { _fldRecordLastUpdatedDt = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        private DateTime? _fldRecordInactiveDt = null;
        public DateTime? RecordInactiveDt { get { return _fldRecordInactiveDt; } set { _fldRecordInactiveDt = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public short RecordStatus { get; set; }
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// Starts at None so that SetApplicationId can accept its first real value.
        /// </summary>
        short _fldApplicationId = (short)WtApplicationId.None;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        /// <summary>
        /// User, User1 and User2 are three separate references of the same WtUser type. Nothing in
        /// this class ties any of them to a particular ...UserId property.
        /// </summary>
        public virtual WtUser User { get; set; }
        public virtual WtUser User1 { get; set; }
        public virtual WtPayPeriodEmployee PayPeriodEmployee { get; set; }
        public virtual WtUser User2 { get; set; }
    }
}
