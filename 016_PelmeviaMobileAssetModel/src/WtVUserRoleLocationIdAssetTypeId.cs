using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The persisted ORM model class for database object 'dbo.vUserRoleLocationIdAssetTypeId'.
    /// </summary>
    public class WtVUserRoleLocationIdAssetTypeId : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Zero means unassigned. SetApplicationId writes only while the value is zero, so the
        /// first value other than Unknown is kept and later calls are ignored.
        /// </summary>
        short _fldApplicationId = 0;
        
        /// <summary>
        /// Return the currently assigned value for the corresponding property.
        /// IPelmeviaApplicationId interface method.
        /// </summary>
        /// <returns>Current assigned value.</returns>
        public virtual WtApplicationId GetApplicationId()
        {
            // The cast does no range check, so a short that matches no enum member comes back as
            // an unnamed value.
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
        /// For column 'dbo_User_id'.
        /// </summary>
        public System.Guid DboUserId { get; set; }
        
        /// <summary>
        /// For column 'dbo_Role_id'.
        /// </summary>
        public int DboRoleId { get; set; }
        
        /// <summary>
        /// For column 'dbo_Location_site_id'.
        /// </summary>
        public int? DboLocationSiteId { get; set; }
        
        /// <summary>
        /// For column 'dbo_Location_id'.
        /// </summary>
        public int? DboLocationId { get; set; }
        
        /// <summary>
        /// For column 'dbo_Asset_id'.
        /// </summary>
        public int? DboAssetId { get; set; }
        
        /// <summary>
        /// For column 'dbo_AssetType_id'.
        /// </summary>
        public int? DboAssetTypeId { get; set; }
        
        /// <summary>
        /// For column 'permitted_Role_site_id_flag'.
        /// </summary>
        public bool? PermittedRoleSiteIdFlag { get; set; }
        
        /// <summary>
        /// For column 'permitted_RoleAssetType_id_flag'.
        /// </summary>
        public bool? PermittedRoleAssetTypeIdFlag { get; set; }
        
        /// <summary>
        /// For column 'application_id'.
        /// Use IPelmeviaApplicationId interface to operate.
        /// </summary>
        public short ApplicationId
        {
            // The getter returns the raw stored short, which is zero until the ID is assigned.
            get
            {
                return this._fldApplicationId;
            }
            // The setter has no once-only guard, so loading a row or any direct write can change
            // the ID. Only SetApplicationId enforces the set-once rule.
            set
            {
                // Once this holds a non-zero value, SetApplicationId will not change it.
                this._fldApplicationId = value;
            }
        }
        
        /// <summary>
        /// For column 'role_access_all_asset_types'.
        /// </summary>
        public bool RoleAccessAllAssetTypes { get; set; }
        
        /// <summary>
        /// For column 'role_access_all_sites'.
        /// </summary>
        public bool RoleAccessAllSites { get; set; }
        
        /// <summary>
        /// For column 'user_logon'.
        /// </summary>
        public string UserLogon { get; set; }
        
        /// <summary>
        /// For column 'user_is_api_user'.
        /// </summary>
        public bool? UserIsApiUser { get; set; }
        
        /// <summary>
        /// For column 'user_record_status'.
        /// </summary>
        public short UserRecordStatus { get; set; }
        
        /// <summary>
        /// For column 'role_name'.
        /// </summary>
        public string RoleName { get; set; }
        
        /// <summary>
        /// For column 'role_access_new_asset_types'.
        /// </summary>
        public bool RoleAccessNewAssetTypes { get; set; }
        
        /// <summary>
        /// For column 'role_access_new_sites'.
        /// </summary>
        public bool RoleAccessNewSites { get; set; }
        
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
        /// For column 'user_type'.
        /// </summary>
        public short? UserType { get; set; }
        
        /// <summary>
        /// For column 'user_email'.
        /// </summary>
        public string UserEmail { get; set; }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public WtVUserRoleLocationIdAssetTypeId()
        {
            // Default constructor.
        }
    }
}
