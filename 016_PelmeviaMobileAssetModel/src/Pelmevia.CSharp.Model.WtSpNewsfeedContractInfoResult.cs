/*
 * Holds one flat record that joins contract, supplier, asset, site, location, asset type and
 * company values as settable properties, with no methods. Each of the nineteen DateTime?
 * properties normalizes its value to UTC in the setter and keeps it in a private backing field
 * that the getter returns unchanged. All other properties, apart from ApplicationId, are
 * auto-properties that store any value as given. ApplicationId is a nullable short with its own
 * backing field that starts at 0 instead of null. No property reads or updates another, so
 * assignment order does not matter.
 */
namespace Pelmevia.MobileAsset.Model {
    using System;
    
    
    public class WtSpNewsfeedContractInfoResult {
        /// <summary>
        /// Backing fields for the date properties below. Each is written only by its property
        /// setter, so it holds null or a value whose Kind is Utc.
        /// </summary>
        private System.Nullable<System.DateTime> _fldContractBeginDate;
        
        private System.Nullable<System.DateTime> _fldContractEndDate;
        
        private System.Nullable<System.DateTime> _fldContractCreatedDate;
        
        private System.Nullable<System.DateTime> _fldContractLastUpdatedDate;
        
        private System.Nullable<System.DateTime> _fldSupplierCreatedDate;
        
        private System.Nullable<System.DateTime> _fldSupplierLastUpdatedDate;
        
        private System.Nullable<System.DateTime> _fldAssetCreatedDate;
        
        private System.Nullable<System.DateTime> _fldAssetDepreciationBeginDate;
        
        private System.Nullable<System.DateTime> _fldAssetDepreciationEndDate;
        
        private System.Nullable<System.DateTime> _fldAssetLastDepreciationDate;
        
        private System.Nullable<System.DateTime> _fldAssetLastUpdatedDate;
        
        private System.Nullable<System.DateTime> _fldAssetWarrantyBeginDate;
        
        private System.Nullable<System.DateTime> _fldAssetWarrantyEndDate;
        
        private System.Nullable<System.DateTime> _fldSiteCreatedDate;
        
        private System.Nullable<System.DateTime> _fldSiteLastUpdateDate;
        
        private System.Nullable<System.DateTime> _fldLocationCreatedDate;
        
        private System.Nullable<System.DateTime> _fldLocationLastUpdatedDate;
        
        private System.Nullable<System.DateTime> _fldAssetTypeCreatedDate;
        
        private System.Nullable<System.DateTime> _fldAssetTypeLastUpdatedDate;
        
        /// <summary>
        /// Non-nullable int, so a record that never had it set reports 0 rather than null.
        /// </summary>
        public int ContractId { get; set; }
        
        public string ContractNumber { get; set; }
        
        public string ContractDescription { get; set; }
        
        public string ContractInternalContact { get; set; }
        
