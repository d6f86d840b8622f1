using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.MobileAsset.Model;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// View model for a site: Used in posting to the pelmevia API's method
    /// /MobileAsset/ApiSite/SaveSite
    /// </summary>
    [Serializable]
    public class SiteModel
    {
        /// <summary>
        /// The site unique identifier
        /// </summary>
        public int SiteId { get; set; }

        /// <summary>
        /// The site name
        /// </summary>
        public string SiteName { get; set; }

        /// <summary>
        /// The site description
        /// </summary>
        public string SiteDescription { get; set; }

        /// <summary>
        /// The site record status
        /// </summary>
        public short SiteRecordStatus { get; set; }

        /// <summary>
        /// The site row version
        /// </summary>
        public byte[] SiteRowVersion { get; set; }

        /// <summary>
        /// A listing of notes for the site
        /// </summary>
        public List<NoteModel> SiteNotes { get; set; }

        /// <summary>
        /// Starts empty through the constructor.
        /// </summary>
        public List<DcfValueModel> CustomFields { get; set; }

        /// <summary>
        /// True if the user can access all categories for this site, false otherwise
        /// </summary>
        public virtual bool AccessAllCategories
        {
            // A null or empty allowed list means every category is allowed, whatever the flag
            // says. For example, [] with the flag false reads true, while [3] with the flag false
            // reads false.
            get
            {
                return (_fldAllowedCategoryIds?.Count ?? 0) < 1 || _fldAccessAllCategories;
            }
            // The stored flag only matters once at least one category id is set.
            set
            {
                _fldAccessAllCategories = value;
            }
        }


        /// <summary>
        /// The allowed category IDs for this site (all selected categories)
        /// </summary>
        public List<int> AllowedCategoryIds
        {
            // Returns the stored list itself. Items added through it bypass the setter's
            // filtering.
            get
            {
                return _fldAllowedCategoryIds;
            }
            // Null becomes an empty list, and ids below 1 and duplicates are dropped. For example,
            // [0, 5, 5, -2] is stored as [5].
            set
            {
                List<int> tmp = value ?? new List<int>();
                tmp = tmp.Where(xx => xx > 0).Distinct().ToList();
                _fldAllowedCategoryIds = tmp;
            }
        }
        public int ImportRowNumber { get; set; }



        private bool _fldAccessAllCategories = false;

        private List<int> _fldAllowedCategoryIds = new List<int>();

        public SiteModel()
        {
            SiteNotes = new List<NoteModel>();
            CustomFields = new List<DcfValueModel>();
        }
    }
}
