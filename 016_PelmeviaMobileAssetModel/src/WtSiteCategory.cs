using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>Description: Table links a location to a category.</summary>
    public class WtSiteCategory : Pelmevia.Common.Interface.IPelmeviaEntity  // Table 'wt_site_category'
    {
		/// <summary>Part of the primary key indicating the location the link is for.</summary>
		public int SiteId { get; set; } // mediumint(8) unsigned
		/// <summary>Part of the primary key indicating the category the link is for.</summary>
		public int CategoryId { get; set; } // int(10) unsigned
		/// <summary>0-inactive, 1-active, 2-temporary, 3-denied, 4-deleted</summary>
		public short SiteCategoryRecordStatus { get; set; } // smallint(5) unsigned
		/// <summary>check version token for record updates</summary>
		public byte[] SiteCategoryRowVersion { get; set; } // timestamp

	/// <summary>Parent WtCategory pointed by [WT_SITE_CATEGORY.{ CategoryId }] (FK_WT_SITE_CATEGORY_CATEGORY)</summary>
	public virtual WtCategory Category { get; set; }
	/// <summary>Parent WtSite pointed by [WT_SITE_CATEGORY.{ SiteId }] (FK_WT_SITE_CATEGORY_SITE)</summary>
	public virtual WtSite Site { get; set; }
    } // WtSiteCategory
} // Pelmevia.MobileAsset.Model
