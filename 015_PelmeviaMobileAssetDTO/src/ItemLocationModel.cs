/*
 * Stocking details for an item at a location, on top of LocationModel: primary flag, quantity
 * limits, available stock, site name and change and usage types. The copy constructor duplicates
 * only these members.
 */
using System;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    [MobileApi()]
    public class ItemLocationModel : LocationModel
    {
        public int AssetSimpleId { get; set; }

        public Boolean? ItemLocationPrimary { get; set; }

        public Decimal ItemLocationMaxQuantity { get; set; }

        public Decimal ItemLocationMinQuantity { get; set; }

        public Decimal ItemLocationReorderQuantity { get; set; }

        public Decimal ItemAvailableQuantity { get; set; }

        public string SiteName { get; set; }

        public WtChangeType ChangeType { get; set; }

        public WtUsageType LocationUsageType { get; set; }

        #region Constructor
        public ItemLocationModel() { }
        /// <summary>
        /// Copies the nine properties declared here; members inherited from LocationModel keep what
        /// its parameterless constructor gives them. model must not be null.
        /// </summary>
        public ItemLocationModel(ItemLocationModel model)
        {
            AssetSimpleId = model.AssetSimpleId;
            ItemLocationPrimary = model.ItemLocationPrimary;
            ItemLocationMaxQuantity = model.ItemLocationMaxQuantity;
            ItemLocationMinQuantity = model.ItemLocationMinQuantity;
            ItemLocationReorderQuantity = model.ItemLocationReorderQuantity;
            ItemAvailableQuantity = model.ItemAvailableQuantity;
            SiteName = model.SiteName;
            ChangeType = model.ChangeType;
            LocationUsageType = model.LocationUsageType;
        }
        #endregion
    }
}
