/*
 * Identifies a point in a group hierarchy by container, location and asset ids.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class RequestGroupHierarchyModel
    {
        public Int32 ContainerId { get; set; }
        public Int32 LocationId { get; set; }
        public Int32 AssetId { get; set; }
    }   
}
