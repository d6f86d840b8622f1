/*
 * Holds one location's id, code, prefix, description, owning site id and sync status.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMALocationForMobileResult
	{

		#region PROPERTIES		
		public int LocationId { get; set; }

		public string LocationCode { get; set; }

		public int SiteId { get; set; }

        public int SyncStatus { get; set; }

        public string LocationPrefix { get; set; }

        public string LocationDescription { get; set; }


		#endregion PROPERTIES
	}
}
