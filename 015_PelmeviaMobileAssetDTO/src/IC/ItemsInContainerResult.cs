using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.IC
{
    /// <summary>
    /// UnlicensedItemsInContainer is the part of the container count that is not licensed.
    /// </summary>
    public class ItemsInContainerResult
    {
        public int ContainerItemId { get; set; }
        public int LocationId { get; set; }

        /// <summary>
        /// The number of items in the container in lic (quantity across all lics).
        /// </summary>
        public decimal TotalItemsInContainer { get; set; }

        /// <summary>
        /// The number of items in the container that are licensed (simple lic or quantity tracking lics).
        /// </summary>
        public decimal ItemsTrackedInContainer { get; set; }

        /// <summary>
        /// The number of items in the container that are not licensed (e.g. "to-the-unit" assets, etc).
        /// </summary>
        public decimal UnlicensedItemsInContainer { get; set; }
    }
}
