using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    
    ///<summary>
    /// There are no comments for Pelmevia.MobileAsset.Model.WtVAssetListWithPdCost in the schema.
    ///</summary>
    public class WtVAssetListWithPdCost : IPelmeviaEntity, IPelmeviaApplicationId
    {
    	#region Start PelmeviaProperty RowNumber
        
        ///<summary>
        /// There are no comments for RowNumber in the schema.
        ///</summary>
        public long RowNumber { get; set; }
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
        public Nullable<Int32> AssetClassId { get; set; }
        #endregion
    	#region Start PelmeviaProperty SiteName
        
        ///<summary>
        /// There are no comments for SiteName in the schema.
        ///</summary>
        public String SiteName { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationCode
        
        ///<summary>
        /// There are no comments for LocationCode in the schema.
        ///</summary>
        public String LocationCode { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetInvQuantity
        
        ///<summary>
        /// There are no comments for AssetInvQuantity in the schema.
        ///</summary>
        public Nullable<Decimal> AssetInvQuantity { get; set; }
        #endregion
    	#region Start PelmeviaProperty DepartmentCode
        
        ///<summary>
        /// There are no comments for DepartmentCode in the schema.
        ///</summary>
        public String DepartmentCode { get; set; }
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
    	#region Start PelmeviaProperty ManufacturerName
        
        ///<summary>
        /// There are no comments for ManufacturerName in the schema.
        ///</summary>
        public String ManufacturerName { get; set; }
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
    	#region Start PelmeviaProperty CategoryDescription
        
        ///<summary>
        /// There are no comments for CategoryDescription in the schema.
        ///</summary>
        public String CategoryDescription { get; set; }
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
        public Nullable<Int32> AssetTypeId { get; set; }
        #endregion
    	#region Start PelmeviaProperty LocationId
        
        ///<summary>
        /// There are no comments for LocationId in the schema.
        ///</summary>
        public Nullable<Int32> LocationId { get; set; }
        #endregion
    	#region Start PelmeviaProperty SiteId
        
        ///<summary>
        /// There are no comments for SiteId in the schema.
        ///</summary>
        public Nullable<Int32> SiteId { get; set; }
        #endregion
    	#region Start PelmeviaProperty DepartmentId
        
        ///<summary>
        /// There are no comments for DepartmentId in the schema.
        ///</summary>
        public Nullable<Int32> DepartmentId { get; set; }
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
    	#region Start PelmeviaProperty ManufacturerId
        
        ///<summary>
        /// There are no comments for ManufacturerId in the schema.
        ///</summary>
        public Nullable<Int32> ManufacturerId { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetRecordStatus
        
        ///<summary>
        /// There are no comments for AssetRecordStatus in the schema.
        ///</summary>
        public Int16 AssetRecordStatus { get; set; }
        #endregion
    	#region Start PelmeviaProperty AssetPdCost
        
        ///<summary>
        /// There are no comments for AssetPdCost in the schema.
        ///</summary>
        public Nullable<Decimal> AssetPdCost { get; set; }
        #endregion
    	#region Start PelmeviaApplicationIdProperties
    	/// <summary>
    	/// Unlike the other records, the backing field is nullable but starts at 0, not null. That
    	/// starting value is what lets the first SetApplicationId call succeed on a new instance.
    	/// </summary>
    	private Nullable<Int16> _fldApplicationId = 0;
    	/// <summary>
    	/// Maps the nullable value onto WtApplicationId. Null and 0 both come out as the 0
    	/// enumeration value.
    	/// </summary>
    	public virtual WtApplicationId GetApplicationId()
        {
            // GetValueOrDefault turns a null ApplicationId into 0 before the cast, so this method
            // never throws on a missing value.
            return (WtApplicationId)ApplicationId.GetValueOrDefault((Int16)0);
        }
    	/// <summary>
    	/// Write-once assignment, as in the other records. Here the first assignment only happens
    	/// while the stored value is exactly 0.
    	/// </summary>
    	public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // With a nullable ApplicationId, "ApplicationId == 0" is false when the value is null.
            // A record whose ApplicationId was loaded or set as null therefore keeps null after
            // this call, even though GetApplicationId reports it as 0. Passing 0 is always
            // ignored.
            if (newValue != 0 && ApplicationId == 0) ApplicationId = (Int16)newValue;
        }
    	#region Start PelmeviaProperty ApplicationId
        
        ///<summary>
        /// This is an enumeration value indicating the application.
        ///</summary>
        public Nullable<Int16> ApplicationId
        {
            // Returns the raw nullable value. Callers that need a non-null value should use
            // GetApplicationId, which substitutes 0.
            get { return _fldApplicationId; }
            // Unguarded write that accepts null and any Int16, bypassing the write-once rule in
            // SetApplicationId.
            set { _fldApplicationId = value; }
        }
        #endregion
    	#endregion
    	#region Start PelmeviaProperty AssetDepreciationBeginDate
        /// <summary>
        /// Null or Utc only; written through the normalizing setter below.
        /// </summary>
        private DateTime? _fldAssetDepreciationBeginDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetDepreciationBeginDate
        {
            // Plain read of the stored UTC value.
            get { return _fldAssetDepreciationBeginDate; }
            // Null stays null. Unspecified is relabelled Utc with the same clock reading: 09:30
            // stays 09:30 UTC. Local is shifted: 09:30 at UTC−5 becomes 14:30 UTC.
            set { _fldAssetDepreciationBeginDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty AssetLastDepreciationDate
        /// <summary>
        /// Null or Utc only, as with every timestamp in this record.
        /// </summary>
        private DateTime? _fldAssetLastDepreciationDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetLastDepreciationDate
        {
            // Returns the value without conversion.
            get { return _fldAssetLastDepreciationDate; }
            // Same normalization as AssetDepreciationBeginDate, so the two can be subtracted to
            // get an elapsed span without zone errors.
            set { _fldAssetLastDepreciationDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty AssetWarrantyBeginDate
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldAssetWarrantyBeginDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetWarrantyBeginDate
        {
            // Returns the stored UTC value.
            get { return _fldAssetWarrantyBeginDate; }
            // Null is preserved, Unspecified is marked Utc without shifting, and Local is
            // converted with the host's offset.
            set { _fldAssetWarrantyBeginDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    	#region Start PelmeviaProperty AssetWarrantyEndDate
        /// <summary>
        /// Null or Utc only.
        /// </summary>
        private DateTime? _fldAssetWarrantyEndDate;
        
        ///<summary>
        /// Normalizes timestamp to Utc.
        ///</summary>
        public DateTime? AssetWarrantyEndDate
        {
            // Plain read. No check against AssetWarrantyBeginDate is made.
            get { return _fldAssetWarrantyEndDate; }
            // Normalized like the begin date, so comparing the two warranty bounds needs no
            // further zone handling.
            set { _fldAssetWarrantyEndDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
        #endregion
    }
}