        /// <summary>
        /// The getter performs no conversion. All normalization happens once, when the value is
        /// set.
        /// </summary>
        public System.Nullable<System.DateTime> ContractBeginDate {
            get {
                return this._fldContractBeginDate;
            }
            set {
                // Null stays null, and an Unspecified value is relabeled as Utc while keeping its
                // clock time. Any other value is converted with ToUniversalTime. Example: on a
                // machine at UTC-5, a Local 18:00 is stored as 23:00 Utc, while an Unspecified
                // 18:00 is stored as 18:00 Utc.
                this._fldContractBeginDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> ContractEndDate {
            get {
                return this._fldContractEndDate;
            }
            set {
                // Normalized like ContractBeginDate. This property is not linked to
                // ContractNoEndDate, so both can hold values at the same time.
                this._fldContractEndDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        /// <summary>
        /// Non-nullable, so an unset value reads 0. No check ties it to ContractIsSoftware.
        /// </summary>
        public int ContractNumLicenses { get; set; }
        
        public bool ContractIsSoftware { get; set; }
        
        /// <summary>
        /// A plain bool that defaults to false. Setting it does not clear ContractEndDate.
        /// </summary>
        public bool ContractNoEndDate { get; set; }
        
        /// <summary>
        /// Short that defaults to 0. It is separate from the nullable AssetContractRecordStatus
        /// further down.
        /// </summary>
        public short ContractRecordStatus { get; set; }
        
        /// <summary>
        /// Nullable decimal, so an absent cost is null rather than 0.
        /// </summary>
        public System.Nullable<decimal> ContractCost { get; set; }
        
        /// <summary>
        /// ContractCreatedBy and ContractLastUpdatedBy are strings, while the supplier, asset,
        /// site, location and asset-type creator and updater properties are Guid?. They hold
        /// different value types, and none is converted to match the others.
        /// </summary>
        public string ContractCreatedBy { get; set; }
        
        public System.Nullable<System.DateTime> ContractCreatedDate {
            get {
                return this._fldContractCreatedDate;
            }
            set {
                // Normalized to UTC on assignment, the same way as the begin and end dates.
                this._fldContractCreatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public string ContractLastUpdatedBy { get; set; }
        
        public System.Nullable<System.DateTime> ContractLastUpdatedDate {
            get {
                return this._fldContractLastUpdatedDate;
            }
            set {
                // A value that is already Utc passes through ToUniversalTime unchanged, so copying
                // it from another instance of this class keeps the same instant.
                this._fldContractLastUpdatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<int> ContractCount { get; set; }
        
        public string VendorNumber { get; set; }
        
        public string VendorName { get; set; }
        
        /// <summary>
        /// Non-nullable int, unlike AssetId, SiteId and LocationId, which are nullable and read
        /// null when unset.
        /// </summary>
        public int SupplierId { get; set; }
        
        public string SupplierContactEmail { get; set; }
        
        public string SupplierContactName { get; set; }
        
        public System.Nullable<System.Guid> SupplierCreatedBy { get; set; }
        
        public System.Nullable<System.DateTime> SupplierCreatedDate {
            get {
                return this._fldSupplierCreatedDate;
            }
            set {
                // The supplier dates use the same UTC normalization as the contract dates.
                this._fldSupplierCreatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public string SupplierEmail { get; set; }
        
        public System.Nullable<System.Guid> SupplierLastUpdatedBy { get; set; }
        
        public System.Nullable<System.DateTime> SupplierLastUpdatedDate {
            get {
                return this._fldSupplierLastUpdatedDate;
            }
            set {
                // Assigning null clears the field, because the HasValue check skips conversion.
                this._fldSupplierLastUpdatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public string SupplierWebsite { get; set; }
        
        public string AssetTag { get; set; }
        
        public System.Nullable<int> AssetId { get; set; }
        
        public string Description { get; set; }
        
        public System.Nullable<int> AssetCheckoutDuration { get; set; }
        
        public System.Nullable<System.Guid> AssetCreatedBy { get; set; }
        
        public System.Nullable<System.DateTime> AssetCreatedDate {
            get {
                return this._fldAssetCreatedDate;
            }
            set {
                // Asset dates are normalized independently. Nothing relates them to the contract
                // or supplier dates.
                this._fldAssetCreatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        /// <summary>
        /// AssetCurrentDepreciation, AssetDepreciatedValue, AssetSalvageValue and
        /// AssetTotalDepreciation are stored as given. No value here is computed from the others.
        /// </summary>
        public System.Nullable<decimal> AssetCurrentDepreciation { get; set; }
        
        public System.Nullable<System.DateTime> AssetDepreciationBeginDate {
            get {
                return this._fldAssetDepreciationBeginDate;
            }
            set {
                // Same normalization. This property is not checked against
                // AssetDepreciationEndDate.
                this._fldAssetDepreciationBeginDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<decimal> AssetDepreciatedValue { get; set; }
        
        public System.Nullable<System.DateTime> AssetDepreciationEndDate {
            get {
                return this._fldAssetDepreciationEndDate;
            }
            set {
                // An Unspecified value keeps its clock time and gains Kind Utc. A Local value is
                // converted using the machine's current time zone.
                this._fldAssetDepreciationEndDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> AssetLastDepreciationDate {
            get {
                return this._fldAssetLastDepreciationDate;
            }
            set {
                // Stored as UTC like the other depreciation dates. It is independent of
                // AssetShouldDepreciate.
                this._fldAssetLastDepreciationDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.Guid> AssetLastUpdatedBy { get; set; }
        
        public System.Nullable<System.DateTime> AssetLastUpdatedDate {
            get {
                return this._fldAssetLastUpdatedDate;
            }
            set {
                // Normalized to UTC. A null assignment leaves the field empty.
                this._fldAssetLastUpdatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<int> AssetLeadTime { get; set; }
        
        public string AssetModel { get; set; }
        
        public System.Nullable<decimal> AssetSalvageValue { get; set; }
        
        public string AssetSerialNumber { get; set; }
        
        /// <summary>
        /// Three states: null, true or false. No depreciation value is cleared or computed from it.
        /// </summary>
        public System.Nullable<bool> AssetShouldDepreciate { get; set; }
        
        public System.Nullable<decimal> AssetTotalDepreciation { get; set; }
        
        public System.Nullable<System.DateTime> AssetWarrantyBeginDate {
            get {
                return this._fldAssetWarrantyBeginDate;
            }
            set {
                // Warranty begin and end dates are normalized separately, with no ordering check
                // between them.
                this._fldAssetWarrantyBeginDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> AssetWarrantyEndDate {
            get {
                return this._fldAssetWarrantyEndDate;
            }
            set {
                // Same UTC handling as AssetWarrantyBeginDate.
                this._fldAssetWarrantyEndDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public string AssetWarrantyProvider { get; set; }
        
        public string SiteName { get; set; }
        
        public System.Nullable<int> SiteId { get; set; }
        
        public System.Nullable<System.Guid> SiteCreatedBy { get; set; }
        
        public System.Nullable<System.DateTime> SiteCreatedDate {
            get {
                return this._fldSiteCreatedDate;
            }
            set {
                // Site dates follow the same normalization.
                this._fldSiteCreatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> SiteLastUpdateDate {
            get {
                return this._fldSiteLastUpdateDate;
            }
            set {
                // The property name reads LastUpdate rather than LastUpdated. Its behavior matches
                // the other last-updated dates.
                this._fldSiteLastUpdateDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.Guid> SiteLastUpdatedBy { get; set; }
        
        public string Location { get; set; }
        
        public System.Nullable<int> LocationId { get; set; }
        
        public System.Nullable<System.Guid> LocationCreatedBy { get; set; }
        
        public System.Nullable<System.DateTime> LocationCreatedDate {
            get {
                return this._fldLocationCreatedDate;
            }
            set {
                // Location dates are normalized to UTC like the rest.
                this._fldLocationCreatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.Guid> LocationLastUpdatedBy { get; set; }
        
        public System.Nullable<System.DateTime> LocationLastUpdatedDate {
            get {
                return this._fldLocationLastUpdatedDate;
            }
            set {
                // Null stays null. Other values are stored with Kind Utc.
                this._fldLocationLastUpdatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        /// <summary>
        /// Nullable short, so it can be absent, unlike the non-nullable ContractRecordStatus above.
        /// </summary>
        public System.Nullable<short> AssetContractRecordStatus { get; set; }
        
        public System.Nullable<int> AssetTypeId { get; set; }
        
        public string AssetTypeDescription { get; set; }
        
        public string AssetTypeNumber { get; set; }
        
        public System.Nullable<int> AssetClassId { get; set; }
        
        public System.Nullable<bool> AssetTypeAutoFillData { get; set; }
        
        public System.Nullable<int> AssetTypeCheckoutDuration { get; set; }
        
        public System.Nullable<System.Guid> AssetTypeCreatedBy { get; set; }
        
        public System.Nullable<System.DateTime> AssetTypeCreatedDate {
            get {
                return this._fldAssetTypeCreatedDate;
            }
            set {
                // Asset-type dates use the same UTC normalization.
                this._fldAssetTypeCreatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.Guid> AssetTypeLastUpdatedBy { get; set; }
        
        public System.Nullable<System.DateTime> AssetTypeLastUpdatedDate {
            get {
                return this._fldAssetTypeLastUpdatedDate;
            }
            set {
                // This is the last DateTime? property, normalized like every other date in this
                // class.
                this._fldAssetTypeLastUpdatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<int> AssetTypeLeadTime { get; set; }
        
        public string AssetTypeModelNumber { get; set; }
        
        /// <summary>
        /// The company and address fields are free-form strings with no formatting or validation.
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
        /// <summary>
        /// Nullable, but initialized to 0, so a new instance reports 0 instead of null until it is
        /// assigned.
        /// </summary>
        private System.Nullable<short> _fldApplicationId = ((short)(0));
        
        public System.Nullable<short> ApplicationId {
            get {
                return this._fldApplicationId;
            }
            set {
                // Stored as given, without normalization. Assigning null replaces the initial 0
                // with null.
                this._fldApplicationId = value;
            }
        }
    }
}
