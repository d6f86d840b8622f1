/*
 * Search result pairing a manufacturer id with its name.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class ManufacturerSearchModel
    {
        public ManufacturerSearchModel()
        { }

        public int ManufacturerId { get; set; }

        public string ManufacturerName { get; set; }
    }
}
