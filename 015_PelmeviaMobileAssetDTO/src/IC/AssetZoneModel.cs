/*
 * AssetZoneModel extends ItemZoneModel with an asset id, the zone's max, min and reorder
 * quantities, and an available quantity, all as decimals. It is marked serializable and MobileApi.
 * The copy constructor copies those five values and the inherited ChangeType.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.IC
{
    [Serializable]
    [MobileApi]
    public class AssetZoneModel : ItemZoneModel
    {
        public int AssetSimpleId { get; set; }
        public decimal AssetZoneMaxQuantity { get; set; }
        public decimal AssetZoneMinQuantity { get; set; }
        public decimal AssetZoneReorderQuantity { get; set; }
        public decimal ItemAvailableQuantity { get; set; }
        public AssetZoneModel() { }

        /// <summary>
        /// Members inherited from ItemZoneModel other than ChangeType are not set here, so they
        /// keep whatever the implicit base constructor gives them.
        /// </summary>
        public AssetZoneModel(AssetZoneModel model)
        {
            AssetSimpleId = model.AssetSimpleId;
            AssetZoneMaxQuantity = model.AssetZoneMaxQuantity;
            AssetZoneMinQuantity = model.AssetZoneMinQuantity;
            AssetZoneReorderQuantity = model.AssetZoneReorderQuantity;
            ItemAvailableQuantity = model.ItemAvailableQuantity;
            ChangeType = model.ChangeType;
        }
    }
}
