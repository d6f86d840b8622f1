/*
 * Holds one row describing an asset that has not been audited, joined with its category, location,
 * site, department, asset type and latest transaction columns. It also carries customer, employee,
 * supplier, owner, manufacturer and company names, plus container ids. Every value is a plain
 * settable property except the twelve nullable date properties. Their setters store UTC: an
 * Unspecified Kind is relabelled with the same clock time, and a Local value is converted using
 * the machine's time zone. ApplicationId starts at 0 rather than null.
 */
namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The class representing the structure of wtSpNotAuditedAssetsResult stored procedure result
    /// </summary>
    public class WtSpNotAuditedAssetsResult
    {
        /// <summary>
        /// Each date backing field is written only by its setter, so it holds null or a value with
        /// Kind Utc.
        /// </summary>
        private System.Nullable<System.DateTime> _fldAssetDepreciationBeginDate;

        private System.Nullable<System.DateTime> _fldAssetDepreciationEndDate;

        private System.Nullable<System.DateTime> _fldAssetLastDepreciationDate;

        private System.Nullable<System.DateTime> _fldAssetWarrantyBeginDate;

        private System.Nullable<System.DateTime> _fldAssetWarrantyEndDate;

        private System.Nullable<System.DateTime> _fldAssetCreatedDate;

        private System.Nullable<System.DateTime> _fldAssetLastUpdatedDate;

        private System.Nullable<System.DateTime> _fldAssetTypeCreatedDate;

        private System.Nullable<System.DateTime> _fldAssetTypeLastUpdatedDate;

        /// <summary>
        /// The three transaction date fields, like the rest, are nullable here, so a row with no
        /// transaction can leave them null.
        /// </summary>
        private System.Nullable<System.DateTime> _fldAssetTransEntryDate;

        private System.Nullable<System.DateTime> _fldAssetTransDate;

        private System.Nullable<System.DateTime> _fldAssetTransDateAcquired;

        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetSerialNumber { get; set; }

        /// <summary>
        /// ConditionId is a non-nullable int and reads 0 if never assigned.
        /// </summary>
        public int ConditionId { get; set; }

        public System.Nullable<bool> AssetShouldDepreciate { get; set; }

        public System.Nullable<System.DateTime> AssetDepreciationBeginDate
        {
            get
            {
                return this._fldAssetDepreciationBeginDate;
            }
            set
            {
                // Example: 07:45 with Kind Unspecified is stored as 07:45 with Kind Utc.
                // SpecifyKind changes only the Kind flag.
                this._fldAssetDepreciationBeginDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.DateTime> AssetDepreciationEndDate
        {
            get
            {
                return this._fldAssetDepreciationEndDate;
            }
            set
            {
                // A Local value is converted using the machine's current zone. For example, 12:00
                // Local at UTC+3 is stored as 09:00 UTC.
                this._fldAssetDepreciationEndDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.DateTime> AssetLastDepreciationDate
        {
            get
            {
                return this._fldAssetLastDepreciationDate;
            }
            set
            {
                // A null input takes the false branch and is stored as null.
                this._fldAssetLastDepreciationDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<decimal> AssetTotalDepreciation { get; set; }

        public System.Nullable<decimal> AssetCurrentDepreciation { get; set; }

        public System.Nullable<decimal> AssetDepreciatedValue { get; set; }

        public System.Nullable<decimal> AssetSalvageValue { get; set; }

        public System.Nullable<System.DateTime> AssetWarrantyBeginDate
        {
            get
            {
                return this._fldAssetWarrantyBeginDate;
            }
            set
            {
                // Warranty begin and end are normalized separately, so the interval between them
                // is measured in UTC.
                this._fldAssetWarrantyBeginDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.DateTime> AssetWarrantyEndDate
        {
            get
            {
                return this._fldAssetWarrantyEndDate;
            }
            set
            {
                // An input already marked Utc passes through ToUniversalTime unchanged.
                this._fldAssetWarrantyEndDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public string AssetWarrantyProvider { get; set; }

        public string AssetDescription { get; set; }

        public int ManufacturerId { get; set; }

        public string AssetModel { get; set; }

        public System.Nullable<int> AssetCheckoutDuration { get; set; }

        public System.Nullable<int> AssetLeadTime { get; set; }

        public System.Nullable<System.Guid> AssetCreatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetCreatedDate
        {
            get
            {
                return this._fldAssetCreatedDate;
            }
            set
            {
                // The setter runs on every assignment, so any value read back is in UTC regardless
                // of the Kind it arrived with.
                this._fldAssetCreatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.Guid> AssetLastUpdatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetLastUpdatedDate
        {
            get
            {
                return this._fldAssetLastUpdatedDate;
            }
            set
            {
                // Same rule as AssetCreatedDate, which keeps the created and last-updated pair in
                // one time base.
                this._fldAssetLastUpdatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        /// <summary>
        /// AssetRecordStatus is a non-nullable short, so it reads 0 when unset.
        /// CategoryRecordStatus below is nullable and reads null.
        /// </summary>
        public short AssetRecordStatus { get; set; }

        public System.Nullable<int> CategoryId { get; set; }

        public string CategoryDescription { get; set; }

        public System.Nullable<short> CategoryRecordStatus { get; set; }

        public System.Nullable<decimal> AssetInvQuantity { get; set; }

        public string LocationCode { get; set; }

        public string LocationDescription { get; set; }

        public string LocationPrefix { get; set; }

        public int SiteId { get; set; }

        public string SiteName { get; set; }

        public string SiteDescription { get; set; }

        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        public int AssetTypeId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public int AssetClassId { get; set; }

        public int DepreciationClassId { get; set; }

        /// <summary>
        /// ManufacturerId1 and ManufacturerId are separate properties: setting one does not change
        /// the other.
        /// </summary>
        public int ManufacturerId1 { get; set; }

        public string AssetTypeModelNumber { get; set; }

        public int SupplierId { get; set; }

        public System.Nullable<int> AssetTypeCheckoutDuration { get; set; }

        public System.Nullable<int> AssetTypeLeadTime { get; set; }

        public System.Nullable<bool> AssetTypeAutoFillData { get; set; }

        public System.Nullable<System.Guid> AssetTypeCreatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetTypeCreatedDate
        {
            get
            {
                return this._fldAssetTypeCreatedDate;
            }
            set
            {
                // Asset type dates use the same Kind test as the asset dates above.
                this._fldAssetTypeCreatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.Guid> AssetTypeLastUpdatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetTypeLastUpdatedDate
        {
            get
            {
                return this._fldAssetTypeLastUpdatedDate;
            }
            set
            {
                // Null stays null, and a non-null value ends up with Kind Utc.
                this._fldAssetTypeLastUpdatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public short AssetTypeRecordStatus { get; set; }

        /// <summary>
        /// The byte array is kept by reference, so later changes to the caller's array show through
        /// this property.
        /// </summary>
        public byte[] AssetTypeRowVersion { get; set; }

        public string ActualVsExpectedAdjustment { get; set; }

        public System.Nullable<int> AssetTransactionId { get; set; }

        public System.Nullable<int> LocationId { get; set; }

        public System.Nullable<int> DepartmentId { get; set; }

        public System.Nullable<int> TransTypeNo { get; set; }

        public System.Nullable<int> PoId { get; set; }

        public string TransTypeDescription { get; set; }

        public System.Nullable<decimal> AssetTransQuantity { get; set; }

        public System.Nullable<decimal> AssetTransCurrentQty { get; set; }

        public System.Nullable<decimal> TransactionQtyDiscrepancy { get; set; }

        public System.Nullable<long> AssetTransBatchNo { get; set; }

        public System.Nullable<System.DateTime> AssetTransEntryDate
        {
            get
            {
                return this._fldAssetTransEntryDate;
            }
            set
            {
                // Example: 20:00 Unspecified is stored as 20:00 UTC, while 20:00 Local at UTC-4 is
                // stored as 00:00 UTC on the next day.
                this._fldAssetTransEntryDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.DateTime> AssetTransDate
        {
            get
            {
                return this._fldAssetTransDate;
            }
            set
            {
                // In this class the transaction date is nullable and keeps null. A non-null value
                // still goes through the UTC rule.
                this._fldAssetTransDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.DateTime> AssetTransDateAcquired
        {
            get
            {
                return this._fldAssetTransDateAcquired;
            }
            set
            {
                // Same conversion as the other transaction dates, so all three can be compared
                // directly.
                this._fldAssetTransDateAcquired = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<decimal> AssetTransQtyCurrentQty { get; set; }

        public System.Nullable<decimal> AssetTransCost { get; set; }

        public System.Nullable<System.Guid> UserId { get; set; }

        public System.Nullable<int> AssetTransOtherTransId { get; set; }

        public System.Nullable<int> AssetTransactionLocationKeyId { get; set; }

        /// <summary>
        /// These ranking and count values are nullable longs and pass through unchanged.
        /// </summary>
        public System.Nullable<long> AssetIdLocationIdTcodeRanking { get; set; }

        public System.Nullable<long> AssetIdLocationIdTcodeCount { get; set; }

        public System.Nullable<long> AssetIdLocationIdDeptIdTcodeRanking { get; set; }

        public System.Nullable<decimal> OutstandingCheckoutQuantity { get; set; }

        public System.Nullable<int> CustomerId { get; set; }

        public System.Nullable<int> EmployeeId { get; set; }

        public string CustomerFirstName { get; set; }

        public string CustomerLastName { get; set; }

        public string CustomerNumber { get; set; }

        public string EmployeeFirstName { get; set; }

        public string EmployeeLastName { get; set; }

        public string EmployeeNumber { get; set; }

        public string SupplierName { get; set; }

        public string SupplierNumber { get; set; }

        public string OwnerFirstName { get; set; }

        public string OwnerLastName { get; set; }

        public string OwnerNumber { get; set; }

        public string ManufacturerName { get; set; }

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
        /// This accessor pair does no conversion, and assigning null overrides the initial 0.
        /// </summary>
        public System.Nullable<short> ApplicationId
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
        /// AssetInventoryContainerId is non-nullable and reads 0 when unset. The location id on the
        /// next line is nullable and reads null.
        /// </summary>
        public int AssetInventoryContainerId { get; set; }

        public System.Nullable<int> AssetInventoryContainerLocationId { get; set; }

        /// <summary>
        /// A field initializer runs before any constructor body, so a new instance reports
        /// ApplicationId as 0.
        /// </summary>
        private System.Nullable<short> _fldApplicationId = ((short)(0));
    }
}
