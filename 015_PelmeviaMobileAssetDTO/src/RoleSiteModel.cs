/*
 * Holds a site's id, name and description.
 */
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    public class RoleSiteModel
    {
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription {get;set;}
    }
}
