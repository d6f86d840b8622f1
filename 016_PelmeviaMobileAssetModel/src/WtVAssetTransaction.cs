/*
 * Carries one flat row that pairs an asset transaction with columns from its asset, asset type,
 * site, location, user, employee, customer, supplier and location key; it has no references to
 * other objects and no collections. The Obsolete attribute is passed true, so any code that names
 * this type fails to compile. Every date property converts the value it is given to UTC. The two
 * non-nullable transaction dates take a shorter path with no null check. ApplicationId behaves as
 * in WtAsset: it can be set freely through the property but only once through SetApplicationId.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
   /// <summary>
   /// View for all of Asset Transactions for reporting, utilization metrics etc
   /// </summary>
    [Obsolete("Do not use this view. This is for reporting, etc, and not for data processing. Use native LINQ Inner Joins and Outer Joins instead", true)]
    public class WtVAssetTransaction : IPelmeviaEntity , IPelmeviaApplicationId
   {
      #region Storage Fields

      /// <summary>
      /// These two back non-nullable properties. Until a setter runs, they hold default(DateTime),
      /// which is DateTime.MinValue with Kind Unspecified, and reading them then returns that value
      /// untagged.
      /// </summary>
      private DateTime _fldAssetTransDate;
      private DateTime _fldAssetTransEntryDate;
      /// <summary>
      /// Each remaining date field is nullable and stays null until its property is assigned;
      /// writing a field directly skips the UTC conversion its setter applies.
      /// </summary>
      private DateTime? _fldAssetTransDateAcquired;
      private DateTime? _fldAssetCreatedDate;
      private DateTime? _fldAssetDepreciationBeginDate;
      private DateTime? _fldAssetDepreciationEndDate;
      private DateTime? _fldAssetLastDepreciationDate;
      private DateTime? _fldAssetLastUpdatedDate;
      private DateTime? _fldAssetWarrantyBeginDate;
      private DateTime? _fldAssetWarrantyEndDate;
      private DateTime? _fldAssetTypeCreatedDate;
      private DateTime? _fldAssetTypeLastUpdatedDate;
      private DateTime? _fldSiteCreatedDate;
      private DateTime? _fldSiteLastUpdateDate;
      private DateTime? _fldLocationCreatedDate;
      private DateTime? _fldLocationLastUpdatedDate;
      private DateTime? _fldUserCreatedDate;
      private DateTime? _fldUserLastLoginDate;
      private DateTime? _fldUserLastUpdatedDate;
      private DateTime? _fldEmployeeCreatedDate;
      private DateTime? _fldEmployeeLastUpdatedDate;
      private DateTime? _fldCustomerCreatedDate;
      private DateTime? _fldCustomerDateAdded;
      private DateTime? _fldCustomerLastUpdatedDate;
      private DateTime? _fldSupplierCreatedDate;
      private DateTime? _fldSupplierLastUpdatedDate;
      /// <summary>
      /// Starts at 0, the same as the field in WtAsset; GetApplicationId and SetApplicationId below
      /// both work from this one value.
      /// </summary>
      private Int16 _fldApplicationId = 0;

      #endregion


      #region Interface Based Methods

      public virtual WtApplicationId GetApplicationId()
      {
         // The cast does no range check, so a number with no WtApplicationId member is returned as
         // it is.
         return (WtApplicationId)this.ApplicationId;
      }
      public virtual void SetApplicationId(WtApplicationId newValue)
      {
         // The first value that is not None is kept. Later calls change nothing once ApplicationId
         // differs from None, and a None argument never clears it.
         if (newValue != WtApplicationId.None && ApplicationId == (Int16)WtApplicationId.None)
         {
            ApplicationId = (Int16)newValue;
         }
      }

      #endregion
      #region Model Properties

      public Int32 AssetTransactionId { get; set; }
      /// <summary>
      /// DateTime cannot be null, so this setter has only two branches. For example, 14:00 with
      /// Kind Unspecified is tagged Utc and stays 14:00. A Local 14:00 on a machine at UTC+2
      /// becomes 12:00 Utc.
      /// </summary>
      public DateTime AssetTransDate { get { return _fldAssetTransDate; } set { _fldAssetTransDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } }
      /// <summary>
      /// Same conversion as AssetTransDate, so the two transaction dates compare without offset
      /// errors. Assigning default(DateTime) stores MinValue tagged Utc, because MinValue has Kind
      /// Unspecified.
      /// </summary>
      public DateTime AssetTransEntryDate { get { return _fldAssetTransEntryDate; } set { _fldAssetTransEntryDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); } }
      /// <summary>
      /// Null is stored as null. Any other value goes through the same Kind check as the two
      /// transaction dates above.
      /// </summary>
      public DateTime? AssetTransDateAcquired { get { return _fldAssetTransDateAcquired; } set { _fldAssetTransDateAcquired = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      /// <summary>
      /// Quantity and cost are nullable decimals, so a row can lack either value; LINQ Sum over
      /// decimal? leaves nulls out of the total.
      /// </summary>
      public Decimal? AssetTransQuantity { get; set; }
      public Int64? AssetTransBatchNo { get; set; }
      public Decimal? AssetTransCost { get; set; }
      public String AssetTransReceiptNum { get; set; }
      public String AssetTransSerialNumber { get; set; }
      public String TransTypeLangLabel { get; set; }
      public Int32 TransTypeNo { get; set; }
      public String TransTypeDescription { get; set; }
      /// <summary>
      /// The asset columns from here down have the same names and types as the matching WtAsset
      /// properties, but here they are plain values in one row and not a reference to an asset
      /// object.
      /// </summary>
      public Int32 AssetId { get; set; }
      public String AssetTag { get; set; }
      public String AssetDescription { get; set; }
      public Int32? AssetCheckoutDuration { get; set; }
      public Guid? AssetCreatedBy { get; set; }
      public DateTime? AssetCreatedDate { get { return _fldAssetCreatedDate; } set { _fldAssetCreatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public Decimal? AssetCurrentDepreciation { get; set; }
      public DateTime? AssetDepreciationBeginDate { get { return _fldAssetDepreciationBeginDate; } set { _fldAssetDepreciationBeginDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public Decimal? AssetDepreciatedValue { get; set; }
      public DateTime? AssetDepreciationEndDate { get { return _fldAssetDepreciationEndDate; } set { _fldAssetDepreciationEndDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public DateTime? AssetLastDepreciationDate { get { return _fldAssetLastDepreciationDate; } set { _fldAssetLastDepreciationDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public Guid? AssetLastUpdatedBy { get; set; }
      public DateTime? AssetLastUpdatedDate { get { return _fldAssetLastUpdatedDate; } set { _fldAssetLastUpdatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public Int32? AssetLeadTime { get; set; }
      public String AssetModel { get; set; }
      public Decimal? AssetSalvageValue { get; set; }
      public String AssetSerialNumber { get; set; }
      public Boolean? AssetShouldDepreciate { get; set; }
      public Decimal? AssetTotalDepreciation { get; set; }
      public DateTime? AssetWarrantyBeginDate { get { return _fldAssetWarrantyBeginDate; } set { _fldAssetWarrantyBeginDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public DateTime? AssetWarrantyEndDate { get { return _fldAssetWarrantyEndDate; } set { _fldAssetWarrantyEndDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String AssetWarrantyProvider { get; set; }
      public String AssetTypeNumber { get; set; }
      public String AssetTypeDescription { get; set; }
      /// <summary>
      /// Plain Int32, so it cannot be null. Comparing it with
      /// (int)Common.WtAssetClassType.InventoryAsset or CapitalAsset gives the same test that
      /// WtAsset's two classification methods run through AssetType.
      /// </summary>
      public Int32 AssetClassId { get; set; }
      public Boolean? AssetTypeAutoFillData { get; set; }
      public Int32? AssetTypeCheckoutDuration { get; set; }
      public Guid? AssetTypeCreatedBy { get; set; }
      /// <summary>
      /// The asset type's audit dates are converted independently of the asset's own dates, so each
      /// pair keeps its own values.
      /// </summary>
      public DateTime? AssetTypeCreatedDate { get { return _fldAssetTypeCreatedDate; } set { _fldAssetTypeCreatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public Guid? AssetTypeLastUpdatedBy { get; set; }
      public DateTime? AssetTypeLastUpdatedDate { get { return _fldAssetTypeLastUpdatedDate; } set { _fldAssetTypeLastUpdatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public Int32? AssetTypeLeadTime { get; set; }
      public String AssetTypeModelNumber { get; set; }
      public Int32 AssetTypeId { get; set; }
      public String SiteName { get; set; }
      /// <summary>
      /// SiteId and LocationId are non-nullable, while EmployeeId, CustomerId and SupplierId
      /// further down are Int32? and can be null in a row.
      /// </summary>
      public Int32 SiteId { get; set; }
      public Guid? SiteCreatedBy { get; set; }
      public DateTime? SiteCreatedDate { get { return _fldSiteCreatedDate; } set { _fldSiteCreatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public DateTime? SiteLastUpdateDate { get { return _fldSiteLastUpdateDate; } set { _fldSiteLastUpdateDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public Guid? SiteLastUpdatedBy { get; set; }
      public String LocationCode { get; set; }
      public Int32 LocationId { get; set; }
      public Guid? LocationCreatedBy { get; set; }
      public DateTime? LocationCreatedDate { get { return _fldLocationCreatedDate; } set { _fldLocationCreatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public Guid? LocationLastUpdatedBy { get; set; }
      public DateTime? LocationLastUpdatedDate { get { return _fldLocationLastUpdatedDate; } set { _fldLocationLastUpdatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String UserFirstName { get; set; }
      public String UserLastName { get; set; }
      public Guid? UserCreatedBy { get; set; }
      public DateTime? UserCreatedDate { get { return _fldUserCreatedDate; } set { _fldUserCreatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String UserEmail { get; set; }
      /// <summary>
      /// A login time assigned with Kind Local is shifted to UTC here, just like the created and
      /// updated dates.
      /// </summary>
      public DateTime? UserLastLoginDate { get { return _fldUserLastLoginDate; } set { _fldUserLastLoginDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public Guid? UserLastUpdatedBy { get; set; }
      public DateTime? UserLastUpdatedDate { get { return _fldUserLastUpdatedDate; } set { _fldUserLastUpdatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String UserLogon { get; set; }
      /// <summary>
      /// A raw byte array; the auto-property stores the reference it is given, so changes made to
      /// that array afterwards show through this property.
      /// </summary>
      public Byte[] UserPhoto { get; set; }
      public String UserTitle { get; set; }
      public String CategoryDescription { get; set; }
      public String OtherSite { get; set; }
      public String OtherLoc { get; set; }
      public String NoteText { get; set; }
      /// <summary>
      /// One of the three nullable party ids; when it is null, the employee name, number and email
      /// columns come from the same row and carry whatever values were assigned.
      /// </summary>
      public Int32? EmployeeId { get; set; }
      public String EmployeeFirstName { get; set; }
      public String EmployeeLastName { get; set; }
      public String EmployeeNumber { get; set; }
      public Guid? EmployeeCreatedBy { get; set; }
      public DateTime? EmployeeCreatedDate { get { return _fldEmployeeCreatedDate; } set { _fldEmployeeCreatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String EmployeeEmail { get; set; }
      public Guid? EmployeeLastUpdatedBy { get; set; }
      public DateTime? EmployeeLastUpdatedDate { get { return _fldEmployeeLastUpdatedDate; } set { _fldEmployeeLastUpdatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String EmployeeTitle { get; set; }
      public Int32? CustomerId { get; set; }
      public String CustomerFirstName { get; set; }
      public String CustomerLastName { get; set; }
      public String CustomerNumber { get; set; }
      public String CustomerCompanyName { get; set; }
      public String CustomerContactEmail { get; set; }
      public String CustomerContactLastName { get; set; }
      public String CustomerContactFirstName { get; set; }
      public Guid? CustomerCreatedBy { get; set; }
      public DateTime? CustomerCreatedDate { get { return _fldCustomerCreatedDate; } set { _fldCustomerCreatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      /// <summary>
      /// CustomerDateAdded is a separate column from CustomerCreatedDate; both go through the same
      /// UTC conversion.
      /// </summary>
      public DateTime? CustomerDateAdded { get { return _fldCustomerDateAdded; } set { _fldCustomerDateAdded = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String CustomerDepartment { get; set; }
      public String CustomerEmail { get; set; }
      public Guid? CustomerLastUpdatedBy { get; set; }
      public DateTime? CustomerLastUpdatedDate { get { return _fldCustomerLastUpdatedDate; } set { _fldCustomerLastUpdatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String CustomerWebsite { get; set; }
      /// <summary>
      /// Supplier columns close the party section; SupplierId is nullable like EmployeeId and
      /// CustomerId.
      /// </summary>
      public Int32? SupplierId { get; set; }
      public String SupplierName { get; set; }
      public String SupplierNumber { get; set; }
      public String SupplierContactEmail { get; set; }
      public String SupplierContactName { get; set; }
      public Guid? SupplierCreatedBy { get; set; }
      public DateTime? SupplierCreatedDate { get { return _fldSupplierCreatedDate; } set { _fldSupplierCreatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String SupplierEmail { get; set; }
      public Guid? SupplierLastUpdatedBy { get; set; }
      public DateTime? SupplierLastUpdatedDate { get { return _fldSupplierLastUpdatedDate; } set { _fldSupplierLastUpdatedDate = (value == null) ? value : (((DateTime)value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc) : ((DateTime)value).ToUniversalTime(); } }
      public String SupplierWebsite { get; set; }
      /// <summary>
      /// Int64, unlike the Int32 ids in the rest of the row, so values above Int32.MaxValue fit.
      /// </summary>
      public Int64 VCheckOutTransactionRowNumber { get; set; }
      /// <summary>
      /// Same backing-field pattern as in WtAsset; this is the value the interface methods above
      /// read and guard.
      /// </summary>
      public Int16 ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
      public Int32 AssetTransactionLocationKeyId { get; set; }
      
      /// <summary>
      /// AtlkContainerId cannot be null while AtlkContainerLocationId below can, so a row may carry
      /// a container id with no container location id.
      /// </summary>
      public Int32 AtlkContainerId { get; set; }
      
      public Int32? AtlkContainerLocationId { get; set; }
      #endregion
   }
}
