/*
 * Pairs an asset id with a site id; both are non-nullable ints that read 0 when unset.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemSiteFromPrimaryLocation : IPelmeviaEntity
    {
        public int AssetId { get; set; }
        public int SiteId { get; set; }
    }
}
