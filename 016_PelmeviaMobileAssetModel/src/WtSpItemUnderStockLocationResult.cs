/*
 * Holds one flat record that pairs an item's stock quantities and limits at a location and site
 * with its supplier, unit-of-measure, manufacturer, order-quantity and company details. Members
 * are plain stored properties with no methods or checks, so any relation between the quantities is
 * left to the caller. LastTransDate is the only property that transforms its input: its setter
 * turns every non-null value into a Utc-kind value. ApplicationId starts at 0 rather than null.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemUnderStockLocationResult
    {
        /// <summary>
        /// Written only through the LastTransDate setter, so any non-null value here has Kind Utc.
        /// </summary>
        private DateTime? _fldLastTransDate;


        public int AssetId { get; set; }
        /// <summary>
        /// ItemQuantity is non-nullable and reads 0 when unset, while the max, min and reorder
        /// quantities below are nullable and read null. Nothing here compares the quantity against
        /// those limits, so code that does must handle null limits itself.
        /// </summary>
        public decimal ItemQuantity { get; set; }
        public decimal? ItemLocationMaxQty { get; set; }
        public decimal? ItemLocationMinQty { get; set; }
        /// <summary>
        /// Nullable flag with three states (null, false, true), so a test such as == true treats
        /// null as not primary.
        /// </summary>
        public bool? ItemLocationPrimary { get; set; }
        public decimal? ItemLocationReorderQty { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public decimal? LocationSequence { get; set; }
        /// <summary>
        /// SiteId and LocationId are nullable here, so a record can carry site or location text
        /// with no id. Code that matches records on these ids must handle null.
        /// </summary>
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public int? LocationId { get; set; }
        public decimal? AssetInvQuantity { get; set; }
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
        public DateTime? LastTransDate
        {
            get { return _fldLastTransDate; }
            set
            {
                // Null stays null. An Unspecified value keeps its clock reading but is labelled
                // Utc, so 09:30 stays 09:30. A Local value is shifted, so 09:30 on a machine at
                // UTC-5 becomes 14:30. A Utc value is returned unchanged by ToUniversalTime.
                _fldLastTransDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        /// <summary>
        /// OrderedQty and ReceivedQty are stored independently; nothing here derives an outstanding
        /// amount from them or checks one against the other.
        /// </summary>
        public decimal? OrderedQty { get; set; }
        public decimal? ReceivedQty { get; set; }
        public string CompanyName { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyWebsite { get; set; }
        public string CorporateAddress { get; set; }
        public string ReceivingAddress { get; set; }
        public string ShippingAddress { get; set; }
        public string BillingAddress { get; set; }
        public string BusinessNumber { get; set; }
        public string FaxNumber { get; set; }

        /// <summary>
        /// Initialized to 0, so a new instance reports 0 rather than null. The setter stores any
        /// value, including null.
        /// </summary>
        private short? _fldApplicationId = 0;
        public short? ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }
    }
}
