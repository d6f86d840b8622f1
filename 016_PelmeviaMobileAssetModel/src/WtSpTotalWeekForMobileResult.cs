// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Weekly totals row. The minute counters are nullable ints with no checks, so nulls and
	/// negative values pass through as supplied.
	/// </summary>
	public class WtSpTotalWeekForMobileResult
	{
		#region Properties

		public int TotalWeekId { get; set; }
		public System.Nullable<int> AbsencePaidIncludedMinutes { get; set; }
		public System.Nullable<int> AbsencePaidMinutes { get; set; }
		public System.Nullable<int> AbsenceUnpaidMinutes { get; set; }
		public System.Nullable<int> AutoDeductMinutes { get; set; }
		public System.Nullable<int> CaPlusMinutes { get; set; }
		public System.Nullable<int> DaysWorked { get; set; }
		public int EmployeeId { get; set; }

		private System.DateTime _fldFirstDay;
		public System.DateTime FirstDay
		{
			get { return _fldFirstDay; }
			set
			{
				// Stored in Utc. An Unspecified midnight stays midnight and is marked Utc. A Local
				// midnight at UTC+1 is stored as 23:00 Utc on the previous day, which changes the
				// calendar day a reader sees.
				_fldFirstDay = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
			}
		}
		public System.Nullable<int> OtCalcMethod { get; set; }
		public System.Nullable<int> OtMinutes { get; set; }
		public System.Nullable<int> Ot2Minutes { get; set; }
		public System.Nullable<int> RawMinutes { get; set; }
		public System.Nullable<int> RegularMinutes { get; set; }

        #endregion

	}
}
