/*
 * A depreciation method with its id, description, language label and record status; depreciation
 * classes refer to it by DepreciationMethodId.
 */
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
  public class DepreciationMethodModel
  {
    public int DepreciationMethodId { get; set; }
    public string DepreciationMethodDescription { get; set; }
    public string DepreciationMethodLangLabel { get; set; }
    public short DepreciationMethodRecordStatus { get; set; }
  }
}
