// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Row of location-key data. Only LatestAuditTransDate does any work when set; the rest is
	/// stored as given.
	/// </summary>
	public class WtSpTransactionEnMasseUpdateDenormalizedLastAuditEventsResult
	{
		#region Properties

		/// <summary>
		/// A nullable int, so it can be null as well as any number.
		/// </summary>
		public System.Nullable<int> IsInitializingIsTrueButThereIsAlreadyAMarkerInAppOption { get; set; }
		public int AssetTransactionLocationKeyId { get; set; }
		public int AssetId { get; set; }
		public int LocationId { get; set; }
		private short _fldApplicationId = default;
		public short ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		public int AtlkTrackbyId { get; set; }
		public int AtlkContainerId { get; set; }
		public System.Nullable<int> AtlkContainerLocationId { get; set; }
		/// <summary>
		/// AtlkCurrentQty and AtlkInclusiveNestedQty are independent nullable decimals; nothing
		/// here keeps them consistent with each other.
		/// </summary>
		public System.Nullable<decimal> AtlkCurrentQty { get; set; }
		public System.Nullable<decimal> AtlkInclusiveNestedQty { get; set; }
		/// <summary>
		/// Stores the array reference as given, with no length or content check; null is accepted.
		/// </summary>
		public byte[] AtlkRowVersion { get; set; }
		public System.Nullable<int> LatestAuditTransId { get; set; }
		public System.Nullable<int> LatestReconcileTransId { get; set; }

		private System.Nullable<System.DateTime> _fldLatestAuditTransDate;
		public System.Nullable<System.DateTime> LatestAuditTransDate
		{
			get { return _fldLatestAuditTransDate; }
			set
			{
				// Null is kept. An Unspecified value is marked Utc without moving its clock time.
				// A Local value is shifted, so Local 18:00 at UTC+2 is stored as 16:00 Utc.
				_fldLatestAuditTransDate = (null == value) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
			}
		}

        #endregion

	}
}
