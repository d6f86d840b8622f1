/*
 * Maps one database row, as an object array, onto one day of an employee's timecard: date,
 * scheduled in and out times, minute totals and overtime overrides. Positions 1 to 22 are read and
 * position 0 is not, so the array needs at least 23 entries. Each non-null value must be boxed as
 * exactly the type its cast names, or the cast throws InvalidCastException.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{   
    [MobileApi]
    public class MobileTimecardModel
    {
        public MobileTimecardModel()
        {
        }

        public MobileTimecardModel(object[] value)
        {
            this.TimecardId = value[1] == DBNull.Value ? 0 : (int)value[1];
            this.EmployeeId = value[2] == DBNull.Value ? 0 : (int)value[2];
            this.PayPeriodEmployeeId = value[3] == DBNull.Value ? 0 : (int)value[3];
            this.TcAbsenceMinutes = (value[4] != DBNull.Value) ? (int?)value[4] : null;
            // Although the property is bool?, DBNull becomes false here, so this flag is never
            // null right after mapping.
            this.TcDailyOvertime = value[5] == DBNull.Value ? (bool?)false : (bool?)value[5];
            // A missing date becomes 1 January 1900 instead of DateTime.MinValue.
            this.TcDate = value[6] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)value[6];
            // TcDay and TcDstAdjustment also map DBNull to 0 rather than null.
            this.TcDay = (int?)(value[7] == DBNull.Value ? 0 : (int)value[7]);
            this.TcDstAdjustment = (int?)(value[8] == DBNull.Value ? 0 : (int)value[8]);
            this.TcErrors = (value[9] != DBNull.Value) ? (int?)value[9] : null;
            this.TcLastUpdatedDate = (value[10] != DBNull.Value) ? (DateTime?)value[10] : null;
            this.LastUpdatedByUserFirstName = value[11] == DBNull.Value ? null : (string)value[11];
            this.LastUpdatedByUserLastName = value[12] == DBNull.Value ? null : (string)value[12];
            this.TcMinutes = (value[13] != DBNull.Value) ? (int?)value[13] : null;
            // The override and week number casts unbox to short, so the row must supply a 16-bit
            // value; a boxed int here throws.
            this.TcOtOverride = (value[14] != DBNull.Value) ? (short?)value[14] : null;
            this.TcOt2Override = (value[15] != DBNull.Value) ? (short?)value[15] : null;
            this.TcOvtMinutes = (value[16] != DBNull.Value) ? (int?)value[16] : null;
            this.TcOvt2Minutes = (value[17] != DBNull.Value) ? (int?)value[17] : null;
            this.TcRegMinutes = (value[18] != DBNull.Value) ? (int?)value[18] : null;
            // The scheduled times unbox to DateTimeOffset, so a plain DateTime in these positions
            // throws instead of converting.
            this.TcSchedIn = (value[19] != DBNull.Value) ? (DateTimeOffset?)value[19] : (DateTimeOffset?)null;
            this.TcSchedOut = (value[20] != DBNull.Value) ? (DateTimeOffset?)value[20] : (DateTimeOffset?)null;
            this.TcWeekNo = (value[21] != DBNull.Value) ? (short?)value[21] : null;
            // Non-nullable, so DBNull maps to false.
            this.TcWorking = (value[22] != DBNull.Value) ? (bool)value[22] : false;

        }

        public int TimecardId { get; set; }
        public int EmployeeId { get; set; }
        public int PayPeriodEmployeeId { get; set; }
        public int? TcAbsenceMinutes { get; set; }
        public bool? TcDailyOvertime { get; set; }
        public DateTime TcDate { get; set; }
        public int? TcDay { get; set; }
        public int? TcDstAdjustment { get; set; }
        public int? TcErrors { get; set; }
        public DateTime? TcLastUpdatedDate { get; set; }
        public string LastUpdatedByUserFirstName { get; set; }
        public string LastUpdatedByUserLastName { get; set; }
        public int? TcMinutes { get; set; }
        public Int16? TcOtOverride { get; set; }
        public Int16? TcOt2Override { get; set; }
        public int? TcOvtMinutes { get; set; }
        public int? TcOvt2Minutes { get; set; }
        public int? TcRegMinutes { get; set; }
        public DateTimeOffset? TcSchedIn { get; set; }
        public DateTimeOffset? TcSchedOut { get; set; }
        public Int16? TcWeekNo { get; set; }
        public bool TcWorking { get; set; }
    }    
}
