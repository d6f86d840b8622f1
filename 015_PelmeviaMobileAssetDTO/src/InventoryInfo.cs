/*
 * Describes stock of one item at one site and location, with its serial, lot and date-code
 * identity and its quantities. The date code is stored as text and read back as a DateTime.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class InventoryInfo
    {
        /// <summary>
        /// Setters are internal, so only code in this assembly can fill these values.
        /// </summary>
        public string ItemNumber { get; internal set; }

        public string ItemDescription { get; internal set; }

        public ItemTypeEnum ItemType { get; internal set; }

        public string SiteName { get; internal set; }

        public string LocationCode { get; internal set; }

        public string SerialNumber { get; internal set; }

        public string Lot { get; internal set; }
        
        public string DateCodeString;

        public DateTime? DateCode
        {
            get
            {
                DateTime dt;
                // TryParse uses the current culture; a null or unparsable string yields null
                // rather than throwing.
                return DateTime.TryParse(DateCodeString, out dt) ? (DateTime?)dt : null;
            }

            set
            {
                // Stores only the date part, so a value with a time of day reads back as midnight
                // of that day. Setting null clears the string.
                DateCodeString = value.HasValue ? value.Value.ToString("yyyy-MM-dd") : null;
            }
        }

        public decimal TotalQty { get; internal set; }

        public decimal CheckedOutQty { get; internal set; }

        public string AlternateItemNumber { get; internal set; }
    }
}
