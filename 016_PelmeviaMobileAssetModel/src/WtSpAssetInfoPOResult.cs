namespace Pelmevia.MobileAsset.Model {
    using System;

    /// <summary>
    /// Row of asset, site, location, asset type, purchase, assignee, maintenance and audit data. As
    /// in WtSpAssetInfoMaintResult, every DateTime property stores its value as UTC.
    /// </summary>
    public class WtSpAssetInfoPOResult {
        
        /// <summary>
        /// Backing fields for the date properties. Write through the setters so the UTC
        /// normalization is applied.
        /// </summary>
        private Nullable<System.DateTime> _fldAssetCreatedDate;
        
        private Nullable<System.DateTime> _fldAssetDepreciationBeginDate;
        
        private Nullable<System.DateTime> _fldAssetDepreciationEndDate;
        
        private Nullable<System.DateTime> _fldAssetLastDepreciationDate;
        
        private Nullable<System.DateTime> _fldAssetLastUpdatedDate;
        
        private Nullable<System.DateTime> _fldAssetWarrantyBeginDate;
        
        private Nullable<System.DateTime> _fldAssetWarrantyEndDate;
        
        private Nullable<System.DateTime> _fldSiteCreatedDate;
        
        private Nullable<System.DateTime> _fldSiteLastUpdateDate;
        
        private Nullable<System.DateTime> _fldLocationCreatedDate;
        
        private Nullable<System.DateTime> _fldLocationLastUpdatedDate;
        
        private Nullable<System.DateTime> _fldAssetTypeCreatedDate;
        
        private Nullable<System.DateTime> _fldAssetTypeLastUpdatedDate;
        
        private Nullable<System.DateTime> _fldAssetPdPurchaseDate;
        
        private Nullable<System.DateTime> _fldAssetLastDepreciationDate1;

        private Nullable<System.DateTime> _fldMostRecentMaint;

        private Nullable<System.DateTime> _fldLastAuditDate;

        /// <summary>
        /// Number uniquely identifying the row.
        /// </summary>
        public int AssetId { get; set; }

        /// <summary>
        /// User defined identifier for an asset (e.g. Bar-code number or inventory number)
        /// </summary>
        public string AssetTag { get; set; }

        /// <summary>
        /// The name of this asset
        /// </summary>
        public string AssetDescription { get; set; }

        /// <summary>
        /// The maximum number of days an asset is allowed to be on loan before it is considered overdue
        /// </summary>
        public Nullable<int> AssetCheckoutDuration { get; set; }

        /// <summary>
        /// Unique ID of the user who added the asset
        /// </summary>
        public Nullable<System.Guid> AssetCreatedBy { get; set; }

        /// <summary>
        /// Date this asset was added to the system
        /// </summary>
        public Nullable<System.DateTime> AssetCreatedDate {
            get {
                return this._fldAssetCreatedDate;
            }
            set {
                // Normalizes to UTC on every write. Null stays null. Unspecified Kind is
                // relabelled Utc with the same clock time, so 10:00 Unspecified becomes 10:00 Utc.
                // Local Kind is shifted by this machine's time zone, so 10:00 Local at UTC+2
                // becomes 08:00 Utc. Utc is kept as is.
                this._fldAssetCreatedDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Total amount depreciated for the current year
        /// </summary>
        public Nullable<decimal> AssetCurrentDepreciation { get; set; }

        /// <summary>
        /// The date that depreciation started for this asset
        /// </summary>
        public Nullable<System.DateTime> AssetDepreciationBeginDate {
            get {
                return this._fldAssetDepreciationBeginDate;
            }
            set {
                // Same UTC normalization as AssetCreatedDate.
                this._fldAssetDepreciationBeginDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Current depreciated value of asset (purchase cost less depreciation)
        /// </summary>
        public Nullable<decimal> AssetDepreciatedValue { get; set; }

        /// <summary>
        /// The ending date for depreciating any future date (may be set from current (when) system date with "keep asset depreciating" check-box)
        /// </summary>
        public Nullable<System.DateTime> AssetDepreciationEndDate {
            get {
                return this._fldAssetDepreciationEndDate;
            }
            set {
                // Same UTC normalization. A Local value is converted using the server's time zone
                // at assignment time.
                this._fldAssetDepreciationEndDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// System calculated - no data entry date of last depreciation.
        /// </summary>
        public Nullable<System.DateTime> AssetLastDepreciationDate {
            get {
                return this._fldAssetLastDepreciationDate;
            }
            set {
                // Same UTC normalization as the other date setters.
                this._fldAssetLastDepreciationDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Unique ID of the user who made the last record update
        /// </summary>
        public Nullable<System.Guid> AssetLastUpdatedBy { get; set; }

        /// <summary>
        /// Date the last update was made to the record
        /// </summary>
        public Nullable<System.DateTime> AssetLastUpdatedDate {
            get {
                return this._fldAssetLastUpdatedDate;
            }
            set {
                // Same UTC normalization. All date setters in this class must follow one rule so
                // values in a row stay comparable.
                this._fldAssetLastUpdatedDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Lag between requesting a transfer and the parts being available
        /// </summary>
        public Nullable<int> AssetLeadTime { get; set; }

        /// <summary>
        /// Model number of Asset
        /// </summary>
        public string AssetModel { get; set; }

        /// <summary>
        /// Salvage or residual value of an asset that has been fully depreciated
        /// </summary>
        public Nullable<decimal> AssetSalvageValue { get; set; }

        /// <summary>
        /// Serial number of an asset
        /// </summary>
        public string AssetSerialNumber { get; set; }

        /// <summary>
        /// Indicates if depreciation should be calculated for asset
        /// </summary>
        public Nullable<bool> AssetShouldDepreciate { get; set; }

        /// <summary>
        /// System calculated - Total depreciation for life of asset to date
        /// </summary>
        public Nullable<decimal> AssetTotalDepreciation { get; set; }

        /// <summary>
        /// Warranty start date
        /// </summary>
        public Nullable<System.DateTime> AssetWarrantyBeginDate {
            get {
                return this._fldAssetWarrantyBeginDate;
            }
            set {
                // Same UTC normalization as the other date setters.
                this._fldAssetWarrantyBeginDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Warranty end date
        /// </summary>
        public Nullable<System.DateTime> AssetWarrantyEndDate {
            get {
                return this._fldAssetWarrantyEndDate;
            }
            set {
                // Same UTC normalization. Midnight with Unspecified Kind stays midnight Utc.
                this._fldAssetWarrantyEndDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Name of the warranty provider
        /// </summary>
        public string AssetWarrantyProvider { get; set; }

        /// <summary>
        /// Display name of the site
        /// </summary>
        public string SiteName { get; set; }

        /// <summary>
        /// Number uniquely identifying the row.
        /// </summary>
        public int SiteId { get; set; }

        /// <summary>
        /// Unique ID of the user who added the site
        /// </summary>
        public Nullable<System.Guid> SiteCreatedBy { get; set; }

        /// <summary>
        /// Date this site was added to the system
        /// </summary>
        public Nullable<System.DateTime> SiteCreatedDate {
            get {
                return this._fldSiteCreatedDate;
            }
            set {
                // Same UTC normalization as the other date setters.
                this._fldSiteCreatedDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Date the last update was made to the record
        /// </summary>
        public Nullable<System.DateTime> SiteLastUpdateDate {
            get {
                return this._fldSiteLastUpdateDate;
            }
            set {
                // Same UTC normalization as the other date setters.
                this._fldSiteLastUpdateDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Unique ID of the user who made the last record update
        /// </summary>
        public Nullable<System.Guid> SiteLastUpdatedBy { get; set; }

        /// <summary>
        /// Code of this asset location
        /// </summary>
        public string LocationCode { get; set; }

        /// <summary>
        /// First six characters of the location uniquely identifies the site the asset is assigned to
        /// </summary>
        public string LocationPrefix { get; set; }

        /// <summary>
        /// Number uniquely identifying the row.
        /// </summary>
        public int LocationId { get; set; }

        /// <summary>
        /// Container's Record Identifier
        /// </summary>
        public Nullable<int> AtlkContainerLocationId { get; set; }

        /// <summary>
        /// Container's Record Identifier
        /// </summary>
        public Nullable<int> AtlkContainerId { get; set; }

        /// <summary>
        /// Unique ID of the user who added the Asset Location
        /// </summary>
        public Nullable<System.Guid> LocationCreatedBy { get; set; }

        /// <summary>
        /// Date this Asset Location was added to the system
        /// </summary>
        public Nullable<System.DateTime> LocationCreatedDate {
            get {
                return this._fldLocationCreatedDate;
            }
            set {
                // Same UTC normalization as the other date setters.
                this._fldLocationCreatedDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Unique ID of the user who made the last record update
        /// </summary>
        public Nullable<System.Guid> LocationLastUpdatedBy { get; set; }

        /// <summary>
        /// Date the last update was made to the asset location record
        /// </summary>
        public Nullable<System.DateTime> LocationLastUpdatedDate {
            get {
                return this._fldLocationLastUpdatedDate;
            }
            set {
                // Same UTC normalization as the other date setters.
                this._fldLocationLastUpdatedDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Number uniquely identifying the row.
        /// </summary>
        public int AssetTypeId { get; set; }

        /// <summary>
        /// User-defined number for an asset type
        /// </summary>
        public string AssetTypeNumber { get; set; }

        /// <summary>
        /// The name of this asset type
        /// </summary>
        public string AssetTypeDescription { get; set; }

        /// <summary>
        /// Unique to AssetClass database table, primary key, auto number, system generated & automatically assigned to every new record added.
        /// This field is used by the Output, keeping with current Import Wizard.
        /// </summary>
        public int AssetClassId { get; set; }

        /// <summary>
        /// Indicates whether to use the default values from the asset type table for assets of this type when adding an asset.
        /// </summary>
        public Nullable<bool> AssetTypeAutoFillData { get; set; }

        /// <summary>
        /// The maximum number of days an asset of this type is allowed to be on checkout before it is considered overdue
        /// </summary>
        public Nullable<int> AssetTypeCheckoutDuration { get; set; }

        /// <summary>
        /// Unique ID of the user who added the asset type
        /// </summary>
        public Nullable<System.Guid> AssetTypeCreatedBy { get; set; }

        /// <summary>
        /// Date this asset type was added to the system
        /// </summary>
        public Nullable<System.DateTime> AssetTypeCreatedDate {
            get {
                return this._fldAssetTypeCreatedDate;
            }
            set {
                // Same UTC normalization as the other date setters.
                this._fldAssetTypeCreatedDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Unique ID of the user who made the last record update
        /// </summary>
        public Nullable<System.Guid> AssetTypeLastUpdatedBy { get; set; }

        /// <summary>
        /// Date the last update was made to the record
        /// </summary>
        public Nullable<System.DateTime> AssetTypeLastUpdatedDate {
            get {
                return this._fldAssetTypeLastUpdatedDate;
            }
            set {
                // Same UTC normalization as the other date setters.
                this._fldAssetTypeLastUpdatedDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Lag between requesting a transfer and the parts being available
        /// </summary>
        public Nullable<int> AssetTypeLeadTime { get; set; }

        /// <summary>
        /// Model number of the asset or part number
        /// </summary>
        public string AssetTypeModelNumber { get; set; }

        /// <summary>
        /// Part number which is required for a parts categorization
        /// </summary>
        public string CategoryDescription { get; set; }

        /// <summary>
        /// Date on which the part was purchased
        /// </summary>
        public Nullable<System.DateTime> AssetPdPurchaseDate {
            get {
                return this._fldAssetPdPurchaseDate;
            }
            set {
                // Same UTC normalization. A date-only value with Unspecified Kind keeps its
                // calendar day.
                this._fldAssetPdPurchaseDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Original cost of part
        /// </summary>
        public Nullable<decimal> AssetPdCost { get; set; }

        /// <summary>
        /// Purchase order number
        /// </summary>
        public string AssetPdPoNumber { get; set; }

        /// <summary>
        /// Number of parts purchased in the order
        /// </summary>
        public Nullable<decimal> AssetPdOrderQty { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        public Nullable<decimal> AssetInvQuantity { get; set; }

        /// <summary>
        /// Stored separately from AssetLastDepreciationDate and normalized the same way.
        /// </summary>
        public Nullable<System.DateTime> AssetLastDepreciationDate1 {
            get {
                return this._fldAssetLastDepreciationDate1;
            }
            set {
                // Same UTC normalization as the other date setters.
                this._fldAssetLastDepreciationDate1 = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Code of the department this record is assigned to
        /// </summary>
        public string DepartmentCode { get; set; }

        /// <summary>
        /// The name of the department this record is assigned to
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// A plain int here, unlike the nullable EmployeeId in WtSpAssetInfoMaintResult. With no
        /// employee set it reads 0, not null.
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// User-defined number that represents the employee.
        /// </summary>
        public string EmployeeNumber { get; set; }

        public string EmployeeLastName { get; set; }

        public string EmployeeFirstName { get; set; }

        /// <summary>
        /// Unique login name of the asset manager
        /// </summary>
        public string Assignee { get; set; }

        /// <summary>
        /// A valid condition code assigned to an asset
        /// </summary>
        public string ConditionDescription { get; set; }

        /// <summary>
        /// Total cost of completed maintenance performed and captured on this asset
        /// </summary>
        public Nullable<decimal> TotalMaintenanceCost { get; set; }

        /// <summary>
        /// System calculated - date last maintenance was made. No data entry
        /// </summary>
        public Nullable<System.DateTime> MostRecentMaint {
            get {
                return this._fldMostRecentMaint;
            }
            set {
                // Same UTC normalization. Null is kept, so an asset with no maintenance date stays
                // null.
                this._fldMostRecentMaint = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// Company name of the asset's manufacturer
        /// </summary>
        public string ManufacturerName { get; set; }

        /// <summary>
        /// The most recent audit date
        /// </summary>
        public Nullable<System.DateTime> LastAuditDate {
            get {
                return this._fldLastAuditDate;
            }
            set {
                // Same UTC normalization. Null is kept when there is no audit date.
                this._fldLastAuditDate = value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        /// <summary>
        /// The name of the company.
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// The email of the company.
        /// </summary>
        public string CompanyEmail { get; set; }

        /// <summary>
        /// The website of thecompany.
        /// </summary>
        public string CompanyWebsite { get; set; }

        /// <summary>
        /// The corporate address of the company.
        /// </summary>
        public string CorporateAddress { get; set; }

        /// <summary>
        /// The receiving address of the company.
        /// </summary>
        public string ReceivingAddress { get; set; }

        /// <summary>
        /// The shipping address of the company.
        /// </summary>
        public string ShippingAddress { get; set; }

        /// <summary>
        /// The billling address of the company.
        /// </summary>
        public string BillingAddress { get; set; }

        /// <summary>
        /// The business office number of the company.
        /// </summary>
        public string BusinessNumber { get; set; }

        /// <summary>
        /// The fax number of the company.
        /// </summary>
        public string FaxNumber { get; set; }

        /// <summary>
        /// Starts at 0 rather than null, so HasValue is true on a new instance until null is
        /// assigned.
        /// </summary>
        public Nullable<short> ApplicationId {
            get {
                return this._fldApplicationId;
            }
            set {
                this._fldApplicationId = value;
            }
        }
        /// <summary>
        /// Field initializer. It runs before any object initializer, which can override the default
        /// of 0.
        /// </summary>
        private Nullable<short> _fldApplicationId = new System.Nullable<short>(((short)(0)));
    }
}
