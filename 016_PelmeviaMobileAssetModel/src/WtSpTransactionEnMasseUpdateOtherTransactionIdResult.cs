/*
 * Carries a flat set of asset-transaction values with no behavior of its own beyond the date
 * setters, which store every date in UTC. Each property is read and written on its own, and no
 * member depends on another or on the order of assignment.
 */
using System;

namespace Pelmevia.MobileAsset.Model

{ 	using Pelmevia.Common.Interface;


	public class WtSpTransactionEnMasseUpdateOtherTransactionIdResult 
	{
		public string SettingValueOfAssetTransactionAssetTransOtherTransId
		{
			get;
			set;
		}
		public Nullable<int> TheOtherTransId
		{
			get;
			set;
		}
		public int AssetTransactionId
		{
			get;
			set;
		}
		public Nullable<int> AssetTransactionLocationKeyId
		{
			get;
			set;
		}
		public Nullable<int> AssetTransactionCostKeyId
		{
			get;
			set;
		}
		public int TransTypeNo
		{
			get;
			set;
		}
		public DateTime AssetTransEntryDate
		{
			get { return _fldAssetTransEntryDate; }
			// Normalizes on write. A value with Kind Unspecified keeps its clock reading and is
			// only relabeled Utc. A Local value is converted, e.g. Local 09:00 at UTC+2 becomes
			// 07:00 Utc. A Utc value passes through unchanged. Before any assignment the getter
			// returns default(DateTime), whose Kind is Unspecified because the setter never ran.
			set { _fldAssetTransEntryDate = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
		}
		private DateTime _fldAssetTransEntryDate;

		public DateTime AssetTransDate
		{
			get { return _fldAssetTransDate; }
			set { _fldAssetTransDate = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
		}
		private DateTime _fldAssetTransDate;

		public Nullable<DateTime> AssetTransDateAcquired
		{
			get { return _fldAssetTransDateAcquired; }
			// The nullable form of the same rule: null is stored as null. The cast to
			// Nullable<DateTime> gives both branches of the outer conditional one type, so the
			// expression can yield null.
			set { _fldAssetTransDateAcquired = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldAssetTransDateAcquired;

		public Guid UserId
		{
			get;
			set;
		}
		public Nullable<int> ConditionId
		{
			get;
			set;
		}
		public Nullable<decimal> AssetTransQuantity
		{
			get;
			set;
		}
		public Nullable<decimal> AssetTransCost
		{
			get;
			set;
		}
		public string AssetTransRecordSource
		{
			get;
			set;
		}
		public Nullable<decimal> AssetTransCurrentQty
		{
			get;
			set;
		}
		public string AssetTransSerialNumber
		{
			get;
			set;
		}
		public Nullable<long> AssetTransBatchNo
		{
			get;
			set;
		}
		public string AssetTransReceiptNum
		{
			get;
			set;
		}
		public Nullable<int> AssetTransOtherAssetId
		{
			get;
			set;
		}
		public Nullable<int> AssetTransOtherTransId
		{
			get;
			set;
		}
		public Nullable<int> OrderId
		{
			get;
			set;
		}
		public short ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		/// <summary>
		/// Explicit backing field initialized to 0, which is also what an unset short would hold,
		/// so an untouched instance reports 0.
		/// </summary>
		private short _fldApplicationId = 0;

		public Nullable<int> AssetTransAdjustTypeId
		{
			get;
			set;
		}
		public Nullable<int> AssetTransAdjustReasonId
		{
			get;
			set;
		}
		public string AssetTransAdjustTransCode
		{
			get;
			set;
		}
		public Nullable<int> ReasonId
		{
			get;
			set;
		}
		public Nullable<int> ResponsiblePartyId
		{
			get;
			set;
		}
		public Nullable<int> AssetTransSupplierId
		{
			get;
			set;
		}
		public Nullable<int> AssetTransCustomerId
		{
			get;
			set;
		}
		public Nullable<int> AssetTransOrdinalSeq
		{
			get;
			set;
		}
		public Nullable<int> OrderLineId
		{
			get;
			set;
		}
		public Nullable<int> AssetTransEmployeeId
		{
			get;
			set;
		}
		public Nullable<int> AlternateCaptureUomId
		{
			get;
			set;
		}
	}
}
