/*
 * Holds one location link: nullable location and parent location ids, a Path string and an integer
 * Distance.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSpLocationInCircularLinkingResult
	{

		#region PROPERTIES		
		public System.Nullable<int> LocationId { get; set; }

		public System.Nullable<int> ParentLocationId { get; set; }

		public string Path { get; set; }

        public int Distance { get; set; }
		#endregion PROPERTIES

	}
}
