/*
 * One row of a disposed-asset list: the asset's tag, description, type, site, location, container,
 * department, category, serial number and inventory quantity, and whether it is transacted as a
 * whole.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
  public class DisposedAssetListModel
  {
    public int AssetId { get; set; }
    public string AssetTag { get; set; }
    public string AssetDescription { get; set; }
    public string AssetTypeNumber { get; set; }
    public string AssetTypeDescription { get; set; }
    public string SiteName { get; set; }
    public string LocationCode { get; set; }
    public string ContainerTag { get; set; }
    public decimal? AssetInvQuantity { get; set; }
    public string DepartmentCode { get; set; }
    public string CategoryDescription { get; set; }
    public string AssetSerialNumber { get; set; }
    public bool IsTransactAsWhole { get; set; }
  }
}
