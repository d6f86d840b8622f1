/*
 * Department id, code and name returned by a search.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class DepartmentSearchModel
    {
        public int DepartmentId { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
    }
}
