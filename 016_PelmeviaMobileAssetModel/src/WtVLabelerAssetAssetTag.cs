/*
 * Holds one wide asset record covering identity and serial number, type, condition, depreciation
 * and warranty figures, and ownership. It also holds group and seal flags, type details,
 * department, site, location, category, manufacturer, funding, purchase data, and supplier and
 * employee names. Every DateTime? property stores its value through a setter that converts it to
 * UTC, so values read back are UTC or null. Through IPelmeviaApplicationId it exposes
 * ApplicationId as a WtApplicationId enum. GetApplicationId casts the stored short, and
 * SetApplicationId writes only while the stored value still equals None.
 */
using System;
using System.Data.Entity;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using System.Linq.Expressions;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVLabelerAssetAssetTag : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Backing fields for the ten date properties; writing them directly skips the UTC
        /// conversion done in the property setters.
        /// </summary>
        private DateTime? _fldAssetDepreciationBeginDate;
        private DateTime? _fldAssetDepreciationEndDate;
        private DateTime? _fldAssetLastDepreciationDate;
        private DateTime? _fldAssetWarrantyBeginDate;
        private DateTime? _fldAssetWarrantyEndDate;
        private DateTime? _fldAssetCreatedDate;
        private DateTime? _fldAssetLastUpdatedDate;
        private DateTime? _fldAssetTypeCreatedDate;
        private DateTime? _fldAssetTypeLastUpdatedDate;
        private DateTime? _fldAssetPdPurchaseDate;
        /// <summary>
        /// Non-nullable ids such as AssetId, AssetTypeId, ConditionId, ManufacturerId and
        /// AssetOwnerEmployeeId read as 0 when unset, unlike the nullable ids further down.
        /// </summary>
        public int AssetId { get; set; } // ASSET_ID (Primary key)
        /// <summary>
        /// Starts at 0. SetApplicationId only writes when this equals (short)WtApplicationId.None,
        /// so whether a fresh object accepts a value depends on the numeric value of None.
        /// </summary>
        private short _fldApplicationId = 0;
        /// <summary>
        /// This public setter writes unconditionally, bypassing the once-only rule of
        /// SetApplicationId.
        /// </summary>
        public short ApplicationId { get => _fldApplicationId; set => _fldApplicationId = value; } // APPLICATION_ID (Foreign Key)
        public string AssetTag { get; set; } // ASSET_TAG (length: 100)
        public string AssetSerialNumber { get; set; } // ASSET_SERIAL_NUMBER (length: 100)
        public int AssetTypeId { get; set; } // ASSET_TYPE_ID
        public int ConditionId { get; set; } // CONDITION_ID
        public bool? AssetShouldDepreciate { get; set; } // ASSET_SHOULD_DEPRECIATE
        public DateTime? AssetDepreciationBeginDate
        {
            get => _fldAssetDepreciationBeginDate;
            // Unspecified kind is relabelled UTC with the clock unchanged, while Local kind is
            // converted, so a Local 14:30 at UTC-5 is stored as 19:30 UTC. Null stays null. The
            // nine other date setters repeat this rule.
            set => _fldAssetDepreciationBeginDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_DEPRECIATION_BEGIN_DATE

        public DateTime? AssetDepreciationEndDate
        {
            get => _fldAssetDepreciationEndDate;
            set => _fldAssetDepreciationEndDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_DEPRECIATION_END_DATE

        public DateTime? AssetLastDepreciationDate
        {
            get => _fldAssetLastDepreciationDate;
            set => _fldAssetLastDepreciationDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_LAST_DEPRECIATION_DATE

        public decimal? AssetTotalDepreciation { get; set; } // ASSET_TOTAL_DEPRECIATION
        public decimal? AssetCurrentDepreciation { get; set; } // ASSET_CURRENT_DEPRECIATION
        public decimal? AssetDepreciatedValue { get; set; } // ASSET_DEPRECIATED_VALUE
        public decimal? AssetSalvageValue { get; set; } // ASSET_SALVAGE_VALUE
        public DateTime? AssetWarrantyBeginDate
        {
            get => _fldAssetWarrantyBeginDate;
            set => _fldAssetWarrantyBeginDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_WARRANTY_BEGIN_DATE

        public DateTime? AssetWarrantyEndDate
        {
            get => _fldAssetWarrantyEndDate;
            set => _fldAssetWarrantyEndDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_WARRANTY_END_DATE

        public string AssetWarrantyProvider { get; set; } // ASSET_WARRANTY_PROVIDER (length: 100)
        public string AssetDescription { get; set; } // ASSET_DESCRIPTION (length: 200)
        public int ManufacturerId { get; set; } // MANUFACTURER_ID
        public string AssetModel { get; set; } // ASSET_MODEL (length: 100)
        public int? AssetCheckoutDuration { get; set; } // ASSET_CHECKOUT_DURATION
        public int? AssetLeadTime { get; set; } // ASSET_LEAD_TIME
        /// <summary>
        /// Created-by and updated-by ids are nullable Guids set independently of the timestamps, so
        /// a record may have a date with no user id or the reverse.
        /// </summary>
        public Guid? AssetCreatedBy { get; set; } // ASSET_CREATED_BY
        public DateTime? AssetCreatedDate
        {
            get => _fldAssetCreatedDate;
            set => _fldAssetCreatedDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_CREATED_DATE
        
        public Guid? AssetLastUpdatedBy { get; set; } // ASSET_LAST_UPDATED_BY
        public DateTime? AssetLastUpdatedDate
        {
            get => _fldAssetLastUpdatedDate;
            set => _fldAssetLastUpdatedDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_LAST_UPDATED_DATE
        public short AssetRecordStatus { get; set; } // ASSET_RECORD_STATUS
        /// <summary>
        /// Holds eight bytes as loaded; the class neither compares nor changes them.
        /// </summary>
        public byte[] AssetRowVersion { get; set; } // ASSET_ROW_VERSION (length: 8)
        public int? AssetBelongsToDeptId { get; set; } // ASSET_BELONGS_TO_DEPT_ID
        public decimal? AssetDefaultCost { get; set; } // ASSET_DEFAULT_COST
        public int AssetOwnerEmployeeId { get; set; } // ASSET_OWNER_EMPLOYEE_ID
        /// <summary>
        /// IsGroup, IsParent, IsSealed, TransactAsWhole and AuditAsWhole are non-nullable, so unset
        /// means false, while AssetShouldDepreciate is bool? and can be null.
        /// </summary>
        public bool IsGroup { get; set; } // IS_GROUP
        public bool IsParent { get; set; } // IS_PARENT
        public bool IsSealed { get; set; } // IS_SEALED
        public bool TransactAsWhole { get; set; } // TRANSACT_AS_WHOLE
        public bool AuditAsWhole { get; set; } // AUDIT_AS_WHOLE
        public string AssetTypeNumber { get; set; } // ASSET_TYPE_NUMBER (length: 50)
        public string AssetTypeDescription { get; set; } // ASSET_TYPE_DESCRIPTION (length: 200)
        public int? AssetClassId { get; set; } // ASSET_CLASS_ID
        public bool? AssetTypeAutoFillData { get; set; } // ASSET_TYPE_AUTO_FILL_DATA
        public int? AssetTypeCheckoutDuration { get; set; } // ASSET_TYPE_CHECKOUT_DURATION
        public Guid? AssetTypeCreatedBy { get; set; } // ASSET_TYPE_CREATED_BY
        public DateTime? AssetTypeCreatedDate
        {
            get => _fldAssetTypeCreatedDate;
            set => _fldAssetTypeCreatedDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_TYPE_CREATED_DATE
        
        public Guid? AssetTypeLastUpdatedBy { get; set; } // ASSET_TYPE_LAST_UPDATED_BY
        public DateTime? AssetTypeLastUpdatedDate
        {
            get => _fldAssetTypeLastUpdatedDate;
            set => _fldAssetTypeLastUpdatedDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_TYPE_LAST_UPDATED_DATE
        public int? AssetTypeLeadTime { get; set; } // ASSET_TYPE_LEAD_TIME
        public string AssetTypeModelNumber { get; set; } // ASSET_TYPE_MODEL_NUMBER (length: 50)
        public string DepartmentName { get; set; } // DEPARTMENT_NAME (length: 100)
        public string SiteName { get; set; } // SITE_NAME (length: 100)
        public string SiteDescription { get; set; } // SITE_DESCRIPTION (length: 200)
        public string LocationCode { get; set; } // LOCATION_CODE (length: 100)
        public string LocationDescription { get; set; } // LOCATION_DESCRIPTION (length: 200)
        public string CategoryDescription { get; set; } // CATEGORY_DESCRIPTION (length: 100)
        public string ManufacturerName { get; set; } // MANUFACTURER_NAME (length: 100)
        public string DepartmentCode { get; set; } // DEPARTMENT_CODE (length: 50)
        public string ConditionDescription { get; set; } // CONDITION_DESCRIPTION (length: 100)
        public string AssetClassDescription { get; set; } // ASSET_CLASS_DESCRIPTION (length: 100)
        public string FundingName { get; set; } // FUNDING_NAME (length: 200)
        public decimal? AssetPdCost { get; set; } // ASSET_PD_COST
        public string AssetPdPoNumber { get; set; } // ASSET_PD_PO_NUMBER (length: 100)
        /// <summary>
        /// Purchase date follows the same UTC rule, so an Unspecified midnight stays midnight, now
        /// labelled UTC.
        /// </summary>
        public DateTime? AssetPdPurchaseDate
        {
            get => _fldAssetPdPurchaseDate;
            set => _fldAssetPdPurchaseDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_PD_PURCHASE_DATE

        public string SupplierName { get; set; } // SUPPLIER_NAME (length: 100)
        public string SupplierNumber { get; set; } // SUPPLIER_NUMBER (length: 50)
        public string EmployeeNumber { get; set; } // EMPLOYEE_NUMBER (length: 50)
        public string EmployeeFirstName { get; set; } // EMPLOYEE_FIRST_NAME (length: 100)
        public string EmployeeLastName { get; set; } // EMPLOYEE_LAST_NAME (length: 100)

        /// <summary>
        /// Casts the stored short straight to the enum with no range check, so a stored value
        /// outside WtApplicationId's members comes back as an undefined enum value rather than an
        /// error.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        /// <summary>
        /// Writes newValue only when it is not None and the current value is None. For example, if
        /// the current value is None and newValue is a non-None member, it is stored. A later call
        /// with a different member leaves the first one in place, and a call with None never
        /// changes anything.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Both tests are needed: the first keeps None from being written, and the second keeps
            // an already-chosen application from being overwritten.
            if (newValue != WtApplicationId.None
                    && ApplicationId == (short)WtApplicationId.None)
                ApplicationId = (short)newValue;
        }
    }
}
