using System.Runtime.Serialization;

namespace Pelmevia.MobileAsset.DTO.IC
{
	/// <summary>
	/// Represents item list quantity that is organized heirarchaily both on a by site level, but also the locations/containers that they are at.
	/// </summary>
	[DataContract]
	[System.Serializable]
	public class ItemListQuantityHierarchialModel
	{
		/// <summary>
		/// Gets or sets the asset ID.
		/// </summary>
		[DataMember]
		public virtual int AssetId { get; set; }

		/// <summary>
		/// Gets or sets TrackbyId to identify various custom tracking categories
		/// </summary>
		[DataMember]
		public virtual int TrackbyId { get; set; }

		/// <summary>
		/// Gets or sets the serial number.
		/// </summary>
		[DataMember]
		public virtual string SerialNumber { get; set; }

		/// <summary>
		/// Gets or sets the serial number on invoice.
		/// </summary>
		[DataMember]
		public virtual string SerialNumberOnInvoice { get; set; }

		/// <summary>
		/// Gets or sets the lot.
		/// </summary>
		[DataMember]
		public virtual string Lot { get; set; }

		/// <summary>
		/// Gets or sets the date code.
		/// </summary>
		[DataMember]
		public virtual string DateCode { get; set; }

		/// <summary>
		/// Gets or sets the location ID.
		/// </summary>
		[DataMember]
		public int? LocationId { get; set; }

		/// <summary>
		/// Gets or sets the location code.
		/// </summary>
		[DataMember]
		public string LocationCode { get; set; }

		/// <summary>
		/// Gets or sets the site ID.
		/// </summary>
		[DataMember]
		public int? SiteId { get; set; }

		/// <summary>
		/// Gets or sets the site name.
		/// </summary>
		[DataMember]
		public string SiteName { get; set; }

		/// <summary>
		/// Gets or sets the container ID.
		/// </summary>
		[DataMember]
		public virtual int? ContainerId { get; set; }

		/// <summary>
		/// Gets or sets the license plate number containing item.
		/// </summary>
		[DataMember]
		public virtual string ContainingLicensePlateNumber { get; set; }

		/// <summary>
		/// Gets or sets the total available quantity.
		/// </summary>
		[DataMember]
		public virtual decimal? TotalAvailable { get; set; }

		/// <summary>
		/// Gets or sets the total checked out quantity.
		/// </summary>
		[DataMember]
		public virtual decimal? TotalCheckedOut { get; set; }

		/// <summary>
		/// Gets or sets the total in-house quantity.
		/// </summary>
		[DataMember]
		public virtual decimal? TotalInHouse { get; set; }

	}
}
