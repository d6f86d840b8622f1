/*
 * Combines transaction, location, site, user, employee, customer, supplier, asset, asset-type and
 * company values as public properties of one object, with no methods of its own. As in
 * WtSpAssetInfoResult, each date setter normalizes to UTC: Unspecified values are relabelled Utc
 * without shifting, other values go through ToUniversalTime, and nullable dates keep null. Two
 * transaction dates are non-nullable DateTime and so cannot hold null. Many properties repeat
 * those of WtSpAssetInfoResult by name, but the classes share no base type, and SiteId and
 * LocationId are int? here where the other class declares int, so code copying between the two
 * must handle null.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    using System.Xml.Serialization;

    /// <summary>
    /// No constructor logic runs and nothing is validated, so each property starts at its type
    /// default and accepts any assigned value, including empty strings and negative quantities or
    /// costs.
    /// </summary>
    public class WtSpCheckInTransactionResult
    {
        /// <summary>
        /// Non-nullable int, so an unset transaction id reads as 0.
        /// </summary>
        public int AssetTransactionId { get; set; }

        /// <summary>
        /// The field starts as default(DateTime), which is DateTime.MinValue with Kind Unspecified,
        /// and that default never passes through the setter. Until AssetTransDate is assigned, it
        /// therefore reads back as MinValue with Kind Unspecified rather than Utc; the UTC
        /// guarantee holds only after a set.
        /// </summary>
        private DateTime _fldAssetTransDate;
        public DateTime AssetTransDate {
            get { return _fldAssetTransDate; }
            // No null branch is needed because the type is non-nullable. 14:30 Unspecified is
            // stored as 14:30 Utc; 14:30 Local on a host at UTC-5 becomes 19:30 Utc.
            set { _fldAssetTransDate = ((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }

        private DateTime _fldAssetTransEntryDate;
        public DateTime AssetTransEntryDate {
            get { return _fldAssetTransEntryDate; }
            // Follows the same rule as AssetTransDate, applied independently: the order of the two
            // values is never checked, so an entry date earlier than the transaction date is
            // stored as given.
            set { _fldAssetTransEntryDate = ((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }

        private DateTime? _fldAssetTransDateAcquired;
        public DateTime? AssetTransDateAcquired {
            get { return _fldAssetTransDateAcquired; }
            // Nullable, so unlike the two dates above, a null assignment is kept as null; non-null
            // values get the same Unspecified-to-Utc relabel or ToUniversalTime conversion.
            set { _fldAssetTransDateAcquired = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        /// <summary>
        /// Quantity and cost are independent decimal? values; no total is derived from them here,
        /// and either may be null while the other is set.
        /// </summary>
        public decimal? AssetTransQuantity { get; set; }

        /// <summary>
        /// A long? lets null mark an absent batch number, distinct from 0.
        /// </summary>
        public long? AssetTransBatchNo { get; set; }

        public decimal? AssetTransCost { get; set; }

        public string AssetTransReceiptNum { get; set; }

        public string AssetTransSerialNumber { get; set; }

        /// <summary>
        /// Nullable here, so a record without a location reads as null; LocationCode and the other
        /// location properties below are not checked against it.
        /// </summary>
        public int? LocationId { get; set; }

        /// <summary>
        /// Non-nullable, so it defaults to 0 when never assigned; no set of allowed values is
        /// enforced here.
        /// </summary>
        public int TransTypeNo { get; set; }

        public string AssetTransRecordSource { get; set; }

        /// <summary>
        /// CustomerId, EmployeeId and SupplierId are each nullable and independent; nothing
        /// requires exactly one of them to be set, so any combination, including all null, is
        /// accepted.
        /// </summary>
        public int? CustomerId { get; set; }

        public int? EmployeeId { get; set; }

        public int? SupplierId { get; set; }

        public string LocationCode { get; set; }

        public Guid? LocationCreatedBy { get; set; }

        private DateTime? _fldLocationCreatedDate;
        public DateTime? LocationCreatedDate {
            get { return _fldLocationCreatedDate; }
            set { _fldLocationCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public Guid? LocationLastUpdatedBy { get; set; }

        private DateTime? _fldLocationLastUpdatedDate;
        public DateTime? LocationLastUpdatedDate {
            get { return _fldLocationLastUpdatedDate; }
            // Values are stored already in UTC, so any reader who wants local time for display
            // must convert with ToLocalTime or a TimeZoneInfo conversion.
            set { _fldLocationLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string LocationPrefix { get; set; }

        public string SiteName { get; set; }

        /// <summary>
        /// Assigning this to a plain int needs .Value or GetValueOrDefault(); .Value throws
        /// InvalidOperationException when the id is null.
        /// </summary>
        public int? SiteId { get; set; }

        public Guid? SiteCreatedBy { get; set; }

        private DateTime? _fldSiteCreatedDate;
        public DateTime? SiteCreatedDate {
            get { return _fldSiteCreatedDate; }
            set { _fldSiteCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        private DateTime? _fldSiteLastUpdateDate;
        public DateTime? SiteLastUpdateDate {
            get { return _fldSiteLastUpdateDate; }
            set { _fldSiteLastUpdateDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public Guid? SiteLastUpdatedBy { get; set; }

        public Guid? UserId { get; set; }

        public string UserFirstName { get; set; }

        public string UserLastName { get; set; }

        public Guid? UserCreatedBy { get; set; }

        private DateTime? _fldUserCreatedDate;
        public DateTime? UserCreatedDate {
            get { return _fldUserCreatedDate; }
            set { _fldUserCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string UserEmail { get; set; }

        private DateTime? _fldUserLastLoginDate;
        public DateTime? UserLastLoginDate {
            get { return _fldUserLastLoginDate; }
            // A Local value is converted using the time zone of the machine running the setter, so
            // the stored instant depends on where the object is filled, not where it is read.
            set { _fldUserLastLoginDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public Guid? UserLastUpdatedBy { get; set; }

        private DateTime? _fldUserLastUpdatedDate;
        public DateTime? UserLastUpdatedDate {
            get { return _fldUserLastUpdatedDate; }
            set { _fldUserLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string UserLogon { get; set; }

        /// <summary>
        /// The auto-property keeps the array reference it is given, so changes made through another
        /// reference to the same array show up here; null and empty arrays are both accepted.
        /// </summary>
        public byte[] UserPhoto { get; set; }

        public string UserTitle { get; set; }

        /// <summary>
        /// Phone numbers and extensions are kept as separate strings with no format check, so an
        /// extension may be set without a number.
        /// </summary>
        public string CustomerPhoneNumber { get; set; }

        public string CustomerPhoneExtension { get; set; }

        public string EmployeePhoneNumber { get; set; }

        public string EmployeePhoneExtension { get; set; }

        public string VendorPhoneNumber { get; set; }

        public string VendorPhoneExtension { get; set; }

        public string EmployeeFirstName { get; set; }

        public string EmployeeLastName { get; set; }

        public string EmployeeNumber { get; set; }

        public Guid? EmployeeCreatedBy { get; set; }

        private DateTime? _fldEmployeeCreatedDate;
        public DateTime? EmployeeCreatedDate {
            get { return _fldEmployeeCreatedDate; }
            set { _fldEmployeeCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string EmployeeEmail { get; set; }

        public Guid? EmployeeLastUpdatedBy { get; set; }

        private DateTime? _fldEmployeeLastUpdatedDate;
        public DateTime? EmployeeLastUpdatedDate {
            get { return _fldEmployeeLastUpdatedDate; }
            set { _fldEmployeeLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string EmployeeTitle { get; set; }

        public string CustomerFirstName { get; set; }

        public string CustomerLastName { get; set; }

        public string CustomerNumber { get; set; }

        public string CustomerCompanyName { get; set; }

        public string CustomerContactEmail { get; set; }

        public string CustomerContactLastName { get; set; }

        public string CustomerContactFirstName { get; set; }

        public Guid? CustomerCreatedBy { get; set; }

        private DateTime? _fldCustomerCreatedDate;
        public DateTime? CustomerCreatedDate { 
            get { return _fldCustomerCreatedDate; }
            set { _fldCustomerCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        private DateTime? _fldCustomerDateAdded;
        /// <summary>
        /// Has its own backing field, apart from CustomerCreatedDate; the two are normalized the
        /// same way but are never compared or synchronized.
        /// </summary>
        public DateTime? CustomerDateAdded {
            get { return _fldCustomerDateAdded; }
            set { _fldCustomerDateAdded = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string CustomerDepartment { get; set; }

        public string CustomerEmail { get; set; }

        public Guid? CustomerLastUpdatedBy { get; set; }

        private DateTime? _fldCustomerLastUpdatedDate;
        public DateTime? CustomerLastUpdatedDate {
            get { return _fldCustomerLastUpdatedDate; }
            set { _fldCustomerLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string CustomerWebsite { get; set; }

        public string SupplierName { get; set; }

        public string SupplierNumber { get; set; }

        public string SupplierContactEmail { get; set; }

        public string SupplierContactName { get; set; }

        public Guid? SupplierCreatedBy { get; set; }

        private DateTime? _fldSupplierCreatedDate;
        public DateTime? SupplierCreatedDate {
            get { return _fldSupplierCreatedDate; }
            set { _fldSupplierCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string SupplierEmail { get; set; }

        public Guid? SupplierLastUpdatedBy { get; set; }

        private DateTime? _fldSupplierLastUpdatedDate;
        public DateTime? SupplierLastUpdatedDate {
            get { return _fldSupplierLastUpdatedDate; }
            set { _fldSupplierLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string SupplierWebsite { get; set; }

        /// <summary>
        /// Stays non-nullable in this class, like AssetTypeId and AssetClassId below, so each reads
        /// 0 if never set.
        /// </summary>
        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public int? AssetCheckoutDuration { get; set; }

        public Guid? AssetCreatedBy { get; set; }

        private DateTime? _fldAssetCreatedDate;
        public DateTime? AssetCreatedDate {
            get { return _fldAssetCreatedDate; }
            set { _fldAssetCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public decimal? AssetCurrentDepreciation { get; set; }

        private DateTime? _fldAssetDepreciationBeginDate;
        /// <summary>
        /// Begin and end are set independently, with no check that begin precedes end.
        /// </summary>
        public DateTime? AssetDepreciationBeginDate {
            get { return _fldAssetDepreciationBeginDate; }
            set { _fldAssetDepreciationBeginDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public decimal? AssetDepreciatedValue { get; set; }

        private DateTime? _fldAssetDepreciationEndDate;
        public DateTime? AssetDepreciationEndDate {
            get { return _fldAssetDepreciationEndDate; }
            set { _fldAssetDepreciationEndDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        private DateTime? _fldAssetLastDepreciationDate;
        public DateTime? AssetLastDepreciationDate {
            get { return _fldAssetLastDepreciationDate; }
            set { _fldAssetLastDepreciationDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public Guid? AssetLastUpdatedBy { get; set; }

        private DateTime? _fldAssetLastUpdatedDate;
        public DateTime? AssetLastUpdatedDate {
            get { return _fldAssetLastUpdatedDate; }
            // Every stored non-null date here carries Kind Utc, so comparing this with other
            // assigned dates compares like with like; DateTime comparison looks only at ticks, not
            // Kind, so an unset AssetTransDate simply compares as MinValue.
            set { _fldAssetLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public int? AssetLeadTime { get; set; }

        public string AssetModel { get; set; }

        public decimal? AssetSalvageValue { get; set; }

        public string AssetSerialNumber { get; set; }

        public bool? AssetShouldDepreciate { get; set; }

        public decimal? AssetTotalDepreciation { get; set; }

        private DateTime? _fldAssetWarrantyBeginDate;
        public DateTime? AssetWarrantyBeginDate {
            get { return _fldAssetWarrantyBeginDate; }
            set { _fldAssetWarrantyBeginDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        private DateTime? _fldAssetWarrantyEndDate;
        public DateTime? AssetWarrantyEndDate {
            get { return _fldAssetWarrantyEndDate; }
            set { _fldAssetWarrantyEndDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string AssetWarrantyProvider { get; set; }

        public decimal? AssetDefaultCost { get; set; }

        public int AssetTypeId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public int AssetClassId { get; set; }

        /// <summary>
        /// A bool? has three states (true, false and null); treating null as false takes an
        /// explicit choice by the reader.
        /// </summary>
        public bool? AssetTypeAutoFillData { get; set; }

        public int? AssetTypeCheckoutDuration { get; set; }

        public Guid? AssetTypeCreatedBy { get; set; }

        private DateTime? _fldAssetTypeCreatedDate;
        public DateTime? AssetTypeCreatedDate {
            get { return _fldAssetTypeCreatedDate; }
            set { _fldAssetTypeCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public Guid? AssetTypeLastUpdatedBy { get; set; }

        private DateTime? _fldAssetTypeLastUpdatedDate;
        public DateTime? AssetTypeLastUpdatedDate {
            get { return _fldAssetTypeLastUpdatedDate; }
            set { _fldAssetTypeLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public int? AssetTypeLeadTime { get; set; }

        public string AssetTypeModelNumber { get; set; }

        public string CategoryDescription { get; set; }

        /// <summary>
        /// Nullable long with no setter logic; this class neither assigns nor computes it, so it
        /// holds only what the caller sets.
        /// </summary>
        public long? VCheckInTransactionRowNumber { get; set; }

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
        /// Starts at 0 rather than null, unlike the other nullable members here; the setter stores
        /// any value, including null, without change.
        /// </summary>
        private short? _fldApplicationId = 0;
        public short? ApplicationId { 
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        /// <summary>
        /// Plain string with no length or content check; null and empty are both accepted.
        /// </summary>
        public string NoteText { get; set; }
    }
}
