/*
 * Carries one row of item-at-location stock data: the item's quantity and the location's max, min
 * and reorder limits, location and site names, item dimensions and prices, supplier and
 * manufacturer contacts with billing and shipping details, unit of measure, tax code, the last
 * transaction date and an ordered quantity. Every property is a plain auto-property except
 * LastTransDate, whose setter normalizes the date to UTC before storing it. The class computes
 * nothing from these values and never compares ItemQuantity with the min, max or reorder limits;
 * it only holds what is assigned.
 */
using System;
using System.Linq;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// WtVItemOutofStockLocation enity class.
    /// This is the data model class for the Out of Stock Location view, it contains all the scalar properties from this view. 
    /// </summary>
    public class WtVItemOutofStockLocation : IPelmeviaEntity
    {
        #region Private fields
        /// <summary>
        /// Backing field for LastTransDate; it is null until assigned and afterwards holds either a
        /// Utc-kind value or null.
        /// </summary>
        private DateTime? _fldLastTransDate;
        #endregion

        #region Simple Properties
        /// <summary>
        /// AssetId is int? here while LocationId is a plain int, so a row can lack an asset id but
        /// always reads some location id, which is 0 if never set.
        /// </summary>
        public int? AssetId { get; set; }
        /// <summary>
        /// ItemQuantity is non-nullable and reads 0 when unassigned, whereas the limit fields below
        /// are decimal? and keep null distinct from a zero limit.
        /// </summary>
        public decimal ItemQuantity { get; set; }
        public decimal? ItemLocationMaxQty { get; set; }
        public decimal? ItemLocationMinQty { get; set; }
        public bool? ItemLocationPrimary { get; set; }
        public decimal? ItemLocationReorderQty { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public decimal? LocationSequence { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public int LocationId { get; set; }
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
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierWebsite { get; set; }
        public string ItemSupplierDesc { get; set; }
        /// <summary>
        /// ItemSupplierLeadTime is a plain int?, stored as given with no conversion in this class.
        /// </summary>
        public int? ItemSupplierLeadTime { get; set; }
        public bool? ItemSupplierPerferred { get; set; }
        public decimal? ItemSupplierPrice { get; set; }
        public string ItemSupplierSKU { get; set; }
        public bool? ItemSupplierUomDefault { get; set; }
        public string UomAbbreviation { get; set; }
        public bool? UomDiscrete { get; set; }
        public string UomName { get; set; }
        public int? UomId { get; set; }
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
        public DateTime? LastTransDate { 
            get { return _fldLastTransDate; }
            // Testing value != null on a Nullable<DateTime> is the same as HasValue. A non-null
            // Unspecified value is relabeled as Utc without moving its clock time, a Local one is
            // converted with ToUniversalTime (09:30 Local at UTC-5 becomes 14:30 Utc), and a Utc
            // one passes through unchanged.
            set { _fldLastTransDate = value != null ? value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() : value; }
        }
        /// <summary>
        /// OrderedQty is decimal?, so a missing figure stays null rather than 0.
        /// </summary>
        public decimal? OrderedQty { get; set; }
        #endregion
    }
}
