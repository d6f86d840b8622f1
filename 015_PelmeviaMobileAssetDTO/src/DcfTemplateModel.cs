/*
 * One row of custom field template data: the field, its form, type, data type and label. A value
 * is carried in text, number or date columns.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
  /// <summary>
  /// <para type="description">used to populate the option template column.</para>
  /// </summary>
  public class DcfTemplateModel
  {
    public long RowNumber { get; set; }
    public int DcfId { get; set; }
    public short DcfType { get; set; }
    public int FormId { get; set; }
    public int? DcfValueAssociationId { get; set; }
    public short DcfDataType { get; set; }
    public string DcfLabel { get; set; }
    public string DcfTextValue { get; set; }
    public decimal? DcfNumberValue { get; set; }
    public DateTime? DcfDateValue { get; set; }
  }
}
