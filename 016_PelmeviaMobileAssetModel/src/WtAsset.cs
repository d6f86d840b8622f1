/*
 * Holds one asset record: scalar columns, references to related records and child collections,
 * plus two checks that classify the asset by its type's class id. Every date property converts the
 * value it is given to UTC, so a stored date is either null or has Kind Utc. The application id
 * can be written freely through its property, but SetApplicationId fills it only while it still
 * equals None. The constructor gives each child collection an empty set, so callers can add to it
 * without a null check.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
   public class WtAsset : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
   {

      #region Storage Fields
      
      /// <summary>
      /// Backing fields for the date properties below; writing them directly skips the UTC
      /// conversion in the setters.
      /// </summary>
      private DateTime? _fldAssetDepreciationBeginDate;
      private DateTime? _fldAssetDepreciationEndDate;
      private DateTime? _fldAssetLastDepreciationDate;
      private DateTime? _fldAssetWarrantyBeginDate;
      private DateTime? _fldAssetWarrantyEndDate;
      private DateTime? _fldAssetCreatedDate;
      private DateTime? _fldAssetLastUpdatedDate;
      /// <summary>
      /// Starts at 0; GetApplicationId casts this number to WtApplicationId and SetApplicationId
      /// compares it against None.
      /// </summary>
      private Int16 _fldApplicationId = 0;

      #endregion


      #region Iwasp Methods

      public bool? IsInventoryAsset()
      {
         // When AssetType is null, the null-conditional access gives null and the lifted == yields
         // false instead of throwing, so an asset with no type loaded counts as not inventory.
         return AssetType?.AssetClassId == (int)Common.WtAssetClassType.InventoryAsset;
      }

      public bool? IsFixedCapitalAsset()
      {
         // Same null handling as IsInventoryAsset; the two checks compare against different
         // WtAssetClassType members, so for a given class id at most one of them is true.
         return AssetType?.AssetClassId == (int)Common.WtAssetClassType.CapitalAsset;
      }

      #endregion
      public virtual WtApplicationId GetApplicationId()
      {
         // A plain enum cast: a stored number with no matching WtApplicationId member comes back
         // as that number and is not rejected.
         return (WtApplicationId)this.ApplicationId;
      }
      public virtual void SetApplicationId(WtApplicationId newValue)
      {
         // Write-once guard. If ApplicationId equals None, SetApplicationId(A) stores A; a later
         // SetApplicationId(B) leaves A in place, and passing None never clears it. Assigning the
         // ApplicationId property directly bypasses this guard.
         if (newValue != WtApplicationId.None && ApplicationId == (Int16)WtApplicationId.None)
         {
            ApplicationId = (Int16)newValue;
         }
      }

      #region Model Properties
      /// <summary>
      /// Alias for AssetId, so both names read and write the same value; XmlIgnore stops
      /// XmlSerializer from writing the id twice.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore] public virtual Int32 Id { get { return this.AssetId; } set { this.AssetId = value; } }
      
      public Int32 AssetId { get; set; }
      
      public Int16 ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
      
      public String AssetTag { get; set; }
      
      public String AssetSerialNumber { get; set; }
      
      public Int32 AssetTypeId { get; set; }
      
      public Int32 ConditionId { get; set; }
      
      public Boolean? AssetShouldDepreciate { get; set; }
      
      /// <summary>
      /// Three cases. Null stays null. 09:00 with Kind Unspecified is kept as 09:00 and tagged Utc,
      /// with no shift. 09:00 Local on a machine at UTC+2 becomes 07:00 Utc. A value already in Utc
      /// passes through ToUniversalTime unchanged.
      /// </summary>
      public DateTime? AssetDepreciationBeginDate { get { return _fldAssetDepreciationBeginDate; } set { _fldAssetDepreciationBeginDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      
      public DateTime? AssetDepreciationEndDate { get { return _fldAssetDepreciationEndDate; } set { _fldAssetDepreciationEndDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }

      public DateTime? AssetLastDepreciationDate { get { return _fldAssetLastDepreciationDate; } set { _fldAssetLastDepreciationDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      
      public Decimal? AssetTotalDepreciation { get; set; }
      
      public Decimal? AssetCurrentDepreciation { get; set; }
      
      public Decimal? AssetDepreciatedValue { get; set; }
      
      public Decimal? AssetSalvageValue { get; set; }
      
      public DateTime? AssetWarrantyBeginDate { get { return _fldAssetWarrantyBeginDate; } set { _fldAssetWarrantyBeginDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      
      public DateTime? AssetWarrantyEndDate { get { return _fldAssetWarrantyEndDate; } set { _fldAssetWarrantyEndDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      
      public String AssetWarrantyProvider { get; set; }
      
      public String AssetDescription { get; set; }
      
      public Int32 ManufacturerId { get; set; }
      
      public String AssetModel { get; set; }
      
      public Int32? AssetCheckoutDuration { get; set; }
      
      public Int32? AssetLeadTime { get; set; }
      
      public Guid? AssetCreatedBy { get; set; }

      /// <summary>
      /// The audit timestamps follow the same conversion as the depreciation and warranty dates, so
      /// all seven date properties can be compared with each other directly.
      /// </summary>
      public DateTime? AssetCreatedDate { get { return _fldAssetCreatedDate; } set { _fldAssetCreatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      
      public Guid? AssetLastUpdatedBy { get; set; }
      public DateTime? AssetLastUpdatedDate { get { return _fldAssetLastUpdatedDate; } set { _fldAssetLastUpdatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      
      public Int16 AssetRecordStatus { get; set; }
      
      public Byte[] AssetRowVersion { get; set; }
      
      public Int32? AssetBelongsToDeptId { get; set; }
      
      public Decimal? AssetDefaultCost { get; set; }
      
      public Int32 AssetOwnerEmployeeId { get; set; }

      public Boolean IsGroup { get; set; }
      
      public Boolean IsParent { get; set; }
      
      public Boolean IsSealed { get; set; }

      public Boolean TransactAsWhole { get; set; }

      public Boolean AuditAsWhole { get; set; }

      /// <summary>
      /// IsInventoryAsset and IsFixedCapitalAsset read AssetClassId through this reference, so
      /// their answer depends on it being set.
      /// </summary>
      public virtual WtAssetType AssetType { get; set; }

      public virtual WtCondition Condition { get; set; }

      public virtual ICollection<WtAssetContract> AssetContract { get; set; }

      public virtual WtEmployee Employee { get; set; }

      public virtual WtManufacturer Manufacturer { get; set; }

      public virtual ICollection<WtAssetPurchaseDetail> AssetPurchaseDetail { get; set; }

      public virtual ICollection<WtAssetTransaction> AssetTransaction { get; set; }

      public virtual ICollection<WtAssetTransactionCostKey> AssetTransactionCostKey { get; set; }

      public virtual ICollection<WtAssetTransactionLocationKey> AssetTransactionLocationKey { get; set; }

      public virtual ICollection<WtFundingAsset> FundingAsset { get; set; }

      public virtual WtItem Item { get; set; }

      public virtual ICollection<WtItemLocation> ItemLocation { get; set; }

      public virtual ICollection<WtOrderLine> OrderLine { get; set; }

      public virtual ICollection<WtTrackbyQuantityValue> TrackbyQuantityValue { get; set; }

      #endregion

      /// <summary>
      /// Every collection starts as an empty HashSet rather than null. Adding an element that the
      /// element type's equality treats as already present leaves the set unchanged.
      /// </summary>
      public WtAsset()
      {
         AssetContract = new HashSet<WtAssetContract>();
         AssetPurchaseDetail = new HashSet<WtAssetPurchaseDetail>();
         AssetTransaction = new HashSet<WtAssetTransaction>();
         AssetTransactionCostKey = new HashSet<WtAssetTransactionCostKey>();
         AssetTransactionLocationKey = new HashSet<WtAssetTransactionLocationKey>();
         FundingAsset = new HashSet<WtFundingAsset>();
         ItemLocation = new HashSet<WtItemLocation>();
         OrderLine = new HashSet<WtOrderLine>();
         TrackbyQuantityValue = new HashSet<WtTrackbyQuantityValue>();

      }
   }
}
