/*
 * Adds a location id and a container id to the base item search request.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO.IC
{
    public class ItemSearchExtendedRequest : ItemSearchRequest
    {
        #region Public Properties
        public int LocationId { get; set; }
        public int ContainerId { get; set; }
        #endregion
    }
}
