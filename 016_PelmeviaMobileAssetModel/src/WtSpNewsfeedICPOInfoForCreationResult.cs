/*
 * A plain data holder for one flat purchase-order record. Order header values, a single order line
 * with its item and unit, one location plus from and to locations and sites, and customer,
 * supplier and address text all sit side by side as settable properties, with no nesting. Every
 * value-type member except the five dates is nullable, so a missing value reads as null. The date
 * setters hold the only logic: each one stores its value as UTC, so once a date has been assigned,
 * any reader gets a value of Kind Utc.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;

    public class WtSpNewsfeedICPOInfoForCreationResult
    {
        public Int32? OrderId { get; set; }

        public String OrderNumber { get; set; }

        /// <summary>
        /// Backing field that only the setter below writes. Until then it holds default(DateTime),
        /// whose Kind is Unspecified, because normalization happens on set and not on get.
        /// </summary>
        private DateTime _fldDateStarted;
        public DateTime DateStarted
        {
            get { return _fldDateStarted; }
            // An Unspecified value is relabeled as UTC without moving the clock reading, so 09:00
            // stays 09:00 and becomes Kind Utc. A Local value is converted with the machine's time
            // zone, so 09:00 at UTC+2 becomes 07:00 Utc. A Utc value passes through unchanged.
            set { _fldDateStarted = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        private DateTime _fldDateDue;
        public DateTime DateDue
        {
            get { return _fldDateDue; }
            // Same UTC rule as DateStarted. DateTime is not nullable here, so an order never given
            // a due date reads DateTime.MinValue rather than null.
            set { _fldDateDue = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        private DateTime _fldDateComplete;
        public DateTime DateComplete
        {
            get { return _fldDateComplete; }
            // Same rule. An unset completion date compares equal to an assigned DateTime.MinValue,
            // since equality looks at ticks and not at Kind.
            set { _fldDateComplete = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        private DateTime _fldCreateDate;
        public DateTime CreateDate
        {
            get { return _fldCreateDate; }
            // Same UTC rule. Nothing here requires CreateDate to come before LastUpdatedDate or
            // DateStarted.
            set { _fldCreateDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        private DateTime _fldLastUpdatedDate;
        public DateTime LastUpdatedDate
        {
            get { return _fldLastUpdatedDate; }
            // Same UTC rule. The class never updates this value itself, so it changes only when a
            // caller assigns it.
            set { _fldLastUpdatedDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public String ReferenceNumber { get; set; }

        public Boolean? IsDropShip { get; set; }

        public String DescriptionText { get; set; }

        public Decimal? DiscountAmount { get; set; }

        public Decimal? ShippingCost { get; set; }

        public Decimal? HandlingCost { get; set; }

        public Decimal? TaxCost { get; set; }

        public Decimal? TotalCost { get; set; }

        /// <summary>
        /// No member is computed from another. GrandTotalCost is not derived from TotalCost,
        /// DiscountAmount, ShippingCost, HandlingCost or TaxCost, so whoever fills the record must
        /// set each one.
        /// </summary>
        public Decimal? GrandTotalCost { get; set; }

        public String OrderTypeText { get; set; }

        /// <summary>
        /// Each Text property and its LangLabel or Label partner is an independent string, and
        /// setting one leaves the other untouched.
        /// </summary>
        public String OrderTypeTextLangLabel { get; set; }

        public Int32? OrderStatusId { get; set; }

        public String OrderStatusText { get; set; }

        public String OrderStatusTextLangLabel { get; set; }

        public String ReasonCodeText { get; set; }

        public String ReasonCodeTextLangLabel { get; set; }

        public String OrderSourceText { get; set; }

        public String OrderSourceTextLabel { get; set; }

        public String OrderPriorityText { get; set; }

        public String OrderPriorityTextLabel { get; set; }

        public Int32? PrioritySequence { get; set; }

        public String AssignedUserFirstName { get; set; }

        public String AssignedUserLastName { get; set; }

        public String CustomerCompanyName { get; set; }

        public String CustomerContactEmail { get; set; }

        public String CustomerContactFirstName { get; set; }

        public String CustomerContactLastName { get; set; }

        public String CustomerDepartment { get; set; }

        public String CustomerEmail { get; set; }

        public String CustomerFirstName { get; set; }

        public String CustomerLastName { get; set; }

        public String CustomerNumber { get; set; }

        public String CustomerWebsite { get; set; }

        /// <summary>
        /// Ids are Int32?, so null and 0 are distinct states that callers must tell apart.
        /// </summary>
        public Int32? CustomerId { get; set; }

        public String SupplierEmail { get; set; }

        public Int32? SupplierId { get; set; }

        public String SupplierName { get; set; }

        public String SupplierNumber { get; set; }

        public String SupplierWebsite { get; set; }

        public String ShipMethodText { get; set; }

        public String ShipMethodTextLangLabel { get; set; }

        public String ShipperName { get; set; }

        public String PayMethodText { get; set; }

        public String PayMethodTextLangLabel { get; set; }

        public String LocationCode { get; set; }

        public Decimal? LocationDepth { get; set; }

        public String LocationDescription { get; set; }

        public Decimal? LocationHeight { get; set; }

        public Decimal? LocationMaxVolume { get; set; }

        public Decimal? LocationMaxWeight { get; set; }

        /// <summary>
        /// LocationSaleable is an Int32? rather than a Boolean?, so it can hold values other than 0
        /// and 1.
        /// </summary>
        public Int32? LocationSaleable { get; set; }

        public Decimal? LocationSequence { get; set; }

        public Decimal? LocationVolume { get; set; }

        public Decimal? LocationWidth { get; set; }

        public Int32? LocationId { get; set; }

        public String SiteDescription { get; set; }

        public String SiteName { get; set; }

        public Int32? SiteId { get; set; }

        /// <summary>
        /// From here on, the members describe a single order line, carried on the same object as
        /// the header values above.
        /// </summary>
        public Int32? OrderLineId { get; set; }

        public Decimal? QuantityAdjusted { get; set; }

        public Decimal? QuantityRequested { get; set; }

        /// <summary>
        /// The quantities are not checked against each other. As far as this class goes,
        /// QuantityComplete may exceed QuantityRequested, or be negative.
        /// </summary>
        public Decimal? QuantityComplete { get; set; }

        public Decimal? QuantityInvoiced { get; set; }

        public Decimal? ItemPrice { get; set; }

        public Decimal? LineShippingCost { get; set; }

        public Decimal? LineHandlingCost { get; set; }

        public Decimal? LineTaxCost { get; set; }

        /// <summary>
        /// TotalLineCost is not computed from ItemPrice, the quantities or the line costs. It holds
        /// whatever was assigned.
        /// </summary>
        public Decimal? TotalLineCost { get; set; }

        public Boolean? LineIsDropShip { get; set; }

        public Decimal? LineDiscountAmount { get; set; }

        public String LineDescriptionText { get; set; }

        public String SupplierSku { get; set; }

        public Int32? AssetId { get; set; }

        public String ItemNumber { get; set; }

        public String ItemDescription { get; set; }

        /// <summary>
        /// Int16?, so it accepts values only from -32768 to 32767.
        /// </summary>
        public Int16? ItemRecordStatus { get; set; }

        public String ItemAlterNumber { get; set; }

        public Decimal? ItemListPrice { get; set; }

        public Decimal? ItemSalesPrice { get; set; }

        public Boolean? ItemUseSubitemCost { get; set; }

        public Decimal? ItemWidth { get; set; }

        public Decimal? ItemHeight { get; set; }

        public Decimal? ItemLength { get; set; }

        public Decimal? ItemWeight { get; set; }

        public Int32? CategoryId { get; set; }

        public String LineOrderStatusText { get; set; }

        public String LineOrderStatusTextLangLabel { get; set; }

        public String LineOrderStatusReasonCodeText { get; set; }

        public String LineOrderStatusReasonCodeTextLangLabel { get; set; }

        public String UomAbbreviation { get; set; }

        public Boolean? UomDiscrete { get; set; }

        public String UomName { get; set; }

        /// <summary>
        /// The From members mirror the Location members one for one, and the To members below
        /// repeat the same shape. Nothing links their ids to each other or to LocationId.
        /// </summary>
        public String FromLocationCode { get; set; }

        public Decimal? FromLocationDepth { get; set; }

        public String FromLocationDescription { get; set; }

        public Decimal? FromLocationHeight { get; set; }

        public Decimal? FromLocationMaxVolume { get; set; }

        public Decimal? FromLocationMaxWeight { get; set; }

        public Int32? FromLocationSaleable { get; set; }

        public Decimal? FromLocationSequence { get; set; }

        public Decimal? FromLocationVolume { get; set; }

        public Decimal? FromLocationWidth { get; set; }

        public Int32? FromLocationId { get; set; }

        public String FromSiteDescription { get; set; }

        public String FromSiteSiteName { get; set; }

        public Int32? FromSiteId { get; set; }

        public String ToLocationCode { get; set; }

        public Decimal? ToLocationDepth { get; set; }

        public String ToLocationDescription { get; set; }

        public Decimal? ToLocationHeight { get; set; }

        public Decimal? ToLocationMaxVolume { get; set; }

        public Decimal? ToLocationMaxWeight { get; set; }

        public Int32? ToLocationSaleable { get; set; }

        public Decimal? ToLocationSequence { get; set; }

        public Decimal? ToLocationVolume { get; set; }

        public Decimal? ToLocationWidth { get; set; }

        public Int32? ToLocationId { get; set; }

        public String ToSiteDescription { get; set; }

        public String ToSiteName { get; set; }

        public Int32? ToSiteId { get; set; }

        public String SupplierContactNameFirst { get; set; }

        public String SupplierContactNameLast { get; set; }

        public String SupplierContactPhone { get; set; }

        public String SupplierContactEmail { get; set; }

        public String SupplierContactCompany { get; set; }

        public String SupplierContactDepartment { get; set; }

        /// <summary>
        /// The addresses are single free-form strings, stored as given with no parsing into parts.
        /// </summary>
        public String SupplierAddress { get; set; }

        public String ShipToAddress { get; set; }

        public String BillToAddress { get; set; }

        /// <summary>
        /// Stored as given, and null stays null.
        /// </summary>
        public String NoteText { get; set; }
    }
}
