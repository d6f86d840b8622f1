/*
 * Holds one flat record of values that callers fill and read through public properties; the class
 * has no methods and does no work beyond its setters. Every DateTime? property is backed by a
 * private field whose setter normalizes the incoming value to UTC, so any non-null date read back
 * carries DateTimeKind.Utc. The other properties are plain auto-properties with no checks, and no
 * property is tied to another, so callers must keep related values consistent themselves. Defaults
 * come from the field types: non-nullable ints start at 0, nullable members at null, and
 * ApplicationId at 0.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;

    /// <summary>
    /// No constructor logic runs, so an object created with new has every value at its type default
    /// until a caller assigns it. Nothing is validated, so empty strings, negative ids and
    /// out-of-range decimals are stored exactly as given.
    /// </summary>
    public class WtSpAssetInfoResult
    {
        /// <summary>
        /// Non-nullable, so a record whose id was never set reads as 0 rather than null; callers
        /// cannot tell an unset id from a real zero through this property alone.
        /// </summary>
        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public int? AssetCheckoutDuration { get; set; }

        public Guid? AssetCreatedBy { get; set; }

        /// <summary>
        /// The backing field exists so the setter below can rewrite the value before storing it;
        /// any code that wrote this field directly would bypass the UTC normalization.
        /// </summary>
        private DateTime? _fldAssetCreatedDate;
        public DateTime? AssetCreatedDate
        {
            get { return _fldAssetCreatedDate; }
            // Three cases: null stays null; Kind Unspecified is relabelled as Utc without shifting
            // the clock value, so 10:00 Unspecified is stored as 10:00 Utc; Local or Utc goes
            // through ToUniversalTime, so 10:00 Local on a machine at UTC+2 becomes 08:00 Utc, and
            // a Utc value is kept as is. Calling ToUniversalTime on an Unspecified value would
            // instead treat it as local time and shift it, which the first branch avoids.
            set { _fldAssetCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public decimal? AssetCurrentDepreciation { get; set; }

        private DateTime? _fldAssetDepreciationBeginDate;
        /// <summary>
        /// Begin and end dates are normalized independently; nothing checks that this date falls
        /// before AssetDepreciationEndDate.
        /// </summary>
        public DateTime? AssetDepreciationBeginDate
        {
            get { return _fldAssetDepreciationBeginDate; }
            set { _fldAssetDepreciationBeginDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public decimal? AssetDepreciatedValue { get; set; }

        private DateTime? _fldAssetDepreciationEndDate;
        public DateTime? AssetDepreciationEndDate
        {
            get { return _fldAssetDepreciationEndDate; }
            set { _fldAssetDepreciationEndDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        private DateTime? _fldAssetLastDepreciationDate;
        public DateTime? AssetLastDepreciationDate
        {
            get { return _fldAssetLastDepreciationDate; }
            set { _fldAssetLastDepreciationDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public Guid? AssetLastUpdatedBy { get; set; }

        private DateTime? _fldAssetLastUpdatedDate;
        public DateTime? AssetLastUpdatedDate
        {
            get { return _fldAssetLastUpdatedDate; }
            // Because normalization happens at assignment, converting a Local value depends on the
            // time zone of the machine that runs the setter, so the same input can store different
            // UTC instants on different hosts.
            set { _fldAssetLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public int? AssetLeadTime { get; set; }

        public string AssetModel { get; set; }

        public decimal? AssetSalvageValue { get; set; }

        public string AssetSerialNumber { get; set; }

        public bool? AssetShouldDepreciate { get; set; }

        public decimal? AssetTotalDepreciation { get; set; }

        private DateTime? _fldAssetWarrantyBeginDate;
        public DateTime? AssetWarrantyBeginDate
        {
            get { return _fldAssetWarrantyBeginDate; }
            set { _fldAssetWarrantyBeginDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        private DateTime? _fldAssetWarrantyEndDate;
        public DateTime? AssetWarrantyEndDate
        {
            get { return _fldAssetWarrantyEndDate; }
            set { _fldAssetWarrantyEndDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string AssetWarrantyProvider { get; set; }

        public decimal? AssetDefaultCost { get; set; }

        public string SiteName { get; set; }

        /// <summary>
        /// SiteId and LocationId are non-nullable here, so a missing site or location surfaces as 0
        /// rather than null.
        /// </summary>
        public int SiteId { get; set; }

        public Guid? SiteCreatedBy { get; set; }

        private DateTime? _fldSiteCreatedDate;
        public DateTime? SiteCreatedDate
        {
            get { return _fldSiteCreatedDate; }
            set { _fldSiteCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        private DateTime? _fldSiteLastUpdateDate;
        public DateTime? SiteLastUpdateDate
        {
            get { return _fldSiteLastUpdateDate; }
            set { _fldSiteLastUpdateDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public Guid? SiteLastUpdatedBy { get; set; }

        public string LocationCode { get; set; }

        public string LocationDescription { get; set; }

        public string LocationPrefix { get; set; }

        public int LocationId { get; set; }

        public Guid? LocationCreatedBy { get; set; }

        private DateTime? _fldLocationCreatedDate;
        public DateTime? LocationCreatedDate
        {
            get { return _fldLocationCreatedDate; }
            set { _fldLocationCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public Guid? LocationLastUpdatedBy { get; set; }

        private DateTime? _fldLocationLastUpdatedDate;
        public DateTime? LocationLastUpdatedDate
        {
            get { return _fldLocationLastUpdatedDate; }
            set { _fldLocationLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public int AssetTypeId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public int AssetClassId { get; set; }

        public bool? AssetTypeAutoFillData { get; set; }

        public int? AssetTypeCheckoutDuration { get; set; }

        public Guid? AssetTypeCreatedBy { get; set; }

        private DateTime? _fldAssetTypeCreatedDate;
        public DateTime? AssetTypeCreatedDate
        {
            get { return _fldAssetTypeCreatedDate; }
            set { _fldAssetTypeCreatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public Guid? AssetTypeLastUpdatedBy { get; set; }

        private DateTime? _fldAssetTypeLastUpdatedDate;
        public DateTime? AssetTypeLastUpdatedDate
        {
            get { return _fldAssetTypeLastUpdatedDate; }
            set { _fldAssetTypeLastUpdatedDate = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public int? AssetTypeLeadTime { get; set; }

        public string AssetTypeModelNumber { get; set; }

        public string CategoryDescription { get; set; }

        public string ConditionDescription { get; set; }

        public decimal? AssetInvQuantity { get; set; }

        /// <summary>
        /// Has its own backing field, separate from AssetLastDepreciationDate; assigning one does
        /// not change the other, so the two can hold different values.
        /// </summary>
        private DateTime? _fldAssetLastDepreciationDate1;
        public DateTime? AssetLastDepreciationDate1
        {
            get { return _fldAssetLastDepreciationDate1; }
            set { _fldAssetLastDepreciationDate1 = (value == null ? (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())); }
        }

        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        public string EmployeeNumber { get; set; }

        public string EmployeeLastName { get; set; }

        public string EmployeeFirstName { get; set; }

        public int? EmployeeId { get; set; }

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
        /// Initialized to 0, not null, so ApplicationId reads 0 until set; unlike the date
        /// properties, its setter stores the value unchanged, including null.
        /// </summary>
        private short? _fldApplicationId = 0;
        public short? ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        /// <summary>
        /// Starts as null rather than 0, unlike ApplicationId, so an unassigned count can be told
        /// apart from a count of zero.
        /// </summary>
        public long? AttachmentCount { get; set; }

        public string ManufacturerName { get; set; }
    }
}
