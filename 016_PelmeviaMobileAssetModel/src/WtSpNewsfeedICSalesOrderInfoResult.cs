/*
 * Carries one flat sales-order row, combining order header values with one line's quantities,
 * costs, item, unit of measure and from and to locations. It has the same member names and types
 * as the creation-result class next to it. Five date properties normalize non-null assignments to
 * Utc kind. Every other member is an unchecked auto-property, so the object only mirrors what a
 * caller or mapper puts in.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedICSalesOrderInfoResult
    {
        /// <summary>
        /// If DateStarted is never set, this field stays DateTime.MinValue with Kind Unspecified,
        /// because the normalizing setter never runs for the default.
        /// </summary>
        private DateTime _fldDateStarted;
        public DateTime DateStarted
        {
            get
            {
                return _fldDateStarted;
            }
            set
            {
                // Unspecified input is relabelled Utc with the same clock reading, while Local
                // input is shifted by the machine's offset. Example: with the machine at UTC-5, a
                // Local 10:00 is stored as 15:00 Utc, while an Unspecified 10:00 is stored as
                // 10:00 Utc. A Utc input is stored as is.
                _fldDateStarted = ((DateTime)value).Kind == DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc)
                    : ((DateTime)value).ToUniversalTime();
            }
        }

        private DateTime _fldDateDue;
        public DateTime DateDue
        {
            get
            {
                return _fldDateDue;
            }
            set
            {
                // The result depends on Kind, not on the clock value. Two inputs showing the same
                // time can therefore be stored as different instants if one is Local and the other
                // Unspecified.
                _fldDateDue = ((DateTime)value).Kind == DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc)
                    : ((DateTime)value).ToUniversalTime();
            }
        }

        private DateTime? _fldDateComplete;
        public DateTime? DateComplete
        {
            get
            {
                return _fldDateComplete;
            }
            set
            {
                // An order not yet completed has no completion date and stays null; a date
                // follows the same rule as DateStarted.
                _fldDateComplete = value == null ? value : ((DateTime)value).Kind == DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc)
                    : ((DateTime)value).ToUniversalTime();
            }
        }

        private DateTime _fldCreateDate;
        public DateTime CreateDate
        {
            get
            {
                return _fldCreateDate;
            }
            set
            {
                // Conversion of Local input happens at assignment time using the current machine's
                // time zone rules. Reading the value later does no further conversion.
                _fldCreateDate = ((DateTime)value).Kind == DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc)
                    : ((DateTime)value).ToUniversalTime();
            }
        }

        private DateTime _fldLastUpdatedDate;
        public DateTime LastUpdatedDate
        {
            get
            {
                return _fldLastUpdatedDate;
            }
            set
            {
                // Follows the same rule as DateStarted. A value read back after assignment is Utc
                // and can be compared directly with the other stored dates.
                _fldLastUpdatedDate = ((DateTime)value).Kind == DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc)
                    : ((DateTime)value).ToUniversalTime();
            }
        }
        /// <summary>
        /// Nullable ids let an absent value read as null instead of 0. Test HasValue before
        /// treating one as a key.
        /// </summary>
        public int? OrderId { get; set; }
        public string OrderNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public bool? IsDropShip { get; set; }
        public string DescriptionText { get; set; }
        /// <summary>
        /// Each amount is independent. No total is computed, rounded or cross-checked against its
        /// parts in this class.
        /// </summary>
        public decimal? DiscountAmount { get; set; }
        public decimal? ShippingCost { get; set; }
        public decimal? HandlingCost { get; set; }
        public decimal? TaxCost { get; set; }
        public decimal? TotalCost { get; set; }
        public decimal? GrandTotalCost { get; set; }
        /// <summary>
        /// Text and label pairs are stored side by side exactly as assigned. The class never fills
        /// one from the other.
        /// </summary>
        public string OrderTypeText { get; set; }
        public string OrderTypeTextLangLabel { get; set; }
        public int? OrderStatusId { get; set; }
        public string OrderStatusText { get; set; }
        public string OrderStatusTextLangLabel { get; set; }
        public string ReasonCodeText { get; set; }
        public string ReasonCodeTextLangLabel { get; set; }
        public string OrderSourceText { get; set; }
        public string OrderSourceTextLabel { get; set; }
        public string OrderPriorityText { get; set; }
        public string OrderPriorityTextLabel { get; set; }
        /// <summary>
        /// PrioritySequence is kept separately from OrderPriorityText, and nothing here orders
        /// records by it.
        /// </summary>
        public int? PrioritySequence { get; set; }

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


        /// <summary>
        /// Location size and capacity values are nullable decimals with no unit handling here.
        /// </summary>
        public string LocationCode { get; set; }
        public decimal? LocationDepth { get; set; }
        public string LocationDescription { get; set; }
        public decimal? LocationHeight { get; set; }
        public decimal? LocationMaxVolume { get; set; }
        public decimal? LocationMaxWeight { get; set; }
        /// <summary>
        /// Stored as int?, so values beyond 0 and 1 are accepted unchanged.
        /// </summary>
        public int? LocationSaleable { get; set; }
        public decimal? LocationSequence { get; set; }
        public decimal? LocationVolume { get; set; }
        public decimal? LocationWidth { get; set; }
        public int? LocationId { get; set; }

        public string SiteDescription { get; set; }
        public string SiteName { get; set; }
        public int? SiteId { get; set; }

        /// <summary>
        /// Line members sit in the same object as the header members, so each instance pairs one
        /// OrderLineId with its order's values.
        /// </summary>
        public int? OrderLineId { get; set; }
        /// <summary>
        /// Nothing relates the requested, adjusted, complete and invoiced quantities to each other
        /// or to TotalLineCost.
        /// </summary>
        public decimal? QuantityAdjusted { get; set; }
        public decimal? QuantityRequested { get; set; }
        public decimal? QuantityComplete { get; set; }
        public decimal? QuantityInvoiced { get; set; }
        public decimal? ItemPrice { get; set; }
        public decimal? LineShippingCost { get; set; }
        public decimal? LineHandlingCost { get; set; }
        public decimal? LineTaxCost { get; set; }
        public decimal? TotalLineCost { get; set; }
        public bool? LineIsDropShip { get; set; }
        public decimal? LineDiscountAmount { get; set; }
        public string LineDescriptionText { get; set; }
        public string SupplierSku { get; set; }

        public int? AssetId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        /// <summary>
        /// The short? record status is held as a raw number with no mapping in this class.
        /// </summary>
        public short? ItemRecordStatus { get; set; }
        public string ItemAlterNumber { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        public bool? ItemUseSubitemCost { get; set; }
        public decimal? ItemWidth { get; set; }
        public decimal? ItemHeight { get; set; }
        public decimal? ItemLength { get; set; }
        public decimal? ItemWeight { get; set; }
        public int? CategoryId { get; set; }

        public string LineOrderStatusText { get; set; }
        public string LineOrderStatusTextLangLabel { get; set; }
        public string LineOrderStatusReasonCodeText { get; set; }
        public string LineOrderStatusReasonCodeTextLangLabel { get; set; }

        public string UomAbbreviation { get; set; }
        /// <summary>
        /// Nullable flag: null means the value is unknown, not false.
        /// </summary>
        public bool? UomDiscrete { get; set; }
        public string UomName { get; set; }

        /// <summary>
        /// The From and To groups mirror the Location group. Note the name FromSiteSiteName against
        /// ToSiteName when mapping by property name.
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
        /// These supplier contact values are independent of SupplierEmail and SupplierName above.
        /// </summary>
        public string SupplierContactNameFirst { get; set; }
        public string SupplierContactNameLast { get; set; }
        public string SupplierContactPhone { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactCompany { get; set; }
        public string SupplierContactDepartment { get; set; }

        /// <summary>
        /// Addresses are kept as whole strings, not split into parts.
        /// </summary>
        public string SupplierAddress { get; set; }
        public string ShipToAddress { get; set; }
        public string BillToAddress { get; set; }

        public string NoteText { get; set; }
    }
}
