/*
 * Holds one container-related inventory row as settable properties: nullable ids, a license plate,
 * a ranking, a quantity and a child-contents flag, plus a required sequence id and row number.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
  public class WtVItemTransactionContainer : IPelmeviaEntity
  {
    public int TrackbySequenceId { get; set; }
    public int? LocationKeyContainerId { get; set; }
    public int? ItemAssetId { get; set; }
    public int? LocationKeyLocationId { get; set; }
    public string LicensePlateNumber { get; set; }
    public int? LocationKeyId { get; set; }
    public long? TrackbySequenceRanking { get; set; }
    public decimal? InventoryQuantity { get; set; }
    public bool? ContainerHasChildItemContents { get; set; }
    public int? ContainerLocationId { get; set; }
    public long RowNumber { get; set; }
  }
}
