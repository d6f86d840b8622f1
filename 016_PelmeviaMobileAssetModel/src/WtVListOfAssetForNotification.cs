/*
 * Carries one asset row with tag, type, site and location path, inventory quantity, department,
 * serial number, condition, manufacturer, depreciation and warranty data, and foreign ids. It also
 * holds checkout state, responsible party, purchase details and a transaction date. Six DateTime?
 * properties go through setters that store UTC values, so the depreciation, warranty, purchase and
 * transaction dates read back as UTC or null. The remaining members are plain auto-properties, and
 * the class adds nothing beyond the IPelmeviaEntity contract.
 */
using System;
using System.Data.Entity;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using System.Linq.Expressions;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVListOfAssetForNotification : IPelmeviaEntity
    {
        /// <summary>
        /// Backing fields for the six date properties; assigning them directly skips the UTC
        /// normalization.
        /// </summary>
        private DateTime? _fldAssetDepreciationBeginDate;
        private DateTime? _fldAssetLastDepreciationDate;
        private DateTime? _fldAssetWarrantyBeginDate;
        private DateTime? _fldAssetWarrantyEndDate;
        private DateTime? _fldAssetPdPurchaseDate;
        private DateTime? _fldAssetTransDate;
        /// <summary>
        /// Int64 row number, matching the long RowNumber used in the other list records.
        /// </summary>
        public System.Int64 RowNumber { get; set; } // ROW_NUMBER
        public int AssetId { get; set; } // ASSET_ID (Primary key)
        public string AssetTag { get; set; } // ASSET_TAG (length: 100)
        public string AssetDescription { get; set; } // ASSET_DESCRIPTION (length: 200)
        public string AssetTypeNumber { get; set; } // ASSET_TYPE_NUMBER (length: 50)
        public string AssetTypeDescription { get; set; } // ASSET_TYPE_DESCRIPTION (length: 200)
        public int? AssetClassId { get; set; } // ASSET_CLASS_ID
        public string SiteName { get; set; } // SITE_NAME (length: 100)
        public string LocationCode { get; set; } // LOCATION_CODE
        public string LocationPrefix { get; set; } // LOCATION_PREFIX
        public string LocationFullPath { get; set; } // LOCATION_FULL_PATH
        /// <summary>
        /// The only member here without a column comment; nullable, so a missing inventory quantity
        /// reads as null.
        /// </summary>
        public decimal? AssetInvQuantity { get; set; }
        public string DepartmentCode { get; set; } // DEPARTMENT_CODE (length: 100)
        public string AssetSerialNumber { get; set; } // ASSET_SERIAL_NUMBER (length: 100)
        public string ConditionDescription { get; set; } // CONDITION_DESCRIPTION (length: 200)
        public string ManufacturerName { get; set; } // MANUFACTURER_NAME (length: 100)
        public string AssetModel { get; set; } // ASSET_MODEL (length: 100)
        public int? AssetCheckoutDuration { get; set; } // ASSET_CHECKOUT_DURATION
        public int? AssetLeadTime { get; set; } // ASSET_LEAD_TIME
        public string DepreciationClassName { get; set; } // DEPRECIATION_CLASS_NAME
        public string CategoryDescription { get; set; } // CATEGORY_DESCRIPTION (length: 100)
        public decimal? AssetSalvageValue { get; set; } // ASSET_SALVAGE_VALUE
        public DateTime? AssetDepreciationBeginDate
        {
            get => _fldAssetDepreciationBeginDate;
            // An Unspecified value keeps its clock time and is labelled UTC, and a Local value is
            // shifted, so Local 23:00 at UTC+1 is stored as 22:00 UTC. A UTC value is kept and
            // null stays null. All six date setters apply this rule.
            set => _fldAssetDepreciationBeginDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_DEPRECIATION_BEGIN_DATE

        public DateTime? AssetLastDepreciationDate
        {
            get => _fldAssetLastDepreciationDate;
            set => _fldAssetLastDepreciationDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_LAST_DEPRECIATION_DATE

        /// <summary>
        /// Depreciation amounts are nullable decimals, so AssetDepreciatedValue - AssetSalvageValue
        /// is null if either is missing; nothing here derives one value from the others.
        /// </summary>
        public decimal? AssetTotalDepreciation { get; set; } // ASSET_TOTAL_DEPRECIATION
        public decimal? AssetCurrentDepreciation { get; set; } // ASSET_CURRENT_DEPRECIATION
        public decimal? AssetDepreciatedValue { get; set; } // ASSET_DEPRECIATED_VALUE
        public bool? AssetShouldDepreciate { get; set; } // ASSET_SHOULD_DEPRECIATE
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
        public int? AssetTypeId { get; set; } // ASSET_TYPE_ID
        public int? LocationId { get; set; } // LOCATION_ID
        public int? SiteId { get; set; } // SITE_ID
        /// <summary>
        /// All foreign ids here are nullable, unlike WtVLabelerAssetAssetTag, where AssetTypeId,
        /// ConditionId and ManufacturerId are non-nullable ints.
        /// </summary>
        public int? AtlkContainerId { get; set; } // TKCONTAINER_ID
        public int? AtlkContainerLocationId { get; set; } // ATLK_CONTAINER_LOCATION_ID
        public int? DepartmentId { get; set; } // DEPARTMENT_ID
        public int? ConditionId { get; set; } // CONDITION_ID
        public int? DepreciationClassId { get; set; } // DEPRECIATION_CLASS_ID
        public int? CategoryId { get; set; } // CATEGORY_ID
        public int? ManufacturerId { get; set; } // MANUFACTURER_ID
        /// <summary>
        /// Non-nullable, so an unset status reads as 0.
        /// </summary>
        public short AssetRecordStatus { get; set; } // ASSET_RECORD_STATUS
        /// <summary>
        /// Nullable here, whereas WtVLabelHybridContainer declares OutstandingCheckoutQuantity as a
        /// non-nullable decimal.
        /// </summary>
        public decimal? OutstandingCheckoutQuantity { get; set; } // OutstandingCheckoutQuantity
        /// <summary>
        /// Three-state: compare with == true, since null and false both mean the flag is not set to
        /// true.
        /// </summary>
        public bool? AssetIsCheckedOut { get; set; } // AssetIsCheckedOut
        /// <summary>
        /// The noted length of 201 is not enforced by this class.
        /// </summary>
        public string ResponsiblePartyName { get; set; } // ResponsiblePartyName (length: 201)
        public decimal? AssetPdOrderQty { get; set; } // ASSET_PD_ORDER_QTY
        public decimal? AssetPdCost { get; set; } // ASSET_PD_COST
        public string AssetPdPoNumber { get; set; } // ASSET_PD_PO_NUMBER (length: 100)
        public DateTime? AssetPdPurchaseDate
        {
            get => _fldAssetPdPurchaseDate;
            set => _fldAssetPdPurchaseDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_PD_PURCHASE_DATE

        public string SupplierNumber { get; set; } // SUPPLIER_NUMBER (length: 50)
        public DateTime? AssetTransDate
        {
            get => _fldAssetTransDate;
            set => _fldAssetTransDate = value.HasValue ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
        } // ASSET_TRANS_DATE

        /// <summary>
        /// HasAttachment is text, not a flag, so callers compare its string value.
        /// </summary>
        public string HasAttachment { get; set; } // HasAttachment
    }
}
