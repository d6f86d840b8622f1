/*
 * Holds one flattened reconcile-transaction row: the transaction's own fields beside item, site,
 * location, user, customer and supplier values, each stored in a plain settable property. The
 * class has no methods, and no property checks or depends on another. Its only logic is in the
 * fifteen DateTime and DateTime? setters, which store the assigned value in a private field after
 * normalizing it to UTC. An Unspecified value is relabeled as UTC with its clock time kept, a
 * Local value is shifted using the machine's time zone, and a Utc value passes through unchanged.
 * Getters return the stored field with no conversion.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Implements IPelmeviaEntity; compared with WtVItemRemoveTransaction it carries ExpectedQty
    /// and AuditQty and has no order, container or GroupCode fields.
    /// </summary>
    public class WtVItemReconcileTransaction : IPelmeviaEntity
    {
        /// <summary>
        /// Non-nullable, so an instance that was never filled reads 0 here rather than signalling
        /// absence.
        /// </summary>
        public int TransactionId { get; set; }

        /// <summary>
        /// Backing field for TransactionDate; if the setter is never called it stays
        /// default(DateTime), which is DateTime.MinValue with Kind Unspecified, the one way a
        /// non-UTC value can come out of this property.
        /// </summary>
        private DateTime _fldTransactionDate;
        public DateTime TransactionDate
        {
            get
            {
                return this._fldTransactionDate;
            }
            set
            {
                // Unspecified input keeps its ticks and only gains Kind Utc, so 10:00 stays 10:00;
                // Local input is converted, so 10:00 Local on a machine at UTC+2 is stored as
                // 08:00 Utc; Utc input comes back unchanged from ToUniversalTime, so setting the
                // same value twice is harmless.
                this._fldTransactionDate = (value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        private DateTime _fldTransactionEnteredDate;
        /// <summary>
        /// Uses the same UTC rule as TransactionDate, applied on its own; nothing ties its value to
        /// TransactionDate.
        /// </summary>
        public DateTime TransactionEnteredDate
        {
            get
            {
                return this._fldTransactionEnteredDate;
            }
            set
            {
                this._fldTransactionEnteredDate = (value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        private DateTime? _fldTransactionDateAcquired;
        public DateTime? TransactionDateAcquired
        {
            get
            {
                return this._fldTransactionDateAcquired;
            }
            set
            {
                // Null passes straight through as null; a real value takes the same three-way Kind
                // rule as the non-nullable dates, and the nested conditional yields DateTime? so
                // both branches fit the field.
                this._fldTransactionDateAcquired = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        /// <summary>
        /// Quantity and cost are decimal?, so a missing value stays null and is not treated as 0.
        /// </summary>
        public decimal? TransactionQuantity { get; set; }
        public long? TransactionBatchNo { get; set; }
        public decimal? TransactionCost { get; set; }
        public string TransactionReceiptNum { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public string AssetTransRefNum { get; set; }
        public long? AssetTransBatchNo { get; set; }
        /// <summary>
        /// Unlike the nullable ids above it, this int defaults to 0 when never set.
        /// </summary>
        public int AssetTransOtherTransId { get; set; }

        public string SerialNumber { get; set; }
        public string Lot { get; set; }
        public string DateCode { get; set; }
        public string LicensePlateNumber { get; set; }
        public string TransTypeLangLabel { get; set; }
        /// <summary>
        /// TransTypeNo is a plain int with no range check; the label and description beside it are
        /// independent strings and are not derived from it.
        /// </summary>
        public int TransTypeNo { get; set; }
        public string TransTypeDescription { get; set; }
        public int AssetId { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string ItemAlterNumber { get; set; }
        public decimal? ItemCost { get; set; }
        public decimal? ItemListPrice { get; set; }
        public decimal? ItemSalesPrice { get; set; }
        /// <summary>
        /// ExpectedQty and AuditQty are stored side by side; this class computes no difference
        /// between them, and null in either stays null.
        /// </summary>
        public decimal? ExpectedQty { get; set; }
        public decimal? AuditQty { get; set; }
        public string SalesTaxCodeDesc { get; set; }
        public string CostMethodName { get; set; }
        public string ItemType { get; set; }
        public string SiteName { get; set; }
        public int? SiteId { get; set; }
        public Guid? SiteCreatedBy { get; set; }

        /// <summary>
        /// Backing field for SiteCreatedDate; starts null, and the setter below keeps null or
        /// stores a Utc-kind value.
        /// </summary>
        private DateTime? _fldSiteCreatedDate;
        public DateTime? SiteCreatedDate
        {
            get
            {
                return this._fldSiteCreatedDate;
            }
            set
            {
                this._fldSiteCreatedDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }

        private DateTime? _fldSiteLastUpdateDate;
        public DateTime? SiteLastUpdateDate
        {
            get
            {
                return this._fldSiteLastUpdateDate;
            }
            set
            {
                // Same null-preserving UTC rule; a Local value of 23:30 on a machine at UTC-1
                // becomes 00:30 Utc on the next day, so the stored date part can differ from the
                // input.
                this._fldSiteLastUpdateDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public Guid? SiteLastUpdatedBy { get; set; }
        public string LocationCode { get; set; }
        public int? LocationId { get; set; }
        public Guid? LocationCreatedBy { get; set; }

        private DateTime? _fldLocationCreatedDate;
        public DateTime? LocationCreatedDate
        {
            get
            {
                return this._fldLocationCreatedDate;
            }
            set
            {
                this._fldLocationCreatedDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public Guid? LocationLastUpdatedBy { get; set; }

        private DateTime? _fldLocationLastUpdatedDate;
        public DateTime? LocationLastUpdatedDate
        {
            get
            {
                return this._fldLocationLastUpdatedDate;
            }
            set
            {
                this._fldLocationLastUpdatedDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        /// <summary>
        /// UserId is a non-nullable Guid, so an unset row reads Guid.Empty, while the Guid? fields
        /// such as UserCreatedBy read null.
        /// </summary>
        public Guid UserId { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Guid? UserCreatedBy { get; set; }

        private DateTime? _fldUserCreatedDate;
        public DateTime? UserCreatedDate
        {
            get
            {
                return this._fldUserCreatedDate;
            }
            set
            {
                this._fldUserCreatedDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string UserEmail { get; set; }

        private DateTime? _fldUserLastLoginDate;
        public DateTime? UserLastLoginDate
        {
            get
            {
                return this._fldUserLastLoginDate;
            }
            set
            {
                this._fldUserLastLoginDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public Guid? UserLastUpdatedBy { get; set; }

        private DateTime? _fldUserLastUpdatedDate;
        public DateTime? UserLastUpdatedDate
        {
            get
            {
                return this._fldUserLastUpdatedDate;
            }
            set
            {
                this._fldUserLastUpdatedDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string UserLogon { get; set; }
        /// <summary>
        /// Holds the array reference it is given; the auto-property makes no copy, so later changes
        /// to that array show through this property.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        public string UserTitle { get; set; }
        public string CategoryDescription { get; set; }
        public string NoteText { get; set; }

        /// <summary>
        /// Every customer field is nullable or a reference type, so each can be null on its own;
        /// CustomerId being int? lets absence read as null rather than 0.
        /// </summary>
        public int? CustomerId { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerContactFirstName { get; set; }
        public Guid? CustomerCreatedBy { get; set; }

        private DateTime? _fldCustomerCreatedDate;
        public DateTime? CustomerCreatedDate
        {
            get
            {
                return this._fldCustomerCreatedDate;
            }
            set
            {
                this._fldCustomerCreatedDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }

        /// <summary>
        /// CustomerDateAdded is stored separately from CustomerCreatedDate; both are normalized the
        /// same way, and neither is derived from the other.
        /// </summary>
        private DateTime? _fldCustomerDateAdded;
        public DateTime? CustomerDateAdded
        {
            get
            {
                return this._fldCustomerDateAdded;
            }
            set
            {
                this._fldCustomerDateAdded = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string CustomerDepartment { get; set; }
        public string CustomerEmail { get; set; }
        public Guid? CustomerLastUpdatedBy { get; set; }

        private DateTime? _fldCustomerLastUpdatedDate;
        public DateTime? CustomerLastUpdatedDate
        {
            get
            {
                return this._fldCustomerLastUpdatedDate;
            }
            set
            {
                this._fldCustomerLastUpdatedDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string CustomerWebsite { get; set; }

        /// <summary>
        /// Supplier fields mirror the customer group: all nullable, with SupplierId as int?.
        /// </summary>
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public Guid? SupplierCreatedBy { get; set; }

        private DateTime? _fldSupplierCreatedDate;
        public DateTime? SupplierCreatedDate
        {
            get
            {
                return this._fldSupplierCreatedDate;
            }
            set
            {
                this._fldSupplierCreatedDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string SupplierEmail { get; set; }
        public Guid? SupplierLastUpdatedBy { get; set; }

        private DateTime? _fldSupplierLastUpdatedDate;
        public DateTime? SupplierLastUpdatedDate
        {
            get
            {
                return this._fldSupplierLastUpdatedDate;
            }
            set
            {
                this._fldSupplierLastUpdatedDate = (value == null) ? value : (value.Value.Kind==DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string SupplierWebsite { get; set; }
        /// <summary>
        /// A non-nullable long that, like the other ids, is only stored here and never generated or
        /// checked.
        /// </summary>
        public long VAssetTransactionRowNumber { get; set; }
    }
}
