/*
 * Holds one flat record for a newsfeed item about an order, combining order-level values, one set
 * of order-line values, customer, supplier, site, shipping, payment and asset details. Like the
 * check-out result class, it is a plain property bag whose only logic is that each date setter
 * stores the time as UTC. All five dates here are non-nullable, so an unassigned date reads as
 * DateTime.MinValue instead of null.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedACPOInfoForCreationResult
    {
        /// <summary>
        /// OrderId is nullable while OrderNumber is a string, so an instance can carry a number
        /// without an id, or the reverse.
        /// </summary>
        public Nullable<int> OrderId { get; set; }
        public string OrderNumber { get; set; }

        /// <summary>
        /// Each date's backing field starts as MinValue with Kind Unspecified and is only converted
        /// when its setter runs.
        /// </summary>
        private DateTime _fldDateStarted;
        public DateTime DateStarted {
            get { return _fldDateStarted; }
            set {
                // An Unspecified value is relabelled as UTC without shifting the clock, and a
                // Local value is converted. For example, a Local 18:00 on a UTC−5 machine is
                // stored as 23:00 Utc.
                _fldDateStarted = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        private DateTime _fldDateDue;
        public DateTime DateDue {
            get { return _fldDateDue; }
            set {
                _fldDateDue = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary>
        /// Non-nullable, so DateComplete has no way to say "not set"; callers get MinValue unless
        /// something assigns it.
        /// </summary>
        private DateTime _fldDateComplete;
        public DateTime DateComplete {
            get { return _fldDateComplete; }
            set {
                _fldDateComplete = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        private DateTime _fldCreateDate;
        public DateTime CreateDate {
            get { return _fldCreateDate; }
            set {
                _fldCreateDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary>
        /// Same rule as the other four dates, applied independently.
        /// </summary>
        private DateTime _fldLastUpdatedDate;
        public DateTime LastUpdatedDate {
            get { return _fldLastUpdatedDate; }
            set {
                _fldLastUpdatedDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        public string ReferenceNumber { get; set; }
        public Nullable<bool> IsDropShip { get; set; }
        public string DescriptionText { get; set; }
        /// <summary>
        /// Order-level amounts are nullable and stored as given; GrandTotalCost is not calculated
        /// from the other costs in this class.
        /// </summary>
        public Nullable<decimal> DiscountAmount { get; set; }
        public Nullable<decimal> ShippingCost { get; set; }
        public Nullable<decimal> HandlingCost { get; set; }
        public Nullable<decimal> TaxCost { get; set; }
        public Nullable<decimal> TotalCost { get; set; }
        public Nullable<decimal> GrandTotalCost { get; set; }
        public string OrderTypeText { get; set; }
        /// <summary>
        /// Each text has a LangLabel companion, and the two are stored side by side with no lookup
        /// or translation here.
        /// </summary>
        public string OrderTypeTextLangLabel { get; set; }
        public Nullable<int> OrderStatusId { get; set; }
        public string OrderStatusText { get; set; }
        public string OrderStatusTextLangLabel { get; set; }
        public string ReasonCodeText { get; set; }
        public string ReasonCodeTextLangLabel { get; set; }
        public string OrderSourceText { get; set; }
        public string OrderSourceTextLabel { get; set; }
        public string OrderPriorityText { get; set; }
        public string OrderPriorityTextLabel { get; set; }
        public Nullable<int> PrioritySequence { get; set; }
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
        public Nullable<int> CustomerId { get; set; }
        public string SupplierEmail { get; set; }
        public Nullable<int> SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierWebsite { get; set; }
        public string ShipMethodText { get; set; }
        public string ShipMethodTextLangLabel { get; set; }
        public string ShipperName { get; set; }
        public string PayMethodText { get; set; }
        public string PayMethodTextLangLabel { get; set; }
        public string SiteDescription { get; set; }
        public string SiteName { get; set; }
        public Nullable<int> SiteId { get; set; }
        /// <summary>
        /// Line-level fields live in the same object as the order-level ones. For example,
        /// ShippingCost and LineShippingCost are separate values and are not reconciled here.
        /// </summary>
        public Nullable<int> OrderLineId { get; set; }
        public Nullable<decimal> QuantityAdjusted { get; set; }
        public Nullable<decimal> QuantityRequested { get; set; }
        public Nullable<decimal> QuantityComplete { get; set; }
        public Nullable<decimal> QuantityInvoiced { get; set; }
        public Nullable<decimal> ItemPrice { get; set; }
        public Nullable<decimal> LineShippingCost { get; set; }
        public Nullable<decimal> LineHandlingCost { get; set; }
        public Nullable<decimal> LineTaxCost { get; set; }
        public Nullable<decimal> TotalLineCost { get; set; }
        public Nullable<bool> LineIsDropShip { get; set; }
        public Nullable<decimal> LineDiscountAmount { get; set; }
        public string LineDescriptionText { get; set; }
        public string SupplierSku { get; set; }
        /// <summary>
        /// The asset id, tag, description and record status are all optional; AssetRecordStatus is
        /// a nullable short stored as given.
        /// </summary>
        public Nullable<int> AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public Nullable<short> AssetRecordStatus { get; set; }
        public string LineOrderStatusText { get; set; }
        public string LineOrderStatusTextLangLabel { get; set; }
        public string LineOrderStatusReasonCodeText { get; set; }
        public string LineOrderStatusReasonCodeTextLangLabel { get; set; }
        /// <summary>
        /// The supplier contact fields are separate from SupplierEmail and SupplierName above, and
        /// nothing copies values between them.
        /// </summary>
        public string SupplierContactNameFirst { get; set; }
        public string SupplierContactNameLast { get; set; }
        public string SupplierContactPhone { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactCompany { get; set; }
        public string SupplierContactDepartment { get; set; }
        /// <summary>
        /// Addresses are single strings here, unlike the split address parts in the check-out
        /// result class.
        /// </summary>
        public string SupplierAddress { get; set; }
        public string ShipToAddress { get; set; }
        public string BillToAddress { get; set; }
        public string NoteText { get; set; }
    }
}
