/*
 * Three flat employee shapes of growing detail. The first holds only the number and names. A
 * search row adds employee, department and location ids with their codes, the site name and email.
 * A simple model keeps the names but replaces every id with readable department, location and site
 * text.
 */
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    public class EmployeeSearchSimpleModel
    {
        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
    }

    public class EmployeeSearchModel
    {
        public int EmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentCode { get; set; }
        public int LocationId { get; set; }
        public string LocationCode { get; set; }
        public string SiteName { get; set; }
        public string EmployeeEmail { get; set; }
    }

    /// <summary>
    /// Unlike EmployeeSearchModel, this shape carries no ids, only number, names and readable
    /// department, location and site text.
    /// </summary>
    public class EmployeeModelSimple
    {
        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string DepartmentName { get; set; }
        public string LocationCode { get; set; }
        public string SiteName { get; set; }
        public string EmployeeEmail { get; set; }
    }
}
