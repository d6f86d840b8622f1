/*
 * Carries an order number to look up and whether closed orders are included, which is off by
 * default.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class OrderLookupModel
    {
        public OrderLookupModel()
        {
            IncludeClosed = false;
        }

        public string OrderNumber { get; set; }
        public bool IncludeClosed { get; set; }
    }
}
