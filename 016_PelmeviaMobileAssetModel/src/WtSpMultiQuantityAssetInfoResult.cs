/*
 * Holds one row of asset information for multi-quantity assets, joined with its site, location,
 * asset type, category, manufacturer and company fields. All values are plain settable properties.
 * The exceptions are the eight nullable date properties, whose setters store UTC: an Unspecified
 * Kind is relabelled as UTC with the same clock time, and a Local value is converted with the
 * machine's time zone. ApplicationId defaults to 0 instead of null.
 */
namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The class representing the structure of wtSpMultiQuantityAssetInfoResult stored procedure result
    /// </summary>
    public class WtSpMultiQuantityAssetInfoResult
    {
        /// <summary>
        /// The date backing fields are assigned only through their setters, so each holds null or a
        /// value with Kind Utc.
        /// </summary>
        private System.Nullable<System.DateTime> _fldAssetCreatedDate;

        private System.Nullable<System.DateTime> _fldAssetLastUpdatedDate;

        private System.Nullable<System.DateTime> _fldSiteCreatedDate;

        private System.Nullable<System.DateTime> _fldSiteLastUpdateDate;

        private System.Nullable<System.DateTime> _fldLocationCreatedDate;

        private System.Nullable<System.DateTime> _fldLocationLastUpdatedDate;

        private System.Nullable<System.DateTime> _fldAssetTypeCreatedDate;

        private System.Nullable<System.DateTime> _fldAssetTypeLastUpdatedDate;

        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public System.Nullable<int> AssetCheckoutDuration { get; set; }

        public System.Nullable<System.Guid> AssetCreatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetCreatedDate
        {
            get
            {
                return this._fldAssetCreatedDate;
            }
            set
            {
                // Example: 09:00 Unspecified becomes 09:00 UTC, with the Ticks untouched. A null
                // input is stored as null.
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
                // A value already marked Utc comes back unchanged from ToUniversalTime, so
                // repeated assignment of the same value is stable.
                this._fldAssetLastUpdatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<int> AssetLeadTime { get; set; }

        public string AssetModel { get; set; }

        public System.Nullable<decimal> AssetDefaultCost { get; set; }

        public string SiteName { get; set; }

        /// <summary>
        /// SiteId is a non-nullable int, so it reads 0 when the row never set it.
        /// </summary>
        public int SiteId { get; set; }

        public System.Nullable<System.Guid> SiteCreatedBy { get; set; }

        public System.Nullable<System.DateTime> SiteCreatedDate
        {
            get
            {
                return this._fldSiteCreatedDate;
            }
            set
            {
                // Site dates are normalized the same way as asset dates, so site and asset
                // timestamps can be compared in one time base.
                this._fldSiteCreatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.DateTime> SiteLastUpdateDate
        {
            get
            {
                return this._fldSiteLastUpdateDate;
            }
            set
            {
                // The property name differs from the other LastUpdated properties and is used as
                // it stands. Its setter applies the same UTC rule.
                this._fldSiteLastUpdateDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.Guid> SiteLastUpdatedBy { get; set; }

        public string LocationCode { get; set; }

        public string LocationPrefix { get; set; }

        public int LocationId { get; set; }

        public System.Nullable<System.Guid> LocationCreatedBy { get; set; }

        public System.Nullable<System.DateTime> LocationCreatedDate
        {
            get
            {
                return this._fldLocationCreatedDate;
            }
            set
            {
                // Example: 18:00 Local at UTC+1 is stored as 17:00 UTC. The result depends on the
                // time zone of the machine running the setter.
                this._fldLocationCreatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<System.Guid> LocationLastUpdatedBy { get; set; }

        public System.Nullable<System.DateTime> LocationLastUpdatedDate
        {
            get
            {
                return this._fldLocationLastUpdatedDate;
            }
            set
            {
                // Null passes through without conversion.
                this._fldLocationLastUpdatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public int AssetTypeId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public int AssetClassId { get; set; }

        public System.Nullable<bool> AssetTypeAutoFillData { get; set; }

        public System.Nullable<int> AssetTypeCheckoutDuration { get; set; }

        public System.Nullable<System.Guid> AssetTypeCreatedBy { get; set; }

        public System.Nullable<System.DateTime> AssetTypeCreatedDate
        {
            get
            {
                return this._fldAssetTypeCreatedDate;
            }
            set
            {
                // Asset type dates follow the same Kind test, so every non-null value read back
                // has Kind Utc.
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
                // The conversion happens at assignment, and the getter does no further work.
                this._fldAssetTypeLastUpdatedDate = value.HasValue
                    ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                    : value;
            }
        }

        public System.Nullable<int> AssetTypeLeadTime { get; set; }

        public string AssetTypeModelNumber { get; set; }

        public string CategoryDescription { get; set; }

        /// <summary>
        /// AssetInvQuantity is nullable and reads null when unset. TotalCheckout on the next line
        /// is a plain decimal and reads 0 when unset, so the two differ on missing data.
        /// </summary>
        public System.Nullable<decimal> AssetInvQuantity { get; set; }

        public decimal TotalCheckout { get; set; }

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
        /// This property passes values through with no conversion, and null is accepted and kept.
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

        public string ManufacturerName { get; set; }

        /// <summary>
        /// Initialized to 0 before any constructor body runs, even though it is declared after the
        /// property that uses it.
        /// </summary>
        private System.Nullable<short> _fldApplicationId = ((short)(0));
    }
}
