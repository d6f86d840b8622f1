/*
 * Links an asset to a track-by record, with a nullable group id and sync status.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMATrackbyQuantityValueForMobileResult
	{

		#region PROPERTIES		
		public int AssetId { get; set; }

		public int AssetTransTrackbyId { get; set; }

		public System.Nullable<int> TrackbyQtyGroupId { get; set; }

        public System.Nullable<short> SyncStatus { get; set; }

        #endregion PROPERTIES

    }        
}
