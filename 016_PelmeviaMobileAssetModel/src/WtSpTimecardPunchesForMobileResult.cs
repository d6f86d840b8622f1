// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	public class WtSpTimecardPunchesForMobileResult
	{
		#region Properties

		public int EmployeeId { get; set; }

		private System.DateTime _fldTcDate;
		public System.DateTime TcDate
		{
			get { return _fldTcDate; }
			set
			{
				// Unspecified input is marked Utc with the same clock time. Local input is shifted
				// to Utc. Utc input is kept.
				_fldTcDate = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
			}
		}
		public int TcId { get; set; }
		public int TcPunchId { get; set; }
		/// <summary>
		/// Stored with its own offset as given, unlike TcDate, which is converted to Utc.
		/// </summary>
		public System.DateTimeOffset TcTime { get; set; }
		public System.Nullable<int> TcType { get; set; }

        #endregion

	}
}
