/*
 * Holds one department record: a nullable row number, id, code, name and sync status.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMADepartmentForMobileResult
	{
		#region PROPERTIES		
		public System.Nullable<long> DepartmentRowNumber { get; set; }

		public int DepartmentId { get; set; }

		public string DepartmentCode { get; set; }

		public string DepartmentName { get; set; }

		public int SyncStatus { get; set; }

		#endregion PROPERTIES
	}
}
