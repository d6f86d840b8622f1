// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Transaction row headed by a Status string. The three DateTime setters convert to Utc; all
	/// other members are direct storage.
	/// </summary>
	public class WtSpTransactionEnMassePostProcessUndoRedoSingularityAssetItemsResult
	{
		#region Properties

		public string Status { get; set; }
		/// <summary>
		/// AssetTransactionId and TransTypeNo are non-nullable and read 0 when never assigned.
		/// </summary>
		public int AssetTransactionId { get; set; }
		public System.Nullable<int> AssetTransactionLocationKeyId { get; set; }
		public System.Nullable<int> AssetTransactionCostKeyId { get; set; }
		public int TransTypeNo { get; set; }

		/// <summary>
		/// Returned as stored. An unassigned instance reads default(DateTime), with Kind
		/// Unspecified, because only the setter converts.
		/// </summary>
		private System.DateTime _fldAssetTransEntryDate;
		public System.DateTime AssetTransEntryDate
		{
			get { return _fldAssetTransEntryDate; }
			set
			{
				// Converts on set. Unspecified 22:00 stays 22:00 and is marked Utc. Local 22:00 at
				// UTC+4 becomes 18:00 Utc. Utc input is unchanged.
				_fldAssetTransEntryDate = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
			}
		}

		private System.DateTime _fldAssetTransDate;
		public System.DateTime AssetTransDate
		{
			get { return _fldAssetTransDate; }
			set
			{
				// Same conversion as AssetTransEntryDate, done on its own assignment.
				_fldAssetTransDate = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
			}
		}

		private System.Nullable<System.DateTime> _fldAssetTransDateAcquired;
		public System.Nullable<System.DateTime> AssetTransDateAcquired
		{
			get { return _fldAssetTransDateAcquired; }
			set
			{
				// A null assignment is stored as null; otherwise the value follows the same Utc
				// rule.
				_fldAssetTransDateAcquired = (null == value) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
			}
		}
		public System.Guid UserId { get; set; }
		public System.Nullable<int> ConditionId { get; set; }
		public System.Nullable<decimal> AssetTransQuantity { get; set; }
		public System.Nullable<decimal> AssetTransCost { get; set; }
		public string AssetTransRecordSource { get; set; }
		public System.Nullable<decimal> AssetTransCurrentQty { get; set; }
		public string AssetTransSerialNumber { get; set; }
		/// <summary>
		/// A nullable long, wider than the neighbouring int ids.
		/// </summary>
		public System.Nullable<long> AssetTransBatchNo { get; set; }
		public string AssetTransReceiptNum { get; set; }
		public System.Nullable<int> AssetTransOtherAssetId { get; set; }
		public System.Nullable<int> AssetTransOtherTransId { get; set; }
		public System.Nullable<int> OrderId { get; set; }
		/// <summary>
		/// Backing field starts at 0; the accessors copy the value with no conversion.
		/// </summary>
		private short _fldApplicationId = default;
		public short ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		public System.Nullable<int> AssetTransAdjustTypeId { get; set; }
		public System.Nullable<int> AssetTransAdjustReasonId { get; set; }
		public string AssetTransAdjustTransCode { get; set; }
		public System.Nullable<int> ReasonId { get; set; }
		public System.Nullable<int> ResponsiblePartyId { get; set; }
		public System.Nullable<int> AssetTransSupplierId { get; set; }
		public System.Nullable<int> AssetTransCustomerId { get; set; }
		public System.Nullable<int> AssetTransOrdinalSeq { get; set; }
		public System.Nullable<int> OrderLineId { get; set; }
		public System.Nullable<int> AssetTransEmployeeId { get; set; }
		/// <summary>
		/// Nullable like the other optional ids, and read as null when unset.
		/// </summary>
		public System.Nullable<int> AlternateCaptureUomId { get; set; }

        #endregion

	}
}
