/*
 * Describes one push clock by serial number, with its first initialization, last change, heartbeat
 * and info-check times. It also holds the clock type, fingerprint and face support flags, time
 * zone text, status, optional site and description. It does not implement
 * IDatabaseSingleKeyIdentity and has no Id property. The constructor gives EmployeePushClock an
 * empty set, and every timestamp setter stores UTC.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPushClock : IPelmeviaEntity
    {
        public WtPushClock()
        {
            EmployeePushClock = new HashSet<WtEmployeePushClock>();
        }

        public string SerialNr { get; set; }
        private DateTime _fldFirstInitializeUtcDt;
        /// <summary>
        /// Required timestamps default to DateTime.MinValue with Kind Unspecified until assigned,
        /// because the backing field skips the setter's conversion.
        /// </summary>
        public DateTime FirstInitializeUtcDt { get { return _fldFirstInitializeUtcDt; } set { _fldFirstInitializeUtcDt = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        private DateTime _fldLastModifyUtcDt;
        public DateTime LastModifyUtcDt { get { return _fldLastModifyUtcDt; } set { _fldLastModifyUtcDt = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        private DateTime? _fldLastHeartbeatUtcDt = null;
        /// <summary>
        /// Optional timestamps keep null as null; other values are converted to UTC.
        /// </summary>
        public DateTime? LastHeartbeatUtcDt { get { return _fldLastHeartbeatUtcDt; } set { _fldLastHeartbeatUtcDt = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        private DateTime? _fldLastInfoCheckUtcDt = null;
        public DateTime? LastInfoCheckUtcDt { get { return _fldLastInfoCheckUtcDt; } set { _fldLastInfoCheckUtcDt = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        public int ClockTypeId { get; set; }
        public bool FingerprintSupportFl { get; set; }
        public bool FaceSupportFl { get; set; }
        /// <summary>
        /// Free text. The UTC conversion in the setters does not consult it, so a Local value is
        /// converted using the server's zone, not this one.
        /// </summary>
        public string ClockTimeZone { get; set; }
        public short RecordStatus { get; set; }
        /// <summary>
        /// Optional; Site is the matching navigation property.
        /// </summary>
        public int? SiteId { get; set; }
        public string ClockDescription { get; set; }
        public virtual ICollection<WtEmployeePushClock> EmployeePushClock { get; set; }
        public virtual WtSite Site { get; set; }
    }
}
