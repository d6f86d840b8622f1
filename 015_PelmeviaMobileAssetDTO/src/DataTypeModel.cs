/*
 * A data type with its id, description and label.
 */
namespace Pelmevia.MobileAsset.DTO
{
  public class DataTypeModel
  {
    public int DataTypeId { get; set; }
    public string DataTypeDesc { get; set; }
    public string DataTypeLabel { get; set; }
  }
}
