/*
 * ItemContainerModel is a serializable subtype of ItemModel that adds no members. Its copy
 * constructors pass an existing ItemModel or ItemContainerModel to the base copy constructor.
 */
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO.IC;
using System;

namespace Pelmevia.MobileAsset.DTO.IC
{
    [Serializable]
    public class ItemContainerModel : ItemModel
    {
        public ItemContainerModel(ItemModel itemContainer)
            : base(itemContainer)
        {
        }

        public ItemContainerModel(ItemContainerModel itemContainer)
            : base(itemContainer)
        {
        }

        public ItemContainerModel()
        {
        }
    }
}
