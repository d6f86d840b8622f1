/*
 * Holds a single string value named Item.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSplitStringResult
	{

		#region PROPERTIES		
		public string Item { get; set; }

		#endregion PROPERTIES

	}


}
