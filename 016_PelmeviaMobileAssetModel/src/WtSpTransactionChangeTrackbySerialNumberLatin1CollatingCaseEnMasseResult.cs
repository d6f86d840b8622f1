// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Row of strings and two nullable ints with no logic; every member reads null until it is
	/// assigned.
	/// </summary>
	public class WtSpTransactionChangeTrackbySerialNumberLatin1CollatingCaseEnMasseResult
	{
		#region Properties

		public string CAction { get; set; }
		/// <summary>
		/// Nullable, so a row can carry no index at all.
		/// </summary>
		public System.Nullable<int> ListIndex0 { get; set; }
		public System.Nullable<int> AssetTransTrackbyId { get; set; }
		public string TrackbyQtySerialNumber { get; set; }
		public string TrackbyQtyLot { get; set; }
		public string TrackbyQtyDateCode { get; set; }
		public string TrackbyQtyLpn { get; set; }
		public string TrackbyQtyCustom10 { get; set; }

        #endregion

	}
}
