namespace Pelmevia.MobileAsset.Model;

using Common.Interface;

/// <summary>
/// Funding source, with its id and name.
/// </summary>
public class WtVMAFundingForMobile : IPelmeviaEntity
{
    public int FundingId { get; set; }
    public string Name { get; set; }
}
