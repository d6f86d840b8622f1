/*
 * Holds one row that joins asset, site, location, asset type, employee, company and scheduled-task
 * values, all as settable properties. Scalar members keep exactly what is assigned. Every
 * DateTime? property stores its value through the same setter rule: null stays null, Unspecified
 * is relabeled as Utc, and Local or Utc goes through ToUniversalTime. A read of any of these dates
 * therefore gives null or a Utc value. Schedule settings and the recurrence value are stored as
 * raw numbers and text, and nothing here interprets them. ApplicationId is the only nullable
 * member with a starting value, 0.
 */
using System;
using System.Xml.XPath;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The class has no methods and no dependencies between members, so callers may fill it in any
    /// order and partly.
    /// </summary>
    public class WtSpScheduledMaintenanceResult
    {
        #region Fields
        /// <summary>
        /// Each field backs exactly one date property and is assigned only in that property's
        /// setter, so after construction each field holds null or a Utc value.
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
        private DateTime? _fldOrderScheduleTimeRun;
        #endregion

        #region Properties

        /// <summary>
        /// The id properties AssetId, SiteId, LocationId, AssetTypeId, AssetClassId, OrderId,
        /// OrderLineId and OrderLineTaskId are non-nullable. An unassigned one reads as 0, which
        /// cannot be told apart from a real 0.
        /// </summary>
        public Int32 AssetId
        {
            get; set;
        }

        public String AssetTag
        {
            get; set;
        }

        public String AssetDescription
        {
            get; set;
        }

        /// <summary>
        /// Durations and lead times are Int32? and are stored without range checks, so negative or
        /// null values pass through.
        /// </summary>
        public Int32? AssetCheckoutDuration
        {
            get; set;
        }

        /// <summary>
        /// The creator and updater fields are Guid? and only hold the value given. They are never
        /// filled in from elsewhere.
        /// </summary>
        public Guid? AssetCreatedBy
        {
            get; set;
        }

        public DateTime? AssetCreatedDate
        {
            get
            {
                return _fldAssetCreatedDate;
            }

            set
            {
                // Example of the setter rule: 2020-01-01 09:00 with Kind Unspecified is stored as
                // 09:00 Utc, unshifted. The same clock time with Kind Local on a UTC-5 machine is
                // stored as 14:00 Utc. Null stays null.
                _fldAssetCreatedDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Decimal? AssetCurrentDepreciation
        {
            get; set;
        }

        public DateTime? AssetDepreciationBeginDate
        {
            get
            {
                return _fldAssetDepreciationBeginDate;
            }

            set
            {
                // The begin and end depreciation dates are normalized separately. Nothing checks
                // that the begin date precedes the end date.
                _fldAssetDepreciationBeginDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Decimal? AssetDepreciatedValue
        {
            get; set;
        }

        public DateTime? AssetDepreciationEndDate
        {
            get
            {
                return _fldAssetDepreciationEndDate;
            }

            set
            {
                // The same rule applies here. Because a Local input is shifted but an Unspecified
                // one is not, two callers passing the same clock time can store different
                // instants.
                _fldAssetDepreciationEndDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public DateTime? AssetLastDepreciationDate
        {
            get
            {
                return _fldAssetLastDepreciationDate;
            }

            set
            {
                // AssetLastDepreciationDate1 further down has its own field and setter. Assigning
                // one of the two does not change the other.
                _fldAssetLastDepreciationDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Guid? AssetLastUpdatedBy
        {
            get; set;
        }

        public DateTime? AssetLastUpdatedDate
        {
            get
            {
                return _fldAssetLastUpdatedDate;
            }

            set
            {
                // This setter does not stamp the current time. It only converts whatever value the
                // caller supplies.
                _fldAssetLastUpdatedDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Int32? AssetLeadTime
        {
            get; set;
        }

        public String AssetModel
        {
            get; set;
        }

        public Decimal? AssetSalvageValue
        {
            get; set;
        }

        public String AssetSerialNumber
        {
            get; set;
        }

        /// <summary>
        /// A nullable flag, so null is distinct from false. Nothing here derives it from the
        /// depreciation amounts or dates.
        /// </summary>
        public Boolean? AssetShouldDepreciate
        {
            get; set;
        }

        public Decimal? AssetTotalDepreciation
        {
            get; set;
        }

        public DateTime? AssetWarrantyBeginDate
        {
            get
            {
                return _fldAssetWarrantyBeginDate;
            }

            set
            {
                // The warranty begin and end dates are each converted on their own, and their
                // order is not checked.
                _fldAssetWarrantyBeginDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public DateTime? AssetWarrantyEndDate
        {
            get
            {
                return _fldAssetWarrantyEndDate;
            }

            set
            {
                // Same UTC rule as the other dates; null is kept as null, so a missing warranty
                // end stays absent rather than defaulting.
                _fldAssetWarrantyEndDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public String AssetWarrantyProvider
        {
            get; set;
        }

        public Decimal? AssetDefaultCost
        {
            get; set;
        }

        public String SiteName
        {
            get; set;
        }

        public Int32 SiteId
        {
            get; set;
        }

        public Guid? SiteCreatedBy
        {
            get; set;
        }

        public DateTime? SiteCreatedDate
        {
            get
            {
                return _fldSiteCreatedDate;
            }

            set
            {
                // Site dates follow the same conversion, so comparing them with asset dates
                // compares UTC values only if the callers supplied correct Kinds.
                _fldSiteCreatedDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public DateTime? SiteLastUpdateDate
        {
            get
            {
                return _fldSiteLastUpdateDate;
            }

            set
            {
                // Same UTC rule as the other dates; an Unspecified input keeps its clock reading
                // and is only relabeled.
                _fldSiteLastUpdateDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Guid? SiteLastUpdatedBy
        {
            get; set;
        }

        public String LocationCode
        {
            get; set;
        }

        public String LocationPrefix
        {
            get; set;
        }

        public Int32 LocationId
        {
            get; set;
        }

        public Guid? LocationCreatedBy
        {
            get; set;
        }

        public DateTime? LocationCreatedDate
        {
            get
            {
                return _fldLocationCreatedDate;
            }

            set
            {
                // Location dates use the same setter rule, so no offset is applied to values that
                // arrive without a Kind.
                _fldLocationCreatedDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Guid? LocationLastUpdatedBy
        {
            get; set;
        }

        public DateTime? LocationLastUpdatedDate
        {
            get
            {
                return _fldLocationLastUpdatedDate;
            }

            set
            {
                // Same UTC rule as the other dates; the value is stored once in the setter and
                // returned unchanged by the getter.
                _fldLocationLastUpdatedDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Int32 AssetTypeId
        {
            get; set;
        }

        public String AssetTypeNumber
        {
            get; set;
        }

        public String AssetTypeDescription
        {
            get; set;
        }

        public Int32 AssetClassId
        {
            get; set;
        }

        public Boolean? AssetTypeAutoFillData
        {
            get; set;
        }

        public Int32? AssetTypeCheckoutDuration
        {
            get; set;
        }

        public Guid? AssetTypeCreatedBy
        {
            get; set;
        }

        public DateTime? AssetTypeCreatedDate
        {
            get
            {
                return _fldAssetTypeCreatedDate;
            }

            set
            {
                // Asset type dates use the same conversion rule as the asset and site dates.
                _fldAssetTypeCreatedDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Guid? AssetTypeLastUpdatedBy
        {
            get; set;
        }

        public DateTime? AssetTypeLastUpdatedDate
        {
            get
            {
                return _fldAssetTypeLastUpdatedDate;
            }

            set
            {
                // Same UTC rule as the other dates; nothing here sets it automatically or checks
                // it against the created date.
                _fldAssetTypeLastUpdatedDate = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public Int32? AssetTypeLeadTime
        {
            get; set;
        }

        public String AssetTypeModelNumber
        {
            get; set;
        }

        public String CategoryDescription
        {
            get; set;
        }

        public Decimal? AssetInvQuantity
        {
            get; set;
        }

        /// <summary>
        /// This is a second, independent copy of a last-depreciation date with its own field.
        /// Keeping it equal to AssetLastDepreciationDate is up to the caller.
        /// </summary>
        public DateTime? AssetLastDepreciationDate1
        {
            get
            {
                return _fldAssetLastDepreciationDate1;
            }

            set
            {
                // Same null, Unspecified and Local handling as every other date setter in this
                // class.
                _fldAssetLastDepreciationDate1 = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public String DepartmentCode
        {
            get; set;
        }

        public String DepartmentName
        {
            get; set;
        }

        public String EmployeeNumber
        {
            get; set;
        }

        public String EmployeeLastName
        {
            get; set;
        }

        public String EmployeeFirstName
        {
            get; set;
        }

        public Int32? EmployeeId
        {
            get; set;
        }

        public String CompanyName
        {
            get; set;
        }

        public String CompanyEmail
        {
            get; set;
        }

        public String CompanyWebsite
        {
            get; set;
        }

        public String CorporateAddress
        {
            get; set;
        }

        public String ReceivingAddress
        {
            get; set;
        }

        public String ShippingAddress
        {
            get; set;
        }

        public String BillingAddress
        {
            get; set;
        }

        public String BusinessNumber
        {
            get; set;
        }

        public String FaxNumber
        {
            get; set;
        }

        /// <summary>
        /// The field starts at 0 rather than null. The setter below replaces it with any value,
        /// including null.
        /// </summary>
        private Nullable<Int16> _fldApplicationId = (Int16?)0;

        public Nullable<Int16> ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }

            set
            {
                _fldApplicationId = value;
            }
        }

        public String TaskName
        {
            get; set;
        }

        public String TaskDescription
        {
            get; set;
        }

        public Decimal? EstimatedCost
        {
            get; set;
        }

        /// <summary>
        /// Estimated time is a Decimal?, so fractional minutes such as 2.5 are kept as given, and
        /// no unit conversion happens here.
        /// </summary>
        public Decimal? EstimatedTimeRequiredMinutes
        {
            get; set;
        }

        public DateTime? DateDue
        {
            get
            {
                return _fldDateDue;
            }

            set
            {
                // The due date uses the same UTC rule. Nothing compares it with DateComplete or
                // the schedule values.
                _fldDateDue = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public DateTime? DateComplete
        {
            get
            {
                return _fldDateComplete;
            }

            set
            {
                // Null means no completion date was supplied; a non-null value is stored as Utc.
                _fldDateComplete = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        public String AssigneeFirstName
        {
            get; set;
        }

        public String AssigneeLastName
        {
            get; set;
        }

        public String NoteText
        {
            get; set;
        }

        public Int32 OrderId
        {
            get; set;
        }

        public Int32 OrderLineId
        {
            get; set;
        }

        public Int32 OrderLineTaskId
        {
            get; set;
        }

        public String ConditionDescription
        {
            get; set;
        }

        /// <summary>
        /// These schedule values are raw integers and text. No enum mapping, range check or
        /// next-run calculation is done in this class.
        /// </summary>
        public Int32? OrderScheduleOccursType
        {
            get; set;
        }

        public Int32? OrderScheduleDayOfMonth
        {
            get; set;
        }

        /// <summary>
        /// This value is stored as plain text; nothing here splits or parses it.
        /// </summary>
        public String OrderScheduleDaysOfWeek
        {
            get; set;
        }

        public Int32? OrderScheduleMonthlyType
        {
            get; set;
        }

        public Int32? OrderScheduleOccursEvery
        {
            get; set;
        }

        public DateTime? OrderScheduleTimeRun
        {
            get
            {
                return _fldOrderScheduleTimeRun;
            }

            set
            {
                // The run time goes through the same UTC rule. A time of day supplied with Kind
                // Unspecified keeps its hour and minute and is only relabeled.
                _fldOrderScheduleTimeRun = ( value == null ) ? value : new DateTime?( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) : value.Value.ToUniversalTime() );
            }
        }

        /// <summary>
        /// This value is a String, not a Boolean, and its text is returned unchanged; any test
        /// against it must compare text.
        /// </summary>
        public String IsRecurring
        {
            get; set;
        }
        #endregion
    }
}
