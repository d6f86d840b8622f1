/*
 * Records one clock punch. It holds source fields (PushClockSerialNr, MobileDeviceName,
 * BrowserUniqueId), employee and clock user identifiers, the punch time as a DateTimeOffset, an
 * optional error code and message, and geolocation readings with an optional address. It also
 * keeps creation, selected, processed and geolocation timestamps plus a last-updated date, all
 * forced to UTC in their setters. The constructor starts the collection of timecard punch data
 * empty. MasterAttendanceLogId is the key and Id mirrors it.
 */
using Pelmevia.Common.Interface;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    public partial class WtMasterAttendanceLog : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        #region construction
        public WtMasterAttendanceLog()
        {
            this.TimecardPunchData = new HashSet<WtTimecardPunchData>();
        }
        #endregion

        #region ids
        [XmlIgnore]
        public virtual int Id
        {
            get
            {
                return this.MasterAttendanceLogId;
            }
            set
            {
                this.MasterAttendanceLogId = value;
            }
        }
        #endregion

        #region properties
        public int MasterAttendanceLogId { get; set; }
        public string PushClockSerialNr { get; set; }
        public string MobileDeviceName { get; set; }
        public string BrowserUniqueId { get; set; }
        public string EmployeeNumber { get; set; }
        public string ClockUserId { get; set; }
        /// <summary>
        /// Punch is a DateTimeOffset and keeps its own offset; unlike the DateTime properties
        /// below, it is not converted to UTC on assignment.
        /// </summary>
        public DateTimeOffset Punch { get; set; }
        public int? ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
        public decimal? GeoLocationLatitude { get; set; }
        public decimal? GeoLocationLongitude { get; set; }
        public decimal? GeoLocationAltitude { get; set; }
        public decimal? GeoLocationAccuracy { get; set; }
        public int? AddressId { get; set; }
        public short? MasterAttendanceLogRecordStatus { get; set; }
        public Guid? MasterAttendanceLogLastUpdatedBy { get; set; }
        public virtual WtAddress Address { get; set; }
        public virtual ICollection<WtTimecardPunchData> TimecardPunchData { get; set; }
        #endregion

        #region dt logic
        public DateTime CreateUtcDt
        {
            get { return _fldCreateUtcDt; }
            // CreateUtcDt is not nullable, so there is no null branch. If it is never assigned, it
            // stays default(DateTime), tick 0 with Unspecified kind, because the conversion runs
            // only in the setter.
            set { _fldCreateUtcDt = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public DateTime? SelectedUtcDt
        {
            get { return _fldSelectedUtcDt; }
            // Example: assigning a Local 09:30 in a UTC-5 zone stores 14:30 UTC; assigning an
            // Unspecified 09:30 stores 09:30 UTC.
            set { _fldSelectedUtcDt = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public DateTime? ProcessedUtcDt
        {
            get { return _fldProcessedUtcDt; }
            set { _fldProcessedUtcDt = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public DateTime? GeoLocationTimeUtc
        {
            get { return _fldGeoLocationTimeUtc; }
            set { _fldGeoLocationTimeUtc = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        public DateTime? MasterAttendanceLogLastUpdatedDate
        {
            get { return _fldMasterAttendanceLogLastUpdatedDate; }
            set { _fldMasterAttendanceLogLastUpdatedDate = (value.HasValue) ? ((value.Value.Kind == DateTimeKind.Unspecified) ? ((DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : ((DateTime?)value.Value.ToUniversalTime())) : value; }
        }

        /// <summary>
        /// The setters above are what normalize these fields; assigning a field directly would skip
        /// that step.
        /// </summary>
        private DateTime _fldCreateUtcDt;
        private DateTime? _fldSelectedUtcDt;
        private DateTime? _fldProcessedUtcDt;
        private DateTime? _fldGeoLocationTimeUtc;
        private DateTime? _fldMasterAttendanceLogLastUpdatedDate;
        #endregion
    }
}
