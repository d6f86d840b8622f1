/*
 * Holds one track-by entry for an item: the item id, the track-by id, its type id and its text
 * value.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpLPNTrackbyValuesForMobileResult
	{

		#region PROPERTIES		
		public int ItemId { get; set; }

		public int TrackbyId { get; set; }

		public string TrackbyValue { get; set; }

		public int TrackbyTypeId { get; set; }

		#endregion PROPERTIES

	}
}
