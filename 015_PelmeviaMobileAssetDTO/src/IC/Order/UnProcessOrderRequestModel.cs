/*
 * Request to reverse processing on an order for one group code and quantity, with a record source
 * and notes.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class UnProcessOrderRequestModel
    {
        public int OrderId { get; set; }
        public string GroupCode { get; set; }
        public decimal Quantity { get; set; }
        public string RecordSource { get; set; }

        public string UserNotes { get; set; }
    }
}
