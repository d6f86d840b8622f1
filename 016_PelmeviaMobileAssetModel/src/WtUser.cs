/*
 * Holds one user's record: identity, logon, names, contact details, role and department keys, a
 * nullable UserType bit field read by the four Is… checks, five timestamps normalized to UTC as
 * they are set, and navigation collections to related records. The constructor gives every
 * collection an empty HashSet, so callers can add to any of them straight away. SetApplicationId
 * changes ApplicationId only while it still equals None. The ApplicationId setter itself writes
 * without that check. GetApplicationId casts the stored short back to the enum.
 */
using Pelmevia.Common.Interface;
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.Model
{
    public class WtUser : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// True only when the bits 1, 2 and 4 (mask 7) are all set, so a true result also means
        /// IsAdminUser and IsServiceUser are true. For example, UserType 7 or 15 passes, while 3
        /// fails because the 4 bit is clear. A null UserType counts as 0.
        /// </summary>
        public virtual bool IsPelmeviaServiceUser()
        {
            return ((UserType ?? 0) & 7) == 7; //can be both admin user and service user
        }
        /// <summary>
        /// Tests only the 1 bit, ignoring the others. Null counts as 0, so a user with no type is
        /// never admin. For example, 5 passes and 6 does not.
        /// </summary>
        public virtual bool IsAdminUser()
        {
            return ((UserType ?? 0) & 1) == 1;
        }
        /// <summary>
        /// Exact complement of IsAdminUser: true whenever the 1 bit is clear, whatever the other
        /// bits are. This includes a null UserType, so values such as 2 or 4 count as normal
        /// licensed.
        /// </summary>
        public virtual bool IsNormalLicensedUser()
        {
            return ((UserType ?? 0) & 1) == 0;
        }
        /// <summary>
        /// Tests only the 2 bit, independent of the admin bit, so 2, 3 and 7 all pass.
        /// </summary>
        public virtual bool IsServiceUser()
        {
            return ((UserType ?? 0) & 2) == 2;
        }
        #region IPelmeviaApplicationId Members

        /// <summary>
        /// Backing store for ApplicationId. It starts at 0 and is written both by the ApplicationId
        /// setter and by SetApplicationId.
        /// </summary>
        private short _fldApplicationId = 0;

        /// <summary>
        /// A plain cast of the stored short. A number with no named enum member still comes back as
        /// that enum value, unchecked.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// Acts as a write-once guard: a None argument is ignored, and a stored value other than
        /// None is never overwritten. For example, starting from None, calling with A and then B
        /// leaves A.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == (short)WtApplicationId.None)
                ApplicationId = (short)newValue;
        }
        #endregion

        /// <summary>
        /// Backing fields for the date properties below. Their setters store only null or a value
        /// whose Kind is Utc.
        /// </summary>
        private DateTime? _fldUserLastLoginDate;
        private DateTime? _fldUserCreatedDate;
        private DateTime? _fldUserTokenCreatedDate;
        private DateTime? _fldUserTokenExpiresDate;
        private DateTime? _fldUserLastUpdatedDate;

        /// <summary>
        /// Collections start empty rather than null, so related records can be added right after
        /// construction. Department, Employee and Role are not set here and stay null.
        /// </summary>
        public WtUser()
        {
            AssetTransaction = new HashSet<WtAssetTransaction>();
            Attachments = new HashSet<WtAttachment>();
            CustomViewUser = new HashSet<WtCustomViewUser>();
            FundingAsset = new HashSet<WtFundingAsset>();
            Notes = new HashSet<WtNote>();
            NotificationUser = new HashSet<WtNotificationUser>();
            Orders = new HashSet<WtOrder>();
            OrderLineTask = new HashSet<WtOrderLineTask>();
            PayPeriodApproval = new HashSet<WtPayPeriodApproval>();
            PayPeriodApproval1 = new HashSet<WtPayPeriodApproval>();
            PayPeriodApproval2 = new HashSet<WtPayPeriodApproval>();
            TimecardApproval = new HashSet<WtTimecardApproval>();
            TimecardApproval1 = new HashSet<WtTimecardApproval>();
            TimecardApproval2 = new HashSet<WtTimecardApproval>();
            UserNewsFeed = new HashSet<WtUserNewsFeed>();
            UserOptionUser = new HashSet<WtUserOptionUser>();
        }

        public System.Guid UserId { get; set; }
        public short ApplicationId
        {
            get => _fldApplicationId;
            set => _fldApplicationId = value;
        }
        public int RoleId { get; set; }
        public string UserLogon { get; set; }
        public string UserMobilePassword { get; set; }
        public string UserLastName { get; set; }
        public string UserFirstName { get; set; }
        public string UserTitle { get; set; }
        public int? DepartmentId { get; set; }
        public int? UserManagerId { get; set; }
        /// <summary>
        /// A bit field read by the Is… methods above: the 1 bit by IsAdminUser and
        /// IsNormalLicensedUser, the 2 bit by IsServiceUser, and all of 7 by IsPelmeviaServiceUser.
        /// A null value behaves like 0 in every check.
        /// </summary>
        public short? UserType { get; set; }
        public string UserEmail { get; set; }
        public byte[] UserPhoto { get; set; }
        public bool? UserIsApiUser { get; set; }
        /// <summary>
        /// Normalizes to UTC on write. An Unspecified value is relabelled Utc with its clock time
        /// unchanged, a Local value is converted with ToUniversalTime, and Utc and null pass
        /// through. For example, Local 10:00 on a machine at UTC+2 is stored as 08:00 Utc, while
        /// Unspecified 10:00 is stored as 10:00 Utc.
        /// </summary>
        public DateTime? UserLastLoginDate
        {
            get => _fldUserLastLoginDate;
            set => _fldUserLastLoginDate = value.HasValue
                                           ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                           : (DateTime?)null;
        }
        public Guid? UserCreatedBy { get; set; }
        /// <summary>
        /// Follows the same UTC rule as UserLastLoginDate, so reading it back never yields a Local
        /// or Unspecified Kind.
        /// </summary>
        public DateTime? UserCreatedDate {
            get => _fldUserCreatedDate;
            set => _fldUserCreatedDate = value.HasValue
                                           ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                           : (DateTime?)null;
        }
        /// <summary>
        /// Follows the same UTC rule, so when token created and expires dates are both set through
        /// these properties, comparing them compares two Utc values.
        /// </summary>
        public DateTime? UserTokenCreatedDate
        {
            get => _fldUserTokenCreatedDate;
            set => _fldUserTokenCreatedDate = value.HasValue
                                           ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                           : (DateTime?)null;
        }
        public DateTime? UserTokenExpiresDate
        {
            get => _fldUserTokenExpiresDate;
            set => _fldUserTokenExpiresDate = value.HasValue
                                           ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                           : (DateTime?)null;
        }
        public Guid? UserLastUpdatedBy { get; set; }
        /// <summary>
        /// Follows the same UTC rule as the other dates. UserLastUpdatedBy beside it is stored as
        /// given.
        /// </summary>
        public DateTime? UserLastUpdatedDate
        {
            get => _fldUserLastUpdatedDate;
            set => _fldUserLastUpdatedDate = value.HasValue
                                           ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) as DateTime?)
                                           : (DateTime?)null;
        }
        public short UserRecordStatus { get; set; }
        public byte[] UserRowVersion { get; set; }
        public string UserDodIdHash { get; set; }

        public virtual ICollection<WtAssetTransaction> AssetTransaction { get; set; }
        public virtual ICollection<WtAttachment> Attachments { get; set; }
        public virtual ICollection<WtCustomViewUser> CustomViewUser { get; set; }
        public virtual WtDepartment Department { get; set; }
        public virtual WtEmployee Employee { get; set; }
        public virtual ICollection<WtFundingAsset> FundingAsset { get; set; }
        public virtual ICollection<WtNote> Notes { get; set; }
        public virtual ICollection<WtNotificationUser> NotificationUser { get; set; }
        public virtual ICollection<WtOrder> Orders { get; set; }
        public virtual ICollection<WtOrderLineTask> OrderLineTask { get; set; }
        /// <summary>
        /// Three separate collections of the same element type. Adding to one does not add to the
        /// others, since each is its own HashSet.
        /// </summary>
        public virtual ICollection<WtPayPeriodApproval> PayPeriodApproval { get; set; }
        public virtual ICollection<WtPayPeriodApproval> PayPeriodApproval1 { get; set; }
        public virtual ICollection<WtPayPeriodApproval> PayPeriodApproval2 { get; set; }
        public virtual WtRole Role { get; set; }
        public virtual ICollection<WtTimecardApproval> TimecardApproval { get; set; }
        public virtual ICollection<WtTimecardApproval> TimecardApproval1 { get; set; }
        public virtual ICollection<WtTimecardApproval> TimecardApproval2 { get; set; }
        public virtual ICollection<WtUserNewsFeed> UserNewsFeed { get; set; }
        public virtual ICollection<WtUserOptionUser> UserOptionUser { get; set; }
    }
}
