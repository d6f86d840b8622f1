/*
 * Flags which identifiers an item is tracked by, plus serial-number options. All are plain bools
 * that default to false.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class ItemTrackbyInfo
    {
        public bool TrackedBySerialNumber { get; set; }

        public bool TrackedByLot { get; set; }

        public bool TrackedByDateCode { get; set; }

        public bool TrackedBySerialNumberOnlyOnInvoicing { get; set; }

        public bool AutoGenerateSerialNumber { get; set; }

        public bool TrackedByReferenceNumber { get; set; }

        public bool TrackedByVendor { get; set; }

        public bool TrackedByCustomer { get; set; }
    }
}
