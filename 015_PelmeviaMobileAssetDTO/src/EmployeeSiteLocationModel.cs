/*
 * An employee's site, location and container, with ids nullable where no assignment exists.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class EmployeeSiteLocationModel
    {
        public int EmployeeId { get; set; }
        public int? LocationId { get; set; }
        public int? ContainerId { get; set; }
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public string LocationCode { get; set; }
        public string ContainerTag { get; set; }
        public string LocationPrefix { get; set; }
    }
}
