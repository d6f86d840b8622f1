/*
 * Holds one flattened row about an item transaction: the transaction type, item, site, location
 * and container, a second Other-prefixed site, location and container set, the acting user,
 * customer and supplier, all as settable properties. Plain values are stored exactly as assigned.
 * Every DateTime and DateTime? property goes through a setter that normalizes the value to UTC
 * before writing a private backing field. An Unspecified-kind value is relabeled as Utc without
 * moving its clock time, a Local value is converted with ToUniversalTime, and a null nullable
 * value stays null. Getters return the stored field unchanged, so properties can be set in any
 * order and read back as they were normalized on set.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemMoveTransaction : IPelmeviaEntity
    {
        #region private fields.
        /// <summary>
        /// Backing fields for the date properties; each is written only by its own property's
        /// setter, so once assigned it holds a Utc-kind value. The two non-nullable fields start as
        /// DateTime.MinValue with Kind Unspecified, and that is what TransactionDate and
        /// TransactionEnteredDate return if they are never assigned.
        /// </summary>
        private DateTime _fldTransactionDate;
        private DateTime _fldTransactionEnteredDate;
        /// <summary>
        /// The seventeen nullable date fields start as null and stay null until their setter
        /// receives a value.
        /// </summary>
        private DateTime? _fldTransactionDateAcquired;
        private DateTime? _fldSiteCreatedDate;
        private DateTime? _fldSiteLastUpdateDate;
        private DateTime? _fldLocationCreatedDate;
        private DateTime? _fldLocationLastUpdatedDate;
        private DateTime? _fldOtherSiteCreatedDate;
        private DateTime? _fldOtherSiteLastUpdatedDate;
        private DateTime? _fldOtherLocationCreatedDate;
        private DateTime? _fldOtherLocationLastUpdatedDate;
        private DateTime? _fldUserCreatedDate;
        private DateTime? _fldUserLastLoginDate;
        private DateTime? _fldUserLastUpdatedDate;
        private DateTime? _fldCustomerCreatedDate;
        private DateTime? _fldCustomerDateAdded;
        private DateTime? _fldCustomerLastUpdatedDate;
        private DateTime? _fldSupplierCreatedDate;
        private DateTime? _fldSupplierLastUpdatedDate;
        #endregion
        #region properties.
        /// <summary>
        /// TransactionId and the other int and long properties without ? read 0 when a row never
        /// assigns them, so an unset value cannot be told apart from a real zero.
        /// </summary>
        public int TransactionId { get; set; }
        public int? AssetTransactionLocationKeyId { get; set; }
        public DateTime TransactionDate { 
            get { return _fldTransactionDate; } 
            set {
                // An Unspecified kind is taken to be UTC already: SpecifyKind only changes the
                // Kind flag, so 10:00 Unspecified is stored as 10:00 Utc. Any other kind goes
                // through ToUniversalTime, which shifts a Local value by the machine's offset
                // (10:00 Local at UTC+2 becomes 08:00 Utc) and leaves a Utc value as it is.
                _fldTransactionDate = (value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value, DateTimeKind.Utc)
                    : value.ToUniversalTime();
            } 
        }
        public DateTime TransactionEnteredDate {
            get { return _fldTransactionEnteredDate; }
            set {
                // Converted on its own, independently of TransactionDate, so the two share a
                // common UTC basis for comparison or subtraction only once both have been set.
                _fldTransactionEnteredDate = (value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value, DateTimeKind.Utc)
                    : value.ToUniversalTime();
            } 
        }
        public DateTime? TransactionDateAcquired {
            get { return _fldTransactionDateAcquired; }
            set {
                // The outer condition tests HasValue first, so null skips the Kind test and is
                // stored as null; only a present value reaches the inner conditional, which
                // applies the Unspecified-as-UTC rule or ToUniversalTime as TransactionDate does.
                _fldTransactionDateAcquired = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            } 
        }
        /// <summary>
        /// The quantity and cost amounts are decimal?, so null means no value was supplied and
        /// stays distinct from 0.
        /// </summary>
        public decimal? TransactionQuantity { get; set; }
        public long? TransactionBatchNo { get; set; }
        public decimal? TransactionCost { get; set; }
        public string TransactionReceiptNum { get; set; }
        public long? AssetTransBatchNo { get; set; }
        public string SerialNumber { get; set; }
        public string Lot { get; set; }
        public string DateCode { get; set; }
        public string LicensePlateNumber { get; set; }
        public string TransTypeLangLabel { get; set; }
        /// <summary>
        /// TransTypeNo and AssetId are non-nullable ints and read 0 when never assigned.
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
        public string SalesTaxCodeDesc { get; set; }
        public string CostMethodName { get; set; }
        public string ItemType { get; set; }
        public string SiteName { get; set; }
        /// <summary>
        /// SiteId and LocationId are non-nullable, whereas OtherSiteId and OtherLocationId further
        /// down are int?, so only the Other-prefixed site and location can be absent from a row.
        /// </summary>
        public int SiteId { get; set; }
        public Guid? SiteCreatedBy { get; set; }
        public DateTime? SiteCreatedDate {
            get { return _fldSiteCreatedDate; }
            set {
                // The site audit dates follow the nullable pattern: null is kept, Unspecified is
                // relabeled as Utc, and Local is converted.
                _fldSiteCreatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public DateTime? SiteLastUpdateDate {
            get { return _fldSiteLastUpdateDate; }
            set {
                _fldSiteLastUpdateDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public Guid? SiteLastUpdatedBy { get; set; }
        public string LocationCode { get; set; }
        public int LocationId { get; set; }
        public Guid? LocationCreatedBy { get; set; }
        public DateTime? LocationCreatedDate {
            get { return _fldLocationCreatedDate; }
            set {
                // Each location date is converted by its own setter, and nothing links
                // LocationCreatedDate to LocationLastUpdatedDate, so the class never checks that
                // one precedes the other.
                _fldLocationCreatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public Guid? LocationLastUpdatedBy { get; set; }
        public DateTime? LocationLastUpdatedDate {
            get { return _fldLocationLastUpdatedDate; }
            set {
                _fldLocationLastUpdatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public string ContainerTag { get; set; }
        public string ContainerDescription { get; set; }
        public string ContainerLicensePlateNumber { get; set; }
        public string OtherSiteName { get; set; }
        public int? OtherSiteId { get; set; }
        public Guid? OtherSiteCreatedBy { get; set; }
        /// <summary>
        /// The Other-prefixed dates are normalized whether or not OtherSiteId or OtherLocationId
        /// holds a value, so a date can be present while the matching id is null.
        /// </summary>
        public DateTime? OtherSiteCreatedDate {
            get { return _fldOtherSiteCreatedDate; }
            set {
                _fldOtherSiteCreatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public DateTime? OtherSiteLastUpdatedDate {
            get { return _fldOtherSiteLastUpdatedDate; }
            set {
                _fldOtherSiteLastUpdatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public Guid? OtherSiteLastUpdatedBy { get; set; }
        public string OtherLocationCode { get; set; }
        public int? OtherLocationId { get; set; }
        public Guid? OtherLocationCreatedBy { get; set; }
        public DateTime? OtherLocationCreatedDate {
            get { return _fldOtherLocationCreatedDate; }
            set {
                _fldOtherLocationCreatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public Guid? OtherLocationLastUpdatedBy { get; set; }
        public DateTime? OtherLocationLastUpdatedDate {
            get { return _fldOtherLocationLastUpdatedDate; }
            set {
                _fldOtherLocationLastUpdatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public string OtherContainerTag { get; set; }
        public string OtherContainerDescription { get; set; }
        public string OtherContainerLicensePlateNumber { get; set; }
        /// <summary>
        /// UserId is a non-nullable Guid, unlike the nullable CreatedBy and LastUpdatedBy Guids on
        /// the same row.
        /// </summary>
        public Guid UserId { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Guid? UserCreatedBy { get; set; }
        public DateTime? UserCreatedDate {
            get { return _fldUserCreatedDate; }
            set {
                _fldUserCreatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public string UserEmail { get; set; }
        public DateTime? UserLastLoginDate {
            get { return _fldUserLastLoginDate; }
            set {
                // Uses the same conversion, so an input with no Kind is read back as UTC at the
                // same clock time it was given.
                _fldUserLastLoginDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public Guid? UserLastUpdatedBy { get; set; }
        public DateTime? UserLastUpdatedDate {
            get { return _fldUserLastUpdatedDate; }
            set {
                _fldUserLastUpdatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public string UserLogon { get; set; }
        /// <summary>
        /// The setter keeps the array reference it is given, so later writes to that array show
        /// through this property and through any other holder of the same array.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        public string UserTitle { get; set; }
        public string CategoryDescription { get; set; }
        public string NoteText { get; set; }
        public int? CustomerId { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerContactFirstName { get; set; }
        public Guid? CustomerCreatedBy { get; set; }
        public DateTime? CustomerCreatedDate {
            get { return _fldCustomerCreatedDate; }
            set {
                // CustomerCreatedDate and CustomerDateAdded are separate fields, each normalized
                // only when its own setter runs.
                _fldCustomerCreatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public DateTime? CustomerDateAdded {
            get { return _fldCustomerDateAdded; }
            set {
                _fldCustomerDateAdded = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public string CustomerDepartment { get; set; }
        public string CustomerEmail { get; set; }
        public Guid? CustomerLastUpdatedBy { get; set; }
        public DateTime? CustomerLastUpdatedDate {
            get { return _fldCustomerLastUpdatedDate; }
            set {
                _fldCustomerLastUpdatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public string CustomerWebsite { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public Guid? SupplierCreatedBy { get; set; }
        public DateTime? SupplierCreatedDate {
            get { return _fldSupplierCreatedDate; }
            set {
                // Every DateTime? in the class uses this same setter body, so a new date column
                // needs its own backing field and a copy of this setter to keep the UTC rule.
                _fldSupplierCreatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public string SupplierEmail { get; set; }
        public Guid? SupplierLastUpdatedBy { get; set; }
        public DateTime? SupplierLastUpdatedDate {
            get { return _fldSupplierLastUpdatedDate; }
            set {
                _fldSupplierLastUpdatedDate = value.HasValue ?
                    (value.Value.Kind == DateTimeKind.Unspecified)
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime() : value;
            }
        }
        public string SupplierWebsite { get; set; }
        /// <summary>
        /// A non-nullable long with no setter logic; the class neither generates nor checks it.
        /// </summary>
        public long VAssetTransactionRowNumber { get; set; }
        #endregion
    }
}
