/*
 * Holds one manufacturer record: a nullable row number, id, name and sync status.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAManufacturerForMobileResult
	{

		#region PROPERTIES		
		public System.Nullable<long> RowNumber { get; set; }

		public int ManufacturerId { get; set; }

		public string ManufacturerName { get; set; }

		public int SyncStatus { get; set; }

		#endregion PROPERTIES
	}
}
