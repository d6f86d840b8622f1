using System;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The persisted ORM model class for database object 'dbo.vUserPseudoCompositePrimaryKey'.
    /// </summary>
    public class WtVUserPseudoCompositePrimaryKey : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Zero means no application ID has been assigned. SetApplicationId writes only while the
        /// value is zero, so the first value other than Unknown wins and later calls are silently
        /// ignored.
        /// </summary>
        short _fldApplicationId = 0;
        /// <summary>
        /// This field, like the other date fields below, holds only null or a DateTime whose Kind
        /// is Utc, because each setter normalises before storing.
        /// </summary>
        System.Nullable<System.DateTime> _fldUserLastLoginDate;
        /// <summary>
        /// This field is kept in UTC by its setter.
        /// </summary>
        System.Nullable<System.DateTime> _fldUserCreatedDate;
        /// <summary>
        /// This field is kept in UTC by its setter.
        /// </summary>
        System.Nullable<System.DateTime> _fldUserTokenCreatedDate;
        /// <summary>
        /// This field is kept in UTC by its setter. Comparing it with a value in local time without
        /// converting first would be off by the local UTC offset.
        /// </summary>
        System.Nullable<System.DateTime> _fldUserTokenExpiresDate;
        /// <summary>
        /// This field is kept in UTC by its setter.
        /// </summary>
        System.Nullable<System.DateTime> _fldUserLastUpdatedDate;
        
        /// <summary>
        /// Return the currently assigned value for the corresponding property.
        /// IPelmeviaApplicationId interface method.
        /// </summary>
        /// <returns>Current assigned value.</returns>
        public virtual WtApplicationId GetApplicationId()
        {
            // The cast does no range check, so a short that matches no enum member comes back as
            // an unnamed WtApplicationId value.
            return (WtApplicationId) this.ApplicationId;
        }

        /// <summary>
        /// Set the value for the corresponding property. If the proposed new value is
        /// not a constant then will do nothing (i.e. silently).
        /// IPelmeviaApplicationId interface method.
        /// </summary>
        /// <param name="newValue">Proposed new value.</param>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Pelmevia Application ID is a System Constant.
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (short) newValue;
        }
        
        /// <summary>
        /// For column 'user_component1_key_id'.
        /// </summary>
        public int? UserComponent1KeyId { get; set; }
        
        /// <summary>
        /// For column 'user_component2_key_id'.
        /// </summary>
        public int? UserComponent2KeyId { get; set; }
        
        /// <summary>
        /// For column 'id064'.
        /// </summary>
        public long? Id64_ { get; set; }
        
        /// <summary>
        /// For column 'user_id'.
        /// </summary>
        public System.Guid UserId { get; set; }
        
        /// <summary>
        /// For column 'application_id'.
        /// Use IPelmeviaApplicationId interface to operate.
        /// </summary>
        public short ApplicationId
        {
            // The getter returns the raw stored short, which is zero until the ID is assigned.
            get
            {
                // This value is not converted; the conversion to the enum happens only in
                // GetApplicationId.
                return this._fldApplicationId;
            }
            // The setter has no once-only guard, so loading a row or any direct assignment can
            // change the ID. Only SetApplicationId keeps the set-once rule.
            set
            {
                // After this stores a non-zero value, SetApplicationId will no longer change it.
                this._fldApplicationId = value;
            }
        }
        
        /// <summary>
        /// For column 'role_id'.
        /// </summary>
        public int RoleId { get; set; }
        
        /// <summary>
        /// For column 'user_logon'.
        /// </summary>
        public string UserLogon { get; set; }
        
        /// <summary>
        /// For column 'user_mobile_password'.
        /// </summary>
        public string UserMobilePassword { get; set; }
        
        /// <summary>
        /// For column 'user_last_name'.
        /// </summary>
        public string UserLastName { get; set; }
        
        /// <summary>
        /// For column 'user_first_name'.
        /// </summary>
        public string UserFirstName { get; set; }
        
        /// <summary>
        /// For column 'user_title'.
        /// </summary>
        public string UserTitle { get; set; }
        
        /// <summary>
        /// For column 'department_id'.
        /// </summary>
        public int? DepartmentId { get; set; }
        
        /// <summary>
        /// For column 'user_manager_id'.
        /// </summary>
        public int? UserManagerId { get; set; }
        
        /// <summary>
        /// For column 'user_type'.
        /// </summary>
        public short? UserType { get; set; }
        
        /// <summary>
        /// For column 'user_email'.
        /// </summary>
        public string UserEmail { get; set; }
        
        /// <summary>
        /// For column 'user_photo'.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        
        /// <summary>
        /// For column 'user_is_api_user'.
        /// </summary>
        public bool? UserIsApiUser { get; set; }
        
        /// <summary>
        /// For column 'user_last_login_date'.
        /// </summary>
        public System.Nullable<System.DateTime> UserLastLoginDate
        {
            // The getter returns a value whose Kind is Utc, or null.
            get
            {
                return _fldUserLastLoginDate;
            }
            // An Unspecified value is labelled as UTC without shifting, a Local value is converted
            // to UTC, and null is kept as null.
            set
            {
                // For example, 09:00 Unspecified is stored as 09:00 Utc, while 09:00 Local at
                // UTC+1 is stored as 08:00 Utc.
                _fldUserLastLoginDate = value.HasValue ?
                    ((value.Value.Kind == System.DateTimeKind.Unspecified) ?
                        System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) :
                        value.Value.ToUniversalTime())
                    : value;
            }
        }
        
        /// <summary>
        /// For column 'user_created_by'.
        /// </summary>
        public System.Guid? UserCreatedBy { get; set; }
        
        /// <summary>
        /// For column 'user_created_date'.
        /// </summary>
        public System.Nullable<System.DateTime> UserCreatedDate
        {
            // The getter returns a value whose Kind is Utc, or null.
            get
            {
                return _fldUserCreatedDate;
            }
            // This applies the same normalisation as UserLastLoginDate. An Unspecified value is
            // assumed to already be in UTC.
            set
            {
                // Only the Kind label changes for Unspecified input. The ticks change only when a
                // Local value is converted.
                _fldUserCreatedDate = value.HasValue ?
                    ((value.Value.Kind == System.DateTimeKind.Unspecified) ?
                        System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) :
                        value.Value.ToUniversalTime())
                    : value;
            }
        }
        
        /// <summary>
        /// For column 'user_token_created_date'.
        /// </summary>
        public System.Nullable<System.DateTime> UserTokenCreatedDate
        {
            // The getter returns a value whose Kind is Utc, or null.
            get
            {
                return _fldUserTokenCreatedDate;
            }
            // Any comparison of token times should use UTC, because the stored value is always UTC
            // after this setter runs.
            set
            {
                // Under the same rule, a Local value is shifted by the machine's UTC offset and an
                // Unspecified value keeps its clock time.
                _fldUserTokenCreatedDate = value.HasValue ?
                    ((value.Value.Kind == System.DateTimeKind.Unspecified) ?
                        System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) :
                        value.Value.ToUniversalTime())
                    : value;
            }
        }
        
        /// <summary>
        /// For column 'user_token_expires_date'.
        /// </summary>
        public System.Nullable<System.DateTime> UserTokenExpiresDate
        {
            // The getter returns a value whose Kind is Utc, or null. Compare it with
            // DateTime.UtcNow, not DateTime.Now.
            get
            {
                return _fldUserTokenExpiresDate;
            }
            // This applies the same normalisation as the other user dates.
            set
            {
                // For example, 18:00 Local at UTC-4 is stored as 22:00 Utc. If it were compared
                // with local time, the expiry would appear four hours off.
                _fldUserTokenExpiresDate = value.HasValue ?
                    ((value.Value.Kind == System.DateTimeKind.Unspecified) ?
                        System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) :
                        value.Value.ToUniversalTime())
                    : value;
            }
        }
        
        /// <summary>
        /// For column 'user_last_updated_by'.
        /// </summary>
        public System.Guid? UserLastUpdatedBy { get; set; }
        
        /// <summary>
        /// For column 'user_last_updated_date'.
        /// </summary>
        public System.Nullable<System.DateTime> UserLastUpdatedDate
        {
            // The getter returns a value whose Kind is Utc, or null.
            get
            {
                return _fldUserLastUpdatedDate;
            }
            // An Unspecified value is relabelled as UTC, a Local value is converted to UTC, and
            // null passes through unchanged.
            set
            {
                // Assigning a value that is already Utc leaves it unchanged.
                _fldUserLastUpdatedDate = value.HasValue ?
                    ((value.Value.Kind == System.DateTimeKind.Unspecified) ?
                        System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) :
                        value.Value.ToUniversalTime())
                    : value;
            }
        }
        
        /// <summary>
        /// For column 'user_record_status'.
        /// </summary>
        public short UserRecordStatus { get; set; }
        
        /// <summary>
        /// For column 'user_row_version'.
        /// </summary>
        public byte[] UserRowVersion { get; set; }
        
        /// <summary>
        /// For column 'user_dod_id_hash'.
        /// </summary>
        public string UserDodIdHash { get; set; }
        
        /// <summary>
        /// For column 'department_code'.
        /// </summary>
        public string DepartmentCode { get; set; }
        
        /// <summary>
        /// For column 'department_name'.
        /// </summary>
        public string DepartmentName { get; set; }
        
        /// <summary>
        /// For column 'role_description'.
        /// </summary>
        public string RoleDescription { get; set; }
        
        /// <summary>
        /// For column 'role_access_all_asset_types'.
        /// </summary>
        public bool RoleAccessAllAssetTypes { get; set; }
        
        /// <summary>
        /// For column 'role_access_all_reports'.
        /// </summary>
        public bool RoleAccessAllReports { get; set; }
        
        /// <summary>
        /// For column 'role_access_all_sites'.
        /// </summary>
        public bool RoleAccessAllSites { get; set; }
        
        /// <summary>
        /// For column 'role_access_new_asset_types'.
        /// </summary>
        public bool RoleAccessNewAssetTypes { get; set; }
        
        /// <summary>
        /// For column 'role_access_new_reports'.
        /// </summary>
        public bool RoleAccessNewReports { get; set; }
        
        /// <summary>
        /// For column 'role_access_new_sites'.
        /// </summary>
        public bool RoleAccessNewSites { get; set; }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public WtVUserPseudoCompositePrimaryKey()
        {
            // Default constructor.
        }
    }
}
