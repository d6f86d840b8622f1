using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The persisted ORM model class for database object 'dbo.vUserRoleByLocationIdSiteId'.
    /// </summary>
    public class WtVUserRoleByLocationIdSiteId : IPelmeviaEntity, IPelmeviaApplicationId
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
        /// For column 'dbo_Role_application_id'.
        /// </summary>
        public short? DboRoleApplicationId { get; set; }
        
        /// <summary>
        /// For column 'role_id'.
        /// </summary>
        public int? RoleId { get; set; }
        
        /// <summary>
        /// For column 'dbo_RoleSite_id'.
        /// </summary>
        public int? DboRoleSiteId { get; set; }
        
        /// <summary>
        /// For column 'application_id'.
        /// Use IPelmeviaApplicationId interface to operate.
        /// </summary>
        public short ApplicationId
        {
            // The getter returns the raw stored short, which is zero until the ID is assigned. It
            // is a different field from DboRoleApplicationId, which can be null.
            get
            {
                return this._fldApplicationId;
            }
            // The setter has no once-only guard, so loading a row or any direct write can change
            // the ID. Only SetApplicationId keeps the set-once rule.
            set
            {
                // After this stores a non-zero value, SetApplicationId will not change it.
                this._fldApplicationId = value;
            }
        }
        
        /// <summary>
        /// For column 'location_id'.
        /// </summary>
        public int LocationId { get; set; }
        
        /// <summary>
        /// For column 'location_code'.
        /// </summary>
        public string LocationCode { get; set; }
        
        /// <summary>
        /// For column 'location_description'.
        /// </summary>
        public string LocationDescription { get; set; }
        
        /// <summary>
        /// For column 'site_id'.
        /// </summary>
        public int SiteId { get; set; }
        
        /// <summary>
        /// For column 'site_name'.
        /// </summary>
        public string SiteName { get; set; }
        
        /// <summary>
        /// For column 'site_description'.
        /// </summary>
        public string SiteDescription { get; set; }
        
        /// <summary>
        /// For column 'user_department_id'.
        /// </summary>
        public int? UserDepartmentId { get; set; }
        
        /// <summary>
        /// For column 'user_logon'.
        /// </summary>
        public string UserLogon { get; set; }
        
        /// <summary>
        /// For column 'user_email'.
        /// </summary>
        public string UserEmail { get; set; }
        
        /// <summary>
        /// For column 'user_id'.
        /// </summary>
        public System.Guid? UserId { get; set; }
        
        /// <summary>
        /// For column 'role_access_all_asset_types'.
        /// </summary>
        public bool? RoleAccessAllAssetTypes { get; set; }
        
        /// <summary>
        /// For column 'role_access_all_reports'.
        /// </summary>
        public bool? RoleAccessAllReports { get; set; }
        
        /// <summary>
        /// For column 'role_access_all_sites'.
        /// </summary>
        public bool? RoleAccessAllSites { get; set; }
        
        /// <summary>
        /// For column 'role_access_new_asset_types'.
        /// </summary>
        public bool? RoleAccessNewAssetTypes { get; set; }
        
        /// <summary>
        /// For column 'role_access_new_reports'.
        /// </summary>
        public bool? RoleAccessNewReports { get; set; }
        
        /// <summary>
        /// For column 'role_access_new_sites'.
        /// </summary>
        public bool? RoleAccessNewSites { get; set; }
        
        /// <summary>
        /// For column 'role_description'.
        /// </summary>
        public string RoleDescription { get; set; }
        
        /// <summary>
        /// For column 'role_name'.
        /// </summary>
        public string RoleName { get; set; }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public WtVUserRoleByLocationIdSiteId()
        {
            // Default constructor.
        }
    }
}
