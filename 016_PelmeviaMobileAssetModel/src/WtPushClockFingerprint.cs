/*
 * Stores one fingerprint template from a push clock for an employee PIN and finger index, with its
 * size, validity and master flags and template text. Its create and update times are both
 * normalized to UTC on assignment. Neither time is nullable, so an unset one reads as
 * DateTime.MinValue.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPushClockFingerprint : IPelmeviaEntity
    {
        public string SerialNr { get; set; }
        public string PinEmployeeNumber { get; set; }
        public int FidFingerIndex { get; set; }
        public int Size { get; set; }
        public short ValidFl { get; set; }
        public string Tmp { get; set; }
        private DateTime _fldCreateUtcDt;
        public DateTime CreateUtcDt { get { return _fldCreateUtcDt; } set { _fldCreateUtcDt = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        private DateTime _fldUpdateUtcDt;
        public DateTime UpdateUtcDt { get { return _fldUpdateUtcDt; } set { _fldUpdateUtcDt = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        public bool MasterFl { get; set; }
    }
}
