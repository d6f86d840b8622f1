/*
 * Defines site views at three levels: a name and description, a list row that adds the id and
 * notes, and a full serializable site. The full site adds record status, row version, geofence,
 * notes, custom fields, addresses and an import row number.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class TimeSiteModelSimple
    {
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
    }
    
    public class TimeSiteListModel: TimeSiteModelSimple
    {
        public int SiteId { get; set; }
        public List<NoteInfo> AllSiteNotes { get; set; }
    }

    [Serializable]
    public class TimeSiteModel
    {
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public Int16 SiteRecordStatus { get; set; }
        public Byte[] SiteRowVersion { get; set; }
        
        public TimeSiteGeofenceModel Geofence { get; set; }
        
        public List<NoteModel> SiteNotes { get; set; }
        public List<DcfValueModel> CustomFields { get; set; }
        public List<AddressModel> Addresses { get; set; }
        public int ImportRowNumber { get; set; }

        /// <summary>
        /// SiteNotes and CustomFields start empty, but Addresses, Geofence and the list row's
        /// AllSiteNotes stay null until set, so code that reads them must check for null.
        /// </summary>
        public TimeSiteModel()
        {
            SiteNotes = new List<NoteModel>();
            CustomFields = new List<DcfValueModel>();
        }
    }
}
