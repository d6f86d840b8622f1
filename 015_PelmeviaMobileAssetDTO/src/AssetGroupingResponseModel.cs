/*
 * Describes one asset or asset group for a client. It covers status and grouping flags,
 * depreciation, warranty, geolocation, quantity, location, site, owner and assignee fields, and an
 * optional default image exposed as Base64 text. AssetGroupingResponseModelWithInternalIds extends
 * it with numeric ids, record status, purchase fields and two int arrays. The expansion response
 * uses that subclass for its parent group.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class AssetGroupingResponseModel
    {
        public Boolean IsCheckedOut { get; set; }
        public Boolean IsGroup { get; set; }
        public Boolean IsParent { get; set; }
        public Boolean IsSealed { get; set; }
        public Boolean TransactAsWhole { get; set; }
        public Boolean AuditAsWhole { get; set; }
        /// <summary>
        /// These three bools are nullable, so each can be true, false or null.
        /// </summary>
        public bool? AssetShouldDepreciate { get; set; }
        public bool? DefaultLocation { get; set; }
        public bool? IsNestedSubGroupCalculation { get; set; }
        /// <summary>
        /// AssetRowVersion is kept as raw bytes, unlike the image bytes below, which get a Base64
        /// view.
        /// </summary>
        public byte[] AssetRowVersion { get; set; }
        public DateTime? AssetDepreciationBeginDate { get; set; }
        public DateTime? AssetLastDepreciationDate { get; set; }
        public DateTime? AssetWarrantyBeginDate { get; set; }
        public DateTime? AssetWarrantyEndDate { get; set; }
        public Decimal? AssetCurrentDepreciation { get; set; }
        public Decimal? AssetDepreciatedValue { get; set; }
        /// <summary>
        /// The geolocation values are nullable decimals, so an asset with no recorded position can
        /// leave them all null.
        /// </summary>
        public DateTime? AssetGeoLocationTimeUtc { get; set; }
        public Decimal? AssetGeoLocationAccuracy { get; set; }
        public Decimal? AssetGeoLocationAltitude { get; set; }
        public Decimal? AssetGeoLocationLatitude { get; set; }
        public Decimal? AssetGeoLocationLongitude { get; set; }
        public Decimal? AssetInvQuantity { get; set; }
        public Decimal? AssetSalvageValue { get; set; }
        public Decimal? AssetTotalDepreciation { get; set; }
        public Int32? AssetCheckoutDuration { get; set; }
        public Int32? AssetLeadTime { get; set; }
        /// <summary>
        /// LocationRecordStatus is a non-nullable Int16, so it reads 0 when it is not set.
        /// </summary>
        public Int16 LocationRecordStatus { get; set; }
        public String AssetDescription { get; set; }
        public String AssetModel { get; set; }
        public String AssetSerialNumber { get; set; }
        public String AssetTag { get; set; }
        public String AssetTypeDescription { get; set; }
        public String AssetTypeNumber { get; set; }
        public String AssetWarrantyProvider { get; set; }
        public String CategoryDescription { get; set; }
        public String LocationCode { get; set; }
        public String LocationDescription { get; set; }
        public String LocationPrefix { get; set; }
        public String SiteDescription { get; set; }
        public String SiteName { get; set; }
        public String OwnerFirstName { get; set; }
        public String OwnerLastName { get; set; }
        public String OwnerNumber { get; set; }
        public String AssetAssignee { get; set; }
        public String AssetAssigneeNumber { get; set; }
        //Misc
        public String HasAttachment { get; set; }
        /// <summary>
        /// Holds the image bytes, and DefaultImage below derives its text from them.
        /// </summary>
        public byte[] DefaultImageByteArray { get; set; }
        /// <summary>
        /// This read-only property is computed on every get. Null bytes give null, and any other
        /// array goes through Convert.ToBase64String; for example, bytes 1, 2, 3 give "AQID". It
        /// has no setter, so deserializing into this type cannot set it.
        /// </summary>
        public String DefaultImage
        {
            get
            {
                return DefaultImageByteArray != null ? Convert.ToBase64String(DefaultImageByteArray) : null;
            }
        }
    }

    /// <summary>
    /// Adds internal keys, statuses and purchase fields to the base model and inherits DefaultImage
    /// unchanged.
    /// </summary>
    [Serializable]
    public class AssetGroupingResponseModelWithInternalIds : AssetGroupingResponseModel
    {
        public Int16 AssetRecordStatus { get; set; }
        public Int32 AssetClassId { get; set; }
        public Int32 DepartmentId{get;set;}
        /// <summary>
        /// Non-nullable Int32 ids read 0 when unset, while the Int32? ids below can be null.
        /// </summary>
        public Int32 AssetId { get; set; }
        public Int32 AssetOwnerEmployeeId { get; set; }
        public Int32 AssetTransactionLocationKeyId { get; set; }
        public Int32 AssetTransTrackbyIdAsContainerId { get; set; }
        public Int32 AssetTypeId { get; set; }
        public Int32 AtlkContainerId { get; set; }
        public Int32 AtlkTrackbyId { get; set; }
        public Int32 LocationId { get; set; }
        public Int32 ParentalGroupNestingLevelCount { get; set; }
        public Int32 SiteId { get; set; }
        public Int32? AssetGeoLocationId { get; set; }
        public Int32? AddressId { get; set; }
        public Int32? AtlkContainerLocationId { get; set; }
        public Int32? CategoryId { get; set; }
        public Int32? CheckoutTransId { get; set; }
        public Int32? LatestAuditTransId { get; set; }
        public Int32? LatestReconcileTransId { get; set; }
        public Int32? ManufacturerId { get; set; }
        public Int32? ParentLocationId { get; set; }
        public Int32? ResponsiblePartyId { get; set; }
        public Int32? TrackbyQtyGroupId { get; set; }
        public Int32? TransResTransactionCode { get; set; }
        /// <summary>
        /// RowNumber is an Int64, wider than the Int32 ids around it.
        /// </summary>
        public Int64 RowNumber { get; set; }
        public Decimal? AssetPdCost { get; set; }
        public Decimal? AssetPdOrderQty { get; set; }
        public String AssetPdPoNumber { get; set; }
        public DateTime? AssetPdPurchaseDate { get; set; }
        //Non-Query
        public Int32[] AtlkPrimaryKeyHierarchy { get; set; }
        public Int32[] AtlkSpacialHierarchy { get; set; }
    }
}
