/*
 * Request to set an order's status, carrying the order id, the target status, a record source and
 * notes.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    using Common = global::Pelmevia.Common;
    public class OrderStatusRequestModel
    {
        public int OrderId { get; set; }
        public Common.Class.Classes.OrderStatusEnum OrderStatusId { get; set; }
        public string RecordSource { get; set; }

        public string UserNotes { get; set; }
    }
}
