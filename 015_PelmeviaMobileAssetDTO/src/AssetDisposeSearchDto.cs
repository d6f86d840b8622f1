/*
 * Pairs a GridRequestModel with a list of AssetSearchDto entries, so both go as one request object
 * for a dispose search.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Kendo.DynamicLinq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    public class AssetDisposeSearchDto
    {
        public GridRequestModel GridRequest { get; set; }
        public List<AssetSearchDto> SearchRequest { get; set; }
    }
}
