/*
 * Asset cloud API search request that pairs a SearchPattern string with an AssetClassEnum value.
 */
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    [AssetCloudApi]
    public class AssetTypeContainsSearchParameters
    {
        public string SearchPattern { get; set; }

        public AssetClassEnum AssetClass { get; set; }
    }
}
