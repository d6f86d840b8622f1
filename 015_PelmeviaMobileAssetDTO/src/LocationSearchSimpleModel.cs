/*
 * Location records in two lines of inheritance. LocationSearchModel adds an id, a description and
 * an optional usage type and zone to the code and site name of LocationSearchSimpleModel.
 * LocationWithSiteSearchModel extends LocationModelSimple with site, zone and parent ids, zone and
 * type names, ordering values, a row version and container fields. It can be cloned through a copy
 * constructor and exposes a computed label that prefers the container tag over the location code.
 */
using System.Collections.Generic;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    public class LocationSearchSimpleModel
    {
        public string LocationCode { get; set; }
        
        public string SiteName { get; set; }
    }

    /// <summary>
    /// Inherits LocationCode and SiteName, so a search row can be used wherever the simple shape is
    /// expected.
    /// </summary>
    public class LocationSearchModel : LocationSearchSimpleModel
    {
        public int LocationId { get; set; }
        
        public string LocationDescription { get; set; }

        public int? UsageTypeId { get; set; }

        public int? ZoneId { get; set; }
    }

    public class LocationModelSimple
    {
        public string SiteName { get; set; }
        public string ParentLocationCode { get; set; }        
        public string LocationCode { get; set; }        
        public string LocationDescription { get; set; }
        public string LocationPrefix { get; set; }        
    }

    public class LocationWithSiteSearchModel : LocationModelSimple
    {
        public LocationWithSiteSearchModel()
        {

        }

        /// <summary>
        /// Copies each assigned property from model. AtlkTrackbyId, ParentLocationCode and
        /// AllLocationNotes are not assigned and keep their defaults. LocationRowVersion is an
        /// array, so the copy shares the same byte array instance. A null model throws
        /// NullReferenceException on the first read.
        /// </summary>
        public LocationWithSiteSearchModel(LocationWithSiteSearchModel model)
        {
            SiteId = model.SiteId;
            ZoneId = model.ZoneId;
            SiteName = model.SiteName;
            UsageTypeId = model.UsageTypeId;
            LocationId = model.LocationId;
            LocationCode = model.LocationCode;
            LocationDescription = model.LocationDescription;
            ZoneName = model.ZoneName;
            LocationSequence = model.LocationSequence;
            LocationTypeName = model.LocationTypeName;
            SequenceOrder = model.SequenceOrder;
            LocationRowVersion = model.LocationRowVersion;
            ParentLocationId = model.ParentLocationId;
            LocationPrefix = model.LocationPrefix;
            ContainerId = model.ContainerId;
            ContainerTag = model.ContainerTag;
            ContainerDescription = model.ContainerDescription;
        }

        public int AtlkTrackbyId { get; set; }

        public int SiteId { get; set; }

        public int? ZoneId { get; set; }        

        public int? UsageTypeId { get; set; }
        /// <summary>
        /// Virtual, so a derived class may override how the location id is stored or read.
        /// </summary>
        public virtual int LocationId { get; set; }
        public string ZoneName { get; set; }
        public string LocationTypeName { get; set; }

        public int SequenceOrder { get; set; }
        public decimal? LocationSequence { get; set; }
        public byte[] LocationRowVersion { get; set; }
        public int? ParentLocationId { get; set; }

        /// <summary>
        /// ContainerId starts at 0 and ContainerTag at an empty string, so a location with no
        /// container reads as 0 and "" rather than null.
        /// </summary>
        public int ContainerId { get; set; } = 0;

        public string ContainerTag { get; set; } = "";

        public string ContainerDescription { get; set; }

        /// <summary>
        /// Falls back to LocationCode when ContainerTag is null, empty or whitespace. For example,
        /// ContainerTag "C-17" with LocationCode "L1" gives "C-17", while the default "" gives
        /// "L1".
        /// </summary>
        public string LocationCodeContainerTag =>
             !string.IsNullOrWhiteSpace(ContainerTag) ? ContainerTag : LocationCode;

        /// <summary>
        /// Used for reporting only, not intended for other places in the system
        /// </summary>
        public List<NoteInfo> AllLocationNotes { get; set; }
    }
}
