// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Twelve nullable counters with no checks. A new instance reports null for each one, so a
	/// reader has to tell "not supplied" apart from a real zero.
	/// </summary>
	public class WtSpStatisticsResult
	{
		#region Properties

		public System.Nullable<int> ActiveUsers { get; set; }
		public System.Nullable<int> ActiveSites { get; set; }
		public System.Nullable<int> CustomReports { get; set; }
		public System.Nullable<int> CustomFields { get; set; }
		public System.Nullable<int> ActiveMultiQuantityAssets { get; set; }
		public System.Nullable<int> ActiveNotifications { get; set; }
		public System.Nullable<int> ActiveScheduledReports { get; set; }
		public System.Nullable<int> ActiveAuditWindows { get; set; }
		public System.Nullable<int> ActiveFunds { get; set; }
		public System.Nullable<int> ActiveContracts { get; set; }
		public System.Nullable<int> ActiveAssets { get; set; }
		public System.Nullable<int> ActiveCallouts { get; set; }

        #endregion

	}
}
