/*
 * Holds one order line, linking an order to an asset. The requested and completed quantities are
 * non-nullable decimals, while the asset cost is nullable.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAOrderLineForMobileResult
	{

		#region PROPERTIES		
		public int OrderLineId { get; set; }

		public int OrderId { get; set; }

		public int AssetId { get; set; }

		public decimal QuantityRequested { get; set; }

		public decimal QuantityComplete { get; set; }

        public System.Nullable<decimal> AssetCost { get; set; }

        public int SyncStatus { get; set; }

        #endregion PROPERTIES
    }
}
