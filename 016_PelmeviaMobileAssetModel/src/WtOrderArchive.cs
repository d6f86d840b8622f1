/*
 * Stores a flattened copy of an order and one of its lines, together with item, asset, customer,
 * supplier, address, site, location and creator details, all as plain values with no navigation
 * properties. Every date property passes through a setter that converts it to UTC. Money, quantity
 * and text fields are stored as given, with no computation here. Unlike most sibling entities, it
 * has no Id alias and does not implement IDatabaseSingleKeyIdentity.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtOrderArchive : IPelmeviaEntity
    {
        /// <summary>
        /// OrderId and OrderTypeId are non-nullable ints, so an unset value reads as 0 rather than
        /// null.
        /// </summary>
        public int OrderId { get; set; }

        public int OrderTypeId { get; set; }

        public string OrderNumber { get; set; }

        /// <summary>
        /// The backing field starts as default(DateTime), whose Kind is Unspecified. The getter
        /// returns it as-is until the setter runs, so an unset DateStarted is not marked UTC.
        /// </summary>
        private DateTime _fldDateStarted;
        public System.DateTime DateStarted
        {
            get => _fldDateStarted;
            // An Unspecified value is relabeled UTC without changing the clock time. A Local value
            // is converted, so 09:00 Local in a UTC-5 zone becomes 14:00 UTC. A UTC value is kept.
            set => _fldDateStarted = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
        }

        private DateTime _fldDateDue;
        public System.DateTime DateDue
        {
            get => _fldDateDue;
            // Uses the same conversion as DateStarted, so both dates share a UTC basis when set
            // through these properties.
            set => _fldDateDue = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
        }

        private DateTime? _fldDateComplete;
        public Nullable<System.DateTime> DateComplete
        {
            get => _fldDateComplete;
            // A null completion date stays null, and the final cast only returns that null. A
            // non-null value is converted as for DateStarted.
            set => _fldDateComplete = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (DateTime?) value;
        }

        /// <summary>
        /// ReferenceNumber and AltReferenceNumber are independent strings, and this class does not
        /// compare or check them.
        /// </summary>
        public string ReferenceNumber { get; set; }

        public string AltReferenceNumber { get; set; }

        public Nullable<bool> IsDropShip { get; set; }

        public string DescriptionText { get; set; }

        /// <summary>
        /// The cost fields from DiscountAmount to GrandTotalCost are independent nullable values.
        /// Nothing here adds the parts up or checks GrandTotalCost against them.
        /// </summary>
        public Nullable<decimal> DiscountAmount { get; set; }

        public Nullable<decimal> ShippingCost { get; set; }

        public Nullable<decimal> HandlingCost { get; set; }

        public Nullable<decimal> TaxCost { get; set; }

        public Nullable<decimal> TotalCost { get; set; }

        public Nullable<decimal> GrandTotalCost { get; set; }

        /// <summary>
        /// Fields prefixed Item are copied as supplied. The nullable booleans among them can hold
        /// true, false or null.
        /// </summary>
        public string ItemAlterNumber { get; set; }

        public Nullable<decimal> ItemListPrice { get; set; }

        public Nullable<decimal> ItemSalesPrice { get; set; }

        public Nullable<bool> ItemUseSubitemCost { get; set; }

        public Nullable<int> ItemContainerType { get; set; }

        public Nullable<decimal> ItemWidth { get; set; }

        public Nullable<decimal> ItemHeight { get; set; }

        public Nullable<decimal> ItemLength { get; set; }

        public Nullable<decimal> ItemWeight { get; set; }

        public Nullable<decimal> ItemVolume { get; set; }

        public Nullable<decimal> ItemMaxVolume { get; set; }

        public string ItemSerialNumberFormat { get; set; }

        /// <summary>
        /// The auto flags and format strings are stored as given; no serial or license-plate number
        /// is generated in this class.
        /// </summary>
        public Nullable<bool> AutoItemSerialNumber { get; set; }

        public string ItemContainerLicensePlaceFormat { get; set; }

        public Nullable<bool> AutoItemContainerLicensePlaceNumber { get; set; }

        public Nullable<bool> ScanRequiredOnMobileDevice { get; set; }

        /// <summary>
        /// AssetTypeId cannot be null, so it reads 0 when not set, while the neighbouring asset
        /// fields read null.
        /// </summary>
        public int AssetTypeId { get; set; }

        public string AssetClassDescription { get; set; }

        public string ItemNumber { get; set; }

        public string ItemDescription { get; set; }

        public string AssetSerialNumber { get; set; }

        /// <summary>
        /// Depreciation figures are stored values; nothing here derives AssetDepreciatedValue from
        /// the totals or the salvage value.
        /// </summary>
        public Nullable<bool> AssetShouldDepreciate { get; set; }

        public Nullable<decimal> AssetTotalDepreciation { get; set; }

        public Nullable<decimal> AssetCurrentDepreciation { get; set; }

        public Nullable<decimal> AssetDepreciatedValue { get; set; }

        public Nullable<decimal> AssetSalvageValue { get; set; }

        public Nullable<decimal> ItemCost { get; set; }

        public string AssetModel { get; set; }

        public Nullable<int> AssetCheckoutDuration { get; set; }

        public Nullable<int> AssetLeadTime { get; set; }

        public Nullable<System.Guid> AssetCreatedBy { get; set; }

        /// <summary>
        /// OrderLineId is nullable, so a row can carry header data with no line id. The line cost
        /// fields that follow are also independent and are not summed here.
        /// </summary>
        public Nullable<int> OrderLineId { get; set; }

        public Nullable<decimal> LineShippingCost { get; set; }

        public Nullable<decimal> LineHandlingCost { get; set; }

        public Nullable<decimal> LineTaxCost { get; set; }

        public Nullable<decimal> TotalLineCost { get; set; }

        public Nullable<bool> LineIsDropShip { get; set; }

        public Nullable<decimal> LineDiscountAmount { get; set; }

        public string LineDescriptionText { get; set; }

        public string SupplierSku { get; set; }

        public Nullable<int> KitOrderLineId { get; set; }

        public Nullable<decimal> GrandTotalLineCost { get; set; }

        public string GroupCode { get; set; }

        public Nullable<decimal> SequenceNumber { get; set; }

        /// <summary>
        /// Each quantity comes in a Base form and a plain form stored side by side, and this class
        /// does no conversion between them.
        /// </summary>
        public Nullable<decimal> QuantityAdjustedBase { get; set; }

        public Nullable<decimal> QuantityAdjusted { get; set; }

        public Nullable<decimal> QuantityRequestedBase { get; set; }

        public Nullable<decimal> QuantityRequested { get; set; }

        public Nullable<decimal> QuantityCompleteBase { get; set; }

        public Nullable<decimal> QuantityComplete { get; set; }

        public Nullable<decimal> QuantityInvoicedBase { get; set; }

        public Nullable<decimal> QuantityInvoiced { get; set; }

        /// <summary>
        /// ItemPriceBase and ItemPrice follow the same paired pattern, also with no conversion.
        /// </summary>
        public Nullable<decimal> ItemPriceBase { get; set; }

        public Nullable<decimal> ItemPrice { get; set; }

        public string SalesTaxCode { get; set; }

        public string SalesTaxCodeDesc { get; set; }

        public string CostMethodName { get; set; }

        public string CategoryDescription { get; set; }

        public string ManufacturerName { get; set; }

        public string ManufacturerContactEmail { get; set; }

        public string ManufacturerContactName { get; set; }

        public string ManufacturerEmail { get; set; }

        /// <summary>
        /// Many text fields pair a value with a matching label field. Both are stored as plain
        /// strings, and no label lookup happens here.
        /// </summary>
        public string OrderPriorityText { get; set; }

        public string OrderPriorityTextLabel { get; set; }

        /// <summary>
        /// PrioritySequence is a non-nullable int, so it reads 0 when unset while its text
        /// neighbours read null.
        /// </summary>
        public int PrioritySequence { get; set; }

        public string OrderSourceText { get; set; }

        public string OrderSourceTextLabel { get; set; }

        public string OrderStatusText { get; set; }

        public string OrderStatusTextLangLabel { get; set; }

        public short OrderStatusRecordStatus { get; set; }

        public string ReasonCodeText { get; set; }

        public string ReasonCodeTextLangLabel { get; set; }

        public string OrderTypeText { get; set; }

        public string OrderTypeTextLangLabel { get; set; }

        public string OrderCodeName { get; set; }

        public string OrderCodeTypeText { get; set; }

        public string OrderCodeTypeLangLabel { get; set; }

        public string PayMethodText { get; set; }

        public string PayMethodTextLangLabel { get; set; }

        public string ShipperName { get; set; }

        public string ShipMethodText { get; set; }

        public string ShipMethodTextLangLabel { get; set; }

        /// <summary>
        /// Kit fields are stored independently of KitOrderLineId, and KitLineTotal is not computed
        /// from KitPrice and KitRequested here.
        /// </summary>
        public Nullable<decimal> KitComplete { get; set; }

        public Nullable<decimal> KitRequested { get; set; }

        public Nullable<decimal> KitPrice { get; set; }

        public Nullable<decimal> KitLineTotal { get; set; }

        public string KitNumber { get; set; }

        public string KitDescription { get; set; }

        public string ReceiptNumber { get; set; }

        public string OrderLineStatusText { get; set; }

        public string OrderLineStatusTextLangLabel { get; set; }

        public string OrderLineReasonCodeText { get; set; }

        public string OrderLineReasonCodeTextLangLabel { get; set; }

        public string UomName { get; set; }

        public string UomAbbreviation { get; set; }

        /// <summary>
        /// UomDiscrete and UomRecordStatus are non-nullable and default to false and 0 when not
        /// set.
        /// </summary>
        public bool UomDiscrete { get; set; }

        public short UomRecordStatus { get; set; }

        public string BaseUomName { get; set; }

        /// <summary>
        /// Customer fields are flat copies. CustomerUserId, CustomerCreatedBy and
        /// CustomerLastUpdatedBy are nullable Guids, so absent values read null rather than
        /// Guid.Empty.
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

        /// <summary>
        /// Customer dates use the nullable form of the UTC conversion: null stays null, an
        /// Unspecified value is relabeled UTC, and a Local value is shifted.
        /// </summary>
        private DateTime? _fldCustomerDateAdded;
        public Nullable<System.DateTime> CustomerDateAdded
        {
            get => _fldCustomerDateAdded;
            set => _fldCustomerDateAdded = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (DateTime?) value;
        }

        public Nullable<bool> CustomerAllowShorting { get; set; }

        public Nullable<System.Guid> CustomerUserId { get; set; }

        public Nullable<System.Guid> CustomerCreatedBy { get; set; }

        private DateTime? _fldCustomerCreatedDate;
        public Nullable<System.DateTime> CustomerCreatedDate
        {
            get => _fldCustomerCreatedDate;
            set => _fldCustomerCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (DateTime?) value;
        }

        public Nullable<System.Guid> CustomerLastUpdatedBy { get; set; }

        private DateTime? _fldCustomerLastUpdatedDate;
        public Nullable<System.DateTime> CustomerLastUpdatedDate
        {
            get => _fldCustomerLastUpdatedDate;
            set => _fldCustomerLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (DateTime?) value;
        }

        public Nullable<short> CustomerRecordStatus { get; set; }

        /// <summary>
        /// The supplier block has four address lines, a postal code, a region and a country but no
        /// city field, unlike the BillTo, Rma and ShipTo blocks.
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
        /// The BillTo, Rma and ShipTo blocks share one layout of name, four address lines, city,
        /// region, country, postal code and contact fields. Each is its own set of strings, not a
        /// shared object.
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
        /// The site and location block appears three times, for the line's location and for the To
        /// and From locations. Each set is independent and nullable, so any of them may be empty.
        /// </summary>
        public Nullable<int> SiteId { get; set; }

        public string SiteName { get; set; }

        public string SiteDescription { get; set; }

        public string LocationCode { get; set; }

        public string LocationDescription { get; set; }

        /// <summary>
        /// DefaultLocation is a nullable bool. LocationSaleable is a nullable int rather than a
        /// bool, and its value is stored without interpretation.
        /// </summary>
        public Nullable<bool> DefaultLocation { get; set; }

        public Nullable<decimal> LocationSequence { get; set; }

        public Nullable<int> LocationSaleable { get; set; }

        public Nullable<decimal> LocationWidth { get; set; }

        public Nullable<decimal> LocationHeight { get; set; }

        public Nullable<decimal> LocationDepth { get; set; }

        public Nullable<decimal> LocationVolume { get; set; }

        public Nullable<decimal> LocationMaxWeight { get; set; }

        public Nullable<decimal> LocationMaxVolume { get; set; }

        /// <summary>
        /// The To fields mirror the location block with To prefixes, with ToLocationDefault in
        /// place of DefaultLocation.
        /// </summary>
        public Nullable<int> ToSiteId { get; set; }

        public string ToSiteName { get; set; }

        public string ToSiteDescription { get; set; }

        public string ToLocationCode { get; set; }

        public string ToLocationDescription { get; set; }

        public Nullable<bool> ToLocationDefault { get; set; }

        public Nullable<decimal> ToLocationSequence { get; set; }

        public Nullable<int> ToLocationSaleable { get; set; }

        public Nullable<decimal> ToLocationWidth { get; set; }

        public Nullable<decimal> ToLocationHeight { get; set; }

        public Nullable<decimal> ToLocationDepth { get; set; }

        public Nullable<decimal> ToLocationVolume { get; set; }

        public Nullable<decimal> ToLocationMaxWeight { get; set; }

        public Nullable<decimal> ToLocationMaxVolume { get; set; }

        /// <summary>
        /// The From fields mirror the same layout with From prefixes.
        /// </summary>
        public Nullable<int> FromSiteId { get; set; }

        public string FromSiteName { get; set; }

        public string FromSiteDescription { get; set; }

        public string FromLocationCode { get; set; }

        public string FromLocationDescription { get; set; }

        public Nullable<bool> FromLocationDefault { get; set; }

        public Nullable<decimal> FromLocationSequence { get; set; }

        public Nullable<int> FromLocationSaleable { get; set; }

        public Nullable<decimal> FromLocationWidth { get; set; }

        public Nullable<decimal> FromLocationHeight { get; set; }

        public Nullable<decimal> FromLocationDepth { get; set; }

        public Nullable<decimal> FromLocationVolume { get; set; }

        public Nullable<decimal> FromLocationMaxWeight { get; set; }

        public Nullable<decimal> FromLocationMaxVolume { get; set; }

        /// <summary>
        /// Creator details are stored as text copies, and there is no user object to resolve.
        /// </summary>
        public string CreatedByUserEmail { get; set; }

        public string CreatedByFirstName { get; set; }

        public string CreatedByLastName { get; set; }

        public string CreatedByUserLogon { get; set; }

        public string NoteText { get; set; }

        /// <summary>
        /// ArchiveCreateDate uses the non-nullable conversion. Until it is set, it reads
        /// default(DateTime) with Unspecified kind.
        /// </summary>
        private DateTime _fldArchiveCreateDate;
        public System.DateTime ArchiveCreateDate
        {
            get => _fldArchiveCreateDate;
            set => _fldArchiveCreateDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
        }

        /// <summary>
        /// ArchiveCreateBy is not nullable, so it reads Guid.Empty when not set.
        /// </summary>
        public System.Guid ArchiveCreateBy { get; set; }

        /// <summary>
        /// ShipmentProviderData is kept as a raw string; this class does no parsing or validation.
        /// </summary>
        public string ShipmentProviderData { get; set; }
    }
}
