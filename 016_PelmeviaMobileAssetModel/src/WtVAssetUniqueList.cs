/*
 * Holds one row of an asset listing as a flat data carrier. It covers identity and tag, assignee
 * and responsible party, location, site and department, depreciation, warranty, purchase,
 * supplier, manufacturer, checkout and container values. Most members are plain properties. Each
 * date property turns its value into UTC in its setter, so what callers read back is UTC-kinded.
 * The application id is stored as a short and exposed as WtApplicationId through GetApplicationId
 * and SetApplicationId, and SetApplicationId fills it only once.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// The IPelmeviaApplicationId side is met by GetApplicationId and SetApplicationId, which read
	/// and write the ApplicationId short declared further down.
	/// </summary>
	public class WtVAssetUniqueList : IPelmeviaEntity, IPelmeviaApplicationId
	{
		/// <summary>
		/// Casts the stored short straight to WtApplicationId. A C# enum cast does not validate, so
		/// a stored number with no matching member comes back as an unnamed enum value rather than
		/// failing.
		/// </summary>
		public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
		/// <summary>
		/// Writes only when the new value is non-zero and the id is still 0, so the first non-zero
		/// id wins. Starting from 0, SetApplicationId(3) stores 3, a later SetApplicationId(5)
		/// leaves 3, and SetApplicationId(0) is ignored at any time.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue) { if ((newValue != (WtApplicationId)0) && (ApplicationId == (short)0)) ApplicationId = (short)newValue; }
		public long RowNumber { get; set; }
		public long? AssetIdRanking { get; set; }
		public bool? HasAttachment { get; set; }
		public bool? IsFixedAsset { get; set; }
		public bool? AssetIsDisposed { get; set; }
		public string AssetAssignee { get; set; }
		public string AssetAssigneeNumber { get; set; }
		public string AssigneeType { get; set; }
		public string ResponsiblePartyName { get; set; }
		public string ResponsiblePartyNumber { get; set; }
		public bool IsGroup { get; set; }
		public bool IsParent { get; set; }
		public int AssetId { get; set; }
		public string AssetTag { get; set; }
		public string AssetDescription { get; set; }
		public string AssetTypeNumber { get; set; }
		public string AssetTypeDescription { get; set; }
		public int AssetClassId { get; set; }
		public string LocationCode { get; set; }
		public string LocationPrefix { get; set; }
		public string LocationFullPath { get; set; }
		public string LocationDescription { get; set; }
		public int? LocationId { get; set; }
		public decimal? AssetInvQuantity { get; set; }
		public string AssetSerialNumber { get; set; }
		public string ConditionDescription { get; set; }
		public string AssetModel { get; set; }
		public int? AssetCheckoutDuration { get; set; }
		public int? AssetLeadTime { get; set; }
		DateTime? _fldAssetLastDepreciationDate=null;
		public DateTime? AssetLastDepreciationDate { get { return _fldAssetLastDepreciationDate; }
		// Null stays null, an Unspecified value keeps its clock time and is only tagged Utc, a
		// Local value is shifted by ToUniversalTime, and a Utc value is kept. For example, 10:00
		// Unspecified is stored as 10:00 Utc, while 10:00 Local on a UTC+2 machine is stored as
		// 08:00 Utc. The same rule is repeated in every date setter of this class.
		set { _fldAssetLastDepreciationDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public string DepreciationClassName { get; set; }
		DateTime? _fldAssetDepreciationBeginDate=null;
		public DateTime? AssetDepreciationBeginDate { get { return _fldAssetDepreciationBeginDate; }
		set { _fldAssetDepreciationBeginDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public decimal? AssetSalvageValue { get; set; }
		public decimal? AssetTotalDepreciation { get; set; }
		public decimal? AssetCurrentDepreciation { get; set; }
		public decimal? AssetDepreciatedValue { get; set; }
		public bool? AssetShouldDepreciate { get; set; }
		DateTime? _fldAssetWarrantyBeginDate=null;
		public DateTime? AssetWarrantyBeginDate { get { return _fldAssetWarrantyBeginDate; }
		set { _fldAssetWarrantyBeginDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		DateTime? _fldAssetWarrantyEndDate=null;
		public DateTime? AssetWarrantyEndDate { get { return _fldAssetWarrantyEndDate; }
		set { _fldAssetWarrantyEndDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public string AssetWarrantyProvider { get; set; }
		DateTime? _fldAssetCreatedDate=null;
		public DateTime? AssetCreatedDate { get { return _fldAssetCreatedDate; }
		set { _fldAssetCreatedDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		DateTime? _fldAssetLastUpdatedDate=null;
		public DateTime? AssetLastUpdatedDate { get { return _fldAssetLastUpdatedDate; }
		set { _fldAssetLastUpdatedDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public int AssetTypeId { get; set; }
		public int AssetOwnerEmployeeId { get; set; }
		public string OwnerFirstName { get; set; }
		public string OwnerLastName { get; set; }
		public string OwnerNumber { get; set; }
		public int? SiteId { get; set; }
		public string SiteName { get; set; }
		public string SiteDescription { get; set; }
		public int? DepartmentId { get; set; }
		public string DepartmentCode { get; set; }
		public string DepartmentName { get; set; }
		public int? ConditionId { get; set; }
		public int? DepreciationClassId { get; set; }
		public int? CategoryId { get; set; }
		public string CategoryDescription { get; set; }
		public int? ManufacturerId { get; set; }
		public string ManufacturerContactEmail { get; set; }
		public string ManufacturerContactName { get; set; }
		public string ManufacturerName { get; set; }
		public string ManufacturerWebsite { get; set; }
		public bool? AssetInContract { get; set; }
		public bool? AssetInFunded { get; set; }
		public short AssetRecordStatus { get; set; }
		DateTime? _fldAssetDueDate=null;
		public DateTime? AssetDueDate { get { return _fldAssetDueDate; }
		set { _fldAssetDueDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		DateTime? _fldAssetLatestDueDate=null;
		public DateTime? AssetLatestDueDate { get { return _fldAssetLatestDueDate; }
		set { _fldAssetLatestDueDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public decimal? OutstandingCheckoutQuantity { get; set; }
		public bool? AssetIsCheckedOut { get; set; }
		public decimal? AssetPdOrderQty { get; set; }
		public decimal? AssetPdCost { get; set; }
		public string AssetPdPoNumber { get; set; }
		DateTime? _fldAssetPdPurchaseDate=null;
		public DateTime? AssetPdPurchaseDate { get { return _fldAssetPdPurchaseDate; }
		set { _fldAssetPdPurchaseDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public int? SupplierId { get; set; }
		public string SupplierContactEmail { get; set; }
		public string SupplierContactName { get; set; }
		public string SupplierEmail { get; set; }
		public string SupplierName { get; set; }
		public string SupplierWebsite { get; set; }
		public string SupplierNumber { get; set; }
		/// <summary>
		/// Separate from ApplicationId and not read or written by GetApplicationId or
		/// SetApplicationId.
		/// </summary>
		public short AssetInventoryApplicationId { get; set; }
		/// <summary>
		/// Starts at 0, the value SetApplicationId treats as unset; only while it holds 0 can
		/// SetApplicationId change it.
		/// </summary>
		private short _fldApplicationId = (short)0;
		/// <summary>
		/// Plain read and write with no guard, unlike SetApplicationId. A direct assignment can
		/// overwrite an id already set, or put it back to 0, after which SetApplicationId may fill
		/// it again.
		/// </summary>
		public short ApplicationId { get { return _fldApplicationId; }
		set { _fldApplicationId  = value; } }
		/// <summary>
		/// Stores the reference to the assigned array without copying, so later changes to that
		/// array show through this property; the same holds for AttachmentData.
		/// </summary>
		public byte[] AssetRowVersion { get; set; }
		public int? NumberOfLocationIdInstances { get; set; }
		public byte[] AttachmentData { get; set; }
		public int? ContainerId { get; set; }
		public int? AtlkContainerId { get; set; }
		public int? AtlkContainerLocationId { get; set; }
		public string ContainerTag { get; set; }
		public string ContainerSerialNumber { get; set; }
		DateTime? _fldAssetLastAuditDate=null;
		public DateTime? AssetLastAuditDate { get { return _fldAssetLastAuditDate; }
		set { _fldAssetLastAuditDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
	}
}
