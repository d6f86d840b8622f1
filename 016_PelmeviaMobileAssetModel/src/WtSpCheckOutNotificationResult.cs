/*
 * Holds one wide, flat row of transaction, asset type, site, location, asset, employee, customer,
 * supplier and user values, as a mutable object with no methods. Nearly every member is a plain
 * auto-property. The only logic sits in the DateTime and Nullable<DateTime> setters, and each one
 * stores its value as UTC. A value whose Kind is Unspecified is relabeled Utc and keeps its clock
 * reading, while Local or Utc values go through ToUniversalTime; null passes through unchanged.
 * Each date has its own private backing field, so members share no state and can be set in any
 * order.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Instances carry data only. There is no constructor, validation or equality override, so a
    /// new instance has null strings, null Nullable values, zero ints and decimals, and default
    /// DateTimes until a caller assigns them.
    /// </summary>
    public class WtSpCheckOutNotificationResult
    {
        /// <summary>
        /// Written only by the AssetTransDate setter. Until that setter runs, the field holds
        /// default(DateTime), whose Kind is Unspecified, so an instance that was never assigned
        /// does not return a Utc value.
        /// </summary>
        private System.DateTime _fldAssetTransDate;
        /// <summary>
        /// A plain int reads 0 when never assigned and has no null state, unlike the
        /// Nullable&lt;int&gt; members further down. A missing value and a real 0 look the same
        /// here.
        /// </summary>
        public int AssetTransactionId { get; set; }
        public Nullable<long> AssetTransBatchNo { get; set; }
        public string AssetTransRecordSource { get; set; }
        /// <summary>
        /// Worked example: on a machine at UTC+2, assigning 10:00 with Kind Local stores 08:00 with
        /// Kind Utc. Assigning 10:00 Unspecified stores 10:00 Utc, and assigning 10:00 Utc stores
        /// it unchanged. Reading the property back can therefore return a different Kind and clock
        /// time than were set.
        /// </summary>
        public System.DateTime AssetTransDate
        {
            get
            {
                return this._fldAssetTransDate;
            }
            set
            {
                // Comparing the Kind values cast to int is the same as comparing the enum members.
                // Unspecified values take the SpecifyKind branch because ToUniversalTime treats
                // Unspecified as local time and would shift the value by the machine's offset.
                // This branch instead assumes such values already hold UTC, so the result does not
                // depend on the server's time zone.
                this._fldAssetTransDate = ((int)(value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                            ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc)
                            : value.ToUniversalTime();
            }
        }
        public int TransTypeNo { get; set; }
        public Nullable<decimal> AssetTransCost { get; set; }
        public Nullable<decimal> AssetTransCurrentQty { get; set; }
        /// <summary>
        /// Written only by the AssetTransEntryDate setter, with the same default(DateTime) starting
        /// value as _fldAssetTransDate.
        /// </summary>
        private System.DateTime _fldAssetTransEntryDate;
        public System.DateTime AssetTransEntryDate
        {
            get
            {
                return this._fldAssetTransEntryDate;
            }
            set
            {
                // Like AssetTransDate, this non-nullable date has no null branch, so every
                // assignment runs exactly one of the two conversions.
                this._fldAssetTransEntryDate = ((int)(value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                            ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc)
                            : value.ToUniversalTime();
            }
        }
        public Nullable<decimal> AssetTransQuantity { get; set; }
        public string AssetTransSerialNumber { get; set; }
        public string AssetTransReceiptNum { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int AssetTypeId { get; set; }
        public int AssetClassId { get; set; }
        public Nullable<bool> AssetTypeAutoFillData { get; set; }
        /// <summary>
        /// Nullable, so a missing duration stays null instead of reading 0.
        /// </summary>
        public Nullable<int> AssetTypeCheckoutDuration { get; set; }
        public Nullable<System.Guid> AssetTypeCreatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldAssetTypeCreatedDate;
        public Nullable<System.DateTime> AssetTypeCreatedDate
        {
            get
            {
                return this._fldAssetTypeCreatedDate;
            }
            set
            {
                // The null test must come first, because reading value.Value on a null Nullable
                // throws InvalidOperationException. A null assignment therefore stores null, and
                // any non-null value is normalized to UTC by the same Kind test as the
                // non-nullable dates.
                this._fldAssetTypeCreatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> AssetTypeLastUpdatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldAssetTypeLastUpdatedDate;
        public Nullable<System.DateTime> AssetTypeLastUpdatedDate
        {
            get
            {
                return this._fldAssetTypeLastUpdatedDate;
            }
            set
            {
                // A null assignment clears the stored date. There is no check that this date is at
                // or after AssetTypeCreatedDate.
                this._fldAssetTypeLastUpdatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public Nullable<int> AssetTypeLeadTime { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public string CategoryDescription { get; set; }
        public int LocationId { get; set; }
        public string SiteName { get; set; }
        public Nullable<int> SiteId { get; set; }
        public Nullable<System.Guid> SiteCreatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldSiteCreatedDate;
        public Nullable<System.DateTime> SiteCreatedDate
        {
            get
            {
                return this._fldSiteCreatedDate;
            }
            set
            {
                // Normalized on its own. Site, location, asset type and the other groups each keep
                // separate created and updated dates, and no setter reads another field.
                this._fldSiteCreatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        private System.Nullable<System.DateTime> _fldSiteLastUpdateDate;
        public Nullable<System.DateTime> SiteLastUpdateDate
        {
            get
            {
                return this._fldSiteLastUpdateDate;
            }
            set
            {
                this._fldSiteLastUpdateDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> SiteLastUpdatedBy { get; set; }
        public string LocationCode { get; set; }
        public Nullable<System.Guid> LocationCreatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldLocationCreatedDate;
        /// <summary>
        /// Kept in _fldLocationCreatedDate and independent of LocationCreatedDate1, so setting one
        /// never changes the other.
        /// </summary>
        public Nullable<System.DateTime> LocationCreatedDate
        {
            get
            {
                return this._fldLocationCreatedDate;
            }
            set
            {
                this._fldLocationCreatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> LocationLastUpdatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldLocationCreatedDate1;
        public Nullable<System.DateTime> LocationCreatedDate1
        {
            get
            {
                return this._fldLocationCreatedDate1;
            }
            set
            {
                // Same null-then-Kind normalization as LocationCreatedDate, stored in its own
                // field.
                this._fldLocationCreatedDate1 =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        private System.Nullable<System.DateTime> _fldAssetTransDateAcquired;
        /// <summary>
        /// A value already of Kind Utc passes through ToUniversalTime unchanged, so a Utc 23:30
        /// stays 23:30. Only Local values change their clock reading, and this can cross midnight:
        /// Local 01:00 at UTC+3 becomes 22:00 Utc on the previous day.
        /// </summary>
        public Nullable<System.DateTime> AssetTransDateAcquired
        {
            get
            {
                return this._fldAssetTransDateAcquired;
            }
            set
            {
                this._fldAssetTransDateAcquired =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        private System.Nullable<System.DateTime> _fldCheckInDate;
        public Nullable<System.DateTime> CheckInDate
        {
            get
            {
                return this._fldCheckInDate;
            }
            set
            {
                // Null is stored as null, so readers cannot tell an explicit null assignment from
                // a property that was never set.
                this._fldCheckInDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string CustomerPhoneNumber { get; set; }
        public string CustomerPhoneExtension { get; set; }
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        /// <summary>
        /// AssetCheckoutDuration and AssetTypeCheckoutDuration are separate properties. Neither is
        /// derived from or defaulted from the other.
        /// </summary>
        public Nullable<int> AssetCheckoutDuration { get; set; }
        public Nullable<System.Guid> AssetCreatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldAssetCreatedDate;
        public Nullable<System.DateTime> AssetCreatedDate
        {
            get
            {
                return this._fldAssetCreatedDate;
            }
            set
            {
                // Same normalization as the other nullable dates. A Local value is converted with
                // the offset of the machine running the setter, so the same input can store
                // different UTC times on machines in different zones.
                this._fldAssetCreatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        /// <summary>
        /// AssetCurrentDepreciation, AssetDepreciatedValue, AssetSalvageValue and
        /// AssetTotalDepreciation are stored independently. The class computes none of them from
        /// the others, so whoever fills the object must keep them consistent.
        /// </summary>
        public Nullable<decimal> AssetCurrentDepreciation { get; set; }
        private System.Nullable<System.DateTime> _fldAssetDepreciationBeginDate;
        public Nullable<System.DateTime> AssetDepreciationBeginDate
        {
            get
            {
                return this._fldAssetDepreciationBeginDate;
            }
            set
            {
                // The begin and end depreciation dates are normalized separately, and nothing
                // checks that the begin date falls on or before the end date.
                this._fldAssetDepreciationBeginDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public Nullable<decimal> AssetDepreciatedValue { get; set; }
        private System.Nullable<System.DateTime> _fldAssetDepreciationEndDate;
        public Nullable<System.DateTime> AssetDepreciationEndDate
        {
            get
            {
                return this._fldAssetDepreciationEndDate;
            }
            set
            {
                this._fldAssetDepreciationEndDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        private System.Nullable<System.DateTime> _fldAssetLastDepreciationDate;
        public Nullable<System.DateTime> AssetLastDepreciationDate
        {
            get
            {
                return this._fldAssetLastDepreciationDate;
            }
            set
            {
                // After normalization, any two non-null dates in this class share Kind Utc, so
                // comparing or subtracting them gives consistent results.
                this._fldAssetLastDepreciationDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> AssetLastUpdatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldAssetLastUpdatedDate;
        public Nullable<System.DateTime> AssetLastUpdatedDate
        {
            get
            {
                return this._fldAssetLastUpdatedDate;
            }
            set
            {
                this._fldAssetLastUpdatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public Nullable<int> AssetLeadTime { get; set; }
        public string AssetModel { get; set; }
        public Nullable<decimal> AssetSalvageValue { get; set; }
        public string AssetSerialNumber { get; set; }
        /// <summary>
        /// Three states: true, false or null. Callers need an explicit comparison such as == true
        /// or GetValueOrDefault() rather than testing it as a bool.
        /// </summary>
        public Nullable<bool> AssetShouldDepreciate { get; set; }
        public Nullable<decimal> AssetTotalDepreciation { get; set; }
        private System.Nullable<System.DateTime> _fldAssetWarrantyBeginDate;
        public Nullable<System.DateTime> AssetWarrantyBeginDate
        {
            get
            {
                return this._fldAssetWarrantyBeginDate;
            }
            set
            {
                // As with the depreciation dates, nothing orders the warranty begin and end dates
                // relative to each other.
                this._fldAssetWarrantyBeginDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        private System.Nullable<System.DateTime> _fldAssetWarrantyEndDate;
        public Nullable<System.DateTime> AssetWarrantyEndDate
        {
            get
            {
                return this._fldAssetWarrantyEndDate;
            }
            set
            {
                this._fldAssetWarrantyEndDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string AssetWarrantyProvider { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeNumber { get; set; }
        public Nullable<System.Guid> EmployeeCreatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldEmployeeCreatedDate;
        public Nullable<System.DateTime> EmployeeCreatedDate
        {
            get
            {
                return this._fldEmployeeCreatedDate;
            }
            set
            {
                // Normalized like the other nullable dates. EmployeeCreatedDate and
                // EmployeeLastUpdatedDate have no ordering check between them.
                this._fldEmployeeCreatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string EmployeeEmail { get; set; }
        public Nullable<System.Guid> EmployeeLastUpdatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldEmployeeLastUpdatedDate;
        public Nullable<System.DateTime> EmployeeLastUpdatedDate
        {
            get
            {
                return this._fldEmployeeLastUpdatedDate;
            }
            set
            {
                this._fldEmployeeLastUpdatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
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
        public Nullable<System.Guid> CustomerCreatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldCustomerCreatedDate;
        public Nullable<System.DateTime> CustomerCreatedDate
        {
            get
            {
                return this._fldCustomerCreatedDate;
            }
            set
            {
                // CustomerCreatedDate and CustomerDateAdded are two separate nullable dates, each
                // normalized on its own. Assigning one leaves the other untouched.
                this._fldCustomerCreatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        private System.Nullable<System.DateTime> _fldCustomerDateAdded;
        public Nullable<System.DateTime> CustomerDateAdded
        {
            get
            {
                return this._fldCustomerDateAdded;
            }
            set
            {
                this._fldCustomerDateAdded =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string CustomerDepartment { get; set; }
        public string CustomerEmail { get; set; }
        public Nullable<System.Guid> CustomerLastUpdatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldCustomerLastUpdatedDate;
        public Nullable<System.DateTime> CustomerLastUpdatedDate
        {
            get
            {
                return this._fldCustomerLastUpdatedDate;
            }
            set
            {
                // A null assignment stores null. A non-null value is stored as UTC by relabeling
                // or converting as in AssetTransDate.
                this._fldCustomerLastUpdatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string CustomerWebsite { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public Nullable<System.Guid> SupplierCreatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldSupplierCreatedDate;
        public Nullable<System.DateTime> SupplierCreatedDate
        {
            get
            {
                return this._fldSupplierCreatedDate;
            }
            set
            {
                // Same normalization as the customer dates. Supplier created and updated dates are
                // independent fields.
                this._fldSupplierCreatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string SupplierEmail { get; set; }
        public Nullable<System.Guid> SupplierLastUpdatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldSupplierLastUpdatedDate;
        public Nullable<System.DateTime> SupplierLastUpdatedDate
        {
            get
            {
                return this._fldSupplierLastUpdatedDate;
            }
            set
            {
                this._fldSupplierLastUpdatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string SupplierWebsite { get; set; }
        public string EmployeePhoneNumber { get; set; }
        public string EmployeePhoneExtension { get; set; }
        public string VendorPhoneNumber { get; set; }
        public string VendorPhoneExtension { get; set; }
        /// <summary>
        /// CustomerId, EmployeeId and SupplierId are all nullable. The class does not require any
        /// one of them to be set, or forbid all three.
        /// </summary>
        public Nullable<int> CustomerId { get; set; }
        public Nullable<int> EmployeeId { get; set; }
        public Nullable<int> SupplierId { get; set; }
        /// <summary>
        /// Unlike AssetTransQuantity and AssetTransCurrentQty, which are Nullable&lt;decimal&gt;,
        /// this is a plain decimal that reads 0 when never assigned.
        /// </summary>
        public decimal QuantityCheckout { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Nullable<System.Guid> UserCreatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldUserCreatedDate;
        public Nullable<System.DateTime> UserCreatedDate
        {
            get
            {
                return this._fldUserCreatedDate;
            }
            set
            {
                this._fldUserCreatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string UserEmail { get; set; }
        private System.Nullable<System.DateTime> _fldUserLastLoginDate;
        public Nullable<System.DateTime> UserLastLoginDate
        {
            get
            {
                return this._fldUserLastLoginDate;
            }
            set
            {
                // Normalized like every other nullable date here, so a Local login time is
                // converted with the current machine's offset when it is assigned.
                this._fldUserLastLoginDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> UserLastUpdatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldUserLastUpdatedDate;
        public Nullable<System.DateTime> UserLastUpdatedDate
        {
            get
            {
                return this._fldUserLastUpdatedDate;
            }
            set
            {
                // A null assignment stores null. Otherwise the value is stored as UTC.
                this._fldUserLastUpdatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string UserLogon { get; set; }
        /// <summary>
        /// The auto-property stores and returns the array reference itself, so changing the array's
        /// contents after assignment changes what this property returns. Null is allowed.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        public string UserTitle { get; set; }
        public Nullable<System.Guid> UserId { get; set; }
        /// <summary>
        /// Same reference behavior as UserPhoto: the array is neither copied nor checked, and null
        /// is allowed.
        /// </summary>
        public byte[] AttachmentData { get; set; }
        /// <summary>
        /// A nullable long, so it can hold values beyond int range or be null. As an auto-property
        /// it applies no ordering or uniqueness check.
        /// </summary>
        public Nullable<long> VCheckOutTransactionRowNumber { get; set; }
    }
}
