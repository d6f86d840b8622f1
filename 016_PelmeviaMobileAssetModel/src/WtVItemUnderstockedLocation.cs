/*
 * Holds one row of the location-level understocked-item view as an IPelmeviaEntity property bag:
 * stock and location limits, then location, site, item, supplier, manufacturer and unit data, then
 * order quantities. The properties are independent of each other and can be assigned in any order.
 * The only logic is the LastTransDate setter, which converts every non-null value to
 * DateTimeKind.Utc, so a reader never gets a Local or Unspecified kind back.
 */
using System;
using System.Linq;
using System.Data.SqlTypes;

namespace Pelmevia.MobileAsset.Model
{
    // This entity was created from a SQL View(FROM v_Item_Understocked_Location with (nolock))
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
    public class WtVItemUnderstockedLocation : Pelmevia.Common.Interface.IPelmeviaEntity
    {

		
		/// <summary>
        /// Gets or Sets Column AssetId of type int
        /// </summary>
        public int AssetId  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column ItemQuantity of type decimal
        /// </summary>
        public decimal ItemQuantity  { get; set; }
		/// <summary>
		/// The limits are nullable, so a column with no value stays null instead of reading as 0.
		/// C# lifted comparisons with null are false, so ItemQuantity &lt; ItemLocationMinQty is
		/// false when the minimum is null, and a caller testing for understock has to handle that
		/// case itself.
		/// </summary>
		public Nullable<decimal> ItemLocationMaxQty  { get; set; }
		public Nullable<decimal> ItemLocationMinQty  { get; set; }
		/// <summary>
		/// This is a three-state flag that can be null, true or false. A plain if on a
		/// Nullable&lt;bool&gt; does not compile, so test it with == true or GetValueOrDefault().
		/// </summary>
		public Nullable<bool> ItemLocationPrimary  { get; set; }
		public Nullable<decimal> ItemLocationReorderQty  { get; set; }
		public string LocationCode  { get; set; }
		public string LocationDescription  { get; set; }
		/// <summary>
		/// In a LINQ to Objects sort, the default comparer puts null before any number, so values
		/// sort as null, 1, 2.5.
		/// </summary>
		public Nullable<decimal> LocationSequence  { get; set; }
		public Nullable<int> SiteId  { get; set; }
		public string SiteName  { get; set; }
		public string SiteDescription  { get; set; }
		public Nullable<int> LocationId  { get; set; }
		/// <summary>
		/// AssetInvQuantity is nullable while ItemQuantity is a plain decimal, so an unassigned
		/// ItemQuantity reads 0 but an unassigned AssetInvQuantity stays null.
		/// </summary>
		public Nullable<decimal> AssetInvQuantity  { get; set; }
		public string ItemNumber  { get; set; }
		public string ItemDescription  { get; set; }
		public string ItemType  { get; set; }
		public string ItemAlterNumber  { get; set; }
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
        /// Gets or Sets Column LastTransDate of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldLastTransDate;
        public Nullable<DateTime> LastTransDate  { 
			get { return _fldLastTransDate; }
			// A null value passes through unchanged. An Unspecified value is relabelled Utc
			// without shifting the clock, so 10:00 stays 10:00. A Local value is converted, so
			// 10:00 in a UTC+2 zone is stored as 08:00 Utc. A Utc value is kept as it is.
			set { _fldLastTransDate = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		/// <summary>
		/// These quantities are nullable like the others, so adding them with + gives null if
		/// either side is null: OrderedQty 5 plus a null ReceivedQty is null. Use
		/// GetValueOrDefault() when a numeric sum is wanted.
		/// </summary>
		public Nullable<decimal> OrderedQty  { get; set; }
		public Nullable<decimal> ReceivedQty  { get; set; }
		public Nullable<decimal> PickedQty  { get; set; }
		public Nullable<decimal> RequestQty  { get; set; }
		/// <summary>
		/// This is a non-nullable long mapped from a bigint column, so it reads 0 if it is never
		/// assigned.
		/// </summary>
		public long VItemUnderstockedLocationRowNumber  { get; set; }

    }
	
}
