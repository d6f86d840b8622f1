using System.Runtime.Serialization;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>
    /// Represents an item inventory model.
    /// </summary>
    [DataContract]
    [System.Serializable]
    public class ItemInventoryModel
    {
        /// <summary>
        /// Gets or sets the asset transaction location key ID.
        /// </summary>
        public int AssetTransactionLocationKeyId { get; set; }

        /// <summary>
        /// Gets or sets the asset ID.
        /// </summary>
        [DataMember]
        public int AssetId { get; set; }

        /// <summary>
        /// Gets or sets the asset type ID.
        /// </summary>
        public int AssetTypeId { get; set; }

        /// <summary>
        /// Gets or sets the asset tag.
        /// </summary>
        public string AssetTag { get; set; }

        /// <summary>
        /// Gets or sets the asset description.
        /// </summary>
        public string AssetDescription { get; set; }

        /// <summary>
        /// Gets or sets the site ID.
        /// </summary>
        public int SiteId { get; set; }

        /// <summary>
        /// Gets or sets the site name.
        /// </summary>
        public string SiteName { get; set; }

        /// <summary>
        /// Gets or sets the location ID.
        /// </summary>
        public int LocationId { get; set; }

        /// <summary>
        /// Gets or sets the location usage type ID.
        /// </summary>
        public int? LocationUsageTypeId { get; set; }

        /// <summary>
        /// Gets or sets the location code.
        /// </summary>
        public string LocationCode { get; set; }

        /// <summary>
        /// Gets or sets the location description.
        /// </summary>
        public string LocationDescription { get; set; }

        /// <summary>
        /// Gets or sets the zone ID.
        /// </summary>
        public int? ZoneId { get; set; }

        /// <summary>
        /// Gets or sets the zone name.
        /// </summary>
        public string ZoneName { get; set; }

        /// <summary>
        /// Gets or sets the location type name.
        /// </summary>
        public string LocationTypeName { get; set; }

        /// <summary>
        /// Gets or sets the sequence order.
        /// </summary>
        public int SequenceOrder { get; set; }

        /// <summary>
        /// Gets or sets the location sequence.
        /// </summary>
        public decimal? LocationSequence { get; set; }

        /// <summary>
        /// Gets or sets the container ID.
        /// </summary>
        public int ContainerId { get; set; }

        /// <summary>
        /// Gets or sets the container LPN.
        /// </summary>
        public string ContainerLPN { get; set; }

        /// <summary>
        /// Gets or sets the container location ID.
        /// </summary>
        public int ContainerLocationId { get; set; }

        /// <summary>
        /// Gets or sets the container location code.
        /// </summary>
        public string ContainerLocationCode { get; set; }

        /// <summary>
        /// Gets or sets the container location usage type ID.
        /// </summary>
        public int ContainerLocationUsageTypeId { get; set; }

        /// <summary>
        /// Gets or sets the track-by ID.
        /// </summary>
        public int TrackbyId { get; set; }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the lot.
        /// </summary>
        public string Lot { get; set; }

        /// <summary>
        /// Gets or sets the date code.
        /// </summary>
        public string DateCode { get; set; }

        /// <summary>
        /// Gets or sets the LPN.
        /// </summary>
        public string Lpn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the item has trackby.
        /// </summary>
        public bool HasTrackby { get; set; }

        /// <summary>
        /// Gets or sets the total quantity.
        /// </summary>
        public decimal TotalQty { get; set; }

        /// <summary>
        /// Gets or sets the checked out quantity.
        /// </summary>
        public decimal CheckedOutQty { get; set; }

        /// <summary>
        /// Gets the available quantity.
        /// </summary>
        public decimal AvailableQty => TotalQty - CheckedOutQty;
    }
}
