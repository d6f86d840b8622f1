/*
 * Pairs a funding id with a nullable asset id.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAFundingAssetForMobileResult
	{

		#region PROPERTIES		
		public int FundingId { get; set; }

		public System.Nullable<int> AssetId { get; set; }

		#endregion PROPERTIES

	}

}
