/*
 * Models one time-tracking site: name, description, record status, a notes text, the full list of
 * notes and custom fields. A separate type carries the search pattern for contains-style site
 * searches.
 */
using Pelmevia.MobileAsset.Common;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class TimeSiteModelInfo
    {

        #region Properties

        public int RowNumber { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public RecordStatus SiteRecordStatus { get; set; }
        public string SiteNotes { get; set; }
        public List<NoteInfo> AllSiteNotes { get; set; }

        public List<DcfValueInfo> CustomFields { get; set; }

        #endregion Properties


        /// <summary>
        /// Both lists start empty, so callers can add notes and custom fields without null checks.
        /// </summary>
        public TimeSiteModelInfo()
        {
            AllSiteNotes = new List<NoteInfo>();
            CustomFields = new List<DcfValueInfo>();
        }
    }

    public class TimeSiteContainsSearchParameters
    {
        public string SearchPattern { get; set; }
    }
}
