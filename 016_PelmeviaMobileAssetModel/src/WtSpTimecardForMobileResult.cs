// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Timecard row whose two DateTime members convert to Utc in their setters; the other members
	/// store exactly what they are given.
	/// </summary>
	public class WtSpTimecardForMobileResult
	{
		#region Properties

		public int TimecardId { get; set; }
		public int EmployeeId { get; set; }
		public int PayPeriodEmployeeId { get; set; }
		public System.Nullable<int> TcAbsenceMinutes { get; set; }
		public System.Nullable<bool> TcDailyOvertime { get; set; }

		/// <summary>
		/// The getter returns this field without conversion, so before TcDate is assigned it holds
		/// default(DateTime), whose Kind is Unspecified.
		/// </summary>
		private System.DateTime _fldTcDate;
		public System.DateTime TcDate
		{
			get { return _fldTcDate; }
			set
			{
				// Converts before storing. Unspecified 08:30 stays 08:30 but is marked Utc. Local
				// 08:30 at UTC-5 becomes 13:30 Utc. A Utc value is unchanged.
				_fldTcDate = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime();
			}
		}
		public System.Nullable<int> TcDay { get; set; }
		public System.Nullable<int> TcDstAdjustment { get; set; }
		public System.Nullable<int> TcErrors { get; set; }

		private System.Nullable<System.DateTime> _fldTcLastUpdatedDate;
		public System.Nullable<System.DateTime> TcLastUpdatedDate
		{
			get { return _fldTcLastUpdatedDate; }
			set
			{
				// Same conversion as TcDate, except that a null assignment is stored as null and
				// Kind is never read.
				_fldTcLastUpdatedDate = (null == value) ? value : ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime());
			}
		}
		public string LastUpdatedByUserFirstName { get; set; }
		public string LastUpdatedByUserLastName { get; set; }
		public System.Nullable<int> TcMinutes { get; set; }
		/// <summary>
		/// The override flags are nullable shorts and are stored without any range check.
		/// </summary>
		public System.Nullable<short> TcOtOverride { get; set; }
		public System.Nullable<short> TcOt2Override { get; set; }
		public System.Nullable<int> TcOvtMinutes { get; set; }
		public System.Nullable<int> TcOvt2Minutes { get; set; }
		public System.Nullable<int> TcRegMinutes { get; set; }
		/// <summary>
		/// TcSchedIn and TcSchedOut are DateTimeOffset and are not converted, so each keeps the
		/// offset it arrived with.
		/// </summary>
		public System.Nullable<System.DateTimeOffset> TcSchedIn { get; set; }
		public System.Nullable<System.DateTimeOffset> TcSchedOut { get; set; }
		public System.Nullable<short> TcWeekNo { get; set; }
		public System.Nullable<bool> TcWorking { get; set; }

        #endregion

	}
}
