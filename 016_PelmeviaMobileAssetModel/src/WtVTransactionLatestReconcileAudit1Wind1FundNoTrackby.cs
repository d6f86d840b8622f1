/*
 * Represents a single reconcile and audit row for an asset at a site and location through plain
 * properties, adding logic only to the application id and the four date fields. SetApplicationId
 * fills the id at most once, and ApplicationId overwrites it without checks. Each date setter
 * stores UTC-kind values, so the last audit, last reconcile and window dates compare consistently.
 * The trackby id is nullable here, while the funding id is a required int.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVTransactionLatestReconcileAudit1Wind1FundNoTrackby : IPelmeviaEntity, IPelmeviaApplicationId
	{
		/// <summary>
		/// Initial 0 is the "unset" state SetApplicationId tests.
		/// </summary>
		private short _fldApplicationId = ((short)0);
		private DateTime? _fldLastAuditCountDate;
		private DateTime? _fldLastReconcileDate;
		private DateTime _fldAuditWindowStartDate;
		/// <summary>
		/// Both window bounds are non-nullable, defaulting to MinValue with Unspecified kind.
		/// </summary>
		private DateTime _fldAuditWindowEndDate;

		public virtual WtApplicationId GetApplicationId()
		{
			// Plain cast: numbers outside the enum's members are returned unchanged.
			return (WtApplicationId)ApplicationId;
		}
		/// <summary>
		/// Write-once: if an enum value of 4 arrives first and 7 later, ApplicationId keeps 4; None
		/// never assigns.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue)
		{
			if (newValue != WtApplicationId.None && ApplicationId == 0)
				ApplicationId = (short)(int)newValue;
		}
		public short ApplicationId
		{
			get { return _fldApplicationId; }
			// No guard here, so this path can overwrite or clear the id.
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
			set { _fldLastAuditCountDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}
		public decimal? LastAuditQtyCounted { get; set; }
		public decimal? LastAuditExpectedQtyCaptured { get; set; }
		public DateTime? LastReconcileDate
		{
			get { return _fldLastReconcileDate; }
			// Null is kept; Unspecified keeps its ticks and gains UTC kind; Local is shifted by
			// the machine offset, so 18:00 Local at UTC+1 is stored as 17:00 UTC.
			set { _fldLastReconcileDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
		}
		public decimal? LastReconcileQty { get; set; }
		public Guid? LastReconcileUserId { get; set; }
		public short AtlkApplicationId { get; set; }
		public int? AtlkTrackbyId { get; set; }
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
		public int AuditWindowId { get; set; }
		public DateTime AuditWindowStartDate
		{
			get { return _fldAuditWindowStartDate; }
			set { _fldAuditWindowStartDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
		}
		public DateTime AuditWindowEndDate
		{
			get { return _fldAuditWindowEndDate; }
			// Non-nullable variant of the rule above, keeping start and end in the same kind.
			set { _fldAuditWindowEndDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
		}
		public string ItemNumber { get; set; }
		public string AssetDescription { get; set; }
		public string ManufacturerName { get; set; }
		/// <summary>
		/// Required int, so an unset instance reports 0 rather than null.
		/// </summary>
		public int FundingId { get; set; }
		public decimal? OutstandingCheckoutQty { get; set; }
		public int? AtlkRecordCount { get; set; }
	}
}
