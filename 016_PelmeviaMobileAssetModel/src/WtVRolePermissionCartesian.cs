/*
 * Plain IPelmeviaEntity property bag with no logic. It does not implement IPelmeviaApplicationId,
 * though it carries two Int16 app ids and a nullable short mask as plain data.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVRolePermissionCartesian : IPelmeviaEntity
    {
        public Int32 FormId { get; set; }
        public Int32 RoleId { get; set; }
        public string  FormName { get; set; }
        public Int16 FormAppId16 { get; set; }
        public Int16 RoleAppId16 { get; set; }
        public Nullable<short> AppBitMask16 { get; set; }
        /// <summary>
        /// The permission flags are nullable bools, so each can be true, false or unset.
        /// </summary>
        public Nullable<bool> CanCreate { get; set; }
        public Nullable<bool> CanRead { get; set; }
        public Nullable<bool> CanUpdate { get; set; }
        public Nullable<bool> CanDelete { get; set; }
        public Nullable<bool> CanWhateverForever { get; set; }
        public string  FormNameLangLabel { get; set; }
        public string  RoleName { get; set; }
        public string  FormDescLangLabel { get; set; }
        public string  RoleDescription { get; set; }
        /// <summary>
        /// A string, unlike the long row numbers in other classes here.
        /// </summary>
        public string  CartesianRowNumber { get; set; }
    }
}
