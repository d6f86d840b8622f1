using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Join row that grants a role access to a site. It is reached from WtSite.RoleSite and WtRole.
    /// </summary>
    public class WtRoleSite : Pelmevia.Common.Interface.IPelmeviaEntity  // Table 'wt_role_site'
    {
		/// <summary>Part of composite unique index2 with attribute(s) 'fld_site_id'.</summary>
		public int RoleId { get; set; } // int(10) unsigned
		/// <summary>Primary reference value referencing table with attributes 'fld_site_id', plus it is part of a unique index with attributes 'fld_role_id'.</summary>
		public int SiteId { get; set; } // mediumint(8) unsigned
		/// <summary>0-inactive, 1-active, 2-temporary, 3-denied, 4-deleted</summary>
		public short RoleSiteRecordStatus { get; set; } // smallint(5) unsigned
		/// <summary>check version token for record updates</summary>
		public byte[] RoleSiteRowVersion { get; set; } // timestamp

		/// <summary>Parent WtRole pointed by [WT_ROLE_SITE.{ RoleId }] (FK_WT_ROLE_SITE_ROLE)</summary>
		public virtual WtRole Role { get; set; }
		/// <summary>Parent WtSite pointed by [WT_ROLE_SITE.{ SiteId }] (FK_WT_ROLE_SITE_SITE)</summary>
		public virtual WtSite Site { get; set; }
    } // WtRoleSite
} // Pelmevia.MobileAsset.Model
