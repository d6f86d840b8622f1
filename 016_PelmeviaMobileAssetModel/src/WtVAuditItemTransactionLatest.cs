/*
 * Holds the latest audit-related asset transaction for a row. It carries the transaction's ids,
 * location and container, type, quantities and discrepancy, batch, cost, parties and ranking and
 * count values. Two date properties are non-nullable and one is nullable, and all three turn
 * values into UTC in their setters. The application id uses the set-once GetApplicationId and
 * SetApplicationId pair over a short that starts at 0.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVAuditItemTransactionLatest : IPelmeviaEntity, IPelmeviaApplicationId
	{
		public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
		/// <summary>
		/// Stores only a non-zero value, and only while ApplicationId is still 0.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue) { if ((newValue != (WtApplicationId)0) && (ApplicationId == (short)0)) ApplicationId = (short)newValue; }
		public string ActualVsExpectedAdjustment { get; set; }
		private short _fldApplicationId = (short)0;
		public short ApplicationId { get { return _fldApplicationId; }
		set { _fldApplicationId  = value; } }
		public int AssetTransactionId { get; set; }
		public int AssetId { get; set; }
		public int LocationId { get; set; }
		public int AtlkContainerId { get; set; }
		public int? AtlkContainerLocationId { get; set; }
		public int? DepartmentId { get; set; }
		public int TransTypeNo { get; set; }
		public int? PoId { get; set; }
		public string TransTypeDescription { get; set; }
		public decimal? AssetTransQuantity { get; set; }
		public decimal? AssetTransCurrentQty { get; set; }
		public decimal? TransactionQtyDiscrepancy { get; set; }
		public long? AssetTransBatchNo { get; set; }
		DateTime _fldAssetTransEntryDate;
		/// <summary>
		/// The UTC step runs only in the setter. An AssetTransEntryDate never assigned reads back
		/// default(DateTime), which is DateTime.MinValue with Kind Unspecified, not a UTC value. An
		/// assigned Unspecified value is tagged Utc with its clock time unchanged.
		/// </summary>
		public DateTime AssetTransEntryDate { get { return _fldAssetTransEntryDate; } set { _fldAssetTransEntryDate = ((value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value, DateTimeKind.Utc):value.ToUniversalTime()); } }
		DateTime _fldAssetTransDate;
		public DateTime AssetTransDate { get { return _fldAssetTransDate; } set { _fldAssetTransDate = ((value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value, DateTimeKind.Utc):value.ToUniversalTime()); } }
		DateTime? _fldAssetTransDateAcquired=null;
		public DateTime? AssetTransDateAcquired { get { return _fldAssetTransDateAcquired; }
		// Null passes through untouched; other values follow the same UTC rule as the two
		// non-nullable dates.
		set { _fldAssetTransDateAcquired=(null==value)?(DateTime?)null:(DateTime?)(((value.Value.Kind==DateTimeKind.Unspecified)?DateTime.SpecifyKind(value.Value, DateTimeKind.Utc):value.Value.ToUniversalTime())); } }
		public int? CustomerId { get; set; }
		public int? EmployeeId { get; set; }
		public int? SupplierId { get; set; }
		public decimal? AssetTransQtyCurrentQty { get; set; }
		public decimal? AssetTransCost { get; set; }
		public Guid UserId { get; set; }
		public int? AssetTransOtherTransId { get; set; }
		public int AssetTransactionLocationKeyId { get; set; }
		public int AssetIdLocationIdTcodeRanking { get; set; }
		public int AssetIdLocationIdTcodeCount { get; set; }
		public int AssetIdLocationIdDeptIdTcodeRanking { get; set; }
	}
}
