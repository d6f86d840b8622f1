/*
 * Flattens one archived order row for a grid. It combines order header totals, item and asset
 * fields, order line quantities and costs, and lookup texts with their labels. It also holds
 * customer, supplier, bill-to, Rma and ship-to contact blocks, site and location data for the row
 * and for To and From, and archive metadata. The class has no behavior. Most fields are nullable,
 * so a missing value is null rather than a default such as 0.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class OrderArchiveGridResponseModel
    {
        /// <summary>
        /// Both ids are nullable, so a row can carry no order id or no order type id.
        /// </summary>
        public int? OrderId { get; set; }
        public int? OrderTypeId { get; set; }

        /// <summary>
        /// Header cost fields are separate nullable decimals, and nothing here derives one from
        /// another, such as TotalCost or GrandTotalCost from the parts.
        /// </summary>
        public string OrderNumber { get; set; }
        /// <summary>
        /// The three dates are DateTime? with no time zone handling in this class.
        /// </summary>
        public DateTime? DateStarted { get; set; }
        public DateTime? DateDue { get; set; }
        public DateTime? DateComplete { get; set; }
        public string ReferenceNumber { get; set; }
        public string AltReferenceNumber { get; set; }
        /// <summary>
        /// IsDropShip can be true, false or null, and LineIsDropShip further down is its line-level
        /// counterpart.
        /// </summary>
        public bool? IsDropShip { get; set; }
        public string DescriptionText { get; set; }
        public decimal? DiscountAmount { get; set; }
        public decimal? ShippingCost { get; set; }
        public decimal? HandlingCost { get; set; }
        public decimal? TaxCost { get; set; }
        public decimal? TotalCost { get; set; }
        public decimal? GrandTotalCost { get; set; }

        /// <summary>
        /// Item fields start here. The width, height, length, weight and volume values carry no
        /// unit in this class.
        /// </summary>
        public string ItemAlterNumber { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public bool? ItemUseSubitemCost { get; set; }
        public int? ItemContainerType { get; set; }
        public decimal? ItemWidth { get; set; }
        public decimal? ItemHeight { get; set; }
        public decimal? ItemLength { get; set; }
        public decimal? ItemWeight { get; set; }
        public decimal? ItemVolume { get; set; }
        public decimal? ItemMaxVolume { get; set; }
        public string ItemSerialNumberFormat { get; set; }
        /// <summary>
        /// Each Auto flag sits next to the format string it pairs with by name, and this class
        /// applies no format itself.
        /// </summary>
        public bool? AutoItemSerialNumber { get; set; }
        public string ItemContainerLicensePlaceFormat { get; set; }
        public bool? AutoItemContainerLicensePlaceNumber { get; set; }
        public bool? ScanRequiredOnMobileDevice { get; set; }
        /// <summary>
        /// Asset fields are mixed in with item fields, and AssetCreatedBy is a Guid? id, not a
        /// name.
        /// </summary>
        public int? AssetTypeId { get; set; }
        public string AssetClassDescription { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string AssetSerialNumber { get; set; }
        public bool? AssetShouldDepreciate { get; set; }
        public decimal? AssetTotalDepreciation { get; set; }
        public decimal? AssetCurrentDepreciation { get; set; }
        public decimal? AssetDepreciatedValue { get; set; }
        public decimal? AssetSalvageValue { get; set; }
        /// <summary>
        /// ItemCost is distinct from ItemListPrice and ItemSalesPrice above and from ItemPrice on
        /// the line.
        /// </summary>
        public decimal? ItemCost { get; set; }
        public string AssetModel { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public int? AssetLeadTime { get; set; }
        public Guid? AssetCreatedBy { get; set; }


        /// <summary>
        /// Order line fields follow, and OrderLineId is nullable, so a row can carry no line.
        /// </summary>
        public int? OrderLineId { get; set; }
        public decimal? LineShippingCost { get; set; }
        public decimal? LineHandlingCost { get; set; }
        public decimal? LineTaxCost { get; set; }
        public decimal? TotalLineCost { get; set; }
        public bool? LineIsDropShip { get; set; }
        public decimal? LineDiscountAmount { get; set; }
        public string LineDescriptionText { get; set; }
        public string SupplierSku { get; set; }
        /// <summary>
        /// KitOrderLineId is a separate line id, distinct from OrderLineId.
        /// </summary>
        public int? KitOrderLineId { get; set; }
        public decimal? GrandTotalLineCost { get; set; }
        public string GroupCode { get; set; }
        /// <summary>
        /// SequenceNumber is a decimal?, not an integer.
        /// </summary>
        public decimal? SequenceNumber { get; set; }
        /// <summary>
        /// Each quantity comes with a Base twin. Both are stored as given, and no unit conversion
        /// happens between them here.
        /// </summary>
        public decimal? QuantityAdjustedBase { get; set; }
        public decimal? QuantityAdjusted { get; set; }
        public decimal? QuantityRequestedBase { get; set; }
        public decimal? QuantityRequested { get; set; }
        public decimal? QuantityCompleteBase { get; set; }
        public decimal? QuantityComplete { get; set; }
        public decimal? QuantityInvoicedBase { get; set; }
        public decimal? QuantityInvoiced { get; set; }
        /// <summary>
        /// ItemPrice and ItemPriceBase follow the same pairing as the quantities.
        /// </summary>
        public decimal? ItemPriceBase { get; set; }
        public decimal? ItemPrice { get; set; }
        /// <summary>
        /// String and string are the same System.String type, so the mixed spelling changes
        /// nothing.
        /// </summary>
        public String SalesTaxCode { get; set; }
        public String SalesTaxCodeDesc { get; set; }
        public string CostMethodName { get; set; }

        /// <summary>
        /// Category and manufacturer fields are descriptive text only; no ids for them are carried.
        /// </summary>
        public string CategoryDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerContactEmail { get; set; }
        public string ManufacturerContactName { get; set; }
        public string ManufacturerEmail { get; set; }

        /// <summary>
        /// Each lookup comes as a Text field plus a label field. The label suffix varies between
        /// TextLabel, TextLangLabel and LangLabel, so code that maps these by name must use each
        /// exact spelling.
        /// </summary>
        public string OrderPriorityText { get; set; }
        public string OrderPriorityTextLabel { get; set; }
        /// <summary>
        /// PrioritySequence is an int?, while SequenceNumber and the location sequences are
        /// decimals.
        /// </summary>
        public int? PrioritySequence { get; set; }

        public string OrderSourceText { get; set; }
        public string OrderSourceTextLabel { get; set; }

        public string OrderStatusText { get; set; }
        public string OrderStatusTextLangLabel { get; set; }
        /// <summary>
        /// OrderStatusRecordStatus is a non-nullable short that reads 0 when unset, unlike
        /// CustomerRecordStatus, which is a short?.
        /// </summary>
        public short OrderStatusRecordStatus { get; set; }

        public string ReasonCodeText { get; set; }
        public string ReasonCodeTextLangLabel { get; set; }

        public string OrderTypeText { get; set; }
        public string OrderTypeTextLangLabel { get; set; }

        /// <summary>
        /// OrderCodeName has no label field of its own, but its type text has one.
        /// </summary>
        public string OrderCodeName { get; set; }
        public string OrderCodeTypeText { get; set; }
        public string OrderCodeTypeLangLabel { get; set; }

        public string PayMethodText { get; set; }
        public string PayMethodTextLangLabel { get; set; }

        public string ShipperName { get; set; }

        public string ShipMethodText { get; set; }
        public string ShipMethodTextLangLabel { get; set; }

        /// <summary>
        /// Kit values are nullable decimals and are not derived from the line fields here.
        /// </summary>
        public decimal? KitComplete { get; set; }
        public decimal? KitRequested { get; set; }
        public decimal? KitPrice { get; set; }
        public decimal? KitLineTotal { get; set; }
        public string KitNumber { get; set; }
        public string KitDescription { get; set; }
        public string ReceiptNumber { get; set; }

        /// <summary>
        /// Line status and reason texts mirror the order-level ones above, with an OrderLine
        /// prefix.
        /// </summary>
        public string OrderLineStatusText { get; set; }
        public string OrderLineStatusTextLangLabel { get; set; }

        public string OrderLineReasonCodeText { get; set; }
        public string OrderLineReasonCodeTextLangLabel { get; set; }

        /// <summary>
        /// UomDiscrete is a nullable bool, while UomRecordStatus is a non-nullable short that reads
        /// 0 when unset.
        /// </summary>
        public string UomName { get; set; }
        public string UomAbbreviation { get; set; }
        public bool? UomDiscrete { get; set; }
        public short UomRecordStatus { get; set; }

        /// <summary>
        /// Only the base unit's name is carried, not its abbreviation or flags.
        /// </summary>
        public string BaseUomName { get; set; }

        /// <summary>
        /// Customer fields include created and updated Guids and dates, and CustomerRecordStatus is
        /// nullable.
        /// </summary>
        public string CustomerNumber { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerWebsite { get; set; }
        public string CustomerDepartment { get; set; }
        public string CustomerContactFirstName { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerContactEmail { get; set; }
        public DateTime? CustomerDateAdded { get; set; }
        public bool? CustomerAllowShorting { get; set; }
        public Guid? CustomerUserId { get; set; }
        public Guid? CustomerCreatedBy { get; set; }
        public DateTime? CustomerCreatedDate { get; set; }
        public Guid? CustomerLastUpdatedBy { get; set; }
        public DateTime? CustomerLastUpdatedDate { get; set; }
        public short? CustomerRecordStatus { get; set; }

        /// <summary>
        /// Supplier fields use NameLast and NameFirst like the blocks below but have no city field,
        /// unlike the bill-to, Rma and ship-to blocks.
        /// </summary>
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierWebsite { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierNameLast { get; set; }
        public string SupplierNameFirst { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactPhone { get; set; }
        public string SupplierContactCompany { get; set; }
        public string SupplierContactDepartment { get; set; }
        public string SupplierAddressLine1 { get; set; }
        public string SupplierAddressLine2 { get; set; }
        public string SupplierAddressLine3 { get; set; }
        public string SupplierAddressLine4 { get; set; }
        public string SupplierPostalCode { get; set; }
        public string SupplierStateProvince { get; set; }
        public string SupplierCountry { get; set; }

        /// <summary>
        /// The bill-to, Rma and ship-to blocks each have the same fourteen fields in the same order
        /// and differ only in prefix.
        /// </summary>
        public string BillToNameLast { get; set; }
        public string BillToNameFirst { get; set; }
        public string BillToAddressLine1 { get; set; }
        public string BillToAddressLine2 { get; set; }
        public string BillToAddressLine3 { get; set; }
        public string BillToAddressLine4 { get; set; }
        public string BillToAddressCity { get; set; }
        public string BillToStateProvince { get; set; }
        public string BillToCountry { get; set; }
        public string BillToPostalCode { get; set; }
        public string BillToContactPhone { get; set; }
        public string BillToContactEmail { get; set; }
        public string BillToContactCompany { get; set; }
        public string BillToContactDepartment { get; set; }

        /// <summary>
        /// The Rma block has the same layout as bill-to.
        /// </summary>
        public string RmaNameLast { get; set; }
        public string RmaNameFirst { get; set; }
        public string RmaAddressLine1 { get; set; }
        public string RmaAddressLine2 { get; set; }
        public string RmaAddressLine3 { get; set; }
        public string RmaAddressLine4 { get; set; }
        public string RmaAddressCity { get; set; }
        public string RmaStateProvince { get; set; }
        public string RmaCountry { get; set; }
        public string RmaPostalCode { get; set; }
        public string RmaContactPhone { get; set; }
        public string RmaContactEmail { get; set; }
        public string RmaContactCompany { get; set; }
        public string RmaContactDepartment { get; set; }

        /// <summary>
        /// The ship-to block has the same layout as bill-to and Rma.
        /// </summary>
        public string ShipToNameLast { get; set; }
        public string ShipToNameFirst { get; set; }
        public string ShipToAddressLine1 { get; set; }
        public string ShipToAddressLine2 { get; set; }
        public string ShipToAddressLine3 { get; set; }
        public string ShipToAddressLine4 { get; set; }
        public string ShipToAddressCity { get; set; }
        public string ShipToStateProvince { get; set; }
        public string ShipToCountry { get; set; }
        public string ShipToPostalCode { get; set; }
        public string ShipToContactPhone { get; set; }
        public string ShipToContactEmail { get; set; }
        public string ShipToContactCompany { get; set; }
        public string ShipToContactDepartment { get; set; }

        /// <summary>
        /// Site and location of the row. The To and From blocks below repeat these thirteen fields
        /// with a prefix.
        /// </summary>
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }

        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public decimal? LocationSequence { get; set; }
        /// <summary>
        /// LocationSaleable is an int?, not a bool.
        /// </summary>
        public int? LocationSaleable { get; set; }
        /// <summary>
        /// Location dimensions carry no units. LocationMaxWeight and LocationMaxVolume are stored
        /// next to LocationVolume as separate values.
        /// </summary>
        public decimal? LocationWidth { get; set; }
        public decimal? LocationHeight { get; set; }
        public decimal? LocationDepth { get; set; }
        public decimal? LocationVolume { get; set; }
        public decimal? LocationMaxWeight { get; set; }
        public decimal? LocationMaxVolume { get; set; }

        /// <summary>
        /// The To site and location are independent of SiteId, so they may differ from it or be
        /// null.
        /// </summary>
        public int? ToSiteId { get; set; }
        public string ToSiteName { get; set; }
        public string ToSiteDescription { get; set; }
        public string ToLocationCode { get; set; }
        public string ToLocationDescription { get; set; }
        public decimal? ToLocationSequence { get; set; }
        public int? ToLocationSaleable { get; set; }
        public decimal? ToLocationWidth { get; set; }
        public decimal? ToLocationHeight { get; set; }
        public decimal? ToLocationDepth { get; set; }
        public decimal? ToLocationVolume { get; set; }
        public decimal? ToLocationMaxWeight { get; set; }
        public decimal? ToLocationMaxVolume { get; set; }

        /// <summary>
        /// The From block mirrors the To block field for field.
        /// </summary>
        public int? FromSiteId { get; set; }
        public string FromSiteName { get; set; }
        public string FromSiteDescription { get; set; }
        public string FromLocationCode { get; set; }
        public string FromLocationDescription { get; set; }
        public decimal? FromLocationSequence { get; set; }
        public int? FromLocationSaleable { get; set; }
        public decimal? FromLocationWidth { get; set; }
        public decimal? FromLocationHeight { get; set; }
        public decimal? FromLocationDepth { get; set; }
        public decimal? FromLocationVolume { get; set; }
        public decimal? FromLocationMaxWeight { get; set; }
        public decimal? FromLocationMaxVolume { get; set; }


        /// <summary>
        /// Creator details are kept as text, separate from the Guid ids in AssetCreatedBy and the
        /// customer audit fields.
        /// </summary>
        public string CreatedByUserEmail { get; set; }
        public string CreatedByFirstName { get; set; }
        public string CreatedByLastName { get; set; }
        public string CreatedByUserLogon { get; set; }

        /// <summary>
        /// NoteText holds a single note string.
        /// </summary>
        public string NoteText { get; set; }

        /// <summary>
        /// Archive metadata holds the time the archive record was made and the Guid of who made it,
        /// and both are nullable.
        /// </summary>
        public DateTime? ArchiveCreateDate {get;set;}
        public Guid? ArchiveCreateBy {get;set;}

   
    }
}
