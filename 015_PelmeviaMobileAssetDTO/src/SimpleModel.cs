namespace Pelmevia.MobileAsset.DTO
{
	/// <summary>
	/// Minimal id/name pair that also carries the asset group container it belongs to.
	/// </summary>
	public class SimpleModel
	{
		/// <summary>
		/// Identifier of the record; it is paired with a display name and the owning asset group
		/// container.
		/// </summary>
		public int Id { get; set; }

		public string Name { get; set; }

		public int AssetGroupContainerId { get; set; }
	}
}
