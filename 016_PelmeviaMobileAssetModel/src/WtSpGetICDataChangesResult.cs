/*
 * Holds four values with no logic; the ints read 0 and the strings null until set.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetICDataChangesResult
    {
        public string ModelName { get; set; }
        public int CategoryId { get; set; }
        public string CategoryDescription { get; set; }
        public int SyncStatus { get; set; }
    }
}
