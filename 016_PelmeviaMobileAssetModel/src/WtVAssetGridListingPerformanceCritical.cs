/*
 * Holds one wide flat row for an asset listing. It covers identity, type, location, container,
 * assignee and owner values, along with depreciation, warranty, purchase, checkout and audit
 * figures, manufacturer and supplier details, grouping flags, attachment bytes and a row-version
 * byte array. Eleven date properties go through private backing fields whose setters convert every
 * non-null value to UTC. An application identifier is kept in a short field, reached directly and
 * through a WtApplicationId getter and a write-once setter. All remaining members are
 * auto-properties, so there is no shared state beyond those fields and no required call order.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVAssetGridListingPerformanceCritical : IPelmeviaEntity, IPelmeviaApplicationId
    {
		/// <summary>
		/// Zero is the unset state that SetApplicationId tests. This field is separate from
		/// AssetInventoryApplicationId, which neither method touches.
		/// </summary>
		private short _fldApplicationId = 0;

		/// <summary>
		/// Backing fields for the eleven date properties. Each is written only by its own setter,
		/// so it holds either null or a Utc-kind value.
		/// </summary>
		private DateTime? _fldAssetLastDepreciationDate;
		private DateTime? _fldAssetDepreciationBeginDate;
		private DateTime? _fldAssetWarrantyBeginDate;
		private DateTime? _fldAssetWarrantyEndDate;
		private DateTime? _fldAssetCreatedDate;
		private DateTime? _fldAssetLastUpdatedDate;
		private DateTime? _fldAssetDueDate;
		private DateTime? _fldAssetLatestDueDate;
		private DateTime? _fldCheckoutDate;
		private DateTime? _fldAssetPdPurchaseDate;
		private DateTime? _fldAssetLastAuditDate;
        
		/// <summary>
		/// The cast does no range check, so a stored short that matches no defined WtApplicationId
		/// member still comes back as that number.
		/// </summary>
		public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
		{
			return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
		}
		/// <summary>
		/// Writes only when the new value is non-zero and the field is still 0. Starting from 0,
		/// SetApplicationId((WtApplicationId)3) stores 3, and a later call with 5 is ignored.
		/// Assigning ApplicationId directly bypasses this check.
		/// </summary>
		public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
		{
			if(newValue != (Pelmevia.Common.Interface.WtApplicationId)0 && ApplicationId == 0)
				ApplicationId = (short)newValue;
		}

        /// <summary>
        /// RowNumber and AssetIdRanking are longs that the class never computes; both hold whatever
        /// value is assigned.
        /// </summary>
        public long RowNumber { get; set; }

        public long? AssetIdRanking { get; set; }

        /// <summary>
        /// The flags in this block are nullable, so each has three states: true, false or null.
        /// </summary>
        public bool? HasAttachment { get; set; }

        public bool? IsFixedAsset { get; set; }

        public bool? AssetIsDisposed { get; set; }

        public string AssetAssignee { get; set; }

        public string AssetAssigneeNumber { get; set; }

        public string AssigneeType { get; set; }

        public string ResponsiblePartyName { get; set; }

        public string ResponsiblePartyNumber { get; set; }

        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public int AssetClassId { get; set; }

        public string LocationPrefix { get; set; }

        public string LocationFullPath { get; set; }

        public string LocationCode { get; set; }

        public string LocationDescription { get; set; }

        public int LocationId { get; set; }

        public int? AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        /// <summary>
        /// A nullable quantity, so null and 0 stay distinct.
        /// </summary>
        public decimal? AssetInvQuantity { get; set; }

        public string ContainerTag { get; set; }

        public string ContainerSerialNumber { get; set; }

        public string AssetSerialNumber { get; set; }

        public string ConditionDescription { get; set; }

        public string AssetModel { get; set; }

        public int? AssetCheckoutDuration { get; set; }

        public int? AssetLeadTime { get; set; }

        /// <summary>
        /// Null stays null, and an Unspecified value is relabelled as UTC without shifting the
        /// clock, so 14:30 stays 14:30. A Local value is converted using the machine's zone, so
        /// 14:30 Local at UTC-5 becomes 19:30 UTC. A UTC value passes through unchanged.
        /// </summary>
        public DateTime? AssetLastDepreciationDate
        {
			get { return _fldAssetLastDepreciationDate; }
			set { _fldAssetLastDepreciationDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public string DepreciationClassName { get; set; }

        /// <summary>
        /// Same UTC conversion; nothing here checks that this begin date precedes
        /// AssetLastDepreciationDate.
        /// </summary>
        public DateTime? AssetDepreciationBeginDate
        {
			get { return _fldAssetDepreciationBeginDate; }
			set { _fldAssetDepreciationBeginDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        /// <summary>
        /// The salvage, total, current and depreciated values are independent nullable decimals; no
        /// member derives one from another.
        /// </summary>
        public decimal? AssetSalvageValue { get; set; }

        public decimal? AssetTotalDepreciation { get; set; }

        public decimal? AssetCurrentDepreciation { get; set; }

        public decimal? AssetDepreciatedValue { get; set; }

        public bool? AssetShouldDepreciate { get; set; }

        /// <summary>
        /// Warranty begin and end dates are converted separately, and no check keeps the begin date
        /// before the end date.
        /// </summary>
        public DateTime? AssetWarrantyBeginDate
        {
			get { return _fldAssetWarrantyBeginDate; }
			set { _fldAssetWarrantyBeginDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public DateTime? AssetWarrantyEndDate
        {
			get { return _fldAssetWarrantyEndDate; }
			set { _fldAssetWarrantyEndDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public string AssetWarrantyProvider { get; set; }

        /// <summary>
        /// Same UTC rule as the other dates, so every stored date in this class is either null or
        /// has Kind Utc.
        /// </summary>
        public DateTime? AssetCreatedDate
        {
			get { return _fldAssetCreatedDate; }
			set { _fldAssetCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public DateTime? AssetLastUpdatedDate
        {
			get { return _fldAssetLastUpdatedDate; }
			set { _fldAssetLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        /// <summary>
        /// Non-nullable IDs such as this one and AssetOwnerEmployeeId read 0 when unset. Lookups
        /// further down, such as CategoryId and ManufacturerId, are nullable.
        /// </summary>
        public int AssetTypeId { get; set; }

        public int AssetOwnerEmployeeId { get; set; }

        public string OwnerFirstName { get; set; }

        public string OwnerLastName { get; set; }

        public string OwnerNumber { get; set; }

        public int SiteId { get; set; }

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

        /// <summary>
        /// The due, latest-due and checkout dates share the UTC rule; the class does not derive
        /// AssetLatestDueDate from AssetDueDate.
        /// </summary>
        public DateTime? AssetDueDate
        {
			get { return _fldAssetDueDate; }
			set { _fldAssetDueDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public DateTime? AssetLatestDueDate
        {
			get { return _fldAssetLatestDueDate; }
			set { _fldAssetLatestDueDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        /// <summary>
        /// Nullable and independent of AssetIsCheckedOut; no member keeps the two consistent.
        /// </summary>
        public decimal? OutstandingCheckoutQuantity { get; set; }

        public DateTime? CheckoutDate
        {
			get { return _fldCheckoutDate; }
			set { _fldCheckoutDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public bool? AssetIsCheckedOut { get; set; }

        public decimal? AssetPdOrderQty { get; set; }

        public decimal? AssetPdCost { get; set; }

        public string AssetPdPoNumber { get; set; }

        public DateTime? AssetPdPurchaseDate
        {
			get { return _fldAssetPdPurchaseDate; }
			set { _fldAssetPdPurchaseDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public int? SupplierId { get; set; }

        public string SupplierContactEmail { get; set; }

        public string SupplierContactName { get; set; }

        public string SupplierEmail { get; set; }

        public string SupplierName { get; set; }

        public string SupplierWebsite { get; set; }

        public string SupplierNumber { get; set; }

        /// <summary>
        /// Separate from ApplicationId below; GetApplicationId and SetApplicationId neither read
        /// nor write it.
        /// </summary>
        public short? AssetInventoryApplicationId { get; set; }

        /// <summary>
        /// Plain read and write over the backing field. The write-once guard applies only when
        /// going through SetApplicationId.
        /// </summary>
        public short ApplicationId
        {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
        }

        /// <summary>
        /// The grouping flags are non-nullable, so each defaults to false. The class enforces no
        /// combination among IsGroup, IsParent, IsSealed, TransactAsWhole and AuditAsWhole.
        /// </summary>
        public bool IsGroup { get; set; }

        public bool IsParent { get; set; }

        public bool IsSealed { get; set; }

        public bool TransactAsWhole { get; set; }

        public bool AuditAsWhole { get; set; }

        /// <summary>
        /// The last audit date follows the same UTC rule; the audit and reconcile transaction IDs
        /// beside it are nullable.
        /// </summary>
        public DateTime? AssetLastAuditDate
        {
			get { return _fldAssetLastAuditDate; }
			set { _fldAssetLastAuditDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
        }

        public int? LatestAuditTransId { get; set; }

        public int? LatestReconcileTransId { get; set; }

        public decimal? AssetDefaultCost { get; set; }

        public int? AssetBelongsToDeptId { get; set; }

        public Guid? AssetLastUpdatedBy { get; set; }

        /// <summary>
        /// Both byte arrays hold whatever reference is assigned, so later changes to that array
        /// show through the property, and null is allowed.
        /// </summary>
        public byte[] AttachmentData { get; set; }

        public byte[] AssetRowVersion { get; set; }
    }

}
