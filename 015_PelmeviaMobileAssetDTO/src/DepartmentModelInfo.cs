/*
 * Holds department list rows, each with a row number, code, name and record status, plus a single
 * search-pattern argument for contains-style department searches.
 */
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{

   public class DepartmentModelInfo
    {
        public int RowNumber { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public RecordStatus DepartmentRecordStatus { get; set; }
    }

    public class DepartmentContainsSearchParameters
    {
        public string SearchPattern { get; set; }   
    }
}
