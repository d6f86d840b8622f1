/*
 * Extends the location model with site, zone, usage type and unit names, a change type, a row
 * version and sequence data for detailed display.
 */
using Pelmevia.MobileAsset.Common;
using System;
using System.Dynamic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class LocationDetailsModel : LocationModel
    {
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public string ZoneName { get; set; }
        public string UsageTypeName { get; set; }
        public WtChangeType Change { get; set; }
        public byte[] RowVersion { get; set; }
        #region New Columns
        public string LocationTypeName { get; set; }
        public int SequenceOrder { get; set; }
        public string ParentLocation { get; set; }
        public string DimensionUnit { get; set; }
        public string WeightUnit { get; set; }
        public string VolumeUnit { get; set; }
        #endregion

        public LocationDetailsModel()
        { }
        /// <summary>
        /// Copies site, zone, usage type, change, location type, sequence order and parent location
        /// from the given model; RowVersion is taken from its inherited LocationRowVersion, and
        /// LocationSequence from the base part.
        /// </summary>
        public LocationDetailsModel(LocationDetailsModel model)
        {
            SiteName = model.SiteName;
            SiteDescription = model.SiteDescription;
            ZoneName = model.ZoneName;
            UsageTypeName = model.UsageTypeName;
            Change = model.Change;
            RowVersion = model.LocationRowVersion;
            LocationSequence = model.LocationSequence;

            LocationTypeName = model.LocationTypeName;
            SequenceOrder = model.SequenceOrder;
            ParentLocation = model.ParentLocation;

        }
    }

    /// <summary>
    /// Usage type row with id, name, language text and description.
    /// </summary>
    public class LocationUsageTypeModel
    {
        public int UsageTypeId { get; set; }
        public string UsageTypeName { get; set; }
        public string UsageTypeLang { get; set; }
        public string UsageTypeDescription { get; set; }
    }
}
