/*
 * IPelmeviaEntity property bag that also implements IPelmeviaApplicationId. It uses the same
 * Int16-to-enum conversion and set-once guard as the other application-id classes here.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVRoleFormFlatCrudPermissionSet : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId ()
        {
            return (WtApplicationId) this.ApplicationId;
        }

        public virtual void SetApplicationId ( WtApplicationId newValue )
        {
            // The check reads the property, so an ApplicationId assigned directly beforehand also
            // blocks this call, and None never overwrites anything.
            if (( newValue != WtApplicationId.None ) && ( this.ApplicationId == 0 ))
                this.ApplicationId = (short) (int) newValue;
        }
        
        public int FormId { get; set; }
        public string  FormName { get; set; }
        public int RoleId { get; set; }
        public string  RoleName { get; set; }
        /// <summary>
        /// CrudPermissionSet is a string, while CreateTypeId to DeleteTypeId are separate nullable
        /// ints; nothing here keeps the two forms in step.
        /// </summary>
        public string  CrudPermissionSet { get; set; }
        
        private Int16 _fldApplicationId = 0;
        public Int16 ApplicationId {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		
        public string  FormDescLangLabel { get; set; }
        public string  FormNameLangLabel { get; set; }
        public Boolean RoleAccessAllAssetTypes { get; set; }
        public Boolean RoleAccessAllReports { get; set; }
        public Boolean RoleAccessAllSites { get; set; }
        public Boolean RoleAccessNewAssetTypes { get; set; }
        public string  RoleDescription { get; set; }
        public Nullable<int> CreateTypeId { get; set; }
        public Nullable<int> ReadTypeId { get; set; }
        public Nullable<int> UpdateTypeId { get; set; }
        public Nullable<int> DeleteTypeId { get; set; }
        /// <summary>
        /// RowNumber is a long, wider than the int FormId and RoleId.
        /// </summary>
        public long    RowNumber { get; set; }
    }
}
