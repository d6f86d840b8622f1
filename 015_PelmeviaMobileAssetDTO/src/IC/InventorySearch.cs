/*
 * InventorySearch holds search criteria in public fields. The constructor sets the ids and the
 * page to zero, gives Trackby an empty dictionary and sets WorkingSites to an empty string, so
 * neither is null after construction.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.IC
{
    public class InventorySearch
    {
        public int Page;
        public int ItemId;
        public int LocationId;
        public int ContainerId;
        public Dictionary<int, string> Trackby;
        public string WorkingSites;

        public InventorySearch()
        {
            Page = 0;
            ItemId = 0;
            LocationId = 0;
            ContainerId = 0;
            Trackby = new Dictionary<int, string>();
            WorkingSites = "";
        }
    }
}
