/*
 * Four flags naming which item areas a mass update may change: tracking, additional fields, cost
 * method and checkout length.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class ItemMassUpdateLoadModel
    {
        public bool CanUpdateTrackby { get; set; }
        public bool CanUpdateAdditionalFields { get; set; }
        public bool CanUpdateCostMethod { get; set; }
        public bool CanUpdateCheckOutLength { get; set; }
    }
}
