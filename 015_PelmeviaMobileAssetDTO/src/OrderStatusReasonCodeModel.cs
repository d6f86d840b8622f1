/*
 * An order status reason code together with its numeric ID.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class OrderStatusReasonCodeModel
    {
        public int OrderStatusReasonCodeId { get; set; }
        public string OrderStatusReasonCode { get; set; }
    }
}
