// This is a generated file and should not be modified directly

namespace Pelmevia.MobileAsset.Model
{
	/// <summary>
	/// Row of summed notes; TableName is an int, not a name string.
	/// </summary>
	public class WtSpSumNotes4InventoriesResult
	{
		#region Properties

		public int OtherId { get; set; }
		public int TableName { get; set; }
		public string NoteText { get; set; }

        #endregion

	}
}
