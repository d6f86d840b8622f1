/*
 * Carries optional filters for an inventory lookup, mirroring the identifying fields of
 * InventoryInfo; any property can be left null.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class InventorySearchParameters
    {
        public string ItemNumber { get; set; }

        public string SiteName { get; set; }

        public string LocationCode { get; set; }

        public string SerialNumber { get; set; }

        public string Lot { get; set; }

        public DateTime? DateCode { get; set; }
    }
}
