/*
 * A query by audit id, and a response adding totals, counted-or-reconciled amounts and reconcile
 * success counts for fixed and inventoried groups. The constructor that takes an id fills AuditId.
 */
namespace Pelmevia.MobileAsset.DTO
{
  public class AuditProgressQueryModel
  {
    public int AuditId { get; set; }
  }

  public class AuditProgressResponseModel: AuditProgressQueryModel
  {
    public AuditProgressResponseModel() { }
    public AuditProgressResponseModel(int id) { AuditId = id; }

    public decimal FixedTotal { get; set; }
    public decimal FixedCountedOrReconciled { get; set; }
    public decimal FixedReconcileSuccessCount { get; set; }
    public decimal InventoriedTotal { get; set; }
    public decimal InventoriedCountedOrReconciled { get; set; }
    public decimal InventoriedReconcileSuccessCount { get; set; }
  }
}
