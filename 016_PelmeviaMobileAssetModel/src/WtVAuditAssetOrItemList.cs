/*
 * Carries one row of an asset or item list used in auditing. It holds asset identity, item size
 * and price values, zone, funding, site, location, manufacturer, category, checkout and purchase
 * data, plus the latest audit reconcile and count results and an expected quantity. Apart from the
 * application-id pair and the three date properties, the members are plain properties. Date
 * setters turn values into UTC. GetApplicationId and SetApplicationId map WtApplicationId onto the
 * ApplicationId short with a set-once rule.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	// Returned by Asset/CountAssetOrItemList
	public class WtVAuditAssetOrItemList : IPelmeviaEntity, IPelmeviaApplicationId
	{
		/// <summary>
		/// The cast does not check the short against the enum's members, so any stored number is
		/// returned as is; a fresh instance returns the zero value.
		/// </summary>
		public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
		/// <summary>
		/// Only a non-zero value is stored, and only while ApplicationId is 0. After
		/// SetApplicationId(2), a call with 4 leaves 2 in place.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue) { if ((newValue != (WtApplicationId)0) && (ApplicationId == (short)0)) ApplicationId = (short)newValue; }
		public long RowNumber { get; set; }
		public int AssetId { get; set; }
		/// <summary>
		/// The PrimaryKeyLocationKeyId is defined for non-fixed assets, making
		/// it a unique multi-dimensional asset_id, location_id, ztab, atlk_container_id, atlk_container_location id. It
		/// can be used for matching currently 'located' non-fixed assets. It is used
		/// to normalize display for non-located or outstanding checkout
		/// quantities, finds for non-fixed assets
		/// </summary>
		public int? PrimaryKeyLocationKeyId { get; set; }
		public string ItemAlterNumber { get; set; }
		public decimal? ItemHeight { get; set; }
		public decimal? ItemLength { get; set; }
		public decimal? ItemWeight { get; set; }
		public decimal? ItemWidth { get; set; }
		public decimal? ItemMaxVolume { get; set; }
		public decimal? ItemSalesPrice { get; set; }
		public int? ItemContainerType { get; set; }
		public decimal? ItemListPrice { get; set; }
		public decimal? ItemCost { get; set; }
		public int? ZoneId { get; set; }
		public string ZoneName { get; set; }
		public int? FundingId { get; set; }
		public string FundingName { get; set; }
		public string AssetTag { get; set; }
		public string AssetDescription { get; set; }
		public int? AssetTypeId { get; set; }
		public string AssetTypeModelNumber { get; set; }
		/// <summary>
		/// AssetTypeNumber is Model number
		/// </summary>
		public string AssetTypeNumber { get; set; }
		public string AssetTypeDescription { get; set; }
		public int? AssetClassId { get; set; }
		public int? SiteId { get; set; }
		public string SiteName { get; set; }
		public int? LocationId { get; set; }
		public string LocationCode { get; set; }
		public decimal? AssetInvQuantity { get; set; }
		public string AssetSerialNumber { get; set; }
		public int? ManufacturerId { get; set; }
		public string ManufacturerName { get; set; }
		public string AssetModel { get; set; }
		public int? AssetCheckoutDuration { get; set; }
		public int? AssetLeadTime { get; set; }
		public string CategoryDescription { get; set; }
		public int? CategoryId { get; set; }
		public short AssetRecordStatus { get; set; }
		public decimal? OutstandingCheckoutQuantity { get; set; }
		public int? AssetTransTrackbyId { get; set; }
		public int? AtlkContainerId { get; set; }
		public int? AtlkContainerLocationId { get; set; }
		public bool? ItemHasTrackBy { get; set; }
		public bool? AssetIsCheckedOut { get; set; }
		public decimal? AssetPdOrderQty { get; set; }
		public decimal? AssetPdCost { get; set; }
		public string AssetPdPoNumber { get; set; }
		DateTime? _fldAssetPdPurchaseDate=null;
		public DateTime? AssetPdPurchaseDate { get { return _fldAssetPdPurchaseDate; }
		// Null stays null; Unspecified values are tagged Utc with the same clock time, while Local
		// values are shifted to UTC. LastAuditReconcileDate and LastAuditCountDate follow the same
		// rule.
		set { _fldAssetPdPurchaseDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public string SupplierNumber { get; set; }
		DateTime? _fldLastAuditReconcileDate=null;
		public DateTime? LastAuditReconcileDate { get { return _fldLastAuditReconcileDate; }
		set { _fldLastAuditReconcileDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public decimal? LastAuditReconcileQuantity { get; set; }
		public decimal? LastAuditReconcileSnapshotCount { get; set; }
		DateTime? _fldLastAuditCountDate=null;
		public DateTime? LastAuditCountDate { get { return _fldLastAuditCountDate; }
		set { _fldLastAuditCountDate=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public decimal? LastAuditCountQuantity { get; set; }
		public decimal? LastCountReconcileSnapshotCount { get; set; }
		public decimal? ExpectedQuantity { get; set; }
		/// <summary>
		/// Zero here marks the id as unset for SetApplicationId.
		/// </summary>
		private short _fldApplicationId = (short)0;
		/// <summary>
		/// A direct assignment skips the set-once guard and can replace an id that SetApplicationId
		/// would have kept.
		/// </summary>
		public short ApplicationId { get { return _fldApplicationId; }
		set { _fldApplicationId  = value; } }
		/// <summary>
		/// Held as text in this class, with no conversion to or from a flag.
		/// </summary>
		public string HasAttachment { get; set; }
	}
}
