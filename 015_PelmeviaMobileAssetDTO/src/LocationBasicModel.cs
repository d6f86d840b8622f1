/*
 * Minimal location row with its code, description and owning site.
 */
namespace Pelmevia.MobileAsset.DTO
{
   [System.Serializable]
    public class LocationBasicModel
    {
        public int LocationId { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
    }
}
