/*
 * Location record holding its code, description, site and zone ids, notes, custom fields,
 * sequence, size and capacity measures with unit ids, and a type and parent location. One
 * constructor starts with empty note and custom field lists. A copy constructor builds a new
 * instance from an existing one, property by property. The usage type id lives in a private field
 * that never holds null.
 */
using Pelmevia.Common.Interface;
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    [MobileApi]
    public class LocationModel
    {
        /// <summary>
        /// Empty lists let callers add notes and custom field values without a null check; the
        /// measure fields and ParentLocationId stay null.
        /// </summary>
        public LocationModel()
        {
            this.LocationNotes = new List<NoteModel>();

            this.CustomFields = new List<DcfValueModel>();
        }
        /// <summary>
        /// Copies property by property, so the source's LocationNotes and CustomFields lists and
        /// its LocationRowVersion array are shared, not duplicated, and an edit to either list
        /// shows in both. A property is carried over only if it has a line here; LocationPrefix has
        /// none and is null in the copy. A new property needs its own line.
        /// </summary>
        public LocationModel( LocationModel model)
        {
            LocationId = model.LocationId;
            LocationCode = model.LocationCode;
            LocationDescription = model.LocationDescription;
            SiteId = model.SiteId;
            ZoneId = model.ZoneId;
            LocationSaleable = model.LocationSaleable;
            DefaultLocation = model.DefaultLocation;
            LocationRecordStatus = model.LocationRecordStatus;
            LocationRowVersion = model.LocationRowVersion;
            LocationNotes = model.LocationNotes;
            CustomFields = model.CustomFields;
            ImportRowNumber = model.ImportRowNumber;
            LocationSequence = model.LocationSequence;
            // The source getter never returns null, so the copy keeps the source's usage type
            // exactly.
            UsageTypeId = model.UsageTypeId;
            Width = model.Width;
            Height = model.Height;
            Depth = model.Depth;
            DimensionUomId = model.DimensionUomId;
            Volume = model.Volume;
            MaxWeight = model.MaxWeight;
            WeightUomId = model.WeightUomId;
            MaxVolume = model.MaxVolume;
            VolumeUomId = model.VolumeUomId;
            LocationTypeId = model.LocationTypeId;
            ParentLocationId = model.ParentLocationId;

        }
        public int LocationId { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public int SiteId { get; set; }
        public int? ZoneId { get; set; }
        public int? LocationSaleable { get; set; }
        public bool? DefaultLocation { get; set; }

        public short LocationRecordStatus { get; set; }

        public byte[] LocationRowVersion { get; set; }

        public List<NoteModel> LocationNotes { get; set; }

        public List<DcfValueModel> CustomFields { get; set; }
        public int ImportRowNumber { get; set; }
        #region Sequence
        public decimal? LocationSequence { get; set; }
        #endregion

        #region New Column

        /// <summary>
        /// Starts at 15, so a location whose UsageTypeId is never set reads 15.
        /// </summary>
        private int m_usageTypeId = 15;
        public int? UsageTypeId
        {
            get
            {
                return m_usageTypeId;
            }
            set
            {
                // Null is replaced by 15: setting null and reading back gives 15, while setting 7
                // gives 7.
                m_usageTypeId = value ?? 15;
            }
        }

        public decimal? Width { get; set; }
       
        public decimal? Height { get; set; }
        
        public decimal? Depth { get; set; }
        
        public int? DimensionUomId { get; set; }
        
        public decimal? Volume { get; set; }

        public decimal? MaxWeight { get; set; }
        
        public int? WeightUomId { get; set; }
        
        public decimal? MaxVolume { get; set; }

        public int? VolumeUomId { get; set; }
        #endregion

        #region wa_db_super
        public int LocationTypeId { get; set; }
        public int? ParentLocationId { get; set; }
        public string LocationPrefix { get; set; }
        #endregion
    }
   
}
