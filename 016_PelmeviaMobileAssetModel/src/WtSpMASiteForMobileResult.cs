/*
 * Holds one site's id, name, description and all-categories access flag.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMASiteForMobileResult
	{
        
        #region PROPERTIES		
		public int SiteId { get; set; }

		public string SiteName { get; set; }

		public string SiteDescription { get; set; }

		public bool SiteAccessAllCategories { get; set; }

		#endregion PROPERTIES

	}

}
