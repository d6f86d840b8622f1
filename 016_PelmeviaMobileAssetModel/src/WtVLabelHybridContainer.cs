/*
 * Pairs one asset with a container, giving the container's number, description, cost and prices
 * next to the asset's tag, description, track-by value and quantity. It is a plain IPelmeviaEntity
 * record with no logic.
 */
using System.Data.Entity;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using System.Linq.Expressions;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVLabelHybridContainer : IPelmeviaEntity
    {
        public int AssetId { get; set; } // ASSET_ID
        public int ContainerId { get; set; } // CONTAINER_ID
        /// <summary>
        /// The lengths in these comments are not enforced by the class; longer strings are accepted
        /// as assigned.
        /// </summary>
        public string ContainerNumber { get; set; } // CONTAINER_NUMBER (length: 50)
        public string ContainerDescription { get; set; } // CONTAINER_DESCRIPTION (length: 200)
        public string ContainerAlterNumber { get; set; } // CONTAINER_ALTER_NUMBER (length: 50)
        public decimal? ContainerCost { get; set; } // CONTAINER_COST
        public decimal? ContainerListPrice { get; set; } // CONTAINER_LIST_PRICE
        public decimal? ContainerSalesPrice { get; set; } // CONTAINER_SALES_PRICE
        public string AtTrackbyValue { get; set; } // AT_TRACKBY_VALUE (length: 50)
        /// <summary>
        /// Quantity is nullable but OutstandingCheckoutQuantity is not, so the latter reads as 0
        /// when unset while Quantity reads as null.
        /// </summary>
        public decimal? Quantity { get; set; } // QUANTITY
        public string AssetTag { get; set; } // ASSET_TAG (length: 100)
        public string AssetDescription { get; set; } // ASSET_DESCRIPTION (length: 200)
        public string ItemAlterNumber { get; set; } // ITEM_ALTER_NUMBER (length: 50)
        public decimal OutstandingCheckoutQuantity { get; set; } // OutstandingCheckoutQuantity
        public int? ItemId { get; set; } // ITEM_ID
        public int? TrackbyId { get; set; } // TRACKBY_ID
        public int? AssetTransLocationKeyId { get; set; } // ATL_KEY_ID
    }
}
