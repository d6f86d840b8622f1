/*
 * One vendor's terms for an item: number, SKU, unit, price, description, lead time, a preferred
 * flag and notes.
 */
using System.Collections.Generic;


namespace Pelmevia.MobileAsset.DTO
{
    public class ItemVendorInfo
    {
        public string VendorNumber { get; set; }

        public string VendorSKU { get; set; }

        public string VendorUnit { get; set; }

        public bool DefaultVendorUnit { get; set; }

        public decimal VendorPrice { get; set; }

        public string VendorDescription { get; set; }

        /// <summary>
        /// Lead time is held in whole minutes as an int.
        /// </summary>
        public int LeadTimeMinutes { get; set; }

        public bool PreferredVendor { get; set; }
        
        /// <summary>
        /// Not created by this class, so it is null until a caller assigns a list.
        /// </summary>
        public List<NoteInfo> VendorNotes { get; set; }
    }
}
