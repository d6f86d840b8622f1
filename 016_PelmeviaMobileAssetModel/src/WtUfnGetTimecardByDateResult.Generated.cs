/*
 * Holds one timecard row: a date that is normalized to UTC on write, punch-in and punch-out times
 * with offsets, and nullable minute counts.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtUfnGetTimecardByDateResult
    {
        private DateTime? _fldTcDate;

        /// <summary>
        /// Only TcDate is normalized. PunchIn and PunchOut are DateTimeOffset values that keep
        /// their own offset, so they are stored exactly as given.
        /// </summary>
        public Nullable<DateTime> TcDate {
            get
            {
                return this._fldTcDate;
            }
            set
            {
                this._fldTcDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public Nullable<DateTimeOffset> PunchIn { get; set; }
        public Nullable<DateTimeOffset> PunchOut { get; set; }
        public Nullable<int> RegularMinutes { get; set; }
        public Nullable<int> OvertimeMinutes { get; set; }
        public Nullable<int> Overtime2Minutes { get; set; }
        public Nullable<int> TotalMinutes { get; set; }
        public Nullable<int> AbsenceMinutes { get; set; }
    }
}
