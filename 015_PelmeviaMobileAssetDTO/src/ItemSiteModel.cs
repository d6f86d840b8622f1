/*
 * Adds per-site stock figures for one item to the SiteModel base type: whether this is the primary
 * site, maximum, minimum, reorder and available quantities, and a change type. The copy
 * constructor duplicates only these properties.
 */
using System;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    [MobileApi]
    public class ItemSiteModel : SiteModel
    {
        #region Constructors

        public ItemSiteModel()
        {
        }

        /// <summary>
        /// Only the properties declared in this class are copied; anything inherited from SiteModel
        /// keeps whatever its parameterless constructor sets. A null model throws
        /// NullReferenceException on the first read.
        /// </summary>
        public ItemSiteModel(ItemSiteModel model)
        {
            AssetSimpleId = model.AssetSimpleId;
            ItemSitePrimary = model.ItemSitePrimary;
            ItemSiteMaxQuantity = model.ItemSiteMaxQuantity;
            ItemSiteMinQuantity = model.ItemSiteMinQuantity;
            ItemSiteReorderQuantity = model.ItemSiteReorderQuantity;
            ItemAvailableQuantity = model.ItemAvailableQuantity;
            ChangeType = model.ChangeType;
        }


        #endregion Constructors

        #region Public Properties

        public int AssetSimpleId { get; set; }
        /// <summary>
        /// Nullable, so a primary flag can be left unset rather than forced to false.
        /// </summary>
        public bool? ItemSitePrimary { get; set; }
        public decimal ItemSiteMaxQuantity { get; set; }
        public decimal ItemSiteMinQuantity { get; set; }
        public decimal ItemSiteReorderQuantity { get; set; }
        public decimal ItemAvailableQuantity { get; set; }

        public WtChangeType ChangeType { get; set; }

        #endregion Public Properties
    }
}
