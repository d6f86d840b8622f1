namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;
/// <summary>
/// Represents one line of an order for a single asset, with requested and completed quantities and
/// an optional asset cost.
/// </summary>
public class WtVMAOrderLineForMobile : IPelmeviaEntity
{
    public int OrderLineId { get; set; }
    public int OrderId { get; set; }
    public int AssetId { get; set; }
    public decimal QuantityRequested { get; set; }
    public decimal QuantityComplete { get; set; }
    public decimal? AssetCost { get; set; }
    public int SyncStatus { get; set; }
}
