/*
 * Links a funding entry to a site.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMAFundingSiteForMobile : IPelmeviaEntity
{
    public int FundingId { get; set; }
    public int SiteId { get; set; }
}
