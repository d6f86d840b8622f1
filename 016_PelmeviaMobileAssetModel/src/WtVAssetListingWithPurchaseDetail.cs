using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    ///<summary>
    /// There are no comments for Pelmevia.MobileAsset.Model.WtVAssetListingWithPurchaseDetail in the schema.
    ///</summary>
    public class WtVAssetListingWithPurchaseDetail : IPelmeviaEntity, IPelmeviaApplicationId
    {
    	#region Start PelmeviaProperty RowNumber
        
        ///<summary>
        /// There are no comments for RowNumber in the schema.
        ///</summary>
        public long RowNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetIdRanking
        
        ///<summary>
        /// There are no comments for AssetIdRanking in the schema.
        ///</summary>
        public Nullable<Int64> AssetIdRanking { get; set; }
        #endregion
    	#region Start PelmeviaProperty IsFixedAsset
        
        ///<summary>
        /// There are no comments for IsFixedAsset in the schema.
        ///</summary>
        public Nullable<Boolean> IsFixedAsset { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetId
        
        ///<summary>
        /// There are no comments for AssetId in the schema.
        ///</summary>
        public Int32 AssetId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetTag
        
        ///<summary>
        /// There are no comments for AssetTag in the schema.
        ///</summary>
        public String AssetTag { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetDescription
        
        ///<summary>
        /// There are no comments for AssetDescription in the schema.
        ///</summary>
        public String AssetDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetTypeNumber
        
        ///<summary>
        /// There are no comments for AssetTypeNumber in the schema.
        ///</summary>
        public String AssetTypeNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetTypeDescription
        
        ///<summary>
        /// There are no comments for AssetTypeDescription in the schema.
        ///</summary>
        public String AssetTypeDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetClassId
        
        ///<summary>
        /// There are no comments for AssetClassId in the schema.
        ///</summary>
        public Int32 AssetClassId { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationPrefix
        
        ///<summary>
        /// There are no comments for LocationPrefix in the schema.
        ///</summary>
        public String LocationPrefix { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationFullPath
        
        ///<summary>
        /// There are no comments for LocationFullPath in the schema.
        ///</summary>
        public String LocationFullPath { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationCode
        
        ///<summary>
        /// There are no comments for LocationCode in the schema.
        ///</summary>
        public String LocationCode { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationDescription
        
        ///<summary>
        /// There are no comments for LocationDescription in the schema.
        ///</summary>
        public String LocationDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationId
        
        ///<summary>
        /// There are no comments for LocationId in the schema.
        ///</summary>
        public Nullable<Int32> LocationId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetInvQuantity
        
        ///<summary>
        /// There are no comments for AssetInvQuantity in the schema.
        ///</summary>
        public Nullable<Decimal> AssetInvQuantity { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetSerialNumber
        
        ///<summary>
        /// There are no comments for AssetSerialNumber in the schema.
        ///</summary>
        public String AssetSerialNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty ConditionDescription
        
        ///<summary>
        /// There are no comments for ConditionDescription in the schema.
        ///</summary>
        public String ConditionDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetModel
        
        ///<summary>
        /// There are no comments for AssetModel in the schema.
        ///</summary>
        public String AssetModel { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetCheckoutDuration
        
        ///<summary>
        /// There are no comments for AssetCheckoutDuration in the schema.
        ///</summary>
        public Nullable<Int32> AssetCheckoutDuration { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetLeadTime
        
        ///<summary>
        /// There are no comments for AssetLeadTime in the schema.
        ///</summary>
        public Nullable<Int32> AssetLeadTime { get; set; }
        #endregion
    	#region Start PelmeviaProperty DepreciationClassName
        
        ///<summary>
        /// There are no comments for DepreciationClassName in the schema.
        ///</summary>
        public String DepreciationClassName { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetSalvageValue
        
        ///<summary>
        /// There are no comments for AssetSalvageValue in the schema.
        ///</summary>
        public Nullable<Decimal> AssetSalvageValue { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetTotalDepreciation
        
        ///<summary>
        /// There are no comments for AssetTotalDepreciation in the schema.
        ///</summary>
        public Nullable<Decimal> AssetTotalDepreciation { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetCurrentDepreciation
        
        ///<summary>
        /// There are no comments for AssetCurrentDepreciation in the schema.
        ///</summary>
        public Nullable<Decimal> AssetCurrentDepreciation { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetDepreciatedValue
        
        ///<summary>
        /// There are no comments for AssetDepreciatedValue in the schema.
        ///</summary>
        public Nullable<Decimal> AssetDepreciatedValue { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetShouldDepreciate
        
        ///<summary>
        /// There are no comments for AssetShouldDepreciate in the schema.
        ///</summary>
        public Nullable<Boolean> AssetShouldDepreciate { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetWarrantyProvider
        
        ///<summary>
        /// There are no comments for AssetWarrantyProvider in the schema.
        ///</summary>
        public String AssetWarrantyProvider { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetTypeId
        
        ///<summary>
        /// There are no comments for AssetTypeId in the schema.
        ///</summary>
        public Int32 AssetTypeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetOwnerEmployeeId
        
        ///<summary>
        /// There are no comments for AssetOwnerEmployeeId in the schema.
        ///</summary>
        public Int32 AssetOwnerEmployeeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty OwnerFirstName
        
        ///<summary>
        /// There are no comments for OwnerFirstName in the schema.
        ///</summary>
        public String OwnerFirstName { get; set; }
        #endregion
    	#region Start PelmeviaProperty OwnerLastName
        
        ///<summary>
        /// There are no comments for OwnerLastName in the schema.
        ///</summary>
        public String OwnerLastName { get; set; }
        #endregion
    	#region Start PelmeviaProperty OwnerNumber
        
        ///<summary>
        /// There are no comments for OwnerNumber in the schema.
        ///</summary>
        public String OwnerNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty SiteId
        
        ///<summary>
        /// There are no comments for SiteId in the schema.
        ///</summary>
        public Nullable<Int32> SiteId { get; set; }
        #endregion
    	#region Start PelmeviaProperty SiteName
        
        ///<summary>
        /// There are no comments for SiteName in the schema.
        ///</summary>
        public String SiteName { get; set; }
        #endregion
    	#region Start PelmeviaProperty SiteDescription
        
        ///<summary>
        /// There are no comments for SiteDescription in the schema.
        ///</summary>
        public String SiteDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty DepartmentId
        
        ///<summary>
        /// There are no comments for DepartmentId in the schema.
        ///</summary>
        public Nullable<Int32> DepartmentId { get; set; }
        #endregion
    	#region Start PelmeviaProperty DepartmentCode
        
        ///<summary>
        /// There are no comments for DepartmentCode in the schema.
        ///</summary>
        public String DepartmentCode { get; set; }
        #endregion
    	#region Start PelmeviaProperty DepartmentName
        
        ///<summary>
        /// There are no comments for DepartmentName in the schema.
        ///</summary>
        public String DepartmentName { get; set; }
        #endregion
    	#region Start PelmeviaProperty ConditionId
        
        ///<summary>
        /// There are no comments for ConditionId in the schema.
        ///</summary>
        public Nullable<Int32> ConditionId { get; set; }
        #endregion
    	#region Start PelmeviaProperty DepreciationClassId
        
        ///<summary>
        /// There are no comments for DepreciationClassId in the schema.
        ///</summary>
        public Nullable<Int32> DepreciationClassId { get; set; }
        #endregion
    	#region Start PelmeviaProperty CategoryId
        
        ///<summary>
        /// There are no comments for CategoryId in the schema.
        ///</summary>
        public Nullable<Int32> CategoryId { get; set; }
        #endregion
    	#region Start PelmeviaProperty CategoryDescription
        
        ///<summary>
        /// There are no comments for CategoryDescription in the schema.
        ///</summary>
        public String CategoryDescription { get; set; }
        #endregion
    	#region Start PelmeviaProperty ManufacturerId
        
        ///<summary>
        /// There are no comments for ManufacturerId in the schema.
        ///</summary>
        public Nullable<Int32> ManufacturerId { get; set; }
        #endregion
    	#region Start PelmeviaProperty ManufacturerContactEmail
        
        ///<summary>
        /// There are no comments for ManufacturerContactEmail in the schema.
        ///</summary>
        public String ManufacturerContactEmail { get; set; }
        #endregion
    	#region Start PelmeviaProperty ManufacturerContactName
        
        ///<summary>
        /// There are no comments for ManufacturerContactName in the schema.
        ///</summary>
        public String ManufacturerContactName { get; set; }
        #endregion
    	#region Start PelmeviaProperty ManufacturerName
        
        ///<summary>
        /// There are no comments for ManufacturerName in the schema.
        ///</summary>
        public String ManufacturerName { get; set; }
        #endregion
    	#region Start PelmeviaProperty ManufacturerWebsite
        
        ///<summary>
        /// There are no comments for ManufacturerWebsite in the schema.
        ///</summary>
        public String ManufacturerWebsite { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetRecordStatus
        
        ///<summary>
        /// There are no comments for AssetRecordStatus in the schema.
        ///</summary>
        public Int16 AssetRecordStatus { get; set; }
        #endregion
    	#region Start PelmeviaProperty OutstandingCheckoutQuantity
        
        ///<summary>
        /// There are no comments for OutstandingCheckoutQuantity in the schema.
        ///</summary>
        public Nullable<Decimal> OutstandingCheckoutQuantity { get; set; }
        #endregion
    	#region Start PelmeviaProperty AtlkContainerId
        
        ///<summary>
        /// There are no comments for AtlkContainerId in the schema.
        ///</summary>
        public Nullable<Int32> AtlkContainerId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetIsCheckedOut
        
        ///<summary>
        /// There are no comments for AssetIsCheckedOut in the schema.
        ///</summary>
        public Nullable<Boolean> AssetIsCheckedOut { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetPdOrderQty
        
        ///<summary>
        /// There are no comments for AssetPdOrderQty in the schema.
        ///</summary>
        public Nullable<Decimal> AssetPdOrderQty { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetPdId
        
        ///<summary>
        /// There are no comments for AssetPdId in the schema.
        ///</summary>
        public Nullable<Int32> AssetPdId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetPdCost
        
        ///<summary>
        /// There are no comments for AssetPdCost in the schema.
        ///</summary>
        public Nullable<Decimal> AssetPdCost { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetPdPoNumber
        
        ///<summary>
        /// There are no comments for AssetPdPoNumber in the schema.
        ///</summary>
        public String AssetPdPoNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty SupplierId
        
        ///<summary>
        /// There are no comments for SupplierId in the schema.
        ///</summary>
        public Nullable<Int32> SupplierId { get; set; }
        #endregion
    	#region Start PelmeviaProperty SupplierContactEmail
        
        ///<summary>
        /// There are no comments for SupplierContactEmail in the schema.
        ///</summary>
        public String SupplierContactEmail { get; set; }
        #endregion
    	#region Start PelmeviaProperty SupplierContactName
        
        ///<summary>
        /// There are no comments for SupplierContactName in the schema.
        ///</summary>
        public String SupplierContactName { get; set; }
        #endregion
    	#region Start PelmeviaProperty SupplierEmail
        
        ///<summary>
        /// There are no comments for SupplierEmail in the schema.
        ///</summary>
        public String SupplierEmail { get; set; }
        #endregion
    	#region Start PelmeviaProperty SupplierName
        
        ///<summary>
        /// There are no comments for SupplierName in the schema.
        ///</summary>
        public String SupplierName { get; set; }
        #endregion
    	#region Start PelmeviaProperty SupplierWebsite
        
        ///<summary>
        /// There are no comments for SupplierWebsite in the schema.
        ///</summary>
        public String SupplierWebsite { get; set; }
        #endregion
    	#region Start PelmeviaProperty SupplierNumber
        
        ///<summary>
        /// There are no comments for SupplierNumber in the schema.
        ///</summary>
        public String SupplierNumber { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetGeoLocationAccuracy
        
        ///<summary>
        /// There are no comments for AssetGeoLocationAccuracy in the schema.
        ///</summary>
        public Nullable<Decimal> AssetGeoLocationAccuracy { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetGeoLocationAltitude
        
        ///<summary>
        /// There are no comments for AssetGeoLocationAltitude in the schema.
        ///</summary>
        public Nullable<Decimal> AssetGeoLocationAltitude { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetGeoLocationId
        
        ///<summary>
        /// There are no comments for AssetGeoLocationId in the schema.
        ///</summary>
        public Nullable<Int32> AssetGeoLocationId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetGeoLocationLatitude
        
        ///<summary>
        /// There are no comments for AssetGeoLocationLatitude in the schema.
        ///</summary>
        public Nullable<Decimal> AssetGeoLocationLatitude { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetGeoLocationLongitude
        
        ///<summary>
        /// There are no comments for AssetGeoLocationLongitude in the schema.
        ///</summary>
        public Nullable<Decimal> AssetGeoLocationLongitude { get; set; }
        #endregion
    	#region Start PelmeviaProperty Address1
        
        ///<summary>
        /// There are no comments for Address1 in the schema.
        ///</summary>
        public String Address1 { get; set; }
        #endregion
    	#region Start PelmeviaProperty Address2
        
        ///<summary>
        /// There are no comments for Address2 in the schema.
        ///</summary>
        public String Address2 { get; set; }
        #endregion
    	#region Start PelmeviaProperty Address3
        
        ///<summary>
        /// There are no comments for Address3 in the schema.
        ///</summary>
        public String Address3 { get; set; }
        #endregion
    	#region Start PelmeviaProperty Address4
        
        ///<summary>
        /// There are no comments for Address4 in the schema.
        ///</summary>
        public String Address4 { get; set; }
        #endregion
    	#region Start PelmeviaProperty AddressCity
        
        ///<summary>
        /// There are no comments for AddressCity in the schema.
        ///</summary>
        public String AddressCity { get; set; }
        #endregion
    	#region Start PelmeviaProperty AddressCountry
        
        ///<summary>
        /// There are no comments for AddressCountry in the schema.
        ///</summary>
        public String AddressCountry { get; set; }
        #endregion
    	#region Start PelmeviaProperty AddressId
        
        ///<summary>
        /// There are no comments for AddressId in the schema.
        ///</summary>
        public Nullable<Int32> AddressId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AddressIsPrimary
        
        ///<summary>
        /// There are no comments for AddressIsPrimary in the schema.
        ///</summary>
        public Nullable<Boolean> AddressIsPrimary { get; set; }
        #endregion
    	#region Start PelmeviaProperty AddressMailStop
        
        ///<summary>
        /// There are no comments for AddressMailStop in the schema.
        ///</summary>
        public String AddressMailStop { get; set; }
        #endregion
    	#region Start PelmeviaProperty AddressPostalCode
        
        ///<summary>
        /// There are no comments for AddressPostalCode in the schema.
        ///</summary>
        public String AddressPostalCode { get; set; }
        #endregion
    	#region Start PelmeviaProperty AddressState
        
        ///<summary>
        /// There are no comments for AddressState in the schema.
        ///</summary>
        public String AddressState { get; set; }
        #endregion
    	#region Start PelmeviaApplicationIdProperties
    	/// <summary>
    	/// Backing field for ApplicationId. It starts at 0, and SetApplicationId treats 0 as "no
    	/// application assigned yet", so a new instance accepts exactly one first assignment
    	/// through that method.
    	/// </summary>
    	private Int16 _fldApplicationId = 0;
    	/// <summary>
    	/// Casts the stored Int16 straight to WtApplicationId. The cast never fails, even when the
    	/// number matches no named member of the enumeration, so an unexpected value from storage
    	/// reaches the caller unchanged.
    	/// </summary>
    	public virtual WtApplicationId GetApplicationId()
        {
            // With no assignment yet, this returns the enumeration value whose underlying number
            // is 0.
            return (WtApplicationId)ApplicationId;
        }
    	/// <summary>
    	/// Write-once assignment. The owning application is recorded the first time a non-zero
    	/// value arrives, and later calls cannot replace it.
    	/// </summary>
    	public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Both conditions matter. Passing 0 is ignored, so this method can never clear an
            // owner. An ApplicationId that is already non-zero is kept, so a second caller cannot
            // take over the record. The ApplicationId property setter below has no such guard and
            // overwrites freely.
            if (newValue != 0 && ApplicationId == 0) ApplicationId = (Int16)newValue;
        }
    	#region Start PelmeviaProperty AssetInventoryApplicationId
        
        ///<summary>
        /// There are no comments for AssetInventoryApplicationId in the schema.
        ///</summary>
        public Nullable<Int16> AssetInventoryApplicationId { get; set; }
        #endregion
    	#region Start PelmeviaProperty ApplicationId
        
        ///<summary>
        /// This is an enumeration value indicating the application.
        ///</summary>
        public Int16 ApplicationId
        {
            // Reads the raw Int16 with no translation, so 0 here means unassigned, as it does in
            // SetApplicationId.
            get { return _fldApplicationId; }
            // Unconditional write, used for example when values are loaded from storage. It
            // bypasses the write-once rule in SetApplicationId.
            set { _fldApplicationId = value; }
        }
        #endregion
    	#endregion
    	#region Start PelmeviaProperty AssetLastDepreciationDate
        /// <summary>
        /// Holds either null or a DateTime with Kind Utc, because the setter below is the only code
        /// that writes this field.
        /// </summary>
        private DateTime? _fldAssetLastDepreciationDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetLastDepreciationDate
        {
            // Returns the stored value as is. No conversion happens on read, so callers get UTC
            // and must convert to local time themselves for display.
            get { return _fldAssetLastDepreciationDate; }
            // Null is kept as null. A value with Kind Unspecified is relabelled as Utc without
            // moving the clock: 10:00 unspecified stays 10:00 UTC. A Local value is shifted using
            // the machine's time zone: 10:00 local at UTC+2 becomes 08:00 UTC. A value already in
            // Utc passes through unchanged. Swapping the order of the checks would make
            // unspecified values shift by the server's offset.
            set { _fldAssetLastDepreciationDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty AttachmentData
        
        ///<summary>
        /// There are no comments for AttachmentData in the schema.
        ///</summary>
        public byte[] AttachmentData { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetDepreciationBeginDate
        /// <summary>
        /// Like the other timestamp fields, only the normalizing setter writes this, so it is null
        /// or Utc.
        /// </summary>
        private DateTime? _fldAssetDepreciationBeginDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetDepreciationBeginDate
        {
            // Plain read of the normalized value; no zone information is added or removed here.
            get { return _fldAssetDepreciationBeginDate; }
            // Same rule as the other date setters: null stays null, Unspecified is relabelled as
            // Utc with the same clock reading, and Local is converted by the machine's offset. A
            // date entered as local midnight at UTC+2 is stored as 22:00 UTC on the previous day,
            // so date-only comparisons can move by a day.
            set { _fldAssetDepreciationBeginDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty AssetWarrantyBeginDate
        /// <summary>
        /// Null or Utc only, because every assignment passes through the setter below.
        /// </summary>
        private DateTime? _fldAssetWarrantyBeginDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetWarrantyBeginDate
        {
            // Returns the UTC value stored by the setter.
            get { return _fldAssetWarrantyBeginDate; }
            // Null is preserved. Unspecified is taken to already mean UTC. Local is converted. A
            // warranty start set from local time can therefore land on a different calendar day
            // once stored in UTC.
            set { _fldAssetWarrantyBeginDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty AssetWarrantyEndDate
        /// <summary>
        /// Null or Utc only, for the same reason as the other timestamp fields.
        /// </summary>
        private DateTime? _fldAssetWarrantyEndDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetWarrantyEndDate
        {
            // No conversion on read. Comparisons against AssetWarrantyBeginDate are consistent
            // because both sides were normalized on write.
            get { return _fldAssetWarrantyEndDate; }
            // Same normalization as AssetWarrantyBeginDate. The end date is never checked against
            // the begin date here, so an end before the start is accepted.
            set { _fldAssetWarrantyEndDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
        #region Start PelmeviaProperty AssetRowVersion
        
        ///<summary>
        /// There are no comments for AssetRowVersion in the schema.
        ///</summary>
        public byte[] AssetRowVersion { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetDueDate
        /// <summary>
        /// Null or Utc only. The setter below is the single writer.
        /// </summary>
        private DateTime? _fldAssetDueDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetDueDate
        {
            // Returns the normalized value; compare it with DateTime.UtcNow, not DateTime.Now.
            get { return _fldAssetDueDate; }
            // Null stays null, Unspecified becomes Utc without shifting, and Local is converted to
            // UTC using the host's offset at that moment.
            set { _fldAssetDueDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty AssetLatestDueDate
        /// <summary>
        /// Null or Utc only; written through the normalizing setter.
        /// </summary>
        private DateTime? _fldAssetLatestDueDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetLatestDueDate
        {
            // Plain read of the UTC value.
            get { return _fldAssetLatestDueDate; }
            // Normalized exactly like AssetDueDate, so the two due dates can be compared directly.
            // No ordering between them is enforced here.
            set { _fldAssetLatestDueDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty AssetPdPurchaseDate
        /// <summary>
        /// Null or Utc only; the setter below is the sole writer.
        /// </summary>
        private DateTime? _fldAssetPdPurchaseDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetPdPurchaseDate
        {
            // Returns the stored UTC purchase date.
            get { return _fldAssetPdPurchaseDate; }
            // Null stays null. An unspecified value keeps its clock reading and is marked Utc. A
            // local value is converted, so a purchase recorded at 01:00 local at UTC+3 is stored
            // as 22:00 UTC on the day before.
            set { _fldAssetPdPurchaseDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty AssetGeoLocationTimeUtc
        /// <summary>
        /// Null or Utc only. The property name already states UTC, and the setter makes that hold
        /// for local inputs too.
        /// </summary>
        private DateTime? _fldAssetGeoLocationTimeUtc;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetGeoLocationTimeUtc
        {
            // Returns the UTC reading time with no conversion.
            get { return _fldAssetGeoLocationTimeUtc; }
            // Null is kept. Unspecified is assumed to be UTC, which fits a field named for UTC.
            // Local is converted by the machine's offset, so a device time sent with Local kind
            // lands correctly.
            set { _fldAssetGeoLocationTimeUtc = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    }
}
