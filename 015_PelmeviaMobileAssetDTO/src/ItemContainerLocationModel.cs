/*
 * Item location inside a container, adding the container id and a tracking value; its copy
 * constructor runs the base copy before copying these two.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class ItemContainerLocationModel : ItemLocationModel
    {
        public int ContainerId { get; set; }

        public string TrackbyValue { get; set; }

        #region Constructor
        public ItemContainerLocationModel() { }
        public ItemContainerLocationModel(ItemContainerLocationModel model) : base(model)
        {
            ContainerId = model.ContainerId;
            TrackbyValue = model.TrackbyValue;
        }
        #endregion
    }
}
