/*
 * Per-location entry of a process line: expected and processed quantities, location and container
 * ids, the container LPN, site and location names, and tracked-by values keyed by integer id.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class ProcessLineLocationRequestModel
    {
        public decimal QuantityProcessed { get; set; }
        public decimal QuantityExpected { get; set; }
        public int LocationId { get; set; }
        public int ContainerId { get; set; }
        public string ContainerLpn { get; set; }
        public string SiteName { get; set; }
        public string LocationCode { get; set; }
        public int SiteId { get; set; }
        public Dictionary<int, string> TrackbyValues { get; set; }
    }
}
