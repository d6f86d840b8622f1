// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Row of the bulk parent flag update, one per asset.
	/// </summary>
	public class WtSpTransactionEnMasseAssetGroupUpdateIsParentFlagResult
	{
		#region Properties

		public string ActionAssetIsParent { get; set; }
		public string AssetTag { get; set; }
		public int AssetId { get; set; }
		public bool IsParent { get; set; }
		public bool IsGroup { get; set; }

        #endregion

	}
}
