/*
 * Describes a bulk audit insert of ModelCount rows without holding the rows. Each selector takes a
 * row index and returns that row's field. All selectors are null until set.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
  public class AuditEntMasseInsertModel
  {
    public int ModelCount { get; set; }
    public Func<int,string> UserDtoFieldNameSelector { get; set;}
    public Func<int,int> AssetIdSelector { get; set; }
    public Func<int,int> LocationIdSelector { get; set; }
    public Func<int,int?> EmployeeIdSelector { get; set; }
    public Func<int,DateTime?> AuditEventUtcDateSelector { get; set; }
    public Func<int,string> UserNotesAndCommentsSelector { get; set; }
    public Func<int,decimal> TransactionQuantitySelector { get; set; }
    public Func<int,string> TransactionRecordSourceSelector { get; set; }
  }
}
