/*
 * Stores one key and value reported by a push clock for a serial number. Its first entry and last
 * change times are normalized to UTC on assignment. No key property or link to WtPushClock is
 * declared.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPushClockInfo : IPelmeviaEntity
    {
        public string SerialNr { get; set; }
        public string InfoKey { get; set; }
        public string InfoValue { get; set; }
        private DateTime _fldFirstEntryUtcDt;
        public DateTime FirstEntryUtcDt { get { return _fldFirstEntryUtcDt; } set { _fldFirstEntryUtcDt = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        private DateTime _fldLastModifyUtcDt;
        public DateTime LastModifyUtcDt { get { return _fldLastModifyUtcDt; } set { _fldLastModifyUtcDt = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
    }
}
