/*
 * Holds one flat record that combines an order's header fields with a single order line and the
 * customer, item, asset, status and other text-and-label, bill-to, RMA, ship-to, location, site,
 * unit-of-measure, to/from location and creator fields that go with it. Almost every member is a
 * plain auto-property, so values pass in and out unchanged and nothing is checked or derived. The
 * only behaviour is in the DateTime? setters, which all apply one normalization so that a stored
 * date is either null or has DateTimeKind.Utc. Instances share no state and need no particular
 * order of calls.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;
using ApiDirectToStorefront;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// One instance carries exactly one OrderLineId next to one OrderId, so the order-level fields
    /// sit beside a single line's fields. Several instances can hold the same OrderId with the
    /// order-level values repeated in each.
    /// </summary>
    public class WtVPickOrderData : IPelmeviaEntity
    {
        public int OrderId { get; set; }
        public Guid? AssignedUserId { get; set; }
        /// <summary>
        /// Each private date field is written only by its own property setter, so a read always
        /// returns null or a Utc-kind value, never Local or Unspecified.
        /// </summary>
        private DateTime? _fldDateStarted;
        private DateTime? _fldDateDue;
        private DateTime? _fldDateComplete;
        private DateTime? _fldCustomerDateAdded;
        private DateTime? _fldCustomerCreatedDate;
        private DateTime? _fldCustomerLastUpdatedDate;
        private DateTime? _fldAssetDepreciationBeginDate;
        private DateTime? _fldAssetDepreciationEndDate;
        private DateTime? _fldAssetLastDepreciationDate;
        private DateTime? _fldAssetWarrantyBeginDate;
        private DateTime? _fldAssetWarrantyEndDate;
        private DateTime? _fldAssetCreatedDate;
        private DateTime? _fldAssetLastUpdatedDate;
        public DateTime? DateStarted {
            get
            {
                return _fldDateStarted;
            }
            set
            {
                // Null is stored as null. An Unspecified value is relabelled as Utc without moving
                // its clock time, so 10:00 Unspecified is stored as 10:00 Utc. A Local value is
                // converted with the machine's time zone, so 10:00 Local on a UTC+2 machine is
                // stored as 08:00 Utc. A value already in Utc passes through ToUniversalTime
                // unchanged.
                _fldDateStarted = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        /// <summary>
        /// Applies the same Utc normalization as DateStarted. Nothing compares DateDue with
        /// DateStarted, so a due date earlier than the start is accepted.
        /// </summary>
        public DateTime? DateDue {
            get
            {
                return _fldDateDue;
            }
            set
            {
                _fldDateDue = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        /// <summary>
        /// Applies the same normalization. Nothing ties DateComplete to the status or quantity
        /// fields, so a completion date can exist while QuantityComplete is still 0.
        /// </summary>
        public DateTime? DateComplete {
            get
            {
                return _fldDateComplete;
            }
            set
            {
                _fldDateComplete = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public string OrderNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string AltReferenceNumber { get; set; }
        public bool? IsDropShip { get; set; }
        public string DescriptionText { get; set; }
        public decimal? DiscountAmount { get; set; }
        public decimal? TotalCost { get; set; }
        public decimal? ShippingCost { get; set; }
        public decimal? HandlingCost { get; set; }
        public decimal? TaxCost { get; set; }
        public decimal? GrandTotalCost { get; set; }
        /// <summary>
        /// The record-status fields on this class are non-nullable shorts, so an unset one reads as
        /// 0 rather than null.
        /// </summary>
        public short OrderRecordStatus { get; set; }
        public int OrderLineId { get; set; }
        /// <summary>
        /// Each quantity has a twin with the Base suffix. The class never converts between a pair,
        /// so whatever fills the object must keep both members consistent. Because these are
        /// non-nullable decimals, an unset quantity reads as 0.
        /// </summary>
        public decimal QuantityAdjustedBase { get; set; }
        public decimal QuantityAdjusted { get; set; }
        public decimal QuantityRequestedBase { get; set; }
        public decimal QuantityRequested { get; set; }
        public decimal QuantityCompleteBase { get; set; }
        public decimal QuantityComplete { get; set; }
        public decimal QuantityInvoicedBase { get; set; }
        public decimal QuantityInvoiced { get; set; }
        /// <summary>
        /// ItemPriceBase and ItemPrice are paired in the same way as the quantities but are
        /// nullable, so a missing price stays null instead of becoming 0.
        /// </summary>
        public decimal? ItemPriceBase { get; set; }
        public decimal? ItemPrice { get; set; }
        public string SupplierSku { get; set; }
        public decimal? TotalLineCost { get; set; }
        public decimal? OrderLineShippingCost { get; set; }
        public decimal? OrderLineHandlingCost { get; set; }
        public decimal? OrderLineTaxCost { get; set; }
        public decimal? GrandTotalLineCost { get; set; }
        public bool? OrderLineIsDropShip { get; set; }
        public decimal? OrderLineDiscountAmount { get; set; }
        public string OrderLineDescriptionText { get; set; }
        public string GroupCode { get; set; }
        /// <summary>
        /// SequenceNumber is a decimal? rather than an integer, so fractional values such as 1.5
        /// are kept as given.
        /// </summary>
        public decimal? SequenceNumber { get; set; }
        public int CustomerId { get; set; }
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
        /// Uses the same null, Unspecified-to-Utc and Local-to-Utc rules as the order dates.
        /// </summary>
        public DateTime? CustomerDateAdded {
            get
            {
                return _fldCustomerDateAdded;
            }
            set
            {
                _fldCustomerDateAdded = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public bool? CustomerAllowShorting { get; set; }
        public Guid? CustomerUserId { get; set; }
        public Guid? CustomerCreatedBy { get; set; }
        /// <summary>
        /// The customer created and last-updated dates are normalized the same way. They are not
        /// checked against each other, so their order is not enforced.
        /// </summary>
        public DateTime? CustomerCreatedDate {
            get
            {
                return _fldCustomerCreatedDate;
            }
            set
            {
                _fldCustomerCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public Guid? CustomerLastUpdatedBy { get; set; }
        public DateTime? CustomerLastUpdatedDate {
            get
            {
                return _fldCustomerLastUpdatedDate;
            }
            set
            {
                _fldCustomerLastUpdatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public short CustomerRecordStatus { get; set; }
        /// <summary>
        /// The row-version array is stored by reference, so a caller that changes the array after
        /// assigning it also changes the value this object holds. The same applies to
        /// AssetRowVersion and UomRowVersion.
        /// </summary>
        public byte[] CustomerRowVersion { get; set; }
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
        public bool? AutoItemSerialNumber { get; set; }
        public string ItemContainerLicensePlaceFormat { get; set; }
        public bool? AutoItemContainerLicensePlaceNumber { get; set; }
        public bool? ScanRequiredOnMobileDevice { get; set; }
        /// <summary>
        /// AssetId is a non-nullable int that reads 0 when unset, while most other asset fields are
        /// nullable.
        /// </summary>
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetSerialNumber { get; set; }
        public bool? AssetShouldDepreciate { get; set; }
        /// <summary>
        /// The depreciation begin and end dates are normalized independently. The class does not
        /// require begin to be earlier than end.
        /// </summary>
        public DateTime? AssetDepreciationBeginDate {
            get
            {
                return _fldAssetDepreciationBeginDate;
            }
            set
            {
                _fldAssetDepreciationBeginDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public DateTime? AssetDepreciationEndDate {
            get
            {
                return _fldAssetDepreciationEndDate;
            }
            set
            {
                _fldAssetDepreciationEndDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        /// <summary>
        /// AssetLastDepreciationDate goes through the same Utc normalization. No depreciation
        /// amount is recalculated when it changes.
        /// </summary>
        public DateTime? AssetLastDepreciationDate {
            get
            {
                return _fldAssetLastDepreciationDate;
            }
            set
            {
                _fldAssetLastDepreciationDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        /// <summary>
        /// The depreciation and value amounts are stored exactly as supplied. No code here derives
        /// them from the dates or from ItemCost.
        /// </summary>
        public decimal? AssetTotalDepreciation { get; set; }
        public decimal? AssetCurrentDepreciation { get; set; }
        public decimal? AssetDepreciatedValue { get; set; }
        public decimal? AssetSalvageValue { get; set; }
        /// <summary>
        /// The warranty begin and end dates are normalized to Utc separately, with no range check
        /// between them.
        /// </summary>
        public DateTime? AssetWarrantyBeginDate {
            get
            {
                return _fldAssetWarrantyBeginDate;
            }
            set
            {
                _fldAssetWarrantyBeginDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public DateTime? AssetWarrantyEndDate {
            get
            {
                return _fldAssetWarrantyEndDate;
            }
            set
            {
                _fldAssetWarrantyEndDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public string AssetWarrantyProvider { get; set; }
        public string AssetDescription { get; set; }
        public decimal? ItemCost { get; set; }
        public string AssetModel { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public int? AssetLeadTime { get; set; }
        public Guid? AssetCreatedBy { get; set; }
        /// <summary>
        /// The asset audit dates follow the same normalization. The matching CreatedBy and
        /// LastUpdatedBy values are nullable Guids with no link to the dates.
        /// </summary>
        public DateTime? AssetCreatedDate {
            get
            {
                return _fldAssetCreatedDate;
            }
            set
            {
                _fldAssetCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public Guid? AssetLastUpdatedBy { get; set; }
        public DateTime? AssetLastUpdatedDate {
            get
            {
                return _fldAssetLastUpdatedDate;
            }
            set
            {
                _fldAssetLastUpdatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public short AssetRecordStatus { get; set; }
        public byte[] AssetRowVersion { get; set; }
        /// <summary>
        /// The text fields paired with a Label or LangLabel twin are independent strings. Nothing
        /// here keeps a text in step with its label.
        /// </summary>
        public string OrderPriorityText { get; set; }
        public string OrderPriorityTextLabel { get; set; }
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
        /// The bill-to, RMA and ship-to blocks share one shape of name, four address lines, city,
        /// region, country, postal code and contact fields. All are unvalidated strings, and any of
        /// them can be null.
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
        /// The location and site fields are nullable, so a record with no location reads null here
        /// instead of 0.
        /// </summary>
        public int? LocationId { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public bool? DefaultLocation { get; set; }
        public short? LocationRecordStatus { get; set; }
        public decimal? LocationSequence { get; set; }
        public int? LocationSaleable { get; set; }
        public decimal? LocationWidth { get; set; }
        public decimal? LocationHeight { get; set; }
        public decimal? LocationDepth { get; set; }
        public decimal? LocationVolume { get; set; }
        public decimal? LocationMaxWeight { get; set; }
        public decimal? LocationMaxVolume { get; set; }
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public short? SiteRecordStatus { get; set; }
        public string OrderLineStatusText { get; set; }
        public string OrderLineStatusTextLangLabel { get; set; }
        public string OrderLineReasonCodeText { get; set; }
        public string OrderLineReasonCodeTextLangLabel { get; set; }
        /// <summary>
        /// The unit-of-measure fields are non-nullable apart from the strings and the row version,
        /// so an unset UomId reads 0 and UomDiscrete reads false.
        /// </summary>
        public int UomId { get; set; }
        public string UomName { get; set; }
        public string UomAbbreviation { get; set; }
        public bool UomDiscrete { get; set; }
        public short UomRecordStatus { get; set; }
        public byte[] UomRowVersion { get; set; }
        public string BaseUomName { get; set; }
        /// <summary>
        /// The to-location and from-location blocks mirror the location block field for field,
        /// except that they have no record status. Each is filled separately, and nothing makes one
        /// differ from the other.
        /// </summary>
        public int? ToLocationId { get; set; }
        public string ToLocationCode { get; set; }
        public string ToLocationDescription { get; set; }
        public bool? ToLocationDefault { get; set; }
        public decimal? ToLocationSequence { get; set; }
        public int? ToLocationSaleable { get; set; }
        public decimal? ToLocationWidth { get; set; }
        public decimal? ToLocationHeight { get; set; }
        public decimal? ToLocationDepth { get; set; }
        public decimal? ToLocationVolume { get; set; }
        public decimal? ToLocationMaxWeight { get; set; }
        public decimal? ToLocationMaxVolume { get; set; }
        public int? ToSiteId { get; set; }
        public string ToSiteName { get; set; }
        public string ToSiteDescription { get; set; }
        public int? FromLocationId { get; set; }
        public string FromLocationCode { get; set; }
        public string FromLocationDescription { get; set; }
        public bool? FromLocationDefault { get; set; }
        public decimal? FromLocationSequence { get; set; }
        public int? FromLocationSaleable { get; set; }
        public decimal? FromLocationWidth { get; set; }
        public decimal? FromLocationHeight { get; set; }
        public decimal? FromLocationDepth { get; set; }
        public decimal? FromLocationVolume { get; set; }
        public decimal? FromLocationMaxWeight { get; set; }
        public decimal? FromLocationMaxVolume { get; set; }
        public int? FromSiteId { get; set; }
        public string FromSiteName { get; set; }
        public string FromSiteDescription { get; set; }
        /// <summary>
        /// The creator's email, names and logon are plain strings that are not connected to any of
        /// the Guid CreatedBy fields in this class.
        /// </summary>
        public string CreatedByUserEmail { get; set; }
        public string CreatedByFirstName { get; set; }
        public string CreatedByLastName { get; set; }
        public string CreatedByUserLogon { get; set; }
    }
}
