/*
 * Holds one supplier's id, number, name and sync status.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMASupplierForMobileResult
	{

		#region PROPERTIES		
		public int SupplierId { get; set; }

		public string SupplierNumber { get; set; }

		public string SupplierName { get; set; }

		public int SyncStatus { get; set; }

		#endregion PROPERTIES

	}

}
