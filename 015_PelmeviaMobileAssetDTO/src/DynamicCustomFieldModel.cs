/*
 * Defines one dynamic custom field on a form: its type, data type and label, whether it is
 * required, visible or read-only in general and for maintenance, check-out, check-in and move,
 * text formats, length and decimal limits, pick-list values and the asset and task types it
 * applies to. The constructor starts the three lists empty, so code can add to them without null
 * checks. TrackbyTypeId holds only an accepted value or null.
 */
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO;
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class DynamicCustomFieldModel
    {
        #region Constructor

        /// <summary>
        /// Lists begin empty, not null, so a new field with no asset types, task types or pick-list
        /// values still iterates safely.
        /// </summary>
        public DynamicCustomFieldModel()
        {
            this.DCFAssetType = new List<int>();
            this.DCFTaskType = new List<int>();
            this.DCFPickListValue = new List<DCFPickListValueModel>();
        }

        #endregion

        #region Properties

        public int DCFId { get; set; }
        public int FormId { get; set; }
        public int? FormSectionId { get; set; }
        public short DCFType { get; set; }
        /// <summary>
        /// Virtual, so a derived model can change how the label is read or stored.
        /// </summary>
        public virtual string DCFLabel { get; set; }
        public short DCFDataType { get; set; }
        public bool DCFRequired { get; set; }
        public bool DCFVisible { get; set; }
        public bool DCFReadOnly { get; set; }
        public bool DCFMaintenanceRequired { get; set; }
        public bool DCFMaintenanceVisible { get; set; }
        public bool DCFCheckOutRequired { get; set; }
        public bool DCFCheckOutVisible { get; set; }
        public bool DCFCheckInRequired { get; set; }
        public bool DCFCheckInVisible { get; set; }
        public bool DCFMoveRequired { get; set; }
        public bool DCFMoveVisible { get; set; }
        public string DCFFormatWithLabel { get; set; }
        public string DCFFormatWhenEmpty { get; set; }
        public string DCFLabelWhenEmpty { get; set; }
        public bool DCFSendToMobile { get; set; }
        public short? DCFDecimalPlace { get; set; }
        public int? DCFMinLength { get; set; }
        public int? DCFMaxLength { get; set; }
        public bool? DCFFirstAsDefault { get; set; }
        public bool? DCFAllowOtherValue { get; set; }
        /// <summary>
        /// Asset type ids this field applies to; DisplayAllAssetTypes marks the case where it is
        /// shown for every asset type.
        /// </summary>
        public List<int> DCFAssetType { get; set; }
        public List<int> DCFTaskType { get; set; }
        public List<DCFPickListValueModel> DCFPickListValue { get; set; }
        public int? DCFDisplayOrder { get; set; }
        public short DCFRecordStatus { get; set; }
        public bool HasValues { get; set; }
        public string DCFDataTypeLabel { get; set; }

        public string ModuleName { get; set; }
        public string TabName { get; set; }
        public string SectionName { get; set; }
        public bool AllowCustomFields { get; set; }

        public bool DisplayAllAssetTypes { get; set; }
        public bool DisplayAllTaskTypes { get; set; }

        /// <summary>
        /// Null until a value the check accepts is assigned.
        /// </summary>
        private WtTrackbyTypeIdEnum? _trackbyTypeId = null;     
        public virtual WtTrackbyTypeIdEnum? TrackbyTypeId
        {
            get
            {
                return _trackbyTypeId;
            }
            set
            {
                // A null assignment becomes the enum's default value here, so a null input is
                // stored as null only if the check below rejects that default.
                var valueNullable = value.GetValueOrDefault();
                // Any value the check rejects is stored as null, so the getter returns either an
                // accepted value or null.
                if (!Pelmevia.Common.Interface.TrackbyTypes.IsValidTrackbyTypeId(valueNullable))
                {
                    _trackbyTypeId = null;
                }
                else
                {
                    _trackbyTypeId = valueNullable;
                }
            }
        }

        #endregion
    }
}
