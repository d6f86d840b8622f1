/*
 * Plain IPelmeviaEntity property bag with no logic: two required Int32 ids.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVSiteCategoryForMobile : IPelmeviaEntity
    {
        public Int32   SiteId { get; set; }
        public Int32   CategoryId { get; set; }
    }
}
