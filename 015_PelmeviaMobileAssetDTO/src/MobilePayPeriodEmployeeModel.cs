/*
 * Maps one database row, as an object array, onto an employee's minute and day totals for a pay
 * period. Positions 1 to 16 are read and position 0 is not.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class MobilePayPeriodEmployeeModel   
    {
        public MobilePayPeriodEmployeeModel()
        {
        }

        public MobilePayPeriodEmployeeModel(object[] value)
        {
            this.PayPeriodId = value[1] == DBNull.Value ? 0 : (int)value[1];
            this.PayPeriodEmployeeId = value[2] == DBNull.Value ? 0 : (int)value[2];
            // The three absence values keep DBNull as null, so a missing absence total stays
            // distinguishable from 0.
            this.AbsencePaidIncludedMinutes = (value[3] != DBNull.Value) ? (int?)value[3] : null;
            this.AbsencePaidMinutes = (value[4] != DBNull.Value) ? (int?)value[4] : null;
            this.AbsenceUnpaidMinutes = (value[5] != DBNull.Value) ? (int?)value[5] : null;
            // From here on DBNull becomes a boxed 0 before the cast to int?, so these nullable
            // properties are 0, never null, right after this constructor; for example, a DBNull
            // overtime value reads back as 0 minutes.
            this.AutoDeductMinutes = (int?)(value[6] == DBNull.Value ? 0 : value[6]);
            this.CaPlusMinutes = (int?)(value[7] == DBNull.Value ? 0 : value[7]);
            this.DaysInPayPeriod = (int?)(value[8] == DBNull.Value ? 0 : value[8]);
            this.DaysWorked = (int?)(value[9] == DBNull.Value ? 0 : value[9]);
            this.EmployeeId = (int?)(value[10] == DBNull.Value ? 0 : value[10]);
            // A missing first day becomes 1 January 1900 rather than DateTime.MinValue, so callers
            // testing for an absent date must compare against that value.
            this.FirstDay = value[11] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)value[11];
            this.OtCalcMethod = (int?)(value[12] == DBNull.Value ? 0 : value[12]);
            this.OtMinutes = (int?)(value[13] == DBNull.Value ? 0 : value[13]);
            this.Ot2Minutes = (int?)(value[14] == DBNull.Value ? 0 : value[14]);
            this.RawMinutes = (int?)(value[15] == DBNull.Value ? 0 : value[15]);
            this.RegularMinutes = (int?)(value[16] == DBNull.Value ? 0 : value[16]);
        }

        public int PayPeriodId { get; set; }
        public int PayPeriodEmployeeId { get; set; }
        public int? AbsencePaidIncludedMinutes { get; set; }
        public int? AbsencePaidMinutes { get; set; }
        public int? AbsenceUnpaidMinutes { get; set; }
        public int? AutoDeductMinutes { get; set; }
        public int? CaPlusMinutes { get; set; }
        public int? DaysInPayPeriod { get; set; }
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
