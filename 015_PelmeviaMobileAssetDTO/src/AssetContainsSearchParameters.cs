/*
 * Asset cloud API request carrying a single SearchPattern string.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{

    [AssetCloudApi]
    public class AssetContainsSearchParameters
    {
        public string SearchPattern { get; set; }
    }
}
