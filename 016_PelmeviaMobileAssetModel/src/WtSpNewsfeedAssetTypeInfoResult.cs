/*
 * Holds one flat record of asset type values, plus an asset tag, manufacturer and category text,
 * and the names, logons and emails of the creating and updating users. The two nullable DateTime
 * setters keep null and otherwise store the value in UTC. Every other property stores and returns
 * exactly what is assigned.
 */
using System;
namespace Pelmevia.MobileAsset.Model
{
    using System;

    public class WtSpNewsfeedAssetTypeInfoResult
    {
        public string AssetTag { get; set; }
        /// <summary>
        /// The id properties declared as int read as 0 when never assigned, while the nullable ones
        /// read as null.
        /// </summary>
        public int AssetTypeId { get; set; }
        /// <summary>
        /// Explicitly starts at 0, the same as the default for short. The ApplicationId property
        /// only reads and writes this field, with no conversion or range check.
        /// </summary>
        private short _fldApplicationId = 0;
        public short ApplicationId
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
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int AssetClassId { get; set; }
        public int DepreciationClassId { get; set; }
        public int ManufacturerId { get; set; }
        public int CategoryId { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public int SupplierId { get; set; }
        public Nullable<int> AssetTypeCheckoutDuration { get; set; }
        public Nullable<int> AssetTypeLeadTime { get; set; }
        public Nullable<bool> AssetTypeAutoFillData { get; set; }
        public Nullable<System.Guid> AssetTypeCreatedBy { get; set; }
        public Nullable<int> LocationId { get; set; }
        public Nullable<int> AtlkContainerId { get; set; }
        public Nullable<int> AtlkContainerLocationId { get; set; }
        private Nullable<DateTime> _fldAssetTypeCreatedDate;
        public System.Nullable<System.DateTime> AssetTypeCreatedDate
        {
            get
            {
                return this._fldAssetTypeCreatedDate; 
            }
            set
            {
                // Unspecified values are relabeled Utc without shifting, and Local values are
                // converted with the machine's offset, so the same clock reading can store
                // different instants depending on its Kind.
                this._fldAssetTypeCreatedDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        public Nullable<System.Guid> AssetTypeLastUpdatedBy { get; set; }
        private Nullable<DateTime> _fldAssetTypeLastUpdatedDate;
        public System.Nullable<System.DateTime> AssetTypeLastUpdatedDate
        {
            get
            {
                return this._fldAssetTypeLastUpdatedDate;
            }
            set
            {
                this._fldAssetTypeLastUpdatedDate = (value == null) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
            }
        }
        public short AssetTypeRecordStatus { get; set; }
        public string ManufacturerName { get; set; }
        public string CategoryDescription { get; set; }
        /// <summary>
        /// The user name and contact text is stored alongside the AssetTypeCreatedBy and
        /// AssetTypeLastUpdatedBy ids, with no check that they describe the same user.
        /// </summary>
        public string CreatedByUserFirstName { get; set; }
        public string CreatedByUserLastName { get; set; }
        public string CreatedByUserLogon { get; set; }
        public string CreatedByUserEmail { get; set; }
        public string UpdatedByUserFirstName { get; set; }
        public string UpdatedByUserLastName { get; set; }
        public string UpdatedByUserLogon { get; set; }
        public string UpdatedByUserEmail { get; set; }
    }
}
