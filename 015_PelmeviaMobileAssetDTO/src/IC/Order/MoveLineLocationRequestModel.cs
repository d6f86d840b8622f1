/*
 * Request data for one move within a move line: the quantity, source and destination location and
 * container ids, an optional condition id, and tracked-by values keyed by integer id.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class MoveLineLocationRequestModel
    {
        public virtual int? ConditionId { get; set; }

        public decimal QuantityMoved { get; set; }
        public int FromLocationId { get; set; }
        public int FromContainerId { get; set; }
        public int ToLocationId { get; set; }
        public int ToContainerId { get; set; }
        public Dictionary<int, string> TrackbyValues { get; set; }
    }
}
