/*
 * Request carrying a supplier id and an address type id.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{

    public class PoShipperListRequestModel
    {
        public int SupplierId { get; set; }
        public int AddressTypeId { get; set; }

    }
}
