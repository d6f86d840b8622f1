/*
 * One price tier for an item: a tier name, a price, and the quantity range it applies to.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class ItemPrices
    {
        public string PriceTier { get; set; }

        public decimal Price { get; set; }

        public decimal MinimumQuantity { get; set; }

        public decimal MaximumQuantity { get; set; }
    }
}
