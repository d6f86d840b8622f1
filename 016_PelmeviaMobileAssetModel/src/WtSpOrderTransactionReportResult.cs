/*
 * Carries one flat record whose groups of properties cover an order, an order line, an item and
 * its manufacturer, a location plus from and to locations, supplier and customer contacts, and
 * company text. The class has only property accessors. Three date properties, DateStarted, DateDue
 * and DateComplete, rewrite every assigned value to UTC before storing it, so reading them returns
 * either null or a Utc-kind value. Every other property stores exactly what was assigned. Nothing
 * here computes, validates or reconciles one property from another. Among the nullable and
 * reference properties, only ApplicationId starts non-null, at zero.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpOrderTransactionReportResult
    {
        /// <summary>
        /// Non-nullable, so a record whose OrderId was never assigned reads as 0; an unset id
        /// cannot be told apart from an assigned zero.
        /// </summary>
        public int OrderId
        {
            get; set;
        }
        public string OrderNumber
        {
            get; set;
        }
        /// <summary>
        /// The getter returns the stored backing value untouched and all normalization happens in
        /// the setter, so a value read back can differ in Kind and clock time from the one
        /// assigned.
        /// </summary>
        public Nullable<DateTime> DateStarted
        {
            get
            {
                return this._fldDateStarted;
            }
            set
            {
                // Null passes through as null. An Unspecified Kind is relabeled Utc without moving
                // the clock. Local and Utc values go through ToUniversalTime, which shifts Local
                // by the system time zone offset and returns Utc values unchanged. Example: 10:00
                // Unspecified is stored as 10:00 Utc, and 10:00 Local on a UTC+2 system is stored
                // as 08:00 Utc.
                this._fldDateStarted = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        /// <summary>
        /// Written only by the DateStarted setter, so after any assignment it holds null or a
        /// Utc-kind value; it starts as null.
        /// </summary>
        private Nullable<DateTime> _fldDateStarted;
        /// <summary>
        /// Uses the same rule as DateStarted: Unspecified is tagged Utc in place, Local is
        /// converted, and null stays null.
        /// </summary>
        public Nullable<DateTime> DateDue
        {
            get
            {
                return this._fldDateDue;
            }
            set
            {
                // This expression is identical to the DateStarted and DateComplete setters. If the
                // rule is changed in one of them, change all three so that DateStarted, DateDue
                // and DateComplete keep sharing a Kind and compare as UTC instants.
                this._fldDateDue = value.HasValue ? (new Nullable<DateTime>(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value;
            }
        }
        private Nullable<DateTime> _fldDateDue;
        /// <summary>
        /// Because all three dates end up Utc-kind, comparing DateComplete with DateDue or
        /// DateStarted compares real instants. DateTime comparison ignores Kind, so mixed kinds
        /// would compare clock values only.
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
        public string ReferenceNumber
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
        /// <summary>
        /// Each money property from here to TotalCost is an independent nullable decimal. TotalCost
        /// is not derived here from discount, shipping, handling or tax, so changing one of them
        /// leaves the others as they were.
        /// </summary>
        public Nullable<decimal> DiscountAmount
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
        public Nullable<decimal> TotalCost
        {
            get; set;
        }
        public string OrderTypeText
        {
            get; set;
        }
        /// <summary>
        /// Several text properties in this class have a LangLabel or Label sibling. Each pair is
        /// assigned separately, and nothing fills one member of a pair from the other.
        /// </summary>
        public string OrderTypeTextLangLabel
        {
            get; set;
        }
        public string OrderStatusText
        {
            get; set;
        }
        public string OrderStatusTextLangLabel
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
        public string OrderSourceText
        {
            get; set;
        }
        public string OrderSourceTextLabel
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
        /// <summary>
        /// A plain int, unlike the string priority properties beside it, so it reads 0 rather than
        /// null when unassigned.
        /// </summary>
        public int PrioritySequence
        {
            get; set;
        }
        public string AssignedUserFirstName
        {
            get; set;
        }
        public string AssignedUserLastName
        {
            get; set;
        }
        public string CustomerCompanyName
        {
            get; set;
        }
        public string CustomerContactEmail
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
        public string CustomerDepartment
        {
            get; set;
        }
        public string CustomerEmail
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
        public string CustomerNumber
        {
            get; set;
        }
        public string CustomerWebsite
        {
            get; set;
        }
        /// <summary>
        /// CustomerId and SupplierId are both nullable here. A record can carry neither, one or
        /// both, and nothing requires either to be present.
        /// </summary>
        public Nullable<int> CustomerId
        {
            get; set;
        }
        public string SupplierEmail
        {
            get; set;
        }
        public Nullable<int> SupplierId
        {
            get; set;
        }
        public string SupplierName
        {
            get; set;
        }
        public string SupplierNumber
        {
            get; set;
        }
        public string SupplierWebsite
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
        public string ShipperName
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
        public string LocationCode
        {
            get; set;
        }
        /// <summary>
        /// The location dimensions and capacities are stored as given. No unit travels with them,
        /// and nothing checks that LocationVolume agrees with width, height and depth.
        /// </summary>
        public Nullable<decimal> LocationDepth
        {
            get; set;
        }
        public string LocationDescription
        {
            get; set;
        }
        public Nullable<decimal> LocationHeight
        {
            get; set;
        }
        public Nullable<decimal> LocationMaxVolume
        {
            get; set;
        }
        public Nullable<decimal> LocationMaxWeight
        {
            get; set;
        }
        /// <summary>
        /// A nullable int rather than a bool, so any integer or null is accepted as is.
        /// </summary>
        public Nullable<int> LocationSaleable
        {
            get; set;
        }
        public Nullable<decimal> LocationSequence
        {
            get; set;
        }
        public Nullable<decimal> LocationVolume
        {
            get; set;
        }
        public Nullable<decimal> LocationWidth
        {
            get; set;
        }
        public Nullable<int> LocationId
        {
            get; set;
        }
        public string SiteDescription
        {
            get; set;
        }
        public string SiteName
        {
            get; set;
        }
        public Nullable<int> SiteId
        {
            get; set;
        }
        /// <summary>
        /// The order-line properties start here and are nullable, so a record can hold the order
        /// values with every line field left null.
        /// </summary>
        public Nullable<int> OrderLineId
        {
            get; set;
        }
        public Nullable<decimal> QuantityAdjusted
        {
            get; set;
        }
        public Nullable<decimal> QuantityRequested
        {
            get; set;
        }
        public Nullable<decimal> QuantityComplete
        {
            get; set;
        }
        public Nullable<decimal> QuantityInvoiced
        {
            get; set;
        }
        public Nullable<decimal> ItemPrice
        {
            get; set;
        }
        /// <summary>
        /// The Base quantities and ItemPriceBase are fields separate from the unsuffixed quantities
        /// and ItemPrice. No conversion between the two sets happens in this class, so each must be
        /// assigned on its own.
        /// </summary>
        public Nullable<decimal> QuantityAdjustedBase
        {
            get; set;
        }
        public Nullable<decimal> QuantityRequestedBase
        {
            get; set;
        }
        public Nullable<decimal> QuantityCompleteBase
        {
            get; set;
        }
        public Nullable<decimal> QuantityInvoicedBase
        {
            get; set;
        }
        public Nullable<decimal> ItemPriceBase
        {
            get; set;
        }
        public Nullable<decimal> LineShippingCost
        {
            get; set;
        }
        public Nullable<decimal> LineHandlingCost
        {
            get; set;
        }
        public Nullable<decimal> LineTaxCost
        {
            get; set;
        }
        /// <summary>
        /// Not computed from ItemPrice, the quantities or the line shipping, handling and tax
        /// costs; it holds whatever was last assigned.
        /// </summary>
        public Nullable<decimal> TotalLineCost
        {
            get; set;
        }
        public Nullable<bool> LineIsDropShip
        {
            get; set;
        }
        public Nullable<decimal> LineDiscountAmount
        {
            get; set;
        }
        public string LineDescriptionText
        {
            get; set;
        }
        public string SupplierSku
        {
            get; set;
        }
        public Nullable<int> KitOrderLineId
        {
            get; set;
        }
        /// <summary>
        /// AssetId and ManufacturerId are non-nullable ints, so unlike CategoryId they read 0 when
        /// never assigned.
        /// </summary>
        public int AssetId
        {
            get; set;
        }
        public string ItemNumber
        {
            get; set;
        }
        public string ItemDescription
        {
            get; set;
        }
        /// <summary>
        /// A short with no range check, defaulting to 0, just as the int ids do.
        /// </summary>
        public short ItemRecordStatus
        {
            get; set;
        }
        public string ItemAlterNumber
        {
            get; set;
        }
        public Nullable<decimal> ItemCost
        {
            get; set;
        }
        public Nullable<decimal> ItemListPrice
        {
            get; set;
        }
        public Nullable<decimal> ItemSalesPrice
        {
            get; set;
        }
        public Nullable<bool> ItemUseSubitemCost
        {
            get; set;
        }
        public Nullable<decimal> ItemWidth
        {
            get; set;
        }
        public Nullable<decimal> ItemHeight
        {
            get; set;
        }
        public Nullable<decimal> ItemLength
        {
            get; set;
        }
        public Nullable<decimal> ItemWeight
        {
            get; set;
        }
        public string BaseUomName
        {
            get; set;
        }
        public string AssetClassDescription
        {
            get; set;
        }
        public Nullable<int> CategoryId
        {
            get; set;
        }
        public string CategoryDescription
        {
            get; set;
        }
        public string SalesTaxCode
        {
            get; set;
        }
        public string SalesTaxCodeDesc
        {
            get; set;
        }
        public string CostMethodName
        {
            get; set;
        }
        public int ManufacturerId
        {
            get; set;
        }
        public string ManufacturerName
        {
            get; set;
        }
        public string ManufacturerContactEmail
        {
            get; set;
        }
        public string ManufacturerContactName
        {
            get; set;
        }
        public string ManufacturerEmail
        {
            get; set;
        }
        /// <summary>
        /// Manufacturer billing and shipping addresses are split into four lines plus city, state,
        /// postal code, country and mail-stop strings. Each part is independently settable and null
        /// by default.
        /// </summary>
        public string ManufacturerBillingAddress1
        {
            get; set;
        }
        public string ManufacturerBillingAddress2
        {
            get; set;
        }
        public string ManufacturerBillingAddress3
        {
            get; set;
        }
        public string ManufacturerBillingAddress4
        {
            get; set;
        }
        public string ManufacturerBillingAddressCity
        {
            get; set;
        }
        public string ManufacturerBillingAddressState
        {
            get; set;
        }
        public string ManufacturerBillingAddressPostalCode
        {
            get; set;
        }
        public string ManufacturerBillingAddressCountry
        {
            get; set;
        }
        public string ManufacturerBillingAddressMailStop
        {
            get; set;
        }
        public string ManufacturerContactCellNumber
        {
            get; set;
        }
        public string ManufacturerContactCellExtension
        {
            get; set;
        }
        public string ManufacturerContactFaxNumber
        {
            get; set;
        }
        public string ManufacturerContactFaxExtension
        {
            get; set;
        }
        public string ManufacturerContactPhoneNumber
        {
            get; set;
        }
        public string ManufacturerContactPhoneExtension
        {
            get; set;
        }
        public string ManufacturerFaxNumber
        {
            get; set;
        }
        public string ManufacturerFaxExtension
        {
            get; set;
        }
        public string ManufacturerPhoneNumber
        {
            get; set;
        }
        public string ManufacturerPhoneExtension
        {
            get; set;
        }
        public string ManufacturerShippingAddress1
        {
            get; set;
        }
        public string ManufacturerShippingAddress2
        {
            get; set;
        }
        public string ManufacturerShippingAddress3
        {
            get; set;
        }
        public string ManufacturerShippingAddress4
        {
            get; set;
        }
        public string ManufacturerShippingAddressCity
        {
            get; set;
        }
        public string ManufacturerShippingAddressState
        {
            get; set;
        }
        public string ManufacturerShippingAddressPostalCode
        {
            get; set;
        }
        public string ManufacturerShippingAddressCountry
        {
            get; set;
        }
        public string ManufacturerShippingAddressMailStop
        {
            get; set;
        }
        /// <summary>
        /// The TrackbyBy values are strings, not bools, so any text or null is accepted with no
        /// interpretation here.
        /// </summary>
        public string TrackbyBySerialNumber
        {
            get; set;
        }
        public string TrackbyByLot
        {
            get; set;
        }
        public string TrackbyByDateCode
        {
            get; set;
        }
        public string TrackbyByLicensePlateNumber
        {
            get; set;
        }
        public string LineOrderStatusText
        {
            get; set;
        }
        public string LineOrderStatusTextLangLabel
        {
            get; set;
        }
        public string LineOrderStatusReasonCodeText
        {
            get; set;
        }
        public string LineOrderStatusReasonCodeTextLangLabel
        {
            get; set;
        }
        public string UomAbbreviation
        {
            get; set;
        }
        public Nullable<bool> UomDiscrete
        {
            get; set;
        }
        public string UomName
        {
            get; set;
        }
        /// <summary>
        /// The From and To groups repeat the shape of the Location group, with codes, dimensions,
        /// capacities, Saleable, Sequence, Id and site fields. Assigning one group copies nothing
        /// into the others.
        /// </summary>
        public string FromLocationCode
        {
            get; set;
        }
        public Nullable<decimal> FromLocationDepth
        {
            get; set;
        }
        public string FromLocationDescription
        {
            get; set;
        }
        public Nullable<decimal> FromLocationHeight
        {
            get; set;
        }
        public Nullable<decimal> FromLocationMaxVolume
        {
            get; set;
        }
        public Nullable<decimal> FromLocationMaxWeight
        {
            get; set;
        }
        public Nullable<int> FromLocationSaleable
        {
            get; set;
        }
        public Nullable<decimal> FromLocationSequence
        {
            get; set;
        }
        public Nullable<decimal> FromLocationVolume
        {
            get; set;
        }
        public Nullable<decimal> FromLocationWidth
        {
            get; set;
        }
        public Nullable<int> FromLocationId
        {
            get; set;
        }
        public string FromSiteDescription
        {
            get; set;
        }
        /// <summary>
        /// The source site name is spelled FromSiteSiteName while its destination counterpart is
        /// ToSiteName. Code that maps values by property name must use these exact names.
        /// </summary>
        public string FromSiteSiteName
        {
            get; set;
        }
        public Nullable<int> FromSiteId
        {
            get; set;
        }
        public string ToLocationCode
        {
            get; set;
        }
        public Nullable<decimal> ToLocationDepth
        {
            get; set;
        }
        public string ToLocationDescription
        {
            get; set;
        }
        public Nullable<decimal> ToLocationHeight
        {
            get; set;
        }
        public Nullable<decimal> ToLocationMaxVolume
        {
            get; set;
        }
        public Nullable<decimal> ToLocationMaxWeight
        {
            get; set;
        }
        public Nullable<int> ToLocationSaleable
        {
            get; set;
        }
        public Nullable<decimal> ToLocationSequence
        {
            get; set;
        }
        public Nullable<decimal> ToLocationVolume
        {
            get; set;
        }
        public Nullable<decimal> ToLocationWidth
        {
            get; set;
        }
        public Nullable<int> ToLocationId
        {
            get; set;
        }
        public string ToSiteDescription
        {
            get; set;
        }
        public string ToSiteName
        {
            get; set;
        }
        public Nullable<int> ToSiteId
        {
            get; set;
        }
        public string SupplierContactNameFirst
        {
            get; set;
        }
        public string SupplierContactNameLast
        {
            get; set;
        }
        public string SupplierContactPhone
        {
            get; set;
        }
        public string SupplierContactEmail
        {
            get; set;
        }
        public string SupplierContactCompany
        {
            get; set;
        }
        public string SupplierContactDepartment
        {
            get; set;
        }
        /// <summary>
        /// SupplierAddress, ShipToAddress and BillToAddress are single strings, unlike the split
        /// manufacturer address fields, so any line breaks or ordering come from the assigned text.
        /// </summary>
        public string SupplierAddress
        {
            get; set;
        }
        public string ShipToAddress
        {
            get; set;
        }
        public string BillToAddress
        {
            get; set;
        }
        public Nullable<decimal> AssetTransQuantity
        {
            get; set;
        }
        /// <summary>
        /// A nullable long, the only 64-bit integer property in the class.
        /// </summary>
        public Nullable<long> AssetTransBatchNo
        {
            get; set;
        }
        /// <summary>
        /// The TrackbyQty strings are independent of the TrackbyBy strings above, and neither set
        /// is checked against the other.
        /// </summary>
        public string TrackbyQtyDateCode
        {
            get; set;
        }
        public string TrackbyQtyLot
        {
            get; set;
        }
        public string TrackbyQtyLpn
        {
            get; set;
        }
        public string TrackbyQtySerialNumber
        {
            get; set;
        }
        public string NoteText
        {
            get; set;
        }
        public string OrderNote
        {
            get; set;
        }
        /// <summary>
        /// Kit properties are independent of KitOrderLineId and of the line quantities.
        /// KitRequested and KitComplete are not compared or derived here.
        /// </summary>
        public string KitSku
        {
            get; set;
        }
        public Nullable<decimal> KitRequested
        {
            get; set;
        }
        public Nullable<decimal> KitComplete
        {
            get; set;
        }
        public string KitNumber
        {
            get; set;
        }
        public string KitDescription
        {
            get; set;
        }
        public string CustomerBusinessPhone
        {
            get; set;
        }
        public string CustomerContactPhone
        {
            get; set;
        }
        public string CustomerContactPhoneExt
        {
            get; set;
        }
        public string AltReferenceNumber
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
        /// <summary>
        /// An explicit backing field gives ApplicationId a starting value of 0. The setter still
        /// accepts null, after which the getter returns null rather than 0.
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
        /// Initialized to 0, so a newly constructed instance reports ApplicationId as 0 instead of
        /// null, unlike every other nullable property here.
        /// </summary>
        private Nullable<short> _fldApplicationId = ((short)(0));
    }
}
