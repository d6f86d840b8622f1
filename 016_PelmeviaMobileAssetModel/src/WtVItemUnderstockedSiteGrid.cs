/*
 * Carries one flat record that joins an item's on-hand quantity at a site with that site's
 * stocking thresholds. It also holds the item's dimensions and prices, supplier and
 * unit-of-measure details, manufacturer contacts, and pending ordered, received, picked and
 * requested quantities. The class has no behaviour of its own. Every member is an auto-property,
 * so values are exactly what the loader assigns, and shared code reaches it only through the
 * IPelmeviaEntity interface.
 */
using Pelmevia.Common.Class;
using System.Data.Entity;
using Pelmevia.Common.Interface;
using System.Linq.Expressions;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemUnderstockedSiteGrid : IPelmeviaEntity
    {
        public int AssetId { get; set; }
        /// <summary>
        /// Only AssetId and ItemQuantity are non-nullable here, so a record built without them
        /// reports 0 rather than null for these two.
        /// </summary>
        public decimal ItemQuantity { get; set; }
        /// <summary>
        /// The threshold fields are nullable, and C# lifted comparisons return false when either
        /// side is null, so ItemQuantity &lt; ItemSiteMinQty with a null minimum is false rather
        /// than signalling understock.
        /// </summary>
        public decimal? ItemSiteMaxQty { get; set; }
        public decimal? ItemSiteMinQty { get; set; }
        public decimal? ItemSiteReorderQty { get; set; }
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string ItemType { get; set; }
        public string ItemAlterNumber { get; set; }
        public decimal? ItemCost { get; set; }
        public decimal? ItemHeight { get; set; }
        public decimal? ItemLength { get; set; }
        public decimal? ItemWidth { get; set; }
        public decimal? ItemWeight { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierWebsite { get; set; }
        public string ItemSupplierDesc { get; set; }
        public int? ItemSupplierLeadTime { get; set; }
        /// <summary>
        /// Three-state: null, true or false, so test with == true rather than casting to bool.
        /// </summary>
        public bool? ItemSupplierPerferred { get; set; }
        public decimal? ItemSupplierPrice { get; set; }
        public string ItemSupplierSKU { get; set; }
        public bool? ItemSupplierUomDefault { get; set; }
        public string UomAbbreviation { get; set; }
        public bool? UomDiscrete { get; set; }
        public string UomName { get; set; }
        public int? UomId { get; set; }
        public int? ItemBaseUomId { get; set; }
        public int? ItemOrderUomId { get; set; }
        public string SalesTaxCode { get; set; }
        public string SalesTaxCodeDesc { get; set; }
        public string CategoryDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerWebsite { get; set; }
        public string ManufacturerContactEmail { get; set; }
        public string ManufacturerContactName { get; set; }
        public string ManufacturerEmail { get; set; }
        public decimal? OrderedQty { get; set; }
        public decimal? ReceivedQty { get; set; }
        public decimal? PickedQty { get; set; }
        public decimal? RequestQty { get; set; }
    }
}
