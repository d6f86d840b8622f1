/*
 * Location drop-down request that defaults to an empty search, site id 0 and a null site name.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class LocationSimpleDropDownRequest
    {
        public string Search { get; set; } = string.Empty;
        public int SiteId { get; set; } = 0;
        public string SiteName { get; set; } = null;
    }
}
