/*
 * Describes one asset checked out to a vendor: the asset tag, vendor number and name, site and
 * location with descriptions, a decimal quantity and an optional due date.
 */
using System;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class VendorCheckOutInfo
    {
        public string AssetTag { get; set; }
        public string VendorNumber { get; set; }
        public string VendorName { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public decimal Quantity { get; set; }
        public DateTime? DueDate { get; set; }
    }
}
