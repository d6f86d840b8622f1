/*
 * Holds three values with no logic or validation.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpICManufacturerForMobileResult
    {
        public int ManufacturerId { get; set; }
        public string ManufacturerName { get; set; }
        public int SyncStatus { get; set; }
    }
}
