/*
 * A flat record that only stores values: string, number, Guid, bool and array properties keep
 * whatever is assigned, while each DateTime and DateTime? property writes through a private
 * backing field so that its setter can normalize the value to UTC. The setters share one rule. A
 * value whose Kind is Unspecified is relabeled as Utc with its clock time untouched, a Local value
 * is converted to UTC, and a null nullable value stays null. Getters return the stored field as
 * is, so the UTC form holds only for values that went through a setter. No member reads another,
 * so properties can be assigned in any order.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVCheckInTransaction : IPelmeviaEntity
    {
        /// <summary>
        /// Backing fields for the non-nullable dates start as default(DateTime), which is
        /// DateTime.MinValue with Kind Unspecified. The getters hand that back unchanged until a
        /// setter runs, so an unassigned date reads as MinValue and not as a UTC value.
        /// </summary>
        private DateTime _fldAssetTransDate;
        private DateTime _fldAssetTransEntryDate;
        /// <summary>
        /// Nullable backing fields start as null and stay null until a non-null value is assigned;
        /// assigning null later clears them again.
        /// </summary>
        private DateTime? _fldAssetTransDateAcquired;
        private DateTime? _fldLocationCreatedDate;
        private DateTime? _fldLocationLastUpdatedDate;
        private DateTime? _fldSiteCreatedDate;
        private DateTime? _fldSiteLastUpdateDate;
        private DateTime? _fldUserCreatedDate;
        private DateTime? _fldUserLastLoginDate;
        private DateTime? _fldUserLastUpdatedDate;
        private DateTime? _fldEmployeeCreatedDate;
        private DateTime? _fldEmployeeLastUpdatedDate;
        private DateTime? _fldCustomerCreatedDate;
        private DateTime? _fldCustomerDateAdded;
        private DateTime? _fldCustomerLastUpdatedDate;
        private DateTime? _fldSupplierCreatedDate;
        private DateTime? _fldSupplierLastUpdatedDate;
        private DateTime? _fldAssetCreatedDate;
        private DateTime? _fldAssetDepreciationBeginDate;
        private DateTime? _fldAssetDepreciationEndDate;
        private DateTime? _fldAssetLastDepreciationDate;
        private DateTime? _fldAssetLastUpdatedDate;
        private DateTime? _fldAssetWarrantyBeginDate;
        private DateTime? _fldAssetWarrantyEndDate;
        private DateTime? _fldAssetTypeCreatedDate;
        private DateTime? _fldAssetTypeLastUpdatedDate;
    
        /// <summary>
        /// Non-nullable ints such as this id default to 0, so an id that was never assigned cannot
        /// be told apart from a real 0.
        /// </summary>
        public int AssetTransactionId { get; set; }
        public DateTime AssetTransDate
        {
            get
            {
                return _fldAssetTransDate;
            }
            set
            {
                // Unspecified values are taken to be UTC already and only have their Kind changed.
                // Other values go through ToUniversalTime, which shifts Local values by the host's
                // zone offset and leaves Utc values as they are. Example: a Local 09:00 on a UTC+2
                // host is stored as 07:00 Utc, while an Unspecified 09:00 is stored as 09:00 Utc.
                _fldAssetTransDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        public DateTime AssetTransEntryDate
        {
            get
            {
                return _fldAssetTransEntryDate;
            }
            set
            {
                // Same rule as AssetTransDate, so once both are set their ticks are both UTC, and
                // subtracting one from the other gives the elapsed time even when they arrived
                // with different Kinds.
                _fldAssetTransEntryDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        public DateTime? AssetTransDateAcquired
        {
            get
            {
                return _fldAssetTransDateAcquired;
            }
            set
            {
                // The nullable form tests for null first, so value.Value is only read when a value
                // exists. Otherwise it applies the same Unspecified-to-Utc relabel or
                // ToUniversalTime conversion as the non-nullable setters.
                _fldAssetTransDateAcquired = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        /// <summary>
        /// Quantities and costs are decimal?, so a missing amount is null rather than 0, and
        /// base-10 amounts such as 0.1 are held exactly.
        /// </summary>
        public decimal? AssetTransQuantity { get; set; }
        public long? AssetTransBatchNo { get; set; }
        public decimal? AssetTransCost { get; set; }
        public string AssetTransReceiptNum { get; set; }
        public string AssetTransSerialNumber { get; set; }
        public int? LocationId { get; set; }
        public int? ContainerLocationId { get; set; }
        public int? ContainerId { get; set; }
        public int TransTypeNo { get; set; }
        public string AssetTransRecordSource { get; set; }
        public int? CustomerId { get; set; }
        public int? EmployeeId { get; set; }
        public int? SupplierId { get; set; }
        public string LocationCode { get; set; }
        public string LocationPrefix { get; set; }
        /// <summary>
        /// Author ids are Guid?, so a missing author is null rather than Guid.Empty.
        /// </summary>
        public Guid? LocationCreatedBy { get; set; }
        public DateTime? LocationCreatedDate
        {
            get
            {
                return _fldLocationCreatedDate;
            }
            set
            {
                // Utc input passes through ToUniversalTime unchanged. Assigning back a value read
                // from this getter therefore stores the same instant and Kind again, and repeated
                // round trips do not drift.
                _fldLocationCreatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public Guid? LocationLastUpdatedBy { get; set; }
        public DateTime? LocationLastUpdatedDate
        {
            get
            {
                return _fldLocationLastUpdatedDate;
            }
            set
            {
                _fldLocationLastUpdatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string SiteName { get; set; }
        public int? SiteId { get; set; }
        public Guid? SiteCreatedBy { get; set; }
        public DateTime? SiteCreatedDate
        {
            get
            {
                return _fldSiteCreatedDate;
            }
            set
            {
                // Unspecified values are relabeled, not converted, so the caller's choice of Kind
                // decides the stored instant. An Unspecified 18:00 is stored as 18:00 Utc whatever
                // the host's zone, while the same 18:00 marked Local on a UTC-5 host becomes 23:00
                // Utc.
                _fldSiteCreatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public DateTime? SiteLastUpdateDate
        {
            get
            {
                return _fldSiteLastUpdateDate;
            }
            set
            {
                _fldSiteLastUpdateDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public Guid? SiteLastUpdatedBy { get; set; }
        public Guid? UserId { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Guid? UserCreatedBy { get; set; }
        public DateTime? UserCreatedDate
        {
            get
            {
                return _fldUserCreatedDate;
            }
            set
            {
                _fldUserCreatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string UserEmail { get; set; }
        public DateTime? UserLastLoginDate
        {
            get
            {
                return _fldUserLastLoginDate;
            }
            set
            {
                // ToUniversalTime on a Local value uses the host's zone rules, including daylight
                // saving at that value's time, so the same Local input can map to different UTC
                // results on hosts in different zones.
                _fldUserLastLoginDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public Guid? UserLastUpdatedBy { get; set; }
        public DateTime? UserLastUpdatedDate
        {
            get
            {
                return _fldUserLastUpdatedDate;
            }
            set
            {
                _fldUserLastUpdatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string UserLogon { get; set; }
        /// <summary>
        /// The array is stored by reference, so later changes to the caller's array show through
        /// this property, and changes made through it reach the caller.
        /// </summary>
        public byte[] UserPhoto { get; set; }
        public string UserTitle { get; set; }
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
        public DateTime? EmployeeCreatedDate
        {
            get
            {
                return _fldEmployeeCreatedDate;
            }
            set
            {
                _fldEmployeeCreatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string EmployeeEmail { get; set; }
        public Guid? EmployeeLastUpdatedBy { get; set; }
        public DateTime? EmployeeLastUpdatedDate
        {
            get
            {
                return _fldEmployeeLastUpdatedDate;
            }
            set
            {
                _fldEmployeeLastUpdatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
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
        public Guid? CustomerCreatedBy { get; set; }
        public DateTime? CustomerCreatedDate
        {
            get
            {
                return _fldCustomerCreatedDate;
            }
            set
            {
                _fldCustomerCreatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public DateTime? CustomerDateAdded
        {
            get
            {
                return _fldCustomerDateAdded;
            }
            set
            {
                _fldCustomerDateAdded = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string CustomerDepartment { get; set; }
        public string CustomerEmail { get; set; }
        public Guid? CustomerLastUpdatedBy { get; set; }
        public DateTime? CustomerLastUpdatedDate
        {
            get
            {
                return _fldCustomerLastUpdatedDate;
            }
            set
            {
                // Each setter writes only its own field, so clearing one customer date with null
                // leaves the created and added dates untouched.
                _fldCustomerLastUpdatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string CustomerWebsite { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public Guid? SupplierCreatedBy { get; set; }
        public DateTime? SupplierCreatedDate
        {
            get
            {
                return _fldSupplierCreatedDate;
            }
            set
            {
                _fldSupplierCreatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string SupplierEmail { get; set; }
        public Guid? SupplierLastUpdatedBy { get; set; }
        public DateTime? SupplierLastUpdatedDate
        {
            get
            {
                return _fldSupplierLastUpdatedDate;
            }
            set
            {
                _fldSupplierLastUpdatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string SupplierWebsite { get; set; }
        /// <summary>
        /// AssetId, AssetTypeId and AssetClassId are non-nullable, so unlike the nullable ids they
        /// always hold a number, which is 0 when never set.
        /// </summary>
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public Guid? AssetCreatedBy { get; set; }
        public DateTime? AssetCreatedDate
        {
            get
            {
                return _fldAssetCreatedDate;
            }
            set
            {
                // DateTime.SpecifyKind returns a new value with the same ticks. The caller's
                // DateTime is a value type, so it is not altered by this setter.
                _fldAssetCreatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public decimal? AssetCurrentDepreciation { get; set; }
        public DateTime? AssetDepreciationBeginDate
        {
            get
            {
                return _fldAssetDepreciationBeginDate;
            }
            set
            {
                _fldAssetDepreciationBeginDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public decimal? AssetDepreciatedValue { get; set; }
        public DateTime? AssetDepreciationEndDate
        {
            get
            {
                return _fldAssetDepreciationEndDate;
            }
            set
            {
                // Begin and end dates are normalized independently, and nothing here compares
                // them, so an end date earlier than its begin date is stored as given.
                _fldAssetDepreciationEndDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public DateTime? AssetLastDepreciationDate
        {
            get
            {
                return _fldAssetLastDepreciationDate;
            }
            set
            {
                _fldAssetLastDepreciationDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public Guid? AssetLastUpdatedBy { get; set; }
        public DateTime? AssetLastUpdatedDate
        {
            get
            {
                return _fldAssetLastUpdatedDate;
            }
            set
            {
                _fldAssetLastUpdatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public int? AssetLeadTime { get; set; }
        public string AssetModel { get; set; }
        public decimal? AssetSalvageValue { get; set; }
        public string AssetSerialNumber { get; set; }
        /// <summary>
        /// bool? keeps three states, so an unset flag (null) stays distinct from false.
        /// </summary>
        public bool? AssetShouldDepreciate { get; set; }
        public decimal? AssetTotalDepreciation { get; set; }
        public DateTime? AssetWarrantyBeginDate
        {
            get
            {
                return _fldAssetWarrantyBeginDate;
            }
            set
            {
                _fldAssetWarrantyBeginDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public DateTime? AssetWarrantyEndDate
        {
            get
            {
                return _fldAssetWarrantyEndDate;
            }
            set
            {
                _fldAssetWarrantyEndDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public string AssetWarrantyProvider { get; set; }
        public decimal? AssetDefaultCost { get; set; }
        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int AssetClassId { get; set; }
        public bool? AssetTypeAutoFillData { get; set; }
        public int? AssetTypeCheckoutDuration { get; set; }
        public Guid? AssetTypeCreatedBy { get; set; }
        public DateTime? AssetTypeCreatedDate
        {
            get
            {
                return _fldAssetTypeCreatedDate;
            }
            set
            {
                _fldAssetTypeCreatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public Guid? AssetTypeLastUpdatedBy { get; set; }
        public DateTime? AssetTypeLastUpdatedDate
        {
            get
            {
                return _fldAssetTypeLastUpdatedDate;
            }
            set
            {
                // This is stored in UTC like the other dates, so once both are set it can be
                // compared directly with AssetTypeCreatedDate.
                _fldAssetTypeLastUpdatedDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
            }
        }
        public int? AssetTypeLeadTime { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public string CategoryDescription { get; set; }
        /// <summary>
        /// A plain long with no normalization; it reads 0 when never assigned.
        /// </summary>
        public long VCheckInTransactionRowNumber { get; set; }
    }
}
