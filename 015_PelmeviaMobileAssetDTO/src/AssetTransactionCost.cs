/*
 * Cost and placement of one asset: its location, an optional container location link, site,
 * purchase cost, and container id and tag.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
  public class AssetTransactionCost
  {
    public int AssetId { get; set; }
    public int LocationId { get; set; }
    public int? AtlkContainerLocationId { get; set; }
    public string LocationCode { get; set; }
    public decimal? PurchaseCost { get; set; }
    public SiteModel Site { get; set; }
    public int ContainerId { get; set; }
    public string ContainerTag { get; set; }
  }
}
