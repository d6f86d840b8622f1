/*
 * Defines one asset type: its number, model, description, links to an asset class, depreciation
 * class, manufacturer, category and supplier, and optional checkout duration and lead time. It
 * also holds audit fields and four group or sealing flags. Its application id is read as a
 * WtApplicationId enum and can be set once through SetApplicationId, and both audit dates are
 * stored in UTC.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;
    
    public class WtAssetType : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        /// <summary>
        /// These fields are written only by the date setters below, so they hold UTC or null.
        /// </summary>
        private DateTime? _fldAssetTypeCreatedDate;
        private DateTime? _fldAssetTypeLastUpdatedDate;
        /// <summary>
        /// Gets the enumeration value corresponding to the numeric value of the ApplicationId column property.
        /// </summary>
        /// <returns>Returns the enumeration value of the ApplicationId database column.</returns>
        public virtual WtApplicationId GetApplicationId()
        {
            // A cast from short to an enum does no range check, so a stored number with no
            // matching enum member is returned as that raw number.
            return (WtApplicationId) this.ApplicationId;
        }

        /// <summary>
        /// Sets the primitive short numeric value of the ApplicationId to the value of the newValue parameter acquired by a cast conversion. 
        /// The value is assigned only when newValue is nonzero and no ApplicationId has been set yet.
        /// </summary>
        /// <param name="newValue">Application id enumeration to assign as its numeric value.</param>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // With ApplicationId 0, a call with a value of 3 stores 3. A later call with 5 leaves
            // it at 3, and a call with 0 changes nothing. Assigning the ApplicationId property
            // directly skips this guard.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (Int16) ((Int32) newValue);
        }
		
        /// <summary>
        /// Assets, DCFAssetType and RoleAssetType start as empty sets, so navigation code can add
        /// to them without null checks.
        /// </summary>
        public WtAssetType()
        {
            this.Assets = new HashSet<WtAsset>();
            this.DCFAssetType = new HashSet<WtDCFAssetType>();
            this.RoleAssetType = new HashSet<WtRoleAssetType>();
        }
        /// <summary>
        /// Excluded from XML so the key is serialized only as AssetTypeId.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return this.AssetTypeId; }
            set { this.AssetTypeId = value; }
		}

        public int AssetTypeId { get; set; }
        public short ApplicationId { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        /// <summary>
        /// These four foreign keys and SupplierId are non-nullable, so each asset type carries a
        /// value for every one of them.
        /// </summary>
        public int AssetClassId { get; set; }
        public int DepreciationClassId { get; set; }
        public int ManufacturerId { get; set; }
        public int CategoryId { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public int SupplierId { get; set; }
        /// <summary>
        /// These values may be null, meaning no duration or lead time is recorded.
        /// </summary>
        public Nullable<int> AssetTypeCheckoutDuration { get; set; }
        public Nullable<int> AssetTypeLeadTime { get; set; }
        public Nullable<bool> AssetTypeAutoFillData { get; set; }
        public Nullable<System.Guid> AssetTypeCreatedBy { get; set; }
        public Nullable<System.DateTime> AssetTypeCreatedDate
        {
            get { return this._fldAssetTypeCreatedDate; }
            // An Unspecified value is relabelled Utc as it is, while a Local value is converted,
            // so 08:00 at UTC+3 becomes 05:00 Utc. The AssetTypeLastUpdatedDate setter applies the
            // same rules.
            set { this._fldAssetTypeCreatedDate = value.HasValue ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (Nullable<DateTime>)null; }
        }
        public Nullable<Guid> AssetTypeLastUpdatedBy { get; set; }
        public Nullable<DateTime> AssetTypeLastUpdatedDate
        {
            get { return this._fldAssetTypeLastUpdatedDate; }
            set { this._fldAssetTypeLastUpdatedDate = value.HasValue ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (Nullable<DateTime>)null; }
        }
        public short AssetTypeRecordStatus { get; set; }
        public byte[] AssetTypeRowVersion { get; set; }
        /// <summary>
        /// These four flags are plain bools, so each defaults to false on a new instance.
        /// </summary>
        public bool IsGroup { get; set; }
        public bool IsSealed { get; set; }
        public bool TransactAsWhole { get; set; }
        public bool AuditAsWhole { get; set; }
    
        public virtual ICollection<WtAsset> Assets { get; set; }
        public virtual WtAssetClass AssetClass { get; set; }
        public virtual WtCategory Category { get; set; }
        public virtual WtDepreciationClass DepreciationClass { get; set; }
        public virtual WtManufacturer Manufacturer { get; set; }
        public virtual WtSupplier Supplier { get; set; }
        public virtual ICollection<WtDCFAssetType> DCFAssetType { get; set; }
        public virtual ICollection<WtRoleAssetType> RoleAssetType { get; set; }
    }
}
