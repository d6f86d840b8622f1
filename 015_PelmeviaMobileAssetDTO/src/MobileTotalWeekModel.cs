/*
 * Maps one database row, as an object array, onto an employee's totals for one week, reading
 * positions 1 to 14 and not position 0. Unlike the pay period employee mapping, every nullable
 * minute, day and employee value here keeps DBNull as null, so a missing overtime total reads null
 * rather than 0.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class MobileTotalWeekModel
    {
        public MobileTotalWeekModel()
        {
        }

        public MobileTotalWeekModel(object[] value)
        {
            // Only the week id becomes 0 on DBNull; a stored 0 and a missing id look the same
            // afterward.
            this.TotalWeekId = value[1] == DBNull.Value ? 0 : (int)value[1];
            this.AbsencePaidIncludedMinutes = (value[2] != DBNull.Value) ? (int?)value[2] : null;
            this.AbsencePaidMinutes = (value[3] != DBNull.Value) ? (int?)value[3] : null;
            this.AbsenceUnpaidMinutes = (value[4] != DBNull.Value) ? (int?)value[4] : null;
            this.AutoDeductMinutes = (value[5] != DBNull.Value) ? (int?)value[5] : null;
            this.CaPlusMinutes = (value[6] != DBNull.Value) ? (int?)value[6] : null;
            this.DaysWorked = (value[7] != DBNull.Value) ? (int?)value[7] : null;
            // EmployeeId is nullable here, unlike the int id of the timecard models.
            this.EmployeeId = (value[8] != DBNull.Value) ? (int?)value[8] : null;
            // A missing first day becomes 1 January 1900, the same fallback the timecard mappings
            // use.
            this.FirstDay = value[9] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)value[9];
            this.OtCalcMethod = (value[10] != DBNull.Value) ? (int?)value[10] : null;
            this.OtMinutes = (value[11] != DBNull.Value) ? (int?)value[11] : null;
            this.Ot2Minutes = (value[12] != DBNull.Value) ? (int?)value[12] : null;
            this.RawMinutes = (value[13] != DBNull.Value) ? (int?)value[13] : null;
            this.RegularMinutes = (value[14] != DBNull.Value) ? (int?)value[14] : null;
        }

        public int TotalWeekId { get; set; }
        public int? AbsencePaidIncludedMinutes { get; set; }
        public int? AbsencePaidMinutes { get; set; }
        public int? AbsenceUnpaidMinutes { get; set; }
        public int? AutoDeductMinutes { get; set; }
        public int? CaPlusMinutes { get; set; }
        public int? DaysWorked { get; set; }
        public int? EmployeeId { get; set; }
        public DateTime FirstDay { get; set; }
        public int? OtCalcMethod { get; set; }
        public int? OtMinutes { get; set; }
        public int? Ot2Minutes { get; set; }
        public int? RawMinutes { get; set; }
        public int? RegularMinutes { get; set; }
    }
}
