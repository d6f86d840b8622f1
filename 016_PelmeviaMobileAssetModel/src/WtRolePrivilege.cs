using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Join row keyed by role, form and privilege type. It carries no audit fields, only a record
    /// status and a row version token.
    /// </summary>
    public class WtRolePrivilege : Pelmevia.Common.Interface.IPelmeviaEntity  // Table 'wt_role_privilege'
    {
		/// <summary>Part of unique index2 with attribute(s) 'fld_privilege_type_id', 'fld_form_id'.</summary>
		public int RoleId { get; set; } // int(10) unsigned
		/// <summary>Primary reference value that represents the device information form, plus it is part of unique indexes with attributes 'fld_privilege_type_id', 'fld_role_id'.</summary>
		public int FormId { get; set; } // mediumint(8) unsigned
		/// <summary>Part of unique index2 with attribute(s) 'fld_form_id', 'fld_role_id'.</summary>
		public int PrivilegeTypeId { get; set; } // smallint(5) unsigned
		/// <summary>0-inactive, 1-active, 2-temporary, 3-denied, 4-deleted</summary>
		public short RolePrivilegeRecordStatus { get; set; } // smallint(5) unsigned
		/// <summary>check version token for record updates</summary>
		public byte[] RolePrivilegeRowVersion { get; set; } // timestamp

	/// <summary>Parent WtForm pointed by [WT_ROLE_PRIVILEGE.{ FormId }] (FK_WT_ROLE_PRIVILEGE_FORM)</summary>
	public virtual WtForm Form { get; set; }
	/// <summary>Parent WtPrivilegeType pointed by [WT_ROLE_PRIVILEGE.{ PrivilegeTypeId }] (FK_WT_ROLE_PRIVILEGE_PRIVILEGE_TYPE)</summary>
	public virtual WtPrivilegeType PrivilegeType { get; set; }
	/// <summary>Parent WtRole pointed by [WT_ROLE_PRIVILEGE.{ RoleId }] (FK_WT_ROLE_PRIVILEGE_ROLE)</summary>
	public virtual WtRole Role { get; set; }
    } // WtRolePrivilege
} // Pelmevia.MobileAsset.Model
