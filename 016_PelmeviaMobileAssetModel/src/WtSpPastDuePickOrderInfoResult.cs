/*
 * Holds one flat record made of order values and groups of properties for a customer, bill-to, Rma
 * and ship-to contacts, a location and site, a CreatedBy user and company text. The class has only
 * property accessors. Six date properties normalize on assignment: Unspecified values are tagged
 * Utc without shifting, Local values are converted with ToUniversalTime, and null stays null, so
 * each reads back as null or Utc-kind. All other properties store the assigned value unchanged.
 * Among nullable and reference properties, only ApplicationId starts non-null, at zero.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpPastDuePickOrderInfoResult
    {
        /// <summary>
        /// Non-nullable, so it reads 0 when never assigned.
        /// </summary>
        public int OrderId
        {
            get; set;
        }
        /// <summary>
        /// Nullable Guid, so the absence of a user is null rather than an empty Guid.
        /// </summary>
        public Nullable<Guid> AssignedUserId
        {
            get; set;
        }
        /// <summary>
        /// Normalization runs on every assignment. A Utc-kind value passes through ToUniversalTime
        /// unchanged, so reading a value and assigning it back leaves it the same.
        /// </summary>
        public Nullable<DateTime> DateStarted
        {
            get
            {
                return this._fldDateStarted;
            }
            set
            {
                // Example: 23:30 Local on a UTC-5 system becomes 04:30 Utc of the following day,
                // while 23:30 Unspecified is stored as 23:30 Utc with only its Kind changed.
                this._fldDateStarted = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldDateStarted;
        /// <summary>
        /// Follows the same UTC rule as DateStarted, so due and started values compare as instants
        /// once both are set.
        /// </summary>
        public Nullable<DateTime> DateDue
        {
            get
            {
                return this._fldDateDue;
            }
            set
            {
                this._fldDateDue = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldDateDue;
        /// <summary>
        /// The last of the three order dates that share the UTC normalization; it starts null.
        /// </summary>
        public Nullable<DateTime> DateComplete
        {
            get
            {
                return this._fldDateComplete;
            }
            set
            {
                this._fldDateComplete = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldDateComplete;
        public string OrderNumber
        {
            get; set;
        }
        public string ReferenceNumber
        {
            get; set;
        }
        public string AltReferenceNumber
        {
            get; set;
        }
        public Nullable<bool> IsDropShip
        {
            get; set;
        }
        public string DescriptionText
        {
            get; set;
        }
        public Nullable<decimal> DiscountAmount
        {
            get; set;
        }
        /// <summary>
        /// TotalCost and GrandTotalCost are separate assigned values. Neither is computed from the
        /// other or from shipping, handling, tax or discount.
        /// </summary>
        public Nullable<decimal> TotalCost
        {
            get; set;
        }
        public Nullable<decimal> ShippingCost
        {
            get; set;
        }
        public Nullable<decimal> HandlingCost
        {
            get; set;
        }
        public Nullable<decimal> TaxCost
        {
            get; set;
        }
        public Nullable<decimal> GrandTotalCost
        {
            get; set;
        }
        /// <summary>
        /// A non-nullable short, defaulting to 0 and not range-checked.
        /// </summary>
        public short OrderRecordStatus
        {
            get; set;
        }
        /// <summary>
        /// Non-nullable in this class, so a record without a customer still reads CustomerId as 0.
        /// </summary>
        public int CustomerId
        {
            get; set;
        }
        public string CustomerNumber
        {
            get; set;
        }
        public string CustomerFirstName
        {
            get; set;
        }
        public string CustomerLastName
        {
            get; set;
        }
        public string CustomerCompanyName
        {
            get; set;
        }
        public string CustomerEmail
        {
            get; set;
        }
        public string CustomerWebsite
        {
            get; set;
        }
        public string CustomerDepartment
        {
            get; set;
        }
        public string CustomerContactFirstName
        {
            get; set;
        }
        public string CustomerContactLastName
        {
            get; set;
        }
        public string CustomerContactEmail
        {
            get; set;
        }
        /// <summary>
        /// Customer dates get the same UTC normalization as the order dates, so all six date
        /// properties here share one Kind after assignment.
        /// </summary>
        public Nullable<DateTime> CustomerDateAdded
        {
            get
            {
                return this._fldCustomerDateAdded;
            }
            set
            {
                this._fldCustomerDateAdded = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldCustomerDateAdded;
        public Nullable<bool> CustomerAllowShorting
        {
            get; set;
        }
        public Nullable<Guid> CustomerUserId
        {
            get; set;
        }
        public Nullable<Guid> CustomerCreatedBy
        {
            get; set;
        }
        /// <summary>
        /// Null stays null, and a Local value is shifted to UTC at the moment of assignment using
        /// the system time zone.
        /// </summary>
        public Nullable<DateTime> CustomerCreatedDate
        {
            get
            {
                return this._fldCustomerCreatedDate;
            }
            set
            {
                this._fldCustomerCreatedDate = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldCustomerCreatedDate;
        public Nullable<Guid> CustomerLastUpdatedBy
        {
            get; set;
        }
        /// <summary>
        /// Normalized like CustomerCreatedDate. Comparing the two gives a UTC-based ordering once
        /// both are set.
        /// </summary>
        public Nullable<DateTime> CustomerLastUpdatedDate
        {
            get
            {
                return this._fldCustomerLastUpdatedDate;
            }
            set
            {
                this._fldCustomerLastUpdatedDate = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldCustomerLastUpdatedDate;
        public short CustomerRecordStatus
        {
            get; set;
        }
        /// <summary>
        /// The setter stores the array reference as given, so later changes made to that array
        /// through another reference are visible here. Null is kept as null.
        /// </summary>
        public byte[] CustomerRowVersion
        {
            get; set;
        }
        public string OrderPriorityText
        {
            get; set;
        }
        public string OrderPriorityTextLabel
        {
            get; set;
        }
        public int PrioritySequence
        {
            get; set;
        }
        public string OrderSourceText
        {
            get; set;
        }
        public string OrderSourceTextLabel
        {
            get; set;
        }
        public string OrderStatusText
        {
            get; set;
        }
        /// <summary>
        /// A plain int beside the status text, defaulting to 0, with no link kept between the id
        /// and the text.
        /// </summary>
        public int OrderStatusId
        {
            get; set;
        }
        public string OrderStatusTextLangLabel
        {
            get; set;
        }
        public short OrderStatusRecordStatus
        {
            get; set;
        }
        public string ReasonCodeText
        {
            get; set;
        }
        public string ReasonCodeTextLangLabel
        {
            get; set;
        }
        public string OrderTypeText
        {
            get; set;
        }
        public string OrderTypeTextLangLabel
        {
            get; set;
        }
        public string OrderCodeName
        {
            get; set;
        }
        public string OrderCodeTypeText
        {
            get; set;
        }
        public string OrderCodeTypeLangLabel
        {
            get; set;
        }
        public string PayMethodText
        {
            get; set;
        }
        public string PayMethodTextLangLabel
        {
            get; set;
        }
        public string ShipperName
        {
            get; set;
        }
        public string ShipMethodText
        {
            get; set;
        }
        public string ShipMethodTextLangLabel
        {
            get; set;
        }
        /// <summary>
        /// The BillTo, Rma and ShipTo blocks each repeat the same fourteen fields: two names, four
        /// address lines, city, state or province, country, postal code and four contact values.
        /// Each block is set on its own, and an empty block is not filled from another.
        /// </summary>
        public string BillToNameLast
        {
            get; set;
        }
        public string BillToNameFirst
        {
            get; set;
        }
        public string BillToAddressLine1
        {
            get; set;
        }
        public string BillToAddressLine2
        {
            get; set;
        }
        public string BillToAddressLine3
        {
            get; set;
        }
        public string BillToAddressLine4
        {
            get; set;
        }
        public string BillToAddressCity
        {
            get; set;
        }
        public string BillToStateProvince
        {
            get; set;
        }
        public string BillToCountry
        {
            get; set;
        }
        public string BillToPostalCode
        {
            get; set;
        }
        public string BillToContactPhone
        {
            get; set;
        }
        public string BillToContactEmail
        {
            get; set;
        }
        public string BillToContactCompany
        {
            get; set;
        }
        public string BillToContactDepartment
        {
            get; set;
        }
        public string RmaNameLast
        {
            get; set;
        }
        public string RmaNameFirst
        {
            get; set;
        }
        public string RmaAddressLine1
        {
            get; set;
        }
        public string RmaAddressLine2
        {
            get; set;
        }
        public string RmaAddressLine3
        {
            get; set;
        }
        public string RmaAddressLine4
        {
            get; set;
        }
        public string RmaAddressCity
        {
            get; set;
        }
        public string RmaStateProvince
        {
            get; set;
        }
        public string RmaCountry
        {
            get; set;
        }
        public string RmaPostalCode
        {
            get; set;
        }
        public string RmaContactPhone
        {
            get; set;
        }
        public string RmaContactEmail
        {
            get; set;
        }
        public string RmaContactCompany
        {
            get; set;
        }
        public string RmaContactDepartment
        {
            get; set;
        }
        public string ShipToNameLast
        {
            get; set;
        }
        public string ShipToNameFirst
        {
            get; set;
        }
        public string ShipToAddressLine1
        {
            get; set;
        }
        public string ShipToAddressLine2
        {
            get; set;
        }
        public string ShipToAddressLine3
        {
            get; set;
        }
        public string ShipToAddressLine4
        {
            get; set;
        }
        public string ShipToAddressCity
        {
            get; set;
        }
        public string ShipToStateProvince
        {
            get; set;
        }
        public string ShipToCountry
        {
            get; set;
        }
        public string ShipToPostalCode
        {
            get; set;
        }
        public string ShipToContactPhone
        {
            get; set;
        }
        public string ShipToContactEmail
        {
            get; set;
        }
        public string ShipToContactCompany
        {
            get; set;
        }
        public string ShipToContactDepartment
        {
            get; set;
        }
        public Nullable<int> LocationId
        {
            get; set;
        }
        public string LocationCode
        {
            get; set;
        }
        public string LocationDescription
        {
            get; set;
        }
        /// <summary>
        /// A nullable bool, so it has three states, with null distinct from false.
        /// </summary>
        public Nullable<bool> DefaultLocation
        {
            get; set;
        }
        /// <summary>
        /// Nullable here, while OrderRecordStatus is non-nullable, so a missing location status
        /// reads null rather than 0.
        /// </summary>
        public Nullable<short> LocationRecordStatus
        {
            get; set;
        }
        public Nullable<decimal> LocationSequence
        {
            get; set;
        }
        public Nullable<int> LocationSaleable
        {
            get; set;
        }
        public Nullable<decimal> LocationWidth
        {
            get; set;
        }
        public Nullable<decimal> LocationHeight
        {
            get; set;
        }
        public Nullable<decimal> LocationDepth
        {
            get; set;
        }
        public Nullable<decimal> LocationVolume
        {
            get; set;
        }
        public Nullable<decimal> LocationMaxWeight
        {
            get; set;
        }
        public Nullable<decimal> LocationMaxVolume
        {
            get; set;
        }
        public Nullable<int> SiteId
        {
            get; set;
        }
        public string SiteName
        {
            get; set;
        }
        public string SiteDescription
        {
            get; set;
        }
        public Nullable<short> SiteRecordStatus
        {
            get; set;
        }
        /// <summary>
        /// An explicit backing field gives it a starting value of 0. Assigning null is still
        /// allowed and is returned as null.
        /// </summary>
        public Nullable<short> ApplicationId
        {
            get
            {
                return this._fldApplicationId;
            }
            set
            {
                this._fldApplicationId = value;
            }
        }
        /// <summary>
        /// Initialized to 0, so this is the one nullable property in the class that is not null on
        /// a fresh instance.
        /// </summary>
        private Nullable<short> _fldApplicationId = ((short)(0));
        /// <summary>
        /// The CreatedBy strings are independent of AssignedUserId and are not resolved from any id
        /// here.
        /// </summary>
        public string CreatedByUserEmail
        {
            get; set;
        }
        public string CreatedByFirstName
        {
            get; set;
        }
        public string CreatedByLastName
        {
            get; set;
        }
        public string CreatedByUserLogon
        {
            get; set;
        }
        public string CompanyName
        {
            get; set;
        }
        public string CompanyEmail
        {
            get; set;
        }
        public string CompanyWebsite
        {
            get; set;
        }
        /// <summary>
        /// The company addresses are single strings, unlike the split BillTo, Rma and ShipTo
        /// fields, so any structure comes from the assigned text.
        /// </summary>
        public string CorporateAddress
        {
            get; set;
        }
        public string ReceivingAddress
        {
            get; set;
        }
        public string ShippingAddress
        {
            get; set;
        }
        public string BillingAddress
        {
            get; set;
        }
        public string BusinessNumber
        {
            get; set;
        }
        public string FaxNumber
        {
            get; set;
        }
    }
}
