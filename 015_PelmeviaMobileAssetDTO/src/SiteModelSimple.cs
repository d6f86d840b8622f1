using System.Collections.Generic;
using System.Linq;
using Pelmevia.MobileAsset.Model;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// View model for a site: Used in returning from the pelmevia API's method
    /// /MobileAsset/ApiSite/GetSiteSimple
    /// </summary>
    public class SiteModelSimple
    {
        /// <summary>
        /// The site name
        /// </summary>
        public string SiteName { get; set; }

        /// <summary>
        /// The site description
        /// </summary>
        public string SiteDescription { get; set; }

        /// <summary>
        /// True if the site has category restrictions
        /// </summary>
        public bool HasCategoryRestrictions { get; set; }
    }
    /// <summary>
    /// View model for a site: Used in returning from the pelmevia API's method
    /// /MobileAsset/ApiSite/GetSiteSimplev2
    /// </summary>
    public class SiteModelSimplev2 : SiteModelSimple
    {
        /// <summary>
        /// Carried explicitly here, whereas SiteModel derives it from its allowed category list.
        /// </summary>
        public bool AccessAllCategories { get; set; }
        /// <summary>
        /// Categories are given as strings, not ids. The list starts empty.
        /// </summary>
        public List<string> AllowedCategories { get; set; }

        public SiteModelSimplev2() : base()
        {
            AllowedCategories = new List<string>();
        }
    }
    /// <summary>
    /// View model for a site: Used in returning from the pelmevia API's method
    /// /MobileAsset/ApiSite/GetSites
    /// </summary>
    public class SiteListModel : SiteModelSimple
    {
        /// <summary>
        /// Adds the id and note details to the simple site view.
        /// </summary>
        public int SiteId { get; set; }
        public List<NoteInfo> AllSiteNotes { get; set; }
    }
}
