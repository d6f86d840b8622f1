/*
 * Records one attendance punch received from a push clock: the clock serial number, employee PIN,
 * punch time, attendance state and verify mode. It also holds work, job and tip codes and the
 * times of creation, selection and processing. No key property or navigation links are declared
 * here.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtPushClockAttendanceLog : IPelmeviaEntity
    {
        public string SerialNr { get; set; }
        public string PinEmployeeNumber { get; set; }
        private DateTime _fldPunch;
        /// <summary>
        /// Stored as UTC. An Unspecified punch time keeps its clock value and is only relabeled, so
        /// 07:30 from the device stays 07:30 Utc. A Local value is shifted by the server's offset.
        /// </summary>
        public DateTime Punch { get { return _fldPunch; } set { _fldPunch = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        public short AttendanceState { get; set; }
        public int VerifyModeId { get; set; }
        public string WorkCode { get; set; }
        public string Reserved1 { get; set; }
        public string Reserved2 { get; set; }
        public string JobCode1 { get; set; }
        public string JobCode2 { get; set; }
        public string JobCode3 { get; set; }
        public string JobCode4 { get; set; }
        public string JobCode5 { get; set; }
        public string JobCode6 { get; set; }
        public string TipCode1 { get; set; }
        public string TipCode2 { get; set; }
        public string TipCode3 { get; set; }
        private DateTime _fldCreateUtcDt;
        public DateTime CreateUtcDt { get { return _fldCreateUtcDt; } set { _fldCreateUtcDt = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); } }
        private DateTime? _fldSelectedUtcDt = null;
        /// <summary>
        /// SelectedUtcDt and ProcessedUtcDt start as null and stay null until assigned; other
        /// values are converted to UTC like the rest.
        /// </summary>
        public DateTime? SelectedUtcDt { get { return _fldSelectedUtcDt; } set { _fldSelectedUtcDt = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
        private DateTime? _fldProcessedUtcDt = null;
        public DateTime? ProcessedUtcDt { get { return _fldProcessedUtcDt; } set { _fldProcessedUtcDt = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime())) : value; } }
    }
}
