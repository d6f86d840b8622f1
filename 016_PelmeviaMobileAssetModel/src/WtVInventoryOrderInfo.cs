/*
 * Carries one flattened inventory-order row that joins order header, order line, item, Uom,
 * manufacturer, supplier, customer, site, location, from and to locations, kit and creating-user
 * values into a single object. The only logic is in the three date setters, which store
 * DateStarted, DateDue and DateComplete in UTC; every other property is an auto-property that
 * keeps exactly what it is assigned. Header totals and line values sit side by side with no
 * computation between them, so each must be filled separately and none is derived from another.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// No constructor is declared: non-nullable ints such as OrderId, OrderTypeId, OrderStatusId,
    /// AssetId, ItemBaseUomId and ManufacturerId start at 0, and DateDue starts at
    /// default(DateTime) until its setter runs.
    /// </summary>
    public class WtVInventoryOrderInfo : IPelmeviaEntity
    {
        public int OrderId { get; set; }
        public int OrderTypeId { get; set; }
        public string OrderNumber { get; set; }
		private DateTime? _fldDateStarted;
		public DateTime? DateStarted
        {
            get {  return _fldDateStarted; }
            // Null passes through as null; a value with Kind Unspecified is relabelled Utc without
            // shifting (9:30 stays 9:30), and a Local or Utc value goes through ToUniversalTime,
            // so 9:30 Local at UTC+1 becomes 8:30 Utc.
            set {  _fldDateStarted =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
		/// <summary>
		/// Unlike the other two order dates this field is non-nullable, so a due date can't be
		/// absent; before assignment it reads DateTime.MinValue with Kind Unspecified.
		/// </summary>
		private DateTime _fldDateDue;
		public DateTime DateDue
		{
            get {  return _fldDateDue; }
            // Same UTC rule as DateStarted minus the null case; the setter is the only place that
            // normalizes, and the getter returns what it stored with no further conversion.
            set {  _fldDateDue =  value.Kind == DateTimeKind.Unspecified 
                   ? DateTime.SpecifyKind(value, DateTimeKind.Utc) 
                   : value.ToUniversalTime();}
        }
		private DateTime? _fldDateComplete;
		public DateTime? DateComplete
        {
            get {  return _fldDateComplete; }
            // Kept null when assigned null; comparing it with DateDue is like for like only once
            // both have gone through their setters, which leaves both in UTC.
            set {  _fldDateComplete =  value.HasValue 
                   ? ((value.Value).Kind == DateTimeKind.Unspecified 
                        ? new DateTime?(DateTime.SpecifyKind((value.Value), DateTimeKind.Utc)) 
                        : new DateTime?((value.Value).ToUniversalTime())) 
                   : value;}
        }
        public string ReferenceNumber { get; set; }
        public bool? IsDropShip { get; set; }
        public string DescriptionText { get; set; }
        /// <summary>
        /// Header money fields are nullable and independent: GrandTotalCost is not computed from
        /// TotalCost, ShippingCost, HandlingCost, TaxCost or DiscountAmount here, so a caller
        /// changing one must update the others itself.
        /// </summary>
        public decimal? DiscountAmount { get; set; }
        public decimal? ShippingCost { get; set; }
        public decimal? HandlingCost { get; set; }
        public decimal? TaxCost { get; set; }
        public decimal? TotalCost { get; set; }
        public decimal? GrandTotalCost { get; set; }
        public string AltReferenceNumber { get; set; }
        /// <summary>
        /// Each Text property is followed by a label property; they are set separately and nothing
        /// here keeps a pair in step.
        /// </summary>
        public string OrderTypeText { get; set; }
        public string OrderTypeTextLangLabel { get; set; }
        public int OrderStatusId { get; set; }
        public string OrderStatusText { get; set; }
        public string OrderStatusTextLangLabel { get; set; }
        public string ReasonCodeText { get; set; }
        public string ReasonCodeTextLangLabel { get; set; }
        public string OrderSourceText { get; set; }
        public string OrderSourceTextLabel { get; set; }
        public string OrderPriorityText { get; set; }
        public string OrderPriorityTextLabel { get; set; }
        /// <summary>
        /// An unassigned PrioritySequence reads 0, the same as an explicit 0.
        /// </summary>
        public int PrioritySequence { get; set; }
        public string AssignedUserFirstName { get; set; }
        public string AssignedUserLastName { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactFirstName { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerDepartment { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerWebsite { get; set; }
        public int? CustomerId { get; set; }
        public string SupplierEmail { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierWebsite { get; set; }
        public string ShipMethodText { get; set; }
        public string ShipMethodTextLangLabel { get; set; }
        public string ShipperName { get; set; }
        public string PayMethodText { get; set; }
        public string PayMethodTextLangLabel { get; set; }
        public string LocationCode { get; set; }
        public decimal? LocationDepth { get; set; }
        public string LocationDescription { get; set; }
        public decimal? LocationHeight { get; set; }
        public decimal? LocationMaxVolume { get; set; }
        public decimal? LocationMaxWeight { get; set; }
        public int? LocationSaleable { get; set; }
        public decimal? LocationSequence { get; set; }
        public decimal? LocationVolume { get; set; }
        public decimal? LocationWidth { get; set; }
        /// <summary>
        /// LocationId and SiteId are nullable, so a row can carry null for both.
        /// </summary>
        public int? LocationId { get; set; }
        public string SiteDescription { get; set; }
        public string SiteName { get; set; }
        public int? SiteId { get; set; }
        /// <summary>
        /// OrderLineId is nullable, so a row can be held with this and the other nullable line
        /// values left null.
        /// </summary>
        public int? OrderLineId { get; set; }
        /// <summary>
        /// Each quantity and price comes as a pair of a Base value and a plain value; the two are
        /// stored separately and no conversion between them happens in this class.
        /// </summary>
        public decimal? QuantityAdjustedBase { get; set; }
        public decimal? QuantityAdjusted { get; set; }
        public decimal? QuantityRequestedBase { get; set; }
        public decimal? QuantityRequested { get; set; }
        public decimal? QuantityCompleteBase { get; set; }
        public decimal? QuantityComplete { get; set; }
        public decimal? QuantityInvoicedBase { get; set; }
        public decimal? QuantityInvoiced { get; set; }
        public decimal? ItemPriceBase { get; set; }
        public decimal? ItemPrice { get; set; }
        public decimal? LineShippingCost { get; set; }
        public decimal? LineHandlingCost { get; set; }
        public decimal? LineTaxCost { get; set; }
        /// <summary>
        /// TotalLineCost is stored as given and is not derived from ItemPrice, the quantities, or
        /// the line shipping, handling and tax costs.
        /// </summary>
        public decimal? TotalLineCost { get; set; }
        public bool? LineIsDropShip { get; set; }
        public decimal? LineDiscountAmount { get; set; }
        public string LineDescriptionText { get; set; }
        public string SupplierSku { get; set; }
        /// <summary>
        /// KitOrderLineId is nullable, and the Kit values further down are likewise stored
        /// independently of the line fields.
        /// </summary>
        public int? KitOrderLineId { get; set; }
        public int AssetId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        /// <summary>
        /// ItemRecordStatus is a non-nullable short, so it reads 0 when unassigned.
        /// </summary>
        public short ItemRecordStatus { get; set; }
        public string ItemAlterNumber { get; set; }
        public decimal? ItemCost { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public bool? ItemUseSubitemCost { get; set; }
        public decimal? ItemWidth { get; set; }
        public decimal? ItemHeight { get; set; }
        public decimal? ItemLength { get; set; }
        public decimal? ItemWeight { get; set; }
        /// <summary>
        /// ItemBaseUomId is non-nullable while the Uom and BaseUomName fields can be null, so an id
        /// of 0 can appear alongside null names.
        /// </summary>
        public int ItemBaseUomId { get; set; }
        public string BaseUomName { get; set; }
        public string AssetClassDescription { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryDescription { get; set; }
        public string SalesTaxCode { get; set; }
        public string SalesTaxCodeDesc { get; set; }
        public string CostMethodName { get; set; }
        /// <summary>
        /// ManufacturerId is non-nullable and reads 0 when unassigned, while every manufacturer
        /// contact and address field is a string that stays null until set.
        /// </summary>
        public int ManufacturerId { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerContactEmail { get; set; }
        public string ManufacturerContactName { get; set; }
        public string ManufacturerEmail { get; set; }
        public string ManufacturerBillingAddress1 { get; set; }
        public string ManufacturerBillingAddress2 { get; set; }
        public string ManufacturerBillingAddress3 { get; set; }
        public string ManufacturerBillingAddress4 { get; set; }
        public string ManufacturerBillingAddressCity { get; set; }
        public string ManufacturerBillingAddressState { get; set; }
        public string ManufacturerBillingAddressPostalCode { get; set; }
        public string ManufacturerBillingAddressCountry { get; set; }
        public string ManufacturerBillingAddressMailStop { get; set; }
        public string ManufacturerContactCellNumber { get; set; }
        public string ManufacturerContactCellExtension { get; set; }
        public string ManufacturerContactFaxNumber { get; set; }
        public string ManufacturerContactFaxExtension { get; set; }
        public string ManufacturerContactPhoneNumber { get; set; }
        public string ManufacturerContactPhoneExtension { get; set; }
        public string ManufacturerFaxNumber { get; set; }
        public string ManufacturerFaxExtension { get; set; }
        public string ManufacturerPhoneNumber { get; set; }
        public string ManufacturerPhoneExtension { get; set; }
        public string ManufacturerShippingAddress1 { get; set; }
        public string ManufacturerShippingAddress2 { get; set; }
        public string ManufacturerShippingAddress3 { get; set; }
        public string ManufacturerShippingAddress4 { get; set; }
        public string ManufacturerShippingAddressCity { get; set; }
        public string ManufacturerShippingAddressState { get; set; }
        public string ManufacturerShippingAddressPostalCode { get; set; }
        public string ManufacturerShippingAddressCountry { get; set; }
        public string ManufacturerShippingAddressMailStop { get; set; }
        /// <summary>
        /// Tracking values are held as strings; this class does not parse or validate them.
        /// </summary>
        public string TrackbyBySerialNumber { get; set; }
        public string TrackbyByLot { get; set; }
        public string TrackbyByDateCode { get; set; }
        public string TrackbyByLicensePlateNumber { get; set; }
        public string LineOrderStatusText { get; set; }
        public string LineOrderStatusTextLangLabel { get; set; }
        public string LineOrderStatusReasonCodeText { get; set; }
        public string LineOrderStatusReasonCodeTextLangLabel { get; set; }
        public string UomAbbreviation { get; set; }
        public bool? UomDiscrete { get; set; }
        public string UomName { get; set; }
        /// <summary>
        /// The From and To groups repeat the location and site fields for two more locations; each
        /// group is independent, and every id in them is nullable.
        /// </summary>
        public string FromLocationCode { get; set; }
        public decimal? FromLocationDepth { get; set; }
        public string FromLocationDescription { get; set; }
        public decimal? FromLocationHeight { get; set; }
        public decimal? FromLocationMaxVolume { get; set; }
        public decimal? FromLocationMaxWeight { get; set; }
        public int? FromLocationSaleable { get; set; }
        public decimal? FromLocationSequence { get; set; }
        public decimal? FromLocationVolume { get; set; }
        public decimal? FromLocationWidth { get; set; }
        public int? FromLocationId { get; set; }
        public string FromSiteDescription { get; set; }
        public string FromSiteSiteName { get; set; }
        public int? FromSiteId { get; set; }
        public string ToLocationCode { get; set; }
        public decimal? ToLocationDepth { get; set; }
        public string ToLocationDescription { get; set; }
        public decimal? ToLocationHeight { get; set; }
        public decimal? ToLocationMaxVolume { get; set; }
        public decimal? ToLocationMaxWeight { get; set; }
        public int? ToLocationSaleable { get; set; }
        public decimal? ToLocationSequence { get; set; }
        public decimal? ToLocationVolume { get; set; }
        public decimal? ToLocationWidth { get; set; }
        public int? ToLocationId { get; set; }
        public string ToSiteDescription { get; set; }
        public string ToSiteName { get; set; }
        public int? ToSiteId { get; set; }
        /// <summary>
        /// These supplier contact fields are separate from the Supplier fields above, and nothing
        /// keeps the two sets consistent.
        /// </summary>
        public string SupplierContactNameFirst { get; set; }
        public string SupplierContactNameLast { get; set; }
        public string SupplierContactPhone { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactCompany { get; set; }
        public string SupplierContactDepartment { get; set; }
        public string SupplierAddress { get; set; }
        public string ShipToAddress { get; set; }
        public string BillToAddress { get; set; }
        /// <summary>
        /// Kit quantity, price and total are nullable decimals stored as given; KitLineTotal is not
        /// computed from KitRequested or KitPrice here.
        /// </summary>
        public decimal? KitComplete { get; set; }
        public decimal? KitRequested { get; set; }
        public decimal? KitPrice { get; set; }
        public decimal? KitLineTotal { get; set; }
        public string KitNumber { get; set; }
        public string KitDescription { get; set; }
        public string ReceiptNumber { get; set; }
        /// <summary>
        /// Creating-user fields are plain strings and, like the rest of the row, have no setter
        /// logic.
        /// </summary>
        public string CreatedByUserEmail { get; set; }
        public string CreatedByFirstName { get; set; }
        public string CreatedByLastName { get; set; }
        public string CreatedByUserLogon { get; set; }
    }
}
