/*
 * Flattens one asset transaction into a single object, together with the asset type, site,
 * location, asset, employee, customer, supplier and user details that go with it, plus the user's
 * photo and attachment bytes. It has no methods: every member is a public get/set property, and
 * the class implements IPelmeviaEntity only through them. The one rule it enforces is that each
 * DateTime or DateTime? setter stores its value in UTC, using a private backing field for each
 * such property. Other values are stored as given, with no checks between related members.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// There is no constructor, so until a member is assigned it holds its type's default: 0 for
    /// int, long and non-nullable decimal, null for strings, arrays and nullable members, and
    /// DateTime.MinValue with Kind Unspecified for the two non-nullable dates.
    /// </summary>
    public class WtVCheckOutTransaction : IPelmeviaEntity
    {
        /// <summary>
        /// Each backing field exists only so its setter can normalize to UTC. The getters return
        /// the stored value untouched, so an unset non-nullable date comes back as
        /// DateTime.MinValue with Kind Unspecified rather than Utc.
        /// </summary>
        private DateTime _fldAssetTransDate;
        private DateTime _fldAssetTransEntryDate;
        /// <summary>
        /// The nullable backing fields start as null, and a null passed to their setters stays
        /// null.
        /// </summary>
        private DateTime? _fldAssetTypeCreatedDate;
        private DateTime? _fldAssetTypeLastUpdatedDate;
        private DateTime? _fldSiteCreatedDate;
        private DateTime? _fldSiteLastUpdateDate;
        private DateTime? _fldLocationCreatedDate;
        private DateTime? _fldLocationLastUpdatedDate;
        private DateTime? _fldAssetTransDateAcquired;
        private DateTime? _fldCheckInDate;
        private DateTime? _fldAssetCreatedDate;
        private DateTime? _fldAssetDepreciationBeginDate;
        private DateTime? _fldAssetDepreciationEndDate;
        private DateTime? _fldAssetLastDepreciationDate;
        private DateTime? _fldAssetLastUpdatedDate;
        private DateTime? _fldAssetWarrantyBeginDate;
        private DateTime? _fldAssetWarrantyEndDate;
        private DateTime? _fldEmployeeCreatedDate;
        private DateTime? _fldEmployeeLastUpdatedDate;
        private DateTime? _fldCustomerCreatedDate;
        private DateTime? _fldCustomerDateAdded;
        private DateTime? _fldCustomerLastUpdatedDate;
        private DateTime? _fldSupplierCreatedDate;
        private DateTime? _fldSupplierLastUpdatedDate;
        private DateTime? _fldUserCreatedDate;
        private DateTime? _fldUserLastLoginDate;
        private DateTime? _fldUserLastUpdatedDate;

        /// <summary>
        /// AssetTransactionId is a non-nullable int, so it reads 0 until it is set, and 0 can't be
        /// told apart from an assigned zero.
        /// </summary>
        public int AssetTransactionId { get; set; }
        public long? AssetTransBatchNo { get; set; }
        public string AssetTransRecordSource { get; set; }
        /// <summary>
        /// An Unspecified value is relabelled as UTC without shifting its ticks, so 2 p.m.
        /// Unspecified is stored as 2 p.m. UTC. A Local value is converted through the machine's
        /// time zone, so 2 p.m. Local on a machine at UTC+2 is stored as 12 p.m. UTC. A value that
        /// is already Utc comes back from ToUniversalTime unchanged.
        /// </summary>
        public DateTime AssetTransDate { get => _fldAssetTransDate; set => _fldAssetTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        public int TransTypeNo { get; set; }
        /// <summary>
        /// Cost and the quantity members are nullable decimals, so null, meaning not set, stays
        /// distinct from a value of zero.
        /// </summary>
        public decimal? AssetTransCost { get; set; }
        public decimal? AssetTransCurrentQty { get; set; }
        /// <summary>
        /// AssetTransEntryDate follows the same rule as AssetTransDate, so once both are set,
        /// comparing or subtracting them works on two UTC values.
        /// </summary>
        public DateTime AssetTransEntryDate { get => _fldAssetTransEntryDate; set => _fldAssetTransEntryDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        public decimal? AssetTransQuantity { get; set; }
        public string AssetTransSerialNumber { get; set; }
        public string AssetTransReceiptNum { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int AssetTypeId { get; set; }
        public int AssetClassId { get; set; }
        public bool? AssetTypeAutoFillData { get; set; }
        /// <summary>
        /// AssetTypeCheckoutDuration and AssetCheckoutDuration are held separately, and the class
        /// never falls back from one to the other when either is null.
        /// </summary>
        public int? AssetTypeCheckoutDuration { get; set; }
        public Guid? AssetTypeCreatedBy { get; set; }
        /// <summary>
        /// When value is null, value?.Kind is null, which does not equal Unspecified, so the
        /// expression falls to value?.ToUniversalTime(), which is also null. A non-null value
        /// follows the AssetTransDate rule. Every nullable DateTime property in the class uses this
        /// same expression.
        /// </summary>
        public DateTime? AssetTypeCreatedDate { get => _fldAssetTypeCreatedDate; set => _fldAssetTypeCreatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public Guid? AssetTypeLastUpdatedBy { get; set; }
        public DateTime? AssetTypeLastUpdatedDate { get => _fldAssetTypeLastUpdatedDate; set => _fldAssetTypeLastUpdatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public int? AssetTypeLeadTime { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public string CategoryDescription { get; set; }
        public int LocationId { get; set; }
        public string SiteName { get; set; }
        /// <summary>
        /// SiteId is nullable while LocationId is not, so an object can carry a location with no
        /// site id. LocationId reads 0 when unassigned.
        /// </summary>
        public int? SiteId { get; set; }
        public Guid? SiteCreatedBy { get; set; }
        public DateTime? SiteCreatedDate { get => _fldSiteCreatedDate; set => _fldSiteCreatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        /// <summary>
        /// SiteLastUpdateDate is spelled without the "d" found in the other LastUpdatedDate
        /// members, and code that refers to it must use this spelling.
        /// </summary>
        public DateTime? SiteLastUpdateDate { get => _fldSiteLastUpdateDate; set => _fldSiteLastUpdateDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public Guid? SiteLastUpdatedBy { get; set; }
        public string LocationCode { get; set; }
        public string LocationPrefix { get; set; }
        public Guid? LocationCreatedBy { get; set; }
        public DateTime? LocationCreatedDate { get => _fldLocationCreatedDate; set => _fldLocationCreatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public Guid? LocationLastUpdatedBy { get; set; }
        public DateTime? LocationLastUpdatedDate { get => _fldLocationLastUpdatedDate; set => _fldLocationLastUpdatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public DateTime? AssetTransDateAcquired { get => _fldAssetTransDateAcquired; set => _fldAssetTransDateAcquired = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public DateTime? CheckInDate { get => _fldCheckInDate; set => _fldCheckInDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string CustomerPhoneNumber { get; set; }
        public string CustomerPhoneExtension { get; set; }
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public Guid? AssetCreatedBy { get; set; }
        public DateTime? AssetCreatedDate { get => _fldAssetCreatedDate; set => _fldAssetCreatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public decimal? AssetCurrentDepreciation { get; set; }
        public DateTime? AssetDepreciationBeginDate { get => _fldAssetDepreciationBeginDate; set => _fldAssetDepreciationBeginDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public decimal? AssetDepreciatedValue { get; set; }
        public DateTime? AssetDepreciationEndDate { get => _fldAssetDepreciationEndDate; set => _fldAssetDepreciationEndDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public DateTime? AssetLastDepreciationDate { get => _fldAssetLastDepreciationDate; set => _fldAssetLastDepreciationDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public Guid? AssetLastUpdatedBy { get; set; }
        public DateTime? AssetLastUpdatedDate { get => _fldAssetLastUpdatedDate; set => _fldAssetLastUpdatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public int? AssetLeadTime { get; set; }
        public string AssetModel { get; set; }
        public decimal? AssetSalvageValue { get; set; }
        public string AssetSerialNumber { get; set; }
        public bool? AssetShouldDepreciate { get; set; }
        public decimal? AssetTotalDepreciation { get; set; }
        public DateTime? AssetWarrantyBeginDate { get => _fldAssetWarrantyBeginDate; set => _fldAssetWarrantyBeginDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public DateTime? AssetWarrantyEndDate { get => _fldAssetWarrantyEndDate; set => _fldAssetWarrantyEndDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string AssetWarrantyProvider { get; set; }
        public decimal? AssetDefaultCost { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeNumber { get; set; }
        public Guid? EmployeeCreatedBy { get; set; }
        public DateTime? EmployeeCreatedDate { get => _fldEmployeeCreatedDate; set => _fldEmployeeCreatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string EmployeeEmail { get; set; }
        public Guid? EmployeeLastUpdatedBy { get; set; }
        public DateTime? EmployeeLastUpdatedDate { get => _fldEmployeeLastUpdatedDate; set => _fldEmployeeLastUpdatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string EmployeeTitle { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerContactFirstName { get; set; }
        public Guid? CustomerCreatedBy { get; set; }
        public DateTime? CustomerCreatedDate { get => _fldCustomerCreatedDate; set => _fldCustomerCreatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public DateTime? CustomerDateAdded { get => _fldCustomerDateAdded; set => _fldCustomerDateAdded = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string CustomerDepartment { get; set; }
        public string CustomerEmail { get; set; }
        public Guid? CustomerLastUpdatedBy { get; set; }
        public DateTime? CustomerLastUpdatedDate { get => _fldCustomerLastUpdatedDate; set => _fldCustomerLastUpdatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string CustomerWebsite { get; set; }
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
        public Guid? SupplierCreatedBy { get; set; }
        public DateTime? SupplierCreatedDate { get => _fldSupplierCreatedDate; set => _fldSupplierCreatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string SupplierEmail { get; set; }
        public Guid? SupplierLastUpdatedBy { get; set; }
        public DateTime? SupplierLastUpdatedDate { get => _fldSupplierLastUpdatedDate; set => _fldSupplierLastUpdatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string SupplierWebsite { get; set; }
        public string EmployeePhoneNumber { get; set; }
        public string EmployeePhoneExtension { get; set; }
        public string VendorPhoneNumber { get; set; }
        public string VendorPhoneExtension { get; set; }
        /// <summary>
        /// CustomerId, EmployeeId and SupplierId are each nullable on their own. The class does not
        /// require any one of them to be set, so readers must handle any combination of them being
        /// null.
        /// </summary>
        public int? CustomerId { get; set; }
        public int? EmployeeId { get; set; }
        public int? SupplierId { get; set; }
        /// <summary>
        /// Unlike AssetTransQuantity, QuantityCheckout is a non-nullable decimal. It reads 0 when
        /// never assigned, so an unset value looks the same as a zero checkout.
        /// </summary>
        public decimal QuantityCheckout { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Guid? UserCreatedBy { get; set; }
        public DateTime? UserCreatedDate { get => _fldUserCreatedDate; set => _fldUserCreatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string UserEmail { get; set; }
        public DateTime? UserLastLoginDate { get => _fldUserLastLoginDate; set => _fldUserLastLoginDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public Guid? UserLastUpdatedBy { get; set; }
        public DateTime? UserLastUpdatedDate { get => _fldUserLastUpdatedDate; set => _fldUserLastUpdatedDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
        public string UserLogon { get; set; }
        /// <summary>
        /// UserPhoto and AttachmentData keep the array reference they are given, so later writes to
        /// that same array show through the property. Null is accepted.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        public string UserTitle { get; set; }
        public Guid? UserId { get; set; }
        public byte[] AttachmentData { get; set; }
        public string ConditionDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        /// <summary>
        /// VCheckOutTransactionRowNumber is a non-nullable long that reads 0 until assigned.
        /// Nothing in this class computes it.
        /// </summary>
        public long VCheckOutTransactionRowNumber { get; set; }
    }
}
