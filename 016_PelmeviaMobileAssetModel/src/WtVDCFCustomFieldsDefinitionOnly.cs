/*
 * Describes one custom field definition as plain properties, with no value columns and no logic.
 */
using System;

using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVDCFCustomFieldsDefinitionOnly : IPelmeviaEntity
    {
        public long RowNumber { get; set; }

        public int DCFId { get; set; }

        public Int16? DCFType { get; set; }

        public int FormId { get; set; }

        public Int16? DCFDataType { get; set; }

        public string DCFLabel { get; set; }

        public bool? DCFMaintenanceVisible { get; set; }

        public Int16 DCFRecordStatus { get; set; }

        /// <summary>
        /// DCFRecordStatus is non-nullable while this effective status may be null, so code reading
        /// it must handle a missing value apart from any real status number.
        /// </summary>
        public Int16? DCFEffectiveRecordStatus { get; set; }

        public int? DCFOriginatingId { get; set; }
    }
}
