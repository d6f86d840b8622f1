/*
 * Holds one flat row of asset, site, location, asset type, employee, purchase and company values,
 * as a mutable object with no methods and no state shared between members. Each DateTime setter
 * stores its value as UTC: an Unspecified Kind is relabeled Utc without shifting the clock, Local
 * or Utc values go through ToUniversalTime, and null is passed through for the nullable ones.
 * ApplicationId is the one property that starts with a non-null value, 0, before any assignment.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Shares many property names and the same UTC-setter pattern with
    /// WtSpCheckOutNotificationResult, but the two have no common base type, so values must be
    /// copied member by member. SiteId is an int here while LocationId is Nullable&lt;int&gt;, the
    /// reverse of that class.
    /// </summary>
    public class WtSpContainerNextLevelResult
    {
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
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
                // Worked example: assigning null stores null. On a machine at UTC-5, assigning
                // Local 12:00 stores 17:00 Utc, and assigning Unspecified 12:00 stores 12:00 Utc
                // with no shift.
                this._fldAssetCreatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        /// <summary>
        /// AssetCurrentDepreciation, AssetDepreciatedValue, AssetSalvageValue and
        /// AssetTotalDepreciation are independent values. The class neither derives nor checks one
        /// against another.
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
                // The test for null must come before value.Value, which throws on a null Nullable.
                // Begin and end depreciation dates are normalized separately, with no check on
                // their order.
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
                // Kept apart from AssetLastDepreciationDate1: each has its own field, and setting
                // one does not affect the other.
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
                // Nothing checks that the warranty begin date falls on or before
                // AssetWarrantyEndDate.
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
        /// <summary>
        /// Nullable, unlike AssetPdCost further down, so a missing default cost can be told apart
        /// from 0.
        /// </summary>
        public Nullable<decimal> AssetDefaultCost { get; set; }
        public string SiteName { get; set; }
        /// <summary>
        /// A plain int, so a row with no site value reads 0 here rather than null.
        /// </summary>
        public int SiteId { get; set; }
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
                // Normalized on its own. The site, location and asset type groups each keep
                // separate created and updated dates, and no setter reads another field.
                this._fldSiteLastUpdateDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> SiteLastUpdatedBy { get; set; }
        public string LocationCode { get; set; }
        public string LocationPrefix { get; set; }
        public Nullable<int> LocationId { get; set; }
        public Nullable<System.Guid> LocationCreatedBy { get; set; }
        private System.Nullable<System.DateTime> _fldLocationCreatedDate;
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
        private System.Nullable<System.DateTime> _fldLocationLastUpdatedDate;
        public Nullable<System.DateTime> LocationLastUpdatedDate
        {
            get
            {
                return this._fldLocationLastUpdatedDate;
            }
            set
            {
                // A null assignment clears the date. There is no check that this date is at or
                // after LocationCreatedDate.
                this._fldLocationLastUpdatedDate =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int AssetClassId { get; set; }
        public Nullable<bool> AssetTypeAutoFillData { get; set; }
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
        public Nullable<decimal> AtlkCurrentQty { get; set; }
        /// <summary>
        /// Starts at 0, not null, so a new instance reports ApplicationId as 0 until it is
        /// assigned. Assigning null replaces the 0 with null. Only the ApplicationId property
        /// further down reads or writes it.
        /// </summary>
        private System.Nullable<short> _fldApplicationId = ((short)(0));
        private System.Nullable<System.DateTime> _fldAssetLastDepreciationDate1;
        public Nullable<System.DateTime> AssetLastDepreciationDate1
        {
            get
            {
                return this._fldAssetLastDepreciationDate1;
            }
            set
            {
                // Same null-then-Kind normalization as AssetLastDepreciationDate, stored in its
                // own field.
                this._fldAssetLastDepreciationDate1 =  value == null
                            ? value
                            : (((int)(value.Value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                                ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc)
                                : value.Value.ToUniversalTime());
            }
        }
        public string EmployeeNumber { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeFirstName { get; set; }
        public Nullable<int> EmployeeId { get; set; }
        /// <summary>
        /// A plain decimal that reads 0 when never assigned, so a missing cost and a zero cost
        /// cannot be told apart.
        /// </summary>
        public decimal AssetPdCost { get; set; }
        public string AssetPdPoNumber { get; set; }
        private System.DateTime _fldAssetPdPurchaseDate;
        /// <summary>
        /// Non-nullable, so a never-assigned instance returns default(DateTime) with Kind
        /// Unspecified, a value that never went through this setter. Only assigned values are
        /// guaranteed to carry Kind Utc.
        /// </summary>
        public System.DateTime AssetPdPurchaseDate
        {
            get
            {
                return this._fldAssetPdPurchaseDate;
            }
            set
            {
                // No null branch is needed for a non-nullable DateTime, so every assignment takes
                // either the relabel path or the ToUniversalTime path.
                this._fldAssetPdPurchaseDate = ((int)(value.Kind)) == ((int)(System.DateTimeKind.Unspecified))
                            ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc)
                            : value.ToUniversalTime();
            }
        }
        public string CompanyName { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyWebsite { get; set; }
        /// <summary>
        /// Each address is a single string with no parsing or validation, so any structure within
        /// it is up to the code that fills it.
        /// </summary>
        public string CorporateAddress { get; set; }
        public string ReceivingAddress { get; set; }
        public string ShippingAddress { get; set; }
        public string BillingAddress { get; set; }
        public string BusinessNumber { get; set; }
        public string FaxNumber { get; set; }
        /// <summary>
        /// Unlike the date properties, the setter stores the value unchanged. The explicit backing
        /// field is what carries the initial 0.
        /// </summary>
        public Nullable<short> ApplicationId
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
        /// AssetTransTrackbyIdAsContainerId and AtlkContainerId are plain ints that read 0 when
        /// never assigned. Nothing here relates one to the other.
        /// </summary>
        public int AssetTransTrackbyIdAsContainerId { get; set; }
        public int AtlkContainerId { get; set; }
    }
}
