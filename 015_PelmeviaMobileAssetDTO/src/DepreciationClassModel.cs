/*
 * A depreciation class: its name, method id and name, asset life in years and months, a custom
 * percent, a salvage flag and a record status.
 */
using Pelmevia.Common.Interface;
using System;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
  [Serializable]
  public class DepreciationClassModel
  {
    public int DepreciationClassId { get; set; }
    
    public string DepreciationClassName { get; set; }
    
    public int DepreciationMethodId { get; set; }
    
    public int DepreciationClassAssetLifeYears { get; set; }
    
    public int DepreciationClassAssetLifeMonths { get; set; }
    
    public decimal DepreciationClassCustomPercent { get; set; }
    
    public bool DepreciationClassDeprecToSalvage { get; set; }
    
    public short DepreciationClassRecordStatus { get; set; }
    public string DepreciationMethodName { get; set; }
  }
}
