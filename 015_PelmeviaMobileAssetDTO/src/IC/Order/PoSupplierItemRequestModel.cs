/*
 * Request identifying an item by supplier id and item number text.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class PoSupplierItemRequestModel
    {
        public int SupplierId { get; set; }
        public string ItemNumber { get; set; }
    }
}
