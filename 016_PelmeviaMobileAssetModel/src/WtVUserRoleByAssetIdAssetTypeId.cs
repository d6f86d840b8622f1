using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The persisted ORM model class for database object 'dbo.vUserRoleByAssetIdAssetTypeId'.
    /// </summary>
    public class WtVUserRoleByAssetIdAssetTypeId : IPelmeviaEntity, IPelmeviaApplicationId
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
        /// For column 'dbo_RoleAssetType_id'.
        /// </summary>
        public int? DboRoleAssetTypeId { get; set; }
        
        /// <summary>
        /// For column 'asset_type_id'.
        /// </summary>
        public int AssetTypeId { get; set; }
        
        /// <summary>
        /// For column 'asset_class_id'.
        /// </summary>
        public int AssetClassId { get; set; }
        
        /// <summary>
        /// For column 'asset_id'.
        /// </summary>
        public int AssetId { get; set; }
        
        /// <summary>
        /// For column 'application_id'.
        /// Use IPelmeviaApplicationId interface to operate.
        /// </summary>
        public short ApplicationId
        {
            // The getter returns the raw stored short, which is zero until the ID is assigned. It
            // is separate from DboRoleApplicationId, which is nullable.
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
        /// For column 'asset_tag'.
        /// </summary>
        public string AssetTag { get; set; }
        
        /// <summary>
        /// For column 'asset_serial_number'.
        /// </summary>
        public string AssetSerialNumber { get; set; }
        
        /// <summary>
        /// For column 'asset_model'.
        /// </summary>
        public string AssetModel { get; set; }
        
        /// <summary>
        /// For column 'condition_id'.
        /// </summary>
        public int ConditionId { get; set; }
        
        /// <summary>
        /// For column 'asset_type_model_number'.
        /// </summary>
        public string AssetTypeModelNumber { get; set; }
        
        /// <summary>
        /// For column 'asset_type_description'.
        /// </summary>
        public string AssetTypeDescription { get; set; }
        
        /// <summary>
        /// For column 'asset_type_number'.
        /// </summary>
        public string AssetTypeNumber { get; set; }
        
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
        public WtVUserRoleByAssetIdAssetTypeId()
        {
            // Default constructor.
        }
    }
}
