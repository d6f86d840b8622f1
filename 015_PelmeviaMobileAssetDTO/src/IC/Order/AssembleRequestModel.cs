/*
 * Request data for assembling an item: the assembly item, location, cost and quantity, a source
 * tag, trackby values keyed by int, site ids as one string, and notes.
 */
namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class AssembleRequestModel
    {
        public int AssemblyItemId { get; set; }
        public int LocationId { get; set; }
        public decimal Cost { get; set; }
        public decimal Quantity { get; set; }
        public string RecordSource { get; set; }
        public Dictionary<int, string> Trackbys { get; set; }
        public string WorkingSiteIds { get; set; }
        public string UserNotes { get; set; }
    }
}
