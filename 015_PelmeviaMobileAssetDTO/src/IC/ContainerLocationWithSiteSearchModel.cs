using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Model;
namespace Pelmevia.MobileAsset.DTO.IC
{
    public class ContainerLocationWithSiteSearchModel : LocationWithSiteSearchModel
    {
        public virtual int AssetTransactionLocationKeyId { get; set; }

        /// <summary>
        /// Location key current quantity used for checkout operations. This quantity reduces it the amount of
        /// LIC on an Expense (pseudo) transaction, but it does NOT change the destination location's LIC quantity in a Transfer.
        /// TheL.K.Cur.Qty. remains the same because we are MOVING an asset from the source location to the target location, so the count is the same.
        /// </summary>
        public virtual decimal AtlkCurrentQtyCheckout { get; set; }

        public virtual decimal? AtlkCurrentQty { get; set; }
        public virtual decimal? AvailableQuantity { get; set; }

        /// <summary>
        /// Treats a null AtlkCurrentQty as 0, so arithmetic on the key quantity never has to handle
        /// null.
        /// </summary>
        public virtual decimal LocationKeyCurrentQuantity => this.AtlkCurrentQty.GetValueOrDefault(0);

        /// <summary>
        /// NON-LICENSED QUANTITY. The number of items that are NOT licensed, but are still in a given container.
        /// This will be added to the LIC value to determine the total number of items in a given container.
        /// </summary>
        public decimal UnlicensedQuantity { get; set; }

        public string ContainerTrackby { get; set; }

        public ContainerLocationWithSiteSearchModel() : base() { }

        /// <summary>
        /// Resets ContainerId to 0 and ContainerTrackby to empty even when the source model had
        /// them set.
        /// </summary>
        public ContainerLocationWithSiteSearchModel(LocationWithSiteSearchModel model, decimal unlicensedQuantity = 0)
            : base(model)
        {
            this.UnlicensedQuantity = unlicensedQuantity;
            ContainerId = 0;
            ContainerTrackby = string.Empty;
        }

        /// <summary>
        /// Goes through the base-copy constructor, which clears the container fields, and then
        /// restores them from the source. The passed quantity wins over the source's
        /// UnlicensedQuantity.
        /// </summary>
        public ContainerLocationWithSiteSearchModel(ContainerLocationWithSiteSearchModel model, decimal unlicensedQuantity = 0)
            : this((LocationWithSiteSearchModel)model, 0)
        {
            this.UnlicensedQuantity = unlicensedQuantity;
            this.ContainerId = model.ContainerId;
            this.ContainerTrackby = model.ContainerTrackby;
        }
    }
}
