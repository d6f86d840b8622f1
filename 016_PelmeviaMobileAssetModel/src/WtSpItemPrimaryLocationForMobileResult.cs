/*
 * Holds three ints, each reading 0 until set.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemPrimaryLocationForMobileResult
    {
        public int ItemId { get; set; }
        public int SiteId { get; set; }
        public int LocationId { get; set; }
    }
}
