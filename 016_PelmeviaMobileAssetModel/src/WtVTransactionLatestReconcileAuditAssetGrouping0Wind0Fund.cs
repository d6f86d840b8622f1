/*
 * Stores one reconcile and audit row for an asset at a site and location as settable properties,
 * where every audit window column is optional: the window id and both bounds are nullable. The
 * application id is assigned once through SetApplicationId or overwritten through its property.
 * All four date setters share one rule that keeps null and tags or converts everything else to
 * UTC. Readers can therefore compare any two non-null dates without checking Kind.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVTransactionLatestReconcileAuditAssetGrouping0Wind0Fund : IPelmeviaEntity, IPelmeviaApplicationId
	{
		/// <summary>
		/// 0 is the unassigned marker SetApplicationId checks before writing.
		/// </summary>
		private short _fldApplicationId = ((short)0);
		private DateTime? _fldLastAuditCountDate;
		private DateTime? _fldLastReconcileDate;
		/// <summary>
		/// Nullable, so a row with no window keeps both bounds null.
		/// </summary>
		private DateTime? _fldAuditWindowStartDate;
		private DateTime? _fldAuditWindowEndDate;

		public virtual WtApplicationId GetApplicationId()
		{
			// Converts the raw short with no validation against the enum's members.
			return (WtApplicationId)ApplicationId;
		}
		public virtual void SetApplicationId(WtApplicationId newValue)
		{
			// Skips None and skips whenever an id is already stored, so only the first valid call
			// takes effect.
			if (newValue != WtApplicationId.None && ApplicationId == 0)
				ApplicationId = (short)(int)newValue;
		}
		public short ApplicationId
		{
			get { return _fldApplicationId; }
			// Unguarded: this can replace a set id, and writing 0 reopens it to SetApplicationId.
			set { _fldApplicationId = value;}
		}

		public string AuditWindowName { get; set; }
		public string Funding { get; set; }
		public int? IsReconcileRequired { get; set; }
		public int AssetTransactionLocationKeyId { get; set; }
		public int AssetId { get; set; }
		public int SiteId { get; set; }
		public int LocationId { get; set; }
		public string Site { get; set; }
		public string Location { get; set; }
		public string AssetTag { get; set; }
		public string AssetSerialNumber { get; set; }
		public string TrackbyQtySerialNumber { get; set; }
		public decimal? AtlkCurrentQty { get; set; }
		public int? LastReconcileTransId { get; set; }
		public int? LastAuditTransId { get; set; }
		public int? LastAuditTransTypeNo { get; set; }
		public decimal? LastAuditCountDiscrepancy { get; set; }
		public Guid? LastAuditUserId { get; set; }
		public DateTime? LastAuditCountDate
		{
			get { return _fldLastAuditCountDate; }
			// For 07:15 Unspecified the stored value is 07:15 UTC; for 07:15 Local at UTC+3 it is
			// 04:15 UTC; a UTC value is unchanged and null stays null.
			set { _fldLastAuditCountDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}
		public decimal? LastAuditQtyCounted { get; set; }
		public decimal? LastAuditExpectedQtyCaptured { get; set; }
		public DateTime? LastReconcileDate
		{
			get { return _fldLastReconcileDate; }
			set { _fldLastReconcileDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}
		public decimal? LastReconcileQty { get; set; }
		public Guid? LastReconcileUserId { get; set; }
		public short AtlkApplicationId { get; set; }
		public int AtlkTrackbyId { get; set; }
		public int AtlkContainerId { get; set; }
		public int? AtlkContainerLocationId { get; set; }
		public string TrackbyQtyLot { get; set; }
		public string TrackbyQtyDateCode { get; set; }
		public string TrackbyQtyCustom1 { get; set; }
		public string TrackbyQtyCustom2 { get; set; }
		public string TrackbyQtyCustom3 { get; set; }
		public string TrackbyQtyCustom4 { get; set; }
		public string TrackbyQtyCustom5 { get; set; }
		public string TrackbyQtyCustom6 { get; set; }
		public string TrackbyQtyCustom7 { get; set; }
		public string TrackbyQtyCustom8 { get; set; }
		public string TrackbyQtyCustom9 { get; set; }
		public string TrackbyQtyCustom10 { get; set; }
		public string ItemAlterNumber { get; set; }
		public int? SalesTaxCodeId { get; set; }
		public int? ItemCategoryId { get; set; }
		public int? CostMethodId { get; set; }
		/// <summary>
		/// Nullable, matching the optional window bounds below.
		/// </summary>
		public int? AuditWindowId { get; set; }
		public DateTime? AuditWindowStartDate
		{
			get { return _fldAuditWindowStartDate; }
			// Same nullable rule as the last-audit date, so a missing window start stays null
			// instead of becoming MinValue.
			set { _fldAuditWindowStartDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}
		public DateTime? AuditWindowEndDate
		{
			get { return _fldAuditWindowEndDate; }
			set { _fldAuditWindowEndDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}
		public string ItemNumber { get; set; }
		public string AssetDescription { get; set; }
		public string ManufacturerName { get; set; }
		public int? FundingId { get; set; }
		public decimal? OutstandingCheckoutQty { get; set; }
		public int? AtlkRecordCount { get; set; }
	}
}
