/*
 * Holds one custom field together with its stored value, which sits in one of three typed slots:
 * text, number or date. Only the date slot has logic: its setter stores null as null and stores
 * any other value in UTC.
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
    public class WtVDCFCustomFieldsList : IPelmeviaEntity
    {
        public long RowNumber { get; set; }

        public int DCFId { get; set; }

        public Int16? DCFType { get; set; }

        public int FormId { get; set; }

        public int? DCFValueAssociationId { get; set; }

        public Int16 DCFDataType { get; set; }

        public string DCFLabel { get; set; }

        public bool DCFMaintenanceVisible { get; set; }

        public string DCFTextValue { get; set; }

        public decimal? DCFNumberValue { get; set; }

        private DateTime? _fldDCFDateValue;
        public DateTime? DCFDateValue
        {
            get
            {
                return _fldDCFDateValue;
            }
            set
            {
                // An Unspecified-Kind value is relabelled Utc with the same clock time, while a
                // Local value is shifted by ToUniversalTime, so a value read back can differ in
                // hour from the one written.
                _fldDCFDateValue = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        public Int16 DCFRecordStatus { get; set; }

        public int? DCFOriginatingId { get; set; }
    }
}
