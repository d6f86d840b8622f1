/*
 * Carries one flat record pairing a container (its number, descriptions and prices) with an
 * asset's tag, description and quantities, plus nullable links to customer, employee, supplier,
 * item and tracking records; every member is a plain auto-property with no checks.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public  class WtVItemContainerInventory: IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int ContainerId { get; set; }
        public string ContainerNumber { get; set; }
        public string ContainerDescription { get; set; }
        public string ContainerAlterNumber { get; set; }
        public decimal? ContainerCost { get; set; }
        public decimal? ContainerListPrice { get; set; }
        public decimal? ContainerSalesPrice { get; set; }
        public string AtTrackbyValue { get; set; }
        public decimal? Quantity { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public string ItemAlterNumber { get; set; }
        /// <summary>
        /// Non-nullable, unlike Quantity, so a row that never sets it reads 0, not null.
        /// </summary>
        public decimal OutstandingCheckoutQty { get; set; }
        public int? CustomerId { get; set; }
        public int? Employee { get; set; }
        public int? SupplierId { get; set; }
        public int? ItemId { get; set; }
        public int? TrackbyId { get; set; }
        public int? AssetTransLocationKeyId { get; set; }

    }
}
