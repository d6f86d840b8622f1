/*
 * Flat result for one supplier item: identity, available, on-order and on-pick quantities, price,
 * and three unit-of-measure pairs (current, base, purchase), each an id with its abbreviation.
 * Numeric fields are non-nullable, so unset values read as zero.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class PoSupplierItemResponseModel
    {
        public int ItemId { get; set; }
        public string ItemNumber { get; set; }
        public int UomId { get; set; }
        public string UomAbbreviation { get; set; }
        public decimal AvailableQuantity { get; set; }
        public decimal OnOrderQuantity { get; set; }
        public decimal OnPickQuantity { get; set; }
        public string SupplierSku { get; set; }
        public string ItemDescription { get; set; }
        public decimal Price { get; set; }
        public int BaseUomId { get; set; }
        public string BaseUomAbbreviation { get; set; }
        public int PurchaseUomId { get; set; }
        public string PurchaseUomAbbreviation { get; set; }
        public string ItemType { get; set; }
        
    }
}
