/*
 * Holds one flat record of a multi-quantity check-out transaction, with columns for the
 * transaction, asset type, site, location, asset, employee, customer, supplier, user and company.
 * The class has no constructor, no methods and no validation, so each property holds whatever a
 * caller or mapper assigns. The only logic is in the DateTime setters, which store every assigned
 * time as UTC. Ints, decimals and strings are stored exactly as assigned.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Every property starts at its type's default (null, 0 or DateTime.MinValue) until assigned,
    /// except ApplicationId, which starts at 0.
    /// </summary>
    public class WtSpMultiQuantityCheckOutTransactionResult
    {
        public int AssetTransactionId { get; set; }
        /// <summary>
        /// Nullable, unlike AssetTransactionId, so a row may carry a transaction id with no batch
        /// number; read HasValue before using Value.
        /// </summary>
        public Nullable<long> AssetTransBatchNo { get; set; }
        public string AssetTransRecordSource { get; set; }

        /// <summary>
        /// Backing field for AssetTransDate; if the setter never runs it keeps default(DateTime),
        /// which is DateTime.MinValue with Kind Unspecified, so the getter can return a non-UTC
        /// kind.
        /// </summary>
        private DateTime _fldAssetTransDate;
        public DateTime AssetTransDate {
            get { return _fldAssetTransDate; }
            set {
                // An Unspecified kind is relabelled as UTC without moving the clock: 10:00 stays
                // 10:00 and becomes Utc. A Local kind is shifted: 10:00 Local on a UTC+2 machine
                // is stored as 08:00 Utc. A value already in Utc is left unchanged by
                // ToUniversalTime.
                _fldAssetTransDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        public int TransTypeNo { get; set; }
        public Nullable<decimal> AssetTransCost { get; set; }

        /// <summary>
        /// Same default as _fldAssetTransDate: MinValue with Kind Unspecified until
        /// AssetTransEntryDate is set.
        /// </summary>
        private DateTime _fldAssetTransEntryDate;
        public DateTime AssetTransEntryDate {
            get { return _fldAssetTransEntryDate; }
            set {
                // Same rule as AssetTransDate, applied on its own. Assigning an Unspecified 09:00
                // here and a Local 09:00 on UTC+1 to AssetTransDate stores 09:00 and 08:00 Utc, so
                // the two can differ even though both were written as 09:00.
                _fldAssetTransEntryDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary>
        /// Nullable quantity of the transaction, separate from the non-nullable QuantityCheckout
        /// further down; neither is computed from the other here.
        /// </summary>
        public Nullable<decimal> AssetTransQuantity { get; set; }
        public string AssetTransReceiptNum { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int AssetTypeId { get; set; }
        public int AssetClassId { get; set; }
        public Nullable<bool> AssetTypeAutoFillData { get; set; }
        public Nullable<int> AssetTypeCheckoutDuration { get; set; }
        public Nullable<Guid> AssetTypeCreatedBy { get; set; }

        /// <summary>
        /// Nullable backing field that starts null, so an unset AssetTypeCreatedDate reads as null
        /// rather than MinValue.
        /// </summary>
        private DateTime? _fldAssetTypeCreatedDate;
        public DateTime? AssetTypeCreatedDate {
            get { return _fldAssetTypeCreatedDate; }
            set {
                // A null assignment is stored as null. A value goes through the same
                // Unspecified-to-Utc relabel or Local-to-Utc shift as the non-nullable dates, e.g.
                // an Unspecified 2:30 PM is stored as 2:30 PM Utc.
                _fldAssetTypeCreatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public Nullable<Guid> AssetTypeLastUpdatedBy { get; set; }

        /// <summary>
        /// Like every nullable date field in this class, it starts null and is filled only by its
        /// setter's UTC rule.
        /// </summary>
        private DateTime? _fldAssetTypeLastUpdatedDate;
        public DateTime? AssetTypeLastUpdatedDate {
            get { return _fldAssetTypeLastUpdatedDate; }
            set {
                _fldAssetTypeLastUpdatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public Nullable<int> AssetTypeLeadTime { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public string CategoryDescription { get; set; }
        public string SiteName { get; set; }
        /// <summary>
        /// SiteId is nullable while LocationId below is a plain int, so an instance can have a
        /// location id with no site id.
        /// </summary>
        public Nullable<int> SiteId { get; set; }
        public Nullable<Guid> SiteCreatedBy { get; set; }

        /// <summary>
        /// The site's created and last-update dates follow the nullable UTC rule; the getters
        /// return the stored value unchanged.
        /// </summary>
        private DateTime? _fldSiteCreatedDate;
        public DateTime? SiteCreatedDate {
            get { return _fldSiteCreatedDate; }
            set {
                _fldSiteCreatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        private DateTime? _fldSiteLastUpdateDate;
        public DateTime? SiteLastUpdateDate {
            get { return _fldSiteLastUpdateDate; }
            set {
                _fldSiteLastUpdateDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public Nullable<Guid> SiteLastUpdatedBy { get; set; }
        /// <summary>
        /// A plain int: 0 when never assigned, which cannot be told apart from an assigned 0.
        /// </summary>
        public int LocationId { get; set; }
        public string LocationCode { get; set; }
        public string LocationPrefix { get; set; }
        public Nullable<Guid> LocationCreatedBy { get; set; }

        private DateTime? _fldLocationCreatedDate;
        public DateTime? LocationCreatedDate {
            get { return _fldLocationCreatedDate; }
            set {
                _fldLocationCreatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public Nullable<Guid> LocationLastUpdatedBy { get; set; }

        private DateTime? _fldLocationLastUpdatedDate;
        public DateTime? LocationLastUpdatedDate {
            get { return _fldLocationLastUpdatedDate; }
            set {
                _fldLocationLastUpdatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        /// <summary>
        /// Acquisition and check-in dates use the same nullable rule, so a null CheckInDate stays
        /// null rather than becoming MinValue.
        /// </summary>
        private DateTime? _fldAssetTransDateAcquired;
        public DateTime? AssetTransDateAcquired {
            get { return _fldAssetTransDateAcquired; }
            set {
                _fldAssetTransDateAcquired = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        private DateTime? _fldCheckInDate;
        public DateTime? CheckInDate {
            get { return _fldCheckInDate; }
            set {
                _fldCheckInDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        /// <summary>
        /// AssetId is non-nullable and reads 0 when unset, whereas CustomerId, EmployeeId and
        /// SupplierId below are nullable.
        /// </summary>
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public Nullable<int> AssetCheckoutDuration { get; set; }
        public Nullable<Guid> AssetCreatedBy { get; set; }

        /// <summary>
        /// The asset's created, depreciation and last-updated dates each keep their own backing
        /// field, and each is normalized only when its own setter runs.
        /// </summary>
        private DateTime? _fldAssetCreatedDate;
        public DateTime? AssetCreatedDate {
            get { return _fldAssetCreatedDate; }
            set {
                _fldAssetCreatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        private DateTime? _fldAssetLastDepreciationDate;
        public DateTime? AssetLastDepreciationDate {
            get { return _fldAssetLastDepreciationDate; }
            set {
                _fldAssetLastDepreciationDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public Nullable<Guid> AssetLastUpdatedBy { get; set; }

        private DateTime? _fldAssetLastUpdatedDate;
        public DateTime? AssetLastUpdatedDate {
            get { return _fldAssetLastUpdatedDate; }
            set {
                _fldAssetLastUpdatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public Nullable<int> AssetLeadTime { get; set; }
        public string AssetModel { get; set; }
        /// <summary>
        /// Nullable default cost held beside AssetTransCost; the class does not fill one from the
        /// other.
        /// </summary>
        public Nullable<decimal> AssetDefaultCost { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeNumber { get; set; }
        public Nullable<Guid> EmployeeCreatedBy { get; set; }

        /// <summary>
        /// Employee dates start null and are converted to UTC on assignment, as in the other
        /// nullable date fields.
        /// </summary>
        private DateTime? _fldEmployeeCreatedDate;
        public DateTime? EmployeeCreatedDate {
            get { return _fldEmployeeCreatedDate; }
            set {
                _fldEmployeeCreatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string EmployeeEmail { get; set; }
        public Nullable<Guid> EmployeeLastUpdatedBy { get; set; }

        private DateTime? _fldEmployeeLastUpdatedDate;
        public DateTime? EmployeeLastUpdatedDate {
            get { return _fldEmployeeLastUpdatedDate; }
            set {
                _fldEmployeeLastUpdatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string EmployeeTitle { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerContactFirstName { get; set; }
        public Nullable<Guid> CustomerCreatedBy { get; set; }

        /// <summary>
        /// Customer created and added dates are two independent fields with the same nullable UTC
        /// rule; setting one does not touch the other.
        /// </summary>
        private DateTime? _fldCustomerCreatedDate;
        public DateTime? CustomerCreatedDate {
            get { return _fldCustomerCreatedDate; }
            set {
                _fldCustomerCreatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        private DateTime? _fldCustomerDateAdded;
        public DateTime? CustomerDateAdded {
            get { return _fldCustomerDateAdded; }
            set {
                _fldCustomerDateAdded = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string CustomerDepartment { get; set; }
        public string CustomerEmail { get; set; }
        public Nullable<Guid> CustomerLastUpdatedBy { get; set; }

        /// <summary>
        /// Customer last-updated date, normalized the same way when set.
        /// </summary>
        private DateTime? _fldCustomerLastUpdatedDate;
        public DateTime? CustomerLastUpdatedDate {
            get { return _fldCustomerLastUpdatedDate; }
            set {
                _fldCustomerLastUpdatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string CustomerWebsite { get; set; }
        /// <summary>
        /// Address parts are separate strings with no joining or trimming here; an empty or null
        /// part is stored as given.
        /// </summary>
        public string CustomerShippingAddress1 { get; set; }
        public string CustomerShippingAddress2 { get; set; }
        public string CustomerShippingAddressMailStop { get; set; }
        public string CustomerShippingAddressCity { get; set; }
        public string CustomerShippingAddressState { get; set; }
        public string CustomerShippingAddressPostalCode { get; set; }
        public string CustomerShippingAddressCountry { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public Nullable<Guid> SupplierCreatedBy { get; set; }

        /// <summary>
        /// Supplier dates follow the nullable UTC rule, with null passing through unchanged.
        /// </summary>
        private DateTime? _fldSupplierCreatedDate;
        public DateTime? SupplierCreatedDate {
            get { return _fldSupplierCreatedDate; }
            set {
                _fldSupplierCreatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string SupplierEmail { get; set; }
        public Nullable<Guid> SupplierLastUpdatedBy { get; set; }

        private DateTime? _fldSupplierLastUpdatedDate;
        public DateTime? SupplierLastUpdatedDate {
            get { return _fldSupplierLastUpdatedDate; }
            set {
                _fldSupplierLastUpdatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string SupplierWebsite { get; set; }
        public string EmployeePhoneNumber { get; set; }
        public string EmployeePhoneExtension { get; set; }
        public string VendorPhoneNumber { get; set; }
        public string VendorPhoneExtension { get; set; }
        public string CustomerPhoneNumber { get; set; }
        public string CustomerPhoneExtension { get; set; }
        /// <summary>
        /// These three ids are nullable, so a row may name none, one or several parties; check
        /// HasValue before reading Value.
        /// </summary>
        public Nullable<int> CustomerId { get; set; }
        public Nullable<int> EmployeeId { get; set; }
        public Nullable<int> SupplierId { get; set; }
        /// <summary>
        /// Non-nullable and 0 when unset, while TotalQuantity next to it is null when unset.
        /// </summary>
        public decimal QuantityCheckout { get; set; }
        public Nullable<decimal> TotalQuantity { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Nullable<Guid> UserCreatedBy { get; set; }

        /// <summary>
        /// User created, last-login and last-updated dates each store null as null and any value as
        /// UTC.
        /// </summary>
        private DateTime? _fldUserCreatedDate;
        public DateTime? UserCreatedDate {
            get { return _fldUserCreatedDate; }
            set {
                _fldUserCreatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string UserEmail { get; set; }

        private DateTime? _fldUserLastLoginDate;
        public DateTime? UserLastLoginDate {
            get { return _fldUserLastLoginDate; }
            set {
                _fldUserLastLoginDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public Nullable<Guid> UserLastUpdatedBy { get; set; }

        private DateTime? _fldUserLastUpdatedDate;
        public DateTime? UserLastUpdatedDate {
            get { return _fldUserLastUpdatedDate; }
            set {
                _fldUserLastUpdatedDate = (value.HasValue)
                    ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string UserLogon { get; set; }
        /// <summary>
        /// A byte array is a reference type, so the auto-property keeps the caller's array; changes
        /// made to that array later show through UserPhoto, and AttachmentData behaves the same
        /// way.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        public string UserTitle { get; set; }
        public string NoteText { get; set; }
        public Nullable<Guid> UserId { get; set; }
        public byte[] AttachmentData { get; set; }
        public string ManufacturerName { get; set; }
        /// <summary>
        /// Starts at 0 instead of null. Assigning null stores null and any other value is stored as
        /// given, since the setter only copies into the field.
        /// </summary>
        private Nullable<short> _fldApplicationId = (short)0;
        public Nullable<short> ApplicationId {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }
        /// <summary>
        /// Nullable long, so it reads null when unassigned.
        /// </summary>
        public Nullable<long> VMultiQuantityCheckOutTransactionRowNumber { get; set; }
        /// <summary>
        /// Company details are plain strings stored as assigned, with no formatting or parsing.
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
    }
}
