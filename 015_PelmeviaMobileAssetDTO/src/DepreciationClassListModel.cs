/*
 * A depreciation class extended with its method's description and language label.
 */
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
  public class DepreciationClassListModel : DepreciationClassModel
  {
    public string DepreciationMethodDescription { get; set; }
    public virtual string DepreciationMethodLangLabel { get; set; }
  }
}
