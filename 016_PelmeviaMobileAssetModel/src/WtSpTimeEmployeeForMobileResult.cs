// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Employee row with no logic. EmployeeId and ScheduleTemplateId are plain ints and read 0 when
	/// unset, while ManagerId, EmployeeUserId and EmployeeApprovalRequired read null.
	/// </summary>
	public class WtSpTimeEmployeeForMobileResult
	{
		#region Properties

		public int EmployeeId { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string EmployeeNumber { get; set; }
		public System.Nullable<int> ManagerId { get; set; }
		public int ScheduleTemplateId { get; set; }
		public System.Nullable<System.Guid> EmployeeUserId { get; set; }
		public System.Nullable<bool> EmployeeApprovalRequired { get; set; }
		/// <summary>
		/// Kept as a raw string; nothing here parses or checks it as a time zone.
		/// </summary>
		public string HomeTimeZone { get; set; }

        #endregion

	}
}
