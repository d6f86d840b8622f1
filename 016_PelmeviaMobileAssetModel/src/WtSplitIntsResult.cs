/*
 * Holds a single nullable int named Item.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class WtSplitIntsResult
	{

		#region PROPERTIES		
		public System.Nullable<int> Item { get; set; }

		#endregion PROPERTIES
        
	}


}
