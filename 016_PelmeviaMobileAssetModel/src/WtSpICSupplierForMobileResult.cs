/*
 * Holds four values with no logic; the ints read 0 and the strings null until set.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpICSupplierForMobileResult
    {
        public int SupplierId { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public int SyncStatus { get; set; }
    }
}
