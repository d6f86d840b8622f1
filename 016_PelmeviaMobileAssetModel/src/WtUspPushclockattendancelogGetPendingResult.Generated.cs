/*
 * Holds one pending attendance punch row. It has a device serial, an employee PIN, the punch time,
 * state and verify mode, work, job and tip codes, and create, selected and processed timestamps.
 * All four DateTime properties normalize to Kind Utc on write. The two non-nullable ones use a
 * form without a null branch.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtUspPushclockattendancelogGetPendingResult
    {
        /// <summary>
        /// Punch and CreateUtcDt are non-nullable, so before their setters run they hold
        /// default(DateTime) with Kind Unspecified, not a UTC value.
        /// </summary>
        private System.DateTime _fldPunch;
        private System.DateTime _fldCreateUtcDt;
        private DateTime? _fldSelectedUtcDt;
        private DateTime? _fldProcessedUtcDt;

        public string SerialNr { get; set; }
        public string PinEmployeeNumber { get; set; }
        /// <summary>
        /// An Unspecified punch is assumed to be UTC and is only relabelled; a Local one is
        /// converted. Example: 07:30 Unspecified stays 07:30 Utc, while 07:30 Local on a UTC-5
        /// machine becomes 12:30 Utc.
        /// </summary>
        public System.DateTime Punch {
            get
            {
                return this._fldPunch;
            }
            set
            {
                this._fldPunch = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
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
        /// <summary>
        /// Same non-nullable normalization as Punch, so the suffix in the name matches the stored
        /// Kind only after this setter has run.
        /// </summary>
        public System.DateTime CreateUtcDt {
            get
            {
                return this._fldCreateUtcDt;
            }
            set
            {
                this._fldCreateUtcDt = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        /// <summary>
        /// Nullable, so null passes through unchanged and stays distinct from any time value;
        /// non-null values get the same Unspecified and Local handling.
        /// </summary>
        public Nullable<DateTime> SelectedUtcDt {
            get
            {
                return this._fldSelectedUtcDt;
            }
            set
            {
                this._fldSelectedUtcDt = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public Nullable<DateTime> ProcessedUtcDt {
            get
            {
                return this._fldProcessedUtcDt;
            }
            set
            {
                this._fldProcessedUtcDt = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
    }
}
