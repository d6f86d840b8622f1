/*
 * Zone data: ItemZoneModel holds a zone with its locations, change type and site, ZoneSearch
 * carries a zone name and a site id as text, and ZoneWithSiteSearchModel pairs a zone with its
 * site and can be copied field by field.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.MobileAsset.Common;

    [Serializable]
    public class ItemZoneModel
    {
        public int ZoneId { get; set; }
        public string ZoneName { get; set; }
        public short ZoneRecordStatus { get; set; }

        public List<LocationModel> Locations { get; set; } // Zone.Locations

        public WtChangeType ChangeType { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }

        /// <summary>
        /// Starts Locations as an empty list so callers can add to it without a null check.
        /// </summary>
        public ItemZoneModel()
        {
            this.Locations = new List<LocationModel>();
        }
    }

    [Serializable]
    public class ZoneSearch
    {
        public string ZoneName { get; set; }
        public string SiteId { get; set; }
    }

    public class ZoneWithSiteSearchModel
    {
        public int SiteId { get; set; }
        public int ZoneId { get; set; }
        public string SiteName { get; set; }
        public string ZoneName { get; set; }

        public ZoneWithSiteSearchModel() { }
        /// <summary>
        /// Copies all four fields into a new object; a null model throws NullReferenceException.
        /// </summary>
        public ZoneWithSiteSearchModel(ZoneWithSiteSearchModel model)
        {
            this.SiteId = model.SiteId;
            this.ZoneId = model.ZoneId;
            this.SiteName = model.SiteName;
            this.ZoneName = model.ZoneName;
        }
    }
}
