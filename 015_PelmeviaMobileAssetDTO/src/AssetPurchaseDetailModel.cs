/*
 * Carries one asset purchase record (order number, date, supplier, quantity, cost) with a change
 * type and lists of attachment ids to add or delete. The constructor starts both lists empty, so
 * callers can append to them without null checks.
 */
using System.Collections.Generic;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
  [System.Serializable]
  [MobileApi]
  public class AssetPurchaseDetailModel
  {
    public AssetPurchaseDetailModel()
    {
      AttachmentIdsToAdd = new List<int>();
      AttachmentIdsToDelete = new List<int>();
    }

    public int AssetPdId { get; set; }
    public string AssetPdPoNumber { get; set; }
    public System.DateTime? AssetPdPurchaseDate { get; set; }
    public int? SupplierId { get; set; }
    public string SupplierNumber { get; set; }
    public decimal? AssetPdOrderQty { get; set; }
    public decimal? AssetPdCost { get; set; }
    public WtChangeType ChangeType { get; set; }
    public string AssetPdSupplierName { get; set; }
    public IList<int> AttachmentIdsToAdd { get; set; }
    public IList<int> AttachmentIdsToDelete { get; set; }

    /// <summary>
    /// <para type="description">The number of attachments.</para>
    /// </summary>
    public int AttachmentCount { get; internal set; }
    /// <summary>
    /// Negative counts become 0: -3 gives 0, and 5 stays 5. Because the setter is internal, code
    /// outside this assembly can only set the count through this method.
    /// </summary>
    public void SetAttachmentCount(int count) => AttachmentCount = count >= 0 ? count : 0;
  }
}
