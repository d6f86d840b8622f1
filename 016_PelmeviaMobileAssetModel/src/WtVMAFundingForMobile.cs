/*
 * Names a funding entry by its id.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMAFundingForMobile : IPelmeviaEntity
{
    public int FundingId { get; set; }
    public string Name { get; set; }
}
