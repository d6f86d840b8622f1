using System.ComponentModel.DataAnnotations;
using Pelmevia.MobileAsset.DTO.Links;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>
    /// Represents a data transfer object for a licensed container.
    /// </summary>
    public class LicensedContainerModel
    {
        /// <summary>
        /// Gets or sets the license plate number of the container.
        /// </summary>
        public string LicensePlateNumber { get; set; }

        /// <summary>
        /// Gets or sets the location ID associated with the asset transaction.
        /// </summary>
        [Display(Name = "Loc. Id")]
        public int? AssetTransactionLocationKeyId { get; set; }

        /// <summary>
        /// Gets or sets the location ID.
        /// </summary>
        [Display(Name = "Loc. Id")]
        public int? LocationKeyId { get; set; }

        /// <summary>
        /// Gets or sets the asset ID associated with the item.
        /// </summary>
        [Display(Name = "Item Asset Id")]
        public int? ItemAssetId { get; set; }

        /// <summary>
        /// Gets or sets the location container ID.
        /// </summary>
        public int? LocationKeyContainerId { get; set; }

        /// <summary>
        /// Gets or sets the quantity of the location.
        /// </summary>
        [Display(Name = "Quantity")]
        public decimal? LocationQuantity { get; set; }

        /// <summary>
        /// Gets or sets the location ID.
        /// </summary>
        [Display(Name = "Loc. Id")]
        public int? LocationId { get; set; }

        /// <summary>
        /// Gets or sets the location code.
        /// </summary>
        [Display(Name = "Code")]
        public string LocationCode { get; set; }

        /// <summary>
        /// Gets or sets the site ID.
        /// </summary>
        [Display(Name = "Site Id")]
        public int? SiteId { get; set; }

        /// <summary>
        /// Gets or sets the name of the site.
        /// </summary>
        [Display(Name = "Site")]
        public string SiteName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the site can access all categories.
        /// </summary>
        public bool SiteCanAccessAllCategories { get; set; }
        /// <summary>
		/// Gets or sets the asset tag.
		/// </summary>
		[Display(Name = "Asset Tag")]
        public string AssetTag { get; set; }

        /// <summary>
        /// Gets or sets the asset description.
        /// </summary>
        [Display(Name = "Asset Desc.")]
        public string AssetDescription { get; set; }

        /// <summary>
        /// Gets or sets the asset model.
        /// </summary>
        [Display(Name = "Asset Model#")]
        public string AssetModel { get; set; }

        /// <summary>
        /// Gets or sets the ID of the trackby.
        /// </summary>
        [Display(Name = "Tracking Id")]
        public int AssetTransTrackById { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the item location is primary.
        /// </summary>
        public bool? ItemLocationPrimary { get; set; }

        /// <summary>
        /// Gets or sets the maximum quantity of the item location.
        /// </summary>
        public decimal ItemLocationMaxQuantity { get; set; }

        /// <summary>
        /// Gets or sets the minimum quantity of the item location.
        /// </summary>
        public decimal ItemLocationMinQuantity { get; set; }

        /// <summary>
        /// Gets or sets the reorder quantity of the item location.
        /// </summary>
        public decimal ItemLocationReorderQuantity { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicensedContainerModel"/> class.
        /// </summary>
        public LicensedContainerModel()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicensedContainerModel"/> class with the specified values.
        /// </summary>
        /// <param name="model">The model to copy values from.</param>
        public LicensedContainerModel(LicensedContainerModel model)
        {
            // Copies a subset of fields only: AssetTag, AssetDescription, AssetModel and
            // SiteCanAccessAllCategories are not copied and keep their defaults, null for the
            // strings and false for the flag, so add any newly copied property here explicitly.
            // Every copied value is a string, nullable number or decimal, so the copy shares no
            // mutable state with the source. A null model throws NullReferenceException.
            this.LicensePlateNumber = model.LicensePlateNumber;

            this.AssetTransactionLocationKeyId = model.AssetTransactionLocationKeyId;
            this.LocationKeyId = model.LocationKeyId;
            this.ItemAssetId = model.ItemAssetId;
            this.LocationKeyContainerId = model.LocationKeyContainerId;
            this.LocationQuantity = model.LocationQuantity;

            this.LocationId = model.LocationId;
            this.LocationCode = model.LocationCode;
            this.AssetTransTrackById = model.AssetTransTrackById;

            this.SiteId = model.SiteId;
            this.SiteName = model.SiteName;

            this.ItemLocationPrimary = model.ItemLocationPrimary;
            this.ItemLocationMaxQuantity = model.ItemLocationMaxQuantity;
            this.ItemLocationMinQuantity = model.ItemLocationMinQuantity;
            this.ItemLocationReorderQuantity = model.ItemLocationReorderQuantity;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicensedContainerModel"/> class with the specified values.
        /// </summary>
        /// <param name="model">The model to copy values from.</param>
        public LicensedContainerModel(LocationWithSiteSearchModel model)
        {
            // Builds an empty container slot from a location search result: the plate number
            // starts as an empty string rather than null, so callers can read or concatenate it
            // without a null check.
            this.LicensePlateNumber = string.Empty;

            // The key, asset, container and quantity fields are set to null explicitly so it is
            // clear that no container or stock exists at this location yet.
            this.AssetTransactionLocationKeyId = null;
            this.LocationKeyId = null;
            this.ItemAssetId = null;
            this.LocationKeyContainerId = null;
            this.LocationQuantity = null;

            // Only location and site identity come from the search model; AssetTransTrackById and
            // the item location quantities keep their zero defaults, and ItemLocationPrimary stays
            // null.
            this.LocationId = model.LocationId;
            this.LocationCode = model.LocationCode;

            this.SiteId = model.SiteId;
            this.SiteName = model.SiteName;
        }
    }
}
