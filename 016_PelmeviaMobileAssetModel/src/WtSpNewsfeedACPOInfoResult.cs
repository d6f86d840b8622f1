/*
 * Holds one flat record of order-level values, order-line values and related customer, supplier,
 * site, asset and address text, all as settable properties. The only behavior is in the five
 * DateTime setters, which convert every assigned value to UTC before storing it in a private
 * backing field. Their getters return the stored value unchanged. Nothing in the class computes,
 * validates or links one property to another, so callers can fill it in any order and read back
 * what they set, apart from the date conversion.
 */
using System;
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtSpNewsfeedACPOInfoResult
    {
        public Nullable<int> OrderId { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Backing field for DateStarted. If the property is never assigned, it keeps
        /// default(DateTime), which is DateTime.MinValue with Kind Unspecified, so the getter can
        /// return a value that never went through the UTC conversion.
        /// </summary>
        private DateTime _fldDateStarted;
        public System.DateTime DateStarted
        {
            get
            {
                return this._fldDateStarted;
            }
            set
            {
                // An Unspecified value is only relabeled as Utc and keeps its clock reading, while
                // a Local value is shifted by the machine's time zone offset. For example, 09:00
                // Unspecified is stored as 09:00 Utc, 09:00 Local on a UTC+2 machine is stored as
                // 07:00 Utc, and a value that is already Utc is stored as is.
                this._fldDateStarted = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        private DateTime _fldDateDue;
        /// <summary>
        /// Follows the same UTC rule as DateStarted. Because the type is not nullable, it cannot
        /// hold null, so an unassigned due date reads as the default value rather than as absent.
        /// </summary>
        public System.DateTime DateDue
        {
            get
            {
                return this._fldDateDue;
            }
            set
            {
                this._fldDateDue = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        private DateTime _fldDateComplete;
        /// <summary>
        /// Stored in UTC by the same setter rule, with no check that it falls after DateStarted or
        /// DateDue.
        /// </summary>
        public System.DateTime DateComplete
        {
            get
            {
                return this._fldDateComplete;
            }
            set
            {
                this._fldDateComplete = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        private DateTime _fldCreateDate;
        public System.DateTime CreateDate
        {
            get
            {
                return this._fldCreateDate;
            }
            set
            {
                this._fldCreateDate = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        private DateTime _fldLastUpdatedDate;
        /// <summary>
        /// As with the other date setters, the same wall-clock value assigned with a different Kind
        /// can give a different stored instant, so callers must set Kind deliberately.
        /// </summary>
        public System.DateTime LastUpdatedDate
        {
            get
            {
                return this._fldLastUpdatedDate;
            }
            set
            {
                this._fldLastUpdatedDate = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        public string ReferenceNumber { get; set; }
        public Nullable<bool> IsDropShip { get; set; }
        public string DescriptionText { get; set; }
        /// <summary>
        /// The cost properties are independent of each other. TotalCost and GrandTotalCost are not
        /// derived from the discount, shipping, handling or tax values, and null stays null rather
        /// than being treated as zero.
        /// </summary>
        public Nullable<decimal> DiscountAmount { get; set; }
        public Nullable<decimal> ShippingCost { get; set; }
        public Nullable<decimal> HandlingCost { get; set; }
        public Nullable<decimal> TaxCost { get; set; }
        public Nullable<decimal> TotalCost { get; set; }
        public Nullable<decimal> GrandTotalCost { get; set; }
        public string OrderTypeText { get; set; }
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
        /// From here the properties carry per-line values next to the order-level ones above. The
        /// class holds no collection, so each instance describes one order together with at most
        /// one line.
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
        public Nullable<int> AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public Nullable<short> AssetRecordStatus { get; set; }
        public string LineOrderStatusText { get; set; }
        public string LineOrderStatusTextLangLabel { get; set; }
        public string LineOrderStatusReasonCodeText { get; set; }
        public string LineOrderStatusReasonCodeTextLangLabel { get; set; }
        public string SupplierContactNameFirst { get; set; }
        public string SupplierContactNameLast { get; set; }
        public string SupplierContactPhone { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactCompany { get; set; }
        public string SupplierContactDepartment { get; set; }
        public string SupplierAddress { get; set; }
        public string ShipToAddress { get; set; }
        public string BillToAddress { get; set; }
        public string NoteText { get; set; }
    }
}
