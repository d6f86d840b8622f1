using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pelmevia.MobileAsset.DTO.IC
{
	/// <summary>
	/// Represents item list quantity that has multiple Trackby categories and are sent as a dictionary
	/// </summary>
	[DataContract]
	public class ItemListQuantityCustomTrackby: ItemListQuantityHierarchialModel
	{
		/// <summary>
		/// Custom Trackby categories
		/// </summary>
		[DataMember]
		public virtual Dictionary<int, string> TrackbyVariants { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemListQuantityCustomTrackby"/> class.
		/// </summary>
		public ItemListQuantityCustomTrackby()
		{
			// Starts with an empty dictionary so callers can add variants without checking for
			// null. A serializer that skips constructors can still leave it null.
			this.TrackbyVariants = new Dictionary<int, string>();
		}
	}
}
