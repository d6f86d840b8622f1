/*
 * Carries one row of item-at-site stock data: quantity totals such as in-house, outstanding
 * checkout and available amounts, the site's max, min and reorder limits, item dimensions and
 * prices, supplier and manufacturer details, units of measure, tax code, and ordered, received,
 * picked and requested quantities. Every member is an auto-property with no setter logic, and the
 * class holds no dates, so values are stored exactly as assigned. Nothing here derives
 * AvailableQuantity from the other totals or checks any quantity against ItemSiteMaxQty.
 */
using System.Linq;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// WtVItemOverstockedSite enity class.
    /// This is the data model class for the Overstocked Site view, it contains all the scalar properties from this view. 
    /// </summary>
    public class WtVItemOverstockedSite : IPelmeviaEntity
    {
        /// <summary>
        /// AssetId is a non-nullable int at site level, unlike the int? AssetId on the location
        /// rows, so it reads 0 when unassigned.
        /// </summary>
        public int AssetId { get; set; }
        public decimal? TotalInHouse { get; set; }
        /// <summary>
        /// OutstandingCheckoutQuantity is the only non-nullable quantity and reads 0 if unset,
        /// whereas TotalInHouse and AvailableQuantity stay null.
        /// </summary>
        public decimal OutstandingCheckoutQuantity { get; set; }
        public decimal? AvailableQuantity { get; set; }
        public decimal? ItemSiteMaxQty { get; set; }
        public decimal? ItemSiteMinQty { get; set; }
        public decimal? ItemSiteReorderQty { get; set; }
        /// <summary>
        /// SiteId is int?, so a row can come without a site id even though SiteName and
        /// SiteDescription are present.
        /// </summary>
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
        /// <summary>
        /// SupplierId appears here as int?, while the location rows carry supplier names but no
        /// supplier id.
        /// </summary>
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierWebsite { get; set; }
        public string ItemSupplierDesc { get; set; }
        public int? ItemSupplierLeadTime { get; set; }
        public bool? ItemSupplierPerferred { get; set; }
        public decimal? ItemSupplierPrice { get; set; }
        public string ItemSupplierSKU { get; set; }
        public bool? ItemSupplierUomDefault { get; set; }
        public string UomAbbreviation { get; set; }
        public bool? UomDiscrete { get; set; }
        public string UomName { get; set; }
        public int? UomId { get; set; }
        /// <summary>
        /// ItemBaseUomId and ItemOrderUomId sit beside UomId as three independent int? values, and
        /// no conversion between the units happens here.
        /// </summary>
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
        public string SupplierPhoneNumber { get; set; }
        public string SupplierPhoneExtension { get; set; }
        public string SupplierFaxNumber { get; set; }
        public string SupplierFaxExtension { get; set; }
        public string SupplierContactPhoneNumber { get; set; }
        public string SupplierContactPhoneExtension { get; set; }
        public string SupplierContactCellNumber { get; set; }
        public string SupplierContactCellExtension { get; set; }
        public string SupplierContactFaxNumber { get; set; }
        public string SupplierContactFaxExtension { get; set; }
        public string SupplierBillingAddress1 { get; set; }
        public string SupplierBillingAddress2 { get; set; }
        public string SupplierBillingAddress3 { get; set; }
        public string SupplierBillingAddress4 { get; set; }
        public string SupplierBillingCity { get; set; }
        public string SupplierBillingCountry { get; set; }
        public string SupplierBillingMailStop { get; set; }
        public string SupplierBillingPostalCode { get; set; }
        public string SupplierBillingState { get; set; }
        public string SupplierShippingAddress1 { get; set; }
        public string SupplierShippingAddress2 { get; set; }
        public string SupplierShippingAddress3 { get; set; }
        public string SupplierShippingAddress4 { get; set; }
        public string SupplierShippingCity { get; set; }
        public string SupplierShippingCountry { get; set; }
        public string SupplierShippingMailStop { get; set; }
        public string SupplierShippingPostalCode { get; set; }
        public string SupplierShippingState { get; set; }
        public string SupplierNote { get; set; }
        public string ItemSupplierNote { get; set; }
        /// <summary>
        /// The four trailing quantities are decimal? and default to null, so a missing figure stays
        /// distinct from zero.
        /// </summary>
        public decimal? OrderedQty { get; set; }
        public decimal? ReceivedQty { get; set; }
        public decimal? PickedQty { get; set; }
        public decimal? RequestQty { get; set; }
    }
}
