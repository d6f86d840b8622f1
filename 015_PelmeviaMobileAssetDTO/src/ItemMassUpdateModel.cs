/*
 * Describes one bulk change applied to a list of item IDs. Each field pairs an Update flag with
 * either a nullable ID or value, or a Trackby flag, and custom field values travel as a separate
 * list.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class ItemMassUpdateModel
    {
        public ItemMassUpdateModel()
        {
            // Both lists start empty, so a new instance never holds null lists, though the setters
            // still accept null.
            ItemIds = new List<int>();
            CustomFields = new List<DcfValueModel>();
        }

        public List<int> ItemIds { get; set; }
        public bool UpdateCategory { get; set; }
        public int? CategoryId { get; set; }
        public bool UpdateManufacturer { get; set; }
        public int? ManufacturerId { get; set; }
        public bool UpdateCostMethod { get; set; }
        public int? CostMethodId { get; set; }
        public bool UpdateTaxCode { get; set; }
        public int? TaxCodeId { get; set; }
        public bool UpdateSerialNumber { get; set; }
        public bool TrackbySerialNumber { get; set; }
        public bool UpdateSerialNumberInvoice { get; set; }
        public bool TrackbySerialNumberInvoice { get; set; }
        public bool UpdateLot { get; set; }
        public bool TrackbyLot { get; set; }
        public bool UpdateDateCode { get; set; }
        public bool TrackbyDateCode { get; set; }
        public bool UpdateRefNumber { get; set; }
        public bool TrackbyRefNumber { get; set; }
        public bool UpdateCustomer { get; set; }
        public bool TrackbyCustomer { get; set; }
        public bool UpdateVendor { get; set; }
        public bool TrackbyVendor { get; set; }
        public bool UpdateCheckOutLength { get; set; }
        public int? CheckOutLength { get; set; }
        public bool UpdateAltItemNumber { get; set; }
        public string AltItemNumber { get; set; }
        public List<DcfValueModel> CustomFields { get; set; }
    }
}
