/*
 * Holds one flat record combining an asset's details, depreciation and warranty data, site,
 * location, asset type, department, employee and company values, and one order-line task with its
 * due and completion dates. Every member is a stored property, and the class has no methods and
 * validates nothing. Each of the seventeen date properties uses the same setter expression, which
 * turns non-null input into a Utc-kind value before storing it, so all dates read back as UTC or
 * null. ApplicationId starts at 0 rather than null.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMaintenanceHistoryResult
    {
        /// <summary>
        /// Backing fields for the seventeen date properties. Each is written only by its own
        /// setter, so any non-null value here has Kind Utc.
        /// </summary>
        private DateTime? _fldAssetCreatedDate;
        private DateTime? _fldAssetDepreciationBeginDate;
        private DateTime? _fldAssetDepreciationEndDate;
        private DateTime? _fldAssetLastDepreciationDate;
        private DateTime? _fldAssetLastUpdatedDate;
        private DateTime? _fldAssetWarrantyBeginDate;
        private DateTime? _fldAssetWarrantyEndDate;
        private DateTime? _fldSiteCreatedDate;
        private DateTime? _fldSiteLastUpdateDate;
        private DateTime? _fldLocationCreatedDate;
        private DateTime? _fldLocationLastUpdatedDate;
        private DateTime? _fldAssetTypeCreatedDate;
        private DateTime? _fldAssetTypeLastUpdatedDate;
        private DateTime? _fldAssetLastDepreciationDate1;
        private DateTime? _fldDateDue;
        private DateTime? _fldDateComplete;
        private DateTime? _fldOrderLineTaskCompletionDate;


        /// <summary>
        /// AssetId, SiteId, LocationId, AssetTypeId, AssetClassId and the three order ids are
        /// non-nullable and read 0 when never assigned, so an unset id cannot be told apart from a
        /// stored 0.
        /// </summary>
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public int? AssetCheckoutDuration { get; set; }
        /// <summary>
        /// The Guid? creator and updater ids are stored as given; the class never links them to the
        /// employee, assignee or performing-user name fields.
        /// </summary>
        public Guid? AssetCreatedBy { get; set; }
        public DateTime? AssetCreatedDate
        {
            get { return _fldAssetCreatedDate; }
            set
            {
                // Null stays null. An Unspecified value keeps its clock time and is only labelled
                // Utc, so 08:00 remains 08:00. A Local value is converted, so 08:00 on a machine
                // at UTC+1 becomes 07:00. A Utc value passes through unchanged. Every date setter
                // below repeats this expression.
                _fldAssetCreatedDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        /// <summary>
        /// The depreciation amounts are independent stored values. Nothing here computes the
        /// current, total or depreciated value from cost, salvage value or the depreciation dates.
        /// </summary>
        public decimal? AssetCurrentDepreciation { get; set; }
        public DateTime? AssetDepreciationBeginDate
        {
            get { return _fldAssetDepreciationBeginDate; }
            set
            {
                _fldAssetDepreciationBeginDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public decimal? AssetDepreciatedValue { get; set; }
        /// <summary>
        /// Begin and end dates are not checked against each other, so an end date earlier than the
        /// begin date is stored as given.
        /// </summary>
        public DateTime? AssetDepreciationEndDate
        {
            get { return _fldAssetDepreciationEndDate; }
            set
            {
                _fldAssetDepreciationEndDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public DateTime? AssetLastDepreciationDate
        {
            get { return _fldAssetLastDepreciationDate; }
            set
            {
                _fldAssetLastDepreciationDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public Guid? AssetLastUpdatedBy { get; set; }
        public DateTime? AssetLastUpdatedDate
        {
            get { return _fldAssetLastUpdatedDate; }
            set
            {
                _fldAssetLastUpdatedDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public int? AssetLeadTime { get; set; }
        public string AssetModel { get; set; }
        public decimal? AssetSalvageValue { get; set; }
        public string AssetSerialNumber { get; set; }
        public bool? AssetShouldDepreciate { get; set; }
        public decimal? AssetTotalDepreciation { get; set; }
        /// <summary>
        /// The warranty begin and end dates are likewise normalized separately and never compared.
        /// </summary>
        public DateTime? AssetWarrantyBeginDate
        {
            get { return _fldAssetWarrantyBeginDate; }
            set
            {
                _fldAssetWarrantyBeginDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public DateTime? AssetWarrantyEndDate
        {
            get { return _fldAssetWarrantyEndDate; }
            set
            {
                _fldAssetWarrantyEndDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public string AssetWarrantyProvider { get; set; }
        public decimal? AssetDefaultCost { get; set; }
        public string SiteName { get; set; }
        public int SiteId { get; set; }
        public Guid? SiteCreatedBy { get; set; }
        public DateTime? SiteCreatedDate
        {
            get { return _fldSiteCreatedDate; }
            set
            {
                _fldSiteCreatedDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public DateTime? SiteLastUpdateDate
        {
            get { return _fldSiteLastUpdateDate; }
            set
            {
                _fldSiteLastUpdateDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public Guid? SiteLastUpdatedBy { get; set; }
        public string LocationCode { get; set; }
        public string LocationPrefix { get; set; }
        public int LocationId { get; set; }
        public Guid? LocationCreatedBy { get; set; }
        public DateTime? LocationCreatedDate
        {
            get { return _fldLocationCreatedDate; }
            set
            {
                _fldLocationCreatedDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public Guid? LocationLastUpdatedBy { get; set; }
        public DateTime? LocationLastUpdatedDate
        {
            get { return _fldLocationLastUpdatedDate; }
            set
            {
                _fldLocationLastUpdatedDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int AssetClassId { get; set; }
        public bool? AssetTypeAutoFillData { get; set; }
        public int? AssetTypeCheckoutDuration { get; set; }
        public Guid? AssetTypeCreatedBy { get; set; }
        public DateTime? AssetTypeCreatedDate
        {
            get { return _fldAssetTypeCreatedDate; }
            set
            {
                _fldAssetTypeCreatedDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public Guid? AssetTypeLastUpdatedBy { get; set; }
        public DateTime? AssetTypeLastUpdatedDate
        {
            get { return _fldAssetTypeLastUpdatedDate; }
            set
            {
                _fldAssetTypeLastUpdatedDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public int? AssetTypeLeadTime { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public string CategoryDescription { get; set; }
        public decimal? AssetInvQuantity { get; set; }
        /// <summary>
        /// AssetLastDepreciationDate1 has its own backing field, so setting it leaves
        /// AssetLastDepreciationDate untouched and the two can hold different values.
        /// </summary>
        public DateTime? AssetLastDepreciationDate1
        {
            get { return _fldAssetLastDepreciationDate1; }
            set
            {
                _fldAssetLastDepreciationDate1 = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeFirstName { get; set; }
        /// <summary>
        /// EmployeeId is nullable, unlike the ids above, so code that uses it must handle a record
        /// with no employee id.
        /// </summary>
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
        /// Starts at 0, so a fresh instance reports 0 rather than null. The setter stores any
        /// value, so null can still be assigned explicitly.
        /// </summary>
        private short? _fldApplicationId = 0;
        public short? ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }
        public string TaskName { get; set; }
        public string TaskDescription { get; set; }
        /// <summary>
        /// The estimates are nullable decimals, so fractional minutes are kept as given and a
        /// missing estimate reads null rather than 0.
        /// </summary>
        public decimal? EstimatedCost { get; set; }
        public decimal? EstimatedTimeRequiredMinutes { get; set; }
        /// <summary>
        /// OrderLineTaskStatus is a raw short with no mapping in this class. It is stored apart
        /// from OrderLineTaskCompleted, so nothing here keeps the two consistent.
        /// </summary>
        public short? OrderLineTaskStatus { get; set; }
        public DateTime? DateDue
        {
            get { return _fldDateDue; }
            set
            {
                // DateDue, DateComplete and OrderLineTaskCompletionDate are each normalized on
                // their own. None is derived from OrderLineTaskCompleted or compared with the
                // others.
                _fldDateDue = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public DateTime? DateComplete
        {
            get { return _fldDateComplete; }
            set
            {
                _fldDateComplete = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        public string AssigneeFirstName { get; set; }
        public string AssigneeLastName { get; set; }
        public string NoteText { get; set; }
        public int OrderId { get; set; }
        public int OrderLineId { get; set; }
        public int OrderLineTaskId { get; set; }
        public DateTime? OrderLineTaskCompletionDate
        {
            get { return _fldOrderLineTaskCompletionDate; }
            set
            {
                _fldOrderLineTaskCompletionDate = value == null ? value : ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()));
            }
        }

        /// <summary>
        /// Non-nullable, so an unset value reads false. It is not derived from
        /// OrderLineTaskCompletionDate, so a record can hold a completion date while this flag is
        /// false.
        /// </summary>
        public bool OrderLineTaskCompleted { get; set; }
        public string PerformingUserFirstName { get; set; }
        public string PerformingUserLastName { get; set; }
    }
}
