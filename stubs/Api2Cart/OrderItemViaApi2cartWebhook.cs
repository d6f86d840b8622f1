// Stand-in for Api2Cart.Swagger.Model.OrderItemViaApi2cartWebhook (the storefront service's generated client
// models, not served by any registry): the 8 properties that 001 ShipStationDTO._OrderShipmentModel_.cs sets.
namespace Api2Cart.Swagger.Model
{
    /// <summary>An order line as a storefront webhook carries it.</summary>
    public class OrderItemViaApi2cartWebhook
    {
        public string ProductId { get; set; }
        public string Name { get; set; }
        public string Barcode { get; set; }
        public decimal? Price { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? TotalPrice { get; set; }
        public decimal? TaxValue { get; set; }
        public decimal? PriceIncTax { get; set; }
    }
}
