// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Row of an item id, a TrackbyId and string values, all stored as given with no checks.
	/// </summary>
	public class WtSpTrackbyValuesForMobileResult
	{
		#region Properties

		public int ItemId { get; set; }
		public int TrackbyId { get; set; }
		public string SerialNumber { get; set; }
		public string Lot { get; set; }
		public string DateCode { get; set; }
		public string LicensePlateNumber { get; set; }
		/// <summary>
		/// Custom1 through Custom10 are ten independent strings, each null until set; nothing here
		/// links them or limits their length.
		/// </summary>
		public string Custom1 { get; set; }
		public string Custom2 { get; set; }
		public string Custom3 { get; set; }
		public string Custom4 { get; set; }
		public string Custom5 { get; set; }
		public string Custom6 { get; set; }
		public string Custom7 { get; set; }
		public string Custom8 { get; set; }
		public string Custom9 { get; set; }
		public string Custom10 { get; set; }

        #endregion

	}
}
