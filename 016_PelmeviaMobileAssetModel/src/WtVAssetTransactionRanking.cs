/*
 * Carries one flat record that links an asset transaction to its asset, location, container,
 * department and transaction type. Ranking and count columns are held as nullable 64-bit integers
 * beside quantity and cost figures. Its three date properties are normalized to UTC kind on write,
 * as in the other transaction records, and ApplicationId follows the same once-only rule through
 * SetApplicationId. It has no Id alias; its row number is VAssetTransactionRankingRowNumber, an
 * Int64.
 */
namespace Pelmevia.MobileAsset.Model {
	using Pelmevia.Common.Interface;
	using System;

	public class WtVAssetTransactionRanking: IPelmeviaEntity, IPelmeviaApplicationId {

		#region Column : AssetTransEntryDate

		private System.DateTime _fldAssetTransEntryDate;

		public System.DateTime AssetTransEntryDate {
			get { return this._fldAssetTransEntryDate; }
			set { 
				// Unspecified is relabeled as UTC without shifting the clock, Local is converted
				// with the machine's time zone, and Utc is kept.
				if (value.Kind == DateTimeKind.Unspecified)
					this._fldAssetTransEntryDate = DateTime.SpecifyKind(value, DateTimeKind.Utc);
				else
					this._fldAssetTransEntryDate = value.ToUniversalTime();
			}
		}
		#endregion

		#region Column : AssetTransDate

		private System.DateTime _fldAssetTransDate;

		public System.DateTime AssetTransDate {
			get { return this._fldAssetTransDate; }
			set { 
				if (value.Kind == DateTimeKind.Unspecified)
					this._fldAssetTransDate = DateTime.SpecifyKind(value, DateTimeKind.Utc);
				else
					this._fldAssetTransDate = value.ToUniversalTime();
			}
		}
		#endregion

		#region Column : AssetTransDateAcquired

		private System.Nullable<System.DateTime> _fldAssetTransDateAcquired;

		public System.Nullable<System.DateTime> AssetTransDateAcquired {
			get { return this._fldAssetTransDateAcquired; }
			set { 
				// Null passes straight through; only a present value is normalized.
				if (value.HasValue)
				{
				if (value.Value.Kind == DateTimeKind.Unspecified)
					this._fldAssetTransDateAcquired = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
				else
					this._fldAssetTransDateAcquired = value.Value.ToUniversalTime();
				}
				else
					this._fldAssetTransDateAcquired = value;
			}
		}
		#endregion


		public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
		/// <summary>
		/// Writes only when ApplicationId is 0 and the argument is not None, so the first such
		/// value sticks.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue) {
			if (newValue != WtApplicationId.None) {
				if (this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
			}
		}



		#region Column : AssetTransactionId

		public System.Int32 AssetTransactionId { get; set; }
		#endregion
		#region Column : AssetIdLocationIdTcodeRanking

		/// <summary>
		/// The ranking and count columns are nullable Int64, so values beyond the Int32 range still
		/// fit and a missing value reads null, not 0.
		/// </summary>
		public System.Nullable<System.Int64> AssetIdLocationIdTcodeRanking { get; set; }
		#endregion
		#region Column : AssetIdLocationIdTcodeCount

		public System.Nullable<System.Int64> AssetIdLocationIdTcodeCount { get; set; }
		#endregion
		#region Column : AssetIdLocationIdDeptIdTcodeRanking

		public System.Nullable<System.Int64> AssetIdLocationIdDeptIdTcodeRanking { get; set; }
		#endregion
		#region Column : AssetId

		public System.Int32 AssetId { get; set; }
		#endregion
		#region Column : LocationId

		public System.Int32 LocationId { get; set; }
		#endregion
		#region Column : AtlkContainerLocationId

		public System.Nullable<System.Int32> AtlkContainerLocationId { get; set; }
		#endregion
		#region Column : AtlkContainerId

		public System.Int32 AtlkContainerId { get; set; }
		#endregion
		#region Column : DepartmentId

		/// <summary>
		/// Non-nullable here, unlike the nullable DepartmentId on the production record, so an
		/// absent department reads 0.
		/// </summary>
		public System.Int32 DepartmentId { get; set; }
		#endregion
		#region Column : TransTypeNo

		public System.Int32 TransTypeNo { get; set; }
		#endregion
		#region Column : TransTypeDescription

		public System.String TransTypeDescription { get; set; }
		#endregion
		#region Column : AssetTransQuantity

		public System.Nullable<System.Decimal> AssetTransQuantity { get; set; }
		#endregion
		#region Column : AssetTransCurrentQty

		public System.Nullable<System.Decimal> AssetTransCurrentQty { get; set; }
		#endregion
		#region Column : AssetTransBatchNo

		public System.Nullable<System.Int64> AssetTransBatchNo { get; set; }
		#endregion
		#region Column : AssetTransQtyCurrentQty

		public System.Nullable<System.Decimal> AssetTransQtyCurrentQty { get; set; }
		#endregion
		#region Column : OutstandingCheckoutQuantity

		public System.Nullable<System.Decimal> OutstandingCheckoutQuantity { get; set; }
		#endregion
		#region Column : EffectiveAvailableQty

		public System.Nullable<System.Decimal> EffectiveAvailableQty { get; set; }
		#endregion
		#region Column : AssetTransCost

		public System.Nullable<System.Decimal> AssetTransCost { get; set; }
		#endregion
		#region Column : UserId

		public System.Guid UserId { get; set; }
		#endregion
		#region Column : AssetTransOtherTransId

		public System.Nullable<System.Int32> AssetTransOtherTransId { get; set; }
		#endregion
		#region Column : AssetTransactionLocationKeyId

		public System.Int32 AssetTransactionLocationKeyId { get; set; }
		#endregion
		#region Column : PoId

		public System.Nullable<System.Int32> PoId { get; set; }
		#endregion
		#region Column : VAssetTransactionRankingRowNumber

		/// <summary>
		/// Int64 row number, held as a plain property; nothing in this class maps it to an Id.
		/// </summary>
		public System.Int64 VAssetTransactionRankingRowNumber { get; set; }
		#endregion
		#region Column : ApplicationId

		/// <summary>
		/// The setter has no guard, so it can overwrite or reset a value that SetApplicationId
		/// would refuse to change.
		/// </summary>
		public short ApplicationId {
			get { return this._fldApplicationId;  }
			set { this._fldApplicationId = value;  }
		}
		private short _fldApplicationId = (short)0;
		#endregion
	}
}
