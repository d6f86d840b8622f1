/*
 * Holds cost figures keyed by RemovalTransId and CostKeyId: nullable sums, count, average and
 * queue quantity, all stored as given. Nothing here computes the average from them.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
  public class WtVItemTransactionPerpetualAveragePriorToRemoval : IPelmeviaEntity
  {
    public int RemovalTransId { get; set; }
    public int CostKeyId { get; set; }
    public decimal? SumProductsPriorToRemovalTrans { get; set; }
    public decimal? SumOfQtyPriorToRemovalTrans { get; set; }
    public int? CountPriorToRemovalTrans { get; set; }
    public decimal? AvgPriorToRemoval { get; set; }
    public decimal? AssetTransCostQueueQty { get; set; }
  }
}
