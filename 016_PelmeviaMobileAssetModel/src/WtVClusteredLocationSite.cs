/*
 * Flat record of one location joined with its site. It holds the location code, path, prefix,
 * sequence, dimensions and capacity limits with their unit-of-measure ids, plus the site name and
 * description. The location and the site each have their own record-status and row-version fields.
 * The application id is shared by the GetApplicationId and SetApplicationId pair and the
 * ApplicationId property.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredLocationSite : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// Sets the id only while it is still 0 and only when newValue is not None, so the first
        /// non-None value stays.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && ApplicationId == 0) ApplicationId = (short)(int)newValue; }
        
        public int? ParentLocationId { get; set; }
        public int LocationId { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        /// <summary>
        /// SiteId is a non-nullable int here, so an unfilled instance reports 0.
        /// </summary>
        public int SiteId { get; set; }
        public string LocationFullPath { get; set; }
        public string LocationPrefix { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public bool? DefaultLocation { get; set; }
        public decimal? LocationSequence { get; set; }
        public int? LocationSaleable { get; set; }
        public int? ZoneId { get; set; }
        public int? UsageTypeId { get; set; }
        public decimal? LocationWidth { get; set; }
        public decimal? LocationHeight { get; set; }
        public decimal? LocationDepth { get; set; }
        public int? LocationDimensionUomId { get; set; }
        public decimal? LocationVolume { get; set; }
        public decimal? LocationMaxWeight { get; set; }
        public int? LocationWeightUomId { get; set; }
        public decimal? LocationMaxVolume { get; set; }
        public int? LocationVolumeUomId { get; set; }
        /// <summary>
        /// PrimaryKeySiteId is a separate property next to SiteId, and nothing in this class keeps
        /// the two equal.
        /// </summary>
        public int PrimaryKeySiteId { get; set; }
        public int? OrganizationId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public short LocationRecordStatus { get; set; }
        /// <summary>
        /// The location row version and SiteRowVersion are separate byte-array references, each
        /// stored as given.
        /// </summary>
        public byte[] LocationRowVersion { get; set; }
        public short SiteRecordStatus { get; set; }
        public byte[] SiteRowVersion { get; set; }


        public WtVClusteredLocationSite() {}
    }
}
