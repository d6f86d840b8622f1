/*
 * Holds six values with no logic; the int properties read 0 and the strings null when unset.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpICLocationForMobileResult
    {
        public int LocationId { get; set; }
        public string LocationCode { get; set; }
        public int SiteId { get; set; }
        public int SyncStatus { get; set; }
        public string LocationPrefix { get; set; }
        public string LocationDescription { get; set; }
    }
}
