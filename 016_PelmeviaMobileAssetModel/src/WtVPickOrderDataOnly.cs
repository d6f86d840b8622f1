/*
 * Holds one flat record of order header data together with its customer, status and other
 * text-and-label fields, the bill-to, RMA and ship-to blocks, location, site and creator fields.
 * It has no order-line, quantity, item, asset or unit-of-measure members, unlike WtVPickOrderData,
 * and it adds OrderStatusId. The only behaviour is in the DateTime? setters, which store null or a
 * Utc-kind value.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;
using ApiDirectToStorefront;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Because there is no order-line identifier, one instance represents one order rather than one
    /// line of it.
    /// </summary>
    public class WtVPickOrderDataOnly : IPelmeviaEntity
    {
        public int OrderId { get; set; }
        public Guid? AssignedUserId { get; set; }
        /// <summary>
        /// Only the matching property setters assign these private fields, so every read returns
        /// null or a Utc-kind value.
        /// </summary>
        private DateTime? _fldDateStarted;
        private DateTime? _fldDateDue;
        private DateTime? _fldDateComplete;
        private DateTime? _fldCustomerDateAdded;
        private DateTime? _fldCustomerCreatedDate;
        private DateTime? _fldCustomerLastUpdatedDate;
        public DateTime? DateStarted {
            get
            {
                return _fldDateStarted;
            }
            set
            {
                // Null stays null. An Unspecified value is relabelled Utc while keeping its clock
                // time, so 09:30 stays 09:30. A Local value is shifted to UTC using the machine's
                // offset, so 09:30 at UTC-5 becomes 14:30 Utc. A Utc value is unchanged.
                _fldDateStarted = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public DateTime? DateDue {
            get
            {
                return _fldDateDue;
            }
            set
            {
                // Uses the same rule as DateStarted. Due and start dates are not compared, so any
                // order between them is accepted.
                _fldDateDue = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public DateTime? DateComplete {
            get
            {
                return _fldDateComplete;
            }
            set
            {
                // Uses the same normalization. Nothing links DateComplete to OrderStatusId or to
                // the status text.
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
        /// OrderRecordStatus is a non-nullable short, so when it is not set it reads 0.
        /// </summary>
        public short OrderRecordStatus { get; set; }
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
        public DateTime? CustomerDateAdded {
            get
            {
                return _fldCustomerDateAdded;
            }
            set
            {
                // The customer's added, created and last-updated dates each pass through the same
                // Utc normalization and are not checked against one another.
                _fldCustomerDateAdded = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) :
                        value.Value.ToUniversalTime();
            }
        }

        public bool? CustomerAllowShorting { get; set; }
        public Guid? CustomerUserId { get; set; }
        public Guid? CustomerCreatedBy { get; set; }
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
        /// The row-version array is kept by reference, so changing the array after assigning it
        /// also changes this object's value.
        /// </summary>
        public byte[] CustomerRowVersion { get; set; }
        public string OrderPriorityText { get; set; }
        public string OrderPriorityTextLabel { get; set; }
        public int PrioritySequence { get; set; }
        public string OrderSourceText { get; set; }
        public string OrderSourceTextLabel { get; set; }
        public string OrderStatusText { get; set; }
        /// <summary>
        /// OrderStatusId sits beside OrderStatusText without being tied to it. A non-nullable int
        /// reads 0 when unset, and no lookup fills in the text from the id.
        /// </summary>
        public int OrderStatusId { get; set; }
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
        /// The bill-to, RMA and ship-to blocks have the same set of unvalidated string fields, and
        /// any of them can be null.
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
        /// The location and site members are nullable, so an order with no location reads null in
        /// every one of them.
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
        /// <summary>
        /// The creator fields are free strings and are not linked to CustomerCreatedBy or to any
        /// other Guid in this class.
        /// </summary>
        public string CreatedByUserEmail { get; set; }
        public string CreatedByFirstName { get; set; }
        public string CreatedByLastName { get; set; }
        public string CreatedByUserLogon { get; set; }
    }
}
