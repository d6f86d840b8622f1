/*
 * Holds counts of what is currently active (users, sites, reports, custom fields, assets, items
 * and more) beside allowed limits for some of them. The nullable ints let a count or limit be
 * absent rather than zero.
 */
namespace Pelmevia.MobileAsset.DTO
{
  public class AssetStatisticsModel
  {
    public int? ActiveUsers { get; set; }
    public int? ActiveSites { get; set; }
    public int? CustomReports { get; set; }
    public int? CustomFields { get; set; }
    public int? ActiveMultiQuantityAssets { get; set; }
    public int? ActiveNotifications { get; set; }
    public int? ActiveCallouts { get; set; }
    public int? ActiveScheduledReports { get; set; }
    public int? ActiveAuditWindows { get; set; }
    public int? ActiveFunds { get; set; }
    public int? ActiveContracts { get; set; }
    public int? ActiveAssets { get; set; }
    public int? ActiveItems { get; set; }

    /// <summary>
    /// The limits are nullable like the counts. AllowMQ alone is a non-nullable bool, so it is
    /// false when unset.
    /// </summary>
    public int? AllowedSites { get; set; }
    public int? AllowedDCFs { get; set; }
    public int? AllowedNotifications { get; set; }
    public int? AllowedCallouts { get; set; }
    public bool AllowMQ { get; set; }
    public int? AllowedAssets { get; set; }
    public int? AllowedItems { get; set; }
  }
}
