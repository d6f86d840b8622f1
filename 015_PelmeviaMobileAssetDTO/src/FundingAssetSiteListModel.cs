/*
 * One funding source as listed for an asset or site: name, description, amount, start and end
 * dates, available funds and the number of funded assets.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class FundingAssetSiteListModel
    {
        public int FundingId { get; set; }
        public int? AssetId { get; set; }
        public decimal? FundingAssetCost { get; set; }
        public string FundingName { get; set; }
        public string FundingDescription { get; set; }
        public decimal? FundingAmount { get; set; }
        public System.DateTime? FundingStartDate { get; set; }
        public System.DateTime? FundingEndDate { get; set; }
        public decimal? AvailableFunds { get; set; }
        public int? FundingAssetCount { get; set; }
    }
}
