/*
 * Plain holder for a review outcome: a nullable flag, three nullable UTC-normalized timestamps and
 * three nullable numbers. No member checks another. The DateTime? setters are the only logic, each
 * mapping null to null and any other value to Kind Utc.
 */
using System;

namespace Pelmevia.MobileAsset.Model

{ 	using Pelmevia.Common.Interface;


	public class WtSpTransactionReviewResult 
	{
		public Nullable<bool> IsOkToDestroySchema
		{
			get;
			set;
		}
		public Nullable<DateTime> CutOffUtcLimit
		{
			get { return _fldCutOffUtcLimit; }
			// An Unspecified input is taken to be UTC already and keeps its ticks, and only Local
			// values are shifted. A Utc input passes through ToUniversalTime unchanged, so
			// assigning the same value twice stores the same instant.
			set { _fldCutOffUtcLimit = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldCutOffUtcLimit;

		public Nullable<DateTime> AssetTransEntryDate
		{
			get { return _fldAssetTransEntryDate; }
			set { _fldAssetTransEntryDate = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldAssetTransEntryDate;

		public Nullable<DateTime> AssetTransDate
		{
			get { return _fldAssetTransDate; }
			set { _fldAssetTransDate = ((value != null) ? (Nullable <DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldAssetTransDate;

		public Nullable<decimal> DaysRemaining
		{
			get;
			set;
		}
		public Nullable<int> UpperTransIdLimit
		{
			get;
			set;
		}
		public Nullable<decimal> AppOptionDaysOffsetValue
		{
			get;
			set;
		}
	}
}
