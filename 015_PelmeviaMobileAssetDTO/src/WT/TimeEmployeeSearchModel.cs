/*
 * Employee search shapes with no behavior or defaults, so every string starts null and every
 * number at zero. TimeEmployeeSearchModel and TimeEmployeeManagerModel declare the same thirteen
 * properties with the same names and types, which lets one be filled from the other member by
 * member. TimeEmployeeSearchSimpleModel keeps only the employee number and three name fields, and
 * TimeEmployeeModelSimple adds department, site and email names without any ids.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class TimeEmployeeSearchSimpleModel
    {
        public string EmployeeNumber { get; set;}
        public string EmployeeFirstName { get; set;}
        public string EmployeeMiddleName { get; set;}
        public string EmployeeLastName { get; set;}
    }

    public class TimeEmployeeSearchModel
    {
        public int EmployeeId { get; set;}
        public string EmployeeNumber { get; set;}
        public string EmployeeFirstName { get; set;}
        public string EmployeeMiddleName { get; set;}
        public string EmployeeLastName { get; set;}
        public int DepartmentId { get; set;}
        public string DepartmentName { get; set;}
        public string DepartmentCode { get; set;}
        public int SiteId { get; set;}
        public string SiteName { get; set;}
        public string EmployeeEmail { get; set;}
        /// <summary>
        /// Level and SearchCount are plain integers that nothing in this class computes; they hold
        /// whatever the filling code assigns.
        /// </summary>
        public int Level { get; set; }
        public int SearchCount { get; set; }
    }

    /// <summary>
    /// Unlike the two full search models, this one carries no EmployeeId, DepartmentId or SiteId,
    /// so its instances hold only names and text.
    /// </summary>
    public class TimeEmployeeModelSimple
    {

        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeMiddleName { get; set; }
        public string EmployeeLastName { get; set; }
        public string DepartmentName { get; set; }
        public string SiteName { get; set; }
        public string EmployeeEmail { get; set; }
    }

    public class TimeEmployeeManagerModel
    {
        public int EmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeMiddleName { get; set; }
        public string EmployeeLastName { get; set; }
        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentCode { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string EmployeeEmail { get; set; }
        public int Level { get; set; }
        public int SearchCount { get; set; }
    }
}
