/*
 * Holds three ints with no logic; each reads 0 until assigned.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemTrackbyTypeForMobileResult
    {
        public int ItemId { get; set; }
        public int TrackbyTypeId { get; set; }
        public int SyncStatus { get; set; }
    }
}
