/*
 * Holds one flattened row of an item transaction along with the item, site, location, user,
 * employee, customer, supplier, order, unit-of-measure and company values that go with it. These
 * are plain get/set properties that do nothing beyond storage. The only logic is in the DateTime
 * setters: each one converts the incoming value to DateTimeKind.Utc before storing it, so every
 * date read back after assignment has Utc kind. Nullable dates keep null as null. ApplicationId is
 * the one nullable property that starts at 0 instead of null. No member depends on another, so the
 * properties may be set in any order.
 */
using System;


namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemAuditTransactionResult
    {
        #region Fields

        /// <summary>
        /// Backing fields exist only for properties whose setters change the value or whose start
        /// value differs from the default. The two non-nullable dates start at default(DateTime),
        /// which is DateTime.MinValue with Unspecified kind. They are returned that way until their
        /// setters run, because the getters do no conversion.
        /// </summary>
        private System.DateTime _fldTransactionDate;
        private System.DateTime _fldTransactionEnteredDate;
        /// <summary>
        /// The nullable date fields start null, so a getter read before any assignment returns null
        /// rather than a converted value.
        /// </summary>
        private System.Nullable<System.DateTime> _fldTransactionDateAcquired = null;
        private System.Nullable<System.DateTime> _fldSiteCreatedDate = null;
        private System.Nullable<System.DateTime> _fldSiteLastUpdateDate = null;
        private System.Nullable<System.DateTime> _fldLocationCreatedDate = null;
        private System.Nullable<System.DateTime> _fldLocationLastUpdatedDate = null;
        private System.Nullable<System.DateTime> _fldUserCreatedDate = null;
        private System.Nullable<System.DateTime> _fldUserLastLoginDate = null;
        private System.Nullable<System.DateTime> _fldUserLastUpdatedDate = null;
        private System.Nullable<System.DateTime> _fldEmployeeCreatedDate = null;
        private System.Nullable<System.DateTime> _fldEmployeeLastUpdatedDate = null;
        private System.Nullable<System.DateTime> _fldCustomerCreatedDate = null;
        private System.Nullable<System.DateTime> _fldCustomerDateAdded = null;
        private System.Nullable<System.DateTime> _fldCustomerLastUpdatedDate = null;
        private System.Nullable<System.DateTime> _fldSupplierCreatedDate = null;
        private System.Nullable<System.DateTime> _fldSupplierLastUpdatedDate = null;
        /// <summary>
        /// Starts at 0 rather than null, unlike the other nullable fields, so a new instance
        /// reports ApplicationId 0 until a different value or null is assigned.
        /// </summary>
        private System.Nullable<short> _fldApplicationId = ((short)(0));
        #endregion

        #region Properties


        /// <summary>
        /// Like every non-date property here, this auto-property stores whatever is assigned, with
        /// no range, null or format checks.
        /// </summary>
        public int TransactionId { get; set; }


        public System.DateTime TransactionDate
        {
            get
            {
                return this._fldTransactionDate;
            }
            set
            {
                // Unspecified values are relabeled as UTC without shifting the clock time. Local
                // values are converted using the machine's time zone, and Utc values pass through
                // ToUniversalTime unchanged. For example, on a machine at UTC+2, Local 09:00 is
                // stored as 07:00 Utc, but Unspecified 09:00 is stored as 09:00 Utc. A caller
                // holding local wall-clock time with Unspecified kind therefore gets it stored as
                // if it were already UTC.
                this._fldTransactionDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }


        public System.DateTime TransactionEnteredDate
        {
            get
            {
                return this._fldTransactionEnteredDate;
            }
            set
            {
                // Uses the same conversion as TransactionDate, so once both have been set through
                // their properties they carry the same kind and can be compared or subtracted
                // directly.
                this._fldTransactionEnteredDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }


        public Nullable<System.DateTime> TransactionDateAcquired
        {
            get
            {
                return this._fldTransactionDateAcquired;
            }
            set
            {
                // Null passes through untouched. A present value gets the same Unspecified-to-Utc
                // relabeling or Local-to-Utc conversion as TransactionDate and is then wrapped
                // back into the nullable.
                this._fldTransactionDateAcquired = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        /// <summary>
        /// Quantities, costs and prices are nullable decimals with no default value, so null tells
        /// an absent value apart from zero. Nothing in this class derives one of them from another.
        /// </summary>
        public Nullable<decimal> TransactionQuantity { get; set; }


        public Nullable<decimal> CurrentQuantity { get; set; }


        public Nullable<long> TransactionBatchNo { get; set; }


        public Nullable<decimal> TransactionCost { get; set; }


        public string TransactionReceiptNum { get; set; }


        public Nullable<int> OrderLineId { get; set; }


        public Nullable<int> AssetTransactionLocationKeyId { get; set; }


        /// <summary>
        /// The TrackbyQty strings are kept exactly as assigned, including null or empty, with no
        /// trimming or validation.
        /// </summary>
        public string TrackbyQtyDateCode { get; set; }


        public string TrackbyQtyLot { get; set; }


        public string TrackbyQtyLpn { get; set; }


        public Nullable<int> AssetTransTrackbyId { get; set; }


        public string TrackbyQtySerialNumber { get; set; }


        public string TransExtReferenceNumber { get; set; }


        public string TransTypeLangLabel { get; set; }


        /// <summary>
        /// TransTypeNo and AssetId below are non-nullable ints that read 0 when never assigned,
        /// unlike the nullable Id properties, which read null.
        /// </summary>
        public int TransTypeNo { get; set; }


        public string TransTypeDescription { get; set; }


        public int AssetId { get; set; }


        public string ItemNumber { get; set; }


        public string ItemDescription { get; set; }


        public string ItemAlterNumber { get; set; }


        public Nullable<decimal> ItemCost { get; set; }


        public Nullable<decimal> ItemListPrice { get; set; }


        public Nullable<decimal> ItemSalesPrice { get; set; }


        public string SalesTaxCodeDesc { get; set; }


        public string CostMethodName { get; set; }


        public string ItemType { get; set; }


        public string SiteName { get; set; }


        public Nullable<int> SiteId { get; set; }


        /// <summary>
        /// The CreatedBy and LastUpdatedBy identifiers are nullable Guids stored as given. This
        /// class does not tie them to the matching date properties in any way.
        /// </summary>
        public Nullable<System.Guid> SiteCreatedBy { get; set; }


        /// <summary>
        /// Each nullable date from here on follows the same rule as TransactionDateAcquired: null
        /// stays null, and any present value is stored with Utc kind.
        /// </summary>
        public Nullable<System.DateTime> SiteCreatedDate
        {
            get
            {
                return this._fldSiteCreatedDate;
            }
            set
            {
                this._fldSiteCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public Nullable<System.DateTime> SiteLastUpdateDate
        {
            get
            {
                return this._fldSiteLastUpdateDate;
            }
            set
            {
                this._fldSiteLastUpdateDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public Nullable<System.Guid> SiteLastUpdatedBy { get; set; }


        public string LocationCode { get; set; }


        public Nullable<int> LocationId { get; set; }


        public Nullable<System.Guid> LocationCreatedBy { get; set; }


        public Nullable<System.DateTime> LocationCreatedDate
        {
            get
            {
                return this._fldLocationCreatedDate;
            }
            set
            {
                this._fldLocationCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public Nullable<System.Guid> LocationLastUpdatedBy { get; set; }


        public Nullable<System.DateTime> LocationLastUpdatedDate
        {
            get
            {
                return this._fldLocationLastUpdatedDate;
            }
            set
            {
                this._fldLocationLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public string ContainerNumber { get; set; }


        public string ContainerDescription { get; set; }


        public string LicensePlateNumber { get; set; }


        public string UserFirstName { get; set; }


        public string UserLastName { get; set; }


        public Nullable<System.Guid> UserCreatedBy { get; set; }


        public Nullable<System.DateTime> UserCreatedDate
        {
            get
            {
                return this._fldUserCreatedDate;
            }
            set
            {
                this._fldUserCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public string UserEmail { get; set; }


        /// <summary>
        /// As with the other nullable dates, a Local value is shifted by the machine's UTC offset
        /// for that moment, so the stored instant is kept rather than the clock reading.
        /// </summary>
        public Nullable<System.DateTime> UserLastLoginDate
        {
            get
            {
                return this._fldUserLastLoginDate;
            }
            set
            {
                this._fldUserLastLoginDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public Nullable<System.Guid> UserLastUpdatedBy { get; set; }


        public Nullable<System.DateTime> UserLastUpdatedDate
        {
            get
            {
                return this._fldUserLastUpdatedDate;
            }
            set
            {
                this._fldUserLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public string UserLogon { get; set; }


        /// <summary>
        /// The auto-property keeps the array reference it is given, so later changes to that array
        /// by the caller show through this property.
        /// </summary>
        public byte[] UserPhoto { get; set; }


        public string UserTitle { get; set; }


        public string CategoryDescription { get; set; }


        public string OtherSite { get; set; }


        public string OtherSiteDescription { get; set; }


        public string OtherLoc { get; set; }


        public string OtherLocDescription { get; set; }


        public string OtherContainerLpn { get; set; }


        public string OtherContainer { get; set; }


        public Nullable<int> EmployeeId { get; set; }


        public string EmployeeFirstName { get; set; }


        public string EmployeeLastName { get; set; }


        public string EmployeeNumber { get; set; }


        public Nullable<System.Guid> EmployeeCreatedBy { get; set; }


        public Nullable<System.DateTime> EmployeeCreatedDate
        {
            get
            {
                return this._fldEmployeeCreatedDate;
            }
            set
            {
                this._fldEmployeeCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public string EmployeeEmail { get; set; }


        public Nullable<System.Guid> EmployeeLastUpdatedBy { get; set; }


        public Nullable<System.DateTime> EmployeeLastUpdatedDate
        {
            get
            {
                return this._fldEmployeeLastUpdatedDate;
            }
            set
            {
                this._fldEmployeeLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public string EmployeeTitle { get; set; }


        public Nullable<int> CustomerId { get; set; }


        public string CustomerFirstName { get; set; }


        public string CustomerLastName { get; set; }


        public string CustomerNumber { get; set; }


        public string CustomerCompanyName { get; set; }


        public string CustomerContactEmail { get; set; }


        public string CustomerContactLastName { get; set; }


        public string CustomerContactFirstName { get; set; }


        public Nullable<System.Guid> CustomerCreatedBy { get; set; }


        public Nullable<System.DateTime> CustomerCreatedDate
        {
            get
            {
                return this._fldCustomerCreatedDate;
            }
            set
            {
                this._fldCustomerCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public Nullable<System.DateTime> CustomerDateAdded
        {
            get
            {
                return this._fldCustomerDateAdded;
            }
            set
            {
                this._fldCustomerDateAdded = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public string CustomerDepartment { get; set; }


        public string CustomerEmail { get; set; }


        public Nullable<System.Guid> CustomerLastUpdatedBy { get; set; }


        public Nullable<System.DateTime> CustomerLastUpdatedDate
        {
            get
            {
                return this._fldCustomerLastUpdatedDate;
            }
            set
            {
                this._fldCustomerLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public string CustomerWebsite { get; set; }


        public string CustomerBillingAddress { get; set; }


        public Nullable<int> SupplierId { get; set; }


        public string SupplierName { get; set; }


        public string SupplierNumber { get; set; }


        public string SupplierContactEmail { get; set; }


        public string SupplierContactName { get; set; }


        public Nullable<System.Guid> SupplierCreatedBy { get; set; }


        public Nullable<System.DateTime> SupplierCreatedDate
        {
            get
            {
                return this._fldSupplierCreatedDate;
            }
            set
            {
                this._fldSupplierCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public string SupplierEmail { get; set; }


        public Nullable<System.Guid> SupplierLastUpdatedBy { get; set; }


        public Nullable<System.DateTime> SupplierLastUpdatedDate
        {
            get
            {
                return this._fldSupplierLastUpdatedDate;
            }
            set
            {
                this._fldSupplierLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }


        public string SupplierWebsite { get; set; }


        /// <summary>
        /// OrderId here and OrderLineId above are independent nullable ints; nothing in the class
        /// checks that they belong together.
        /// </summary>
        public Nullable<int> OrderId { get; set; }


        public string OrderNumber { get; set; }


        public string OrderReferenceNumber { get; set; }


        public Nullable<decimal> ItemPrice { get; set; }


        public Nullable<int> AlternateCaptureUomId { get; set; }


        public string UomName { get; set; }


        public string UomAbbreviation { get; set; }


        /// <summary>
        /// These unit-of-measure quantities sit alongside TransactionQuantity and CurrentQuantity
        /// as separate nullable values, and no conversion between them happens in this class.
        /// </summary>
        public Nullable<decimal> TransUomQuantity { get; set; }


        public Nullable<decimal> TransUomCurrentQuantity { get; set; }


        public Nullable<long> VAssetTransactionRowNumber { get; set; }


        public string NoteText { get; set; }


        /// <summary>
        /// The company values are plain strings, and each address is a single string rather than
        /// separate parts.
        /// </summary>
        public string CompanyName { get; set; }


        public string CompanyEmail { get; set; }


        public string CompanyWebsite { get; set; }


        public string CorporateAddress { get; set; }


        public string ReceivingAddress { get; set; }


        public string ShippingAddress { get; set; }


        public string BillingAddress { get; set; }


        public string BusinessNumber { get; set; }


        public string FaxNumber { get; set; }


        /// <summary>
        /// The setter stores the value without change, so assigning null replaces the initial 0 and
        /// later reads return null.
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
        #endregion
    }
}
