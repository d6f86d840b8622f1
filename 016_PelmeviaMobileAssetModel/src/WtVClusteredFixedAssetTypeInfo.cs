/*
 * Flat record of one asset combined with its asset type. Asset-level depreciation, warranty, cost,
 * ownership and grouping values sit beside type-level counterparts prefixed AssetType, such as
 * AssetCheckoutDuration beside AssetTypeCheckoutDuration and IsGroup beside AssetTypeIsGroup. All
 * five date properties pass through the same UTC-normalising setter, and the application id
 * follows the set-once rule in SetApplicationId.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredFixedAssetTypeInfo : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private DateTime? _fldAssetDepreciationBeginDate;
        private DateTime? _fldAssetDepreciationEndDate;
        private DateTime? _fldAssetLastDepreciationDate;
        private DateTime? _fldAssetWarrantyBeginDate;
        private DateTime? _fldAssetWarrantyEndDate;
        /// <summary>
        /// Casts the stored short straight to the enum, so a value written directly through
        /// ApplicationId comes back even if no enum member matches it.
        /// </summary>
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// The call is ignored when newValue is WtApplicationId.None or ApplicationId is already
        /// non-zero. After SetApplicationId(A) from 0, a later call with B keeps A. The
        /// ApplicationId setter itself has no such guard.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && ApplicationId == 0) ApplicationId = (short)(int)newValue; }
        
        public int AssetId { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public string AssetTag { get; set; }
        public string AssetSerialNumber { get; set; }
        public int ConditionId { get; set; }
        public bool? AssetShouldDepreciate { get; set; }
        /// <summary>
        /// An Unspecified kind is relabelled as UTC and keeps its clock time. A Local kind is
        /// converted, so 14:00 Local at UTC-5 becomes 19:00 UTC. Null stays null. The other four
        /// date properties follow the same rule.
        /// </summary>
        public DateTime? AssetDepreciationBeginDate
        {
            get { return _fldAssetDepreciationBeginDate; }
            set { _fldAssetDepreciationBeginDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public DateTime? AssetDepreciationEndDate
        {
            get { return _fldAssetDepreciationEndDate; }
            set { _fldAssetDepreciationEndDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public DateTime? AssetLastDepreciationDate
        {
            get { return _fldAssetLastDepreciationDate; }
            set { _fldAssetLastDepreciationDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        /// <summary>
        /// The four depreciation and value amounts are nullable decimals, so null stays distinct
        /// from 0.
        /// </summary>
        public decimal? AssetTotalDepreciation { get; set; }
        public decimal? AssetCurrentDepreciation { get; set; }
        public decimal? AssetDepreciatedValue { get; set; }
        public decimal? AssetSalvageValue { get; set; }
        /// <summary>
        /// The warranty begin and end dates are normalised the same way, so when both are set they
        /// are both held with Utc kind.
        /// </summary>
        public DateTime? AssetWarrantyBeginDate
        {
            get { return _fldAssetWarrantyBeginDate; }
            set { _fldAssetWarrantyBeginDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public DateTime? AssetWarrantyEndDate
        {
            get { return _fldAssetWarrantyEndDate; }
            set { _fldAssetWarrantyEndDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public string AssetWarrantyProvider { get; set; }
        public string AssetDescription { get; set; }
        public int ManufacturerId { get; set; }
        public string AssetModel { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        public int? AssetLeadTime { get; set; }
        public short AssetRecordStatus { get; set; }
        /// <summary>
        /// The row version is held as a raw byte array, and the property stores and returns the
        /// array reference as given.
        /// </summary>
        public byte[] AssetRowVersion { get; set; }
        public int? AssetBelongsToDeptId { get; set; }
        public decimal? AssetDefaultCost { get; set; }
        /// <summary>
        /// The owner employee id is a non-nullable int, unlike AssetBelongsToDeptId, so an instance
        /// that was never filled reports 0 rather than null.
        /// </summary>
        public int AssetOwnerEmployeeId { get; set; }
        public bool IsGroup { get; set; }
        public bool IsParent { get; set; }
        public bool IsSealed { get; set; }
        public bool TransactAsWhole { get; set; }
        public bool AuditAsWhole { get; set; }
        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int DepreciationClassId { get; set; }
        public int AssetTypeManufacturerId { get; set; }
        public int CategoryId { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public int SupplierId { get; set; }
        public int? AssetTypeCheckoutDuration { get; set; }
        public int? AssetTypeLeadTime { get; set; }
        public bool? AssetTypeAutoFillData { get; set; }
        public short AssetTypeRecordStatus { get; set; }
        public bool AssetTypeIsGroup { get; set; }
        public bool AssetTypeIsSealed { get; set; }
        public bool AssetTypeTransactAsWhole { get; set; }
        public bool AssetTypeAuditAsWhole { get; set; }


        public WtVClusteredFixedAssetTypeInfo() {}
    }
}
