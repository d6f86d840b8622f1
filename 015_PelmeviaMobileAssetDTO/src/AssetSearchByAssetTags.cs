/*
 * Asset cloud API request that lists the asset tags to look up, with two flags named for
 * attachments and custom fields.
 */
using Pelmevia.Common.Interface;
using System.Linq.Expressions;
using System.Collections.Generic;
using Kendo.DynamicLinq;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    [AssetCloudApi]
    public class AssetSearchByAssetTags
    {
        public List<string> AssetTags { get; set; }

        public bool ContainsAttachments { get; set; }

        public bool ContainsCustomFields { get; set; }
    }
}
