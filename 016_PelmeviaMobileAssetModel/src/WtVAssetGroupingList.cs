/*
 * Holds one wide flat record for listing an asset with its type, location, owner, checkout,
 * depreciation, warranty, geolocation and grouping fields. The only logic sits in the application
 * id pair and in the setters of the six DateTime? properties. All six setters apply the same rule
 * so that every stored date-time has Kind Utc: null stays null, an Unspecified value is relabelled
 * Utc with its clock unchanged, and any other value is converted with ToUniversalTime. Getters
 * return the stored value as it is.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetGroupingList : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Assigns only while ApplicationId is still 0 and the new value is not None, so the
            // first accepted value sticks and later calls are ignored.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }

        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public int AssetClassId { get; set; }

        public int? AssetBelongsToDeptId { get; set; }

        public string AssetSerialNumber { get; set; }

        public decimal? AssetInvQuantity { get; set; }

        public DateTime? AssetLastDepreciationDate
        {
            get
            {
                return _fldAssetLastDepreciationDate;
            }
            set
            {
                // Example: 10:00 with Kind Unspecified is stored as 10:00 Utc, while 10:00 with
                // Kind Local on a machine at UTC+2 becomes 08:00 Utc. The Local result therefore
                // depends on the time zone of the machine running the setter.
                _fldAssetLastDepreciationDate = 
                    value == null
                    ? value
                    : (value.Value.Kind == DateTimeKind.Unspecified
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime());
            }
        }
        /// <summary>
        /// Backing field written only through the setter above, so it is either null or of Kind
        /// Utc.
        /// </summary>
        private DateTime? _fldAssetLastDepreciationDate;

        public DateTime? AssetDepreciationBeginDate
        {
            get
            {
                return _fldAssetDepreciationBeginDate;
            }
            set
            {
                // Same rule as AssetLastDepreciationDate. An Unspecified value is treated as
                // already being UTC, so a local wall-clock time passed without a Kind is stored
                // unshifted.
                _fldAssetDepreciationBeginDate =
                    value == null
                    ? value
                    : (value.Value.Kind == DateTimeKind.Unspecified
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime());
            }
        }
        private DateTime? _fldAssetDepreciationBeginDate;

        public string AssetModel { get; set; }

        public bool? IsNestedSubGroupCalculation { get; set; }

        public int AssetTransTrackbyIdAsContainerId { get; set; }

        public int? TrackbyQtyGroupId { get; set; }

        public bool IsGroup { get; set; }

        public bool IsParent { get; set; }

        public bool IsSealed { get; set; }

        /// <summary>
        /// TransactAsWhole and AuditAsWhole are plain bools, so when unset they read false, unlike
        /// nullable flags such as AssetGroupIsFunded.
        /// </summary>
        public bool TransactAsWhole { get; set; }

        public bool AuditAsWhole { get; set; }

        public short ApplicationId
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

        public int SiteId { get; set; }

        public short AssetRecordStatus { get; set; }

        public int LocationId { get; set; }

        public int AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public decimal? AtlkCurrentQty { get; set; }

        public int AtlkTrackbyId { get; set; }

        public int? LatestAuditTransId { get; set; }

        public int? LatestReconcileTransId { get; set; }

        public bool? DefaultLocation { get; set; }

        public string LocationCode { get; set; }

        public string LocationDescription { get; set; }

        public string LocationPrefix { get; set; }

        public short LocationRecordStatus { get; set; }

        public int? ParentLocationId { get; set; }

        public decimal? AssetGeoLocationAccuracy { get; set; }

        public decimal? AssetGeoLocationLatitude { get; set; }

        public decimal? AssetGeoLocationLongitude { get; set; }

        public decimal? AssetGeoLocationAltitude { get; set; }

        public DateTime? AssetGeoLocationTimeUtc
        {
            get
            {
                return _fldAssetGeoLocationTimeUtc;
            }
            set
            {
                // Same normalization. A value that is already Utc passes through ToUniversalTime
                // unchanged, so setting the same value twice stores the same instant.
                _fldAssetGeoLocationTimeUtc =
                    value == null
                    ? value
                    : (value.Value.Kind == DateTimeKind.Unspecified
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime());
            }
        }
        private DateTime? _fldAssetGeoLocationTimeUtc;

        public int? AssetGeoLocationId { get; set; }

        public int? AddressId { get; set; }

        public bool? AssetGroupIsFunded { get; set; }

        public int? AssetCheckoutDuration { get; set; }

        public int? AssetLeadTime { get; set; }

        public decimal? AssetSalvageValue { get; set; }

        public decimal? AssetTotalDepreciation { get; set; }

        public decimal? AssetCurrentDepreciation { get; set; }

        public decimal? AssetDepreciatedValue { get; set; }

        public bool? AssetShouldDepreciate { get; set; }

        public DateTime? AssetWarrantyBeginDate
        {
            get
            {
                return _fldAssetWarrantyBeginDate;
            }
            set
            {
                // Begin and end dates are normalized independently, so both end up Utc. However,
                // an Unspecified 10:00 and a Local 10:00 at UTC+2 become 10:00 and 08:00 Utc, so
                // their order can flip.
                _fldAssetWarrantyBeginDate =
                    value == null
                    ? value
                    : (value.Value.Kind == DateTimeKind.Unspecified
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime());
            }
        }
        private DateTime? _fldAssetWarrantyBeginDate;

        public DateTime? AssetWarrantyEndDate
        {
            get
            {
                return _fldAssetWarrantyEndDate;
            }
            set
            {
                _fldAssetWarrantyEndDate =
                    value == null
                    ? value
                    : (value.Value.Kind == DateTimeKind.Unspecified
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime());
            }
        }
        private DateTime? _fldAssetWarrantyEndDate;

        public string AssetWarrantyProvider { get; set; }

        public int AssetTypeId { get; set; }

        public int AssetOwnerEmployeeId { get; set; }

        public string OwnerFirstName { get; set; }

        public string OwnerLastName { get; set; }

        public string OwnerNumber { get; set; }

        public int? CheckoutTransId { get; set; }

        public int? TransResTransactionCode { get; set; }

        public int? ResponsiblePartyId { get; set; }

        public DateTime? DueDate
        {
            get
            {
                return _fldDueDate;
            }
            set
            {
                // DueDate follows the same rule, so a due time read back is either null or has
                // Kind Utc.
                _fldDueDate =
                    value == null
                    ? value
                    : (value.Value.Kind == DateTimeKind.Unspecified
                    ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                    : value.Value.ToUniversalTime());
            }
        }
        private DateTime? _fldDueDate;

        public int? ManufacturerId { get; set; }

        public string ManufacturerContactEmail { get; set; }

        public string ManufacturerContactName { get; set; }

        public string ManufacturerName { get; set; }

        public string ManufacturerWebsite { get; set; }

        public int? CategoryId { get; set; }

        public string CategoryDescription { get; set; }

        public string ResponsiblePartyName { get; set; }

        public string ResponsiblePartyNumber { get; set; }

        /// <summary>
        /// Nullable count, so null is kept apart from a count of 0.
        /// </summary>
        public int? ParentalGroupNestingLevelCount { get; set; }

        /// <summary>
        /// AtlkPkIdHierarchy and AtlkContainerVsLocationHierarchy are plain strings that the class
        /// neither builds nor parses.
        /// </summary>
        public string AtlkPkIdHierarchy { get; set; }

        public int AssetTransactionLocationKeyId { get; set; }

        public string AtlkContainerVsLocationHierarchy { get; set; }

        /// <summary>
        /// Stores the array reference it is given, so later changes to that array show through this
        /// property.
        /// </summary>
        public byte[] AssetRowVersion { get; set; }

        public long RowNumber { get; set; }

    }
}
