/*
 * Location detail extended with a sequence's site, optional zone, an all-zones flag and its
 * ordered locations.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class LocationSequenceDetailsModel : LocationDetailsModel
    {        
        public int SequenceSiteId { get; set; }
        public int? SequenceZoneId { get; set; }
        public bool IsAllZone { get; set; }
        public List<LocationDetailsModel> SequenceLocations { get; set; }
    }
}
