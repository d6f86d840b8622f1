/*
 * Holds one row of the site-level understocked-item view as an IPelmeviaEntity property bag: site
 * stock totals and limits, then site, item, supplier, manufacturer and unit data, then order
 * quantities. Every property is an auto-property with no backing field or setter logic, so values
 * are stored exactly as assigned and can be set in any order. Unlike the location-level row, it
 * carries ItemSite limits and has no location columns.
 */
using System;
using System.Linq;
using System.Data.SqlTypes;

namespace Pelmevia.MobileAsset.Model
{
    // This entity was created from a SQL View(FROM v_Item_Understocked_Site with (nolock))
    // All columns in View appear in Entity with following conversions.
    //
    // varchar: string
    // nvarchar: string
    // uniqueidentifier: System.Guid
	// image: byte[]
    // date,datetime,datetime2: System.DateTime
    // time: System.TimeSpan
    // datetimeoffset: System.DateTimeOffset
    // geography: string
    // varbinary: byte[]
    // int: int
    // bigint: long
    // smallint: short
    // tinyint: byte
    // numeric: decimal
    // money/smallmoney: decimal
    // decimal: decimal
    // real/float: double
    // bit: bool
    public class WtVItemUnderstockedSite : Pelmevia.Common.Interface.IPelmeviaEntity
    {

		
		/// <summary>
        /// Gets or Sets Column AssetId of type int
        /// </summary>
        public int AssetId  { get; set; }
		/// <summary>
		/// TotalInHouse is nullable but OutstandingCheckoutQuantity is a plain decimal. So
		/// TotalInHouse - OutstandingCheckoutQuantity is a decimal? that is null whenever
		/// TotalInHouse is null; with 10 and 3 it is 7.
		/// </summary>
		public Nullable<decimal> TotalInHouse  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column OutstandingCheckoutQuantity of type decimal
        /// </summary>
        public decimal OutstandingCheckoutQuantity  { get; set; }
		/// <summary>
		/// A null value stays null. Comparing AvailableQuantity &lt; ItemSiteMinQty with either
		/// side null yields false, so 2 against a null minimum never counts as below it.
		/// </summary>
		public Nullable<decimal> AvailableQuantity  { get; set; }
		public Nullable<decimal> ItemSiteMaxQty  { get; set; }
		public Nullable<decimal> ItemSiteMinQty  { get; set; }
		public Nullable<decimal> ItemSiteReorderQty  { get; set; }
		/// <summary>
		/// SiteId may be null. Grouping rows with GroupBy(r =&gt; r.SiteId) puts every null-site
		/// row into one group whose key is null.
		/// </summary>
		public Nullable<int> SiteId  { get; set; }
		public string SiteName  { get; set; }
		public string SiteDescription  { get; set; }
		public string ItemNumber  { get; set; }
		public string ItemDescription  { get; set; }
		public string ItemType  { get; set; }
		public string ItemAlterNumber  { get; set; }
		/// <summary>
		/// The price and dimension columns are Nullable&lt;decimal&gt;. Multiplying ItemCost by a
		/// quantity gives null when either is null, so 2.50 times null is null rather than 0.
		/// </summary>
		public Nullable<decimal> ItemCost  { get; set; }
		public Nullable<decimal> ItemHeight  { get; set; }
		public Nullable<decimal> ItemLength  { get; set; }
		public Nullable<decimal> ItemWidth  { get; set; }
		public Nullable<decimal> ItemWeight  { get; set; }
		public Nullable<decimal> ItemListPrice  { get; set; }
		public Nullable<decimal> ItemSalesPrice  { get; set; }
		public Nullable<int> SupplierId  { get; set; }
		public string SupplierName  { get; set; }
		public string SupplierNumber  { get; set; }
		public string SupplierContactEmail  { get; set; }
		public string SupplierContactName  { get; set; }
		public string SupplierEmail  { get; set; }
		public string SupplierWebsite  { get; set; }
		public string ItemSupplierDesc  { get; set; }
		public Nullable<int> ItemSupplierLeadTime  { get; set; }
		/// <summary>
		/// This is a three-state flag. A plain if on a Nullable&lt;bool&gt; does not compile, so
		/// test it with == true or GetValueOrDefault().
		/// </summary>
		public Nullable<bool> ItemSupplierPerferred  { get; set; }
		public Nullable<decimal> ItemSupplierPrice  { get; set; }
		public string ItemSupplierSKU  { get; set; }
		public Nullable<bool> ItemSupplierUomDefault  { get; set; }
		public string UomAbbreviation  { get; set; }
		public Nullable<bool> UomDiscrete  { get; set; }
		public string UomName  { get; set; }
		public Nullable<int> UomId  { get; set; }
		public Nullable<int> ItemBaseUomId  { get; set; }
		public Nullable<int> ItemOrderUomId  { get; set; }
		public string SalesTaxCode  { get; set; }
		public string SalesTaxCodeDesc  { get; set; }
		public string CategoryDescription  { get; set; }
		public string ManufacturerName  { get; set; }
		public string ManufacturerWebsite  { get; set; }
		public string ManufacturerContactEmail  { get; set; }
		public string ManufacturerContactName  { get; set; }
		public string ManufacturerEmail  { get; set; }
		public string SupplierPhoneNumber  { get; set; }
		public string SupplierPhoneExtension  { get; set; }
		public string SupplierFaxNumber  { get; set; }
		public string SupplierFaxExtension  { get; set; }
		public string SupplierContactPhoneNumber  { get; set; }
		public string SupplierContactPhoneExtension  { get; set; }
		public string SupplierContactCellNumber  { get; set; }
		public string SupplierContactCellExtension  { get; set; }
		public string SupplierContactFaxNumber  { get; set; }
		public string SupplierContactFaxExtension  { get; set; }
		public string SupplierBillingAddress1  { get; set; }
		public string SupplierBillingAddress2  { get; set; }
		public string SupplierBillingAddress3  { get; set; }
		public string SupplierBillingAddress4  { get; set; }
		public string SupplierBillingCity  { get; set; }
		public string SupplierBillingCountry  { get; set; }
		public string SupplierBillingMailStop  { get; set; }
		public string SupplierBillingPostalCode  { get; set; }
		public string SupplierBillingState  { get; set; }
		public string SupplierShippingAddress1  { get; set; }
		public string SupplierShippingAddress2  { get; set; }
		public string SupplierShippingAddress3  { get; set; }
		public string SupplierShippingAddress4  { get; set; }
		public string SupplierShippingCity  { get; set; }
		public string SupplierShippingCountry  { get; set; }
		public string SupplierShippingMailStop  { get; set; }
		public string SupplierShippingPostalCode  { get; set; }
		public string SupplierShippingState  { get; set; }
		public string SupplierNote  { get; set; }
		public string ItemSupplierNote  { get; set; }
		/// <summary>
		/// Sums of these quantities need GetValueOrDefault(). OrderedQty 4 plus a null PickedQty
		/// evaluates to null, not 4.
		/// </summary>
		public Nullable<decimal> OrderedQty  { get; set; }
		public Nullable<decimal> ReceivedQty  { get; set; }
		public Nullable<decimal> PickedQty  { get; set; }
		public Nullable<decimal> RequestQty  { get; set; }

    }
	
}
