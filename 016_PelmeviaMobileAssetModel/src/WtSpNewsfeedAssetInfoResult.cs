/*
 * Holds one flat record of asset values as settable properties, covering depreciation, warranty,
 * audit, type, manufacturer, condition, location and site fields. The seven nullable DateTime
 * setters pass null through untouched and convert any other value to UTC, storing it in private
 * backing fields that the getters return directly. All other properties store and return exactly
 * what is assigned, and no property is computed from another.
 */
using System;
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtSpNewsfeedAssetInfoResult
    {
        /// <summary>
        /// AssetId, AssetTypeId, ConditionId and ManufacturerId are non-nullable ints, so an
        /// unassigned one reads as 0 rather than null.
        /// </summary>
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public string AssetSerialNumber { get; set; }
        public int AssetTypeId { get; set; }
        public int ConditionId { get; set; }
        public Nullable<bool> AssetShouldDepreciate { get; set; }
        private Nullable<DateTime> _fldAssetDepreciationBeginDate;
        public System.Nullable<System.DateTime> AssetDepreciationBeginDate
        {
            get
            {
                return this._fldAssetDepreciationBeginDate;
            }
            set
            {
                // Null is checked first because reading value.Value on a null Nullable<DateTime>
                // would throw. A non-null value follows the UTC rule: an Unspecified 14:30 becomes
                // 14:30 Utc, while a Local 14:30 on a UTC-5 machine becomes 19:30 Utc.
                this._fldAssetDepreciationBeginDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        private Nullable<DateTime> _fldAssetDepreciationEndDate;
        /// <summary>
        /// Stored independently of the begin date, and the setter does not check that the end comes
        /// after the begin.
        /// </summary>
        public System.Nullable<System.DateTime> AssetDepreciationEndDate
        {
            get
            {
                return this._fldAssetDepreciationEndDate;
            }
            set
            {
                this._fldAssetDepreciationEndDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        private Nullable<DateTime> _fldAssetLastDepreciationDate;
        public System.Nullable<System.DateTime> AssetLastDepreciationDate
        {
            get
            {
                return this._fldAssetLastDepreciationDate;
            }
            set
            {
                this._fldAssetLastDepreciationDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        /// <summary>
        /// The depreciation and salvage amounts are stored as given. The class does not derive
        /// AssetDepreciatedValue from the cost, the total depreciation or the salvage value.
        /// </summary>
        public Nullable<decimal> AssetTotalDepreciation { get; set; }
        public Nullable<decimal> AssetCurrentDepreciation { get; set; }
        public Nullable<decimal> AssetDepreciatedValue { get; set; }
        public Nullable<decimal> AssetSalvageValue { get; set; }
        private Nullable<DateTime> _fldAssetWarrantyBeginDate;
        public System.Nullable<System.DateTime> AssetWarrantyBeginDate
        {
            get
            {
                return this._fldAssetWarrantyBeginDate;
            }
            set
            {
                this._fldAssetWarrantyBeginDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        private Nullable<DateTime> _fldAssetWarrantyEndDate;
        public System.Nullable<System.DateTime> AssetWarrantyEndDate
        {
            get
            {
                return this._fldAssetWarrantyEndDate;
            }
            set
            {
                this._fldAssetWarrantyEndDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        public string AssetWarrantyProvider { get; set; }
        public int ManufacturerId { get; set; }
        public string AssetModel { get; set; }
        public Nullable<int> AssetCheckoutDuration { get; set; }
        public Nullable<int> AssetLeadTime { get; set; }
        public Nullable<decimal> AssetDefaultCost { get; set; }
        /// <summary>
        /// The created-by and updated-by identifiers are nullable Guids kept separate from their
        /// date properties, so either can be set without the other.
        /// </summary>
        public Nullable<System.Guid> AssetCreatedBy { get; set; }
        private Nullable<DateTime> _fldAssetCreatedDate;
        public System.Nullable<System.DateTime> AssetCreatedDate
        {
            get
            {
                return this._fldAssetCreatedDate;
            }
            set
            {
                this._fldAssetCreatedDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> AssetLastUpdatedBy { get; set; }
        private Nullable<DateTime> _fldAssetLastUpdatedDate;
        public System.Nullable<System.DateTime> AssetLastUpdatedDate
        {
            get
            {
                return this._fldAssetLastUpdatedDate;
            }
            set
            {
                this._fldAssetLastUpdatedDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        public short AssetRecordStatus { get; set; }
        /// <summary>
        /// The array reference is stored as assigned, so later changes made to that array through
        /// another reference show up here.
        /// </summary>
        public byte[] AssetRowVersion { get; set; }
        public string AssetTypeNumber { get; set; }
        /// <summary>
        /// AssetTypeId1 and LocationId1 are separate properties from AssetTypeId and LocationId,
        /// and nothing here keeps the pairs equal.
        /// </summary>
        public int AssetTypeId1 { get; set; }
        public string ManufacturerName { get; set; }
        public string CategoryDescription { get; set; }
        public string ConditionDescription { get; set; }
        public Nullable<int> LocationId { get; set; }
        public Nullable<int> LocationId1 { get; set; }
        /// <summary>
        /// LocationCode is a nullable int in this class, but the maintenance record class holds
        /// LocationCode as a string, so values cannot be copied between them without conversion.
        /// </summary>
        public Nullable<int> LocationCode { get; set; }
        public Nullable<int> SiteId { get; set; }
        public string SiteName { get; set; }
        public string DepartmentCode { get; set; }
    
    }
}
