/*
 * Holds one flat record of pay period ids, day counts and minute totals, with only property
 * accessors. No total is derived from another. FirstDay is the single date, and its setter forces
 * every assigned value to Utc-kind.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpPayPeriodForMobileResult
    {
        public int PayPeriodId
        {
            get; set;
        }
        public int PayPeriodEmployeeId
        {
            get; set;
        }
        public Nullable<int> AbsencePaidIncludedMinutes
        {
            get; set;
        }
        public Nullable<int> AbsencePaidMinutes
        {
            get; set;
        }
        public Nullable<int> AbsenceUnpaidMinutes
        {
            get; set;
        }
        public Nullable<int> AutoDeductMinutes
        {
            get; set;
        }
        public Nullable<int> CaPlusMinutes
        {
            get; set;
        }
        public Nullable<int> DaysInPayPeriod
        {
            get; set;
        }
        public Nullable<int> DaysWorked
        {
            get; set;
        }
        public int EmployeeId
        {
            get; set;
        }
        /// <summary>
        /// Non-nullable, so before assignment it holds the default DateTime with Unspecified Kind.
        /// After any assignment it is Utc-kind.
        /// </summary>
        public DateTime FirstDay
        {
            get
            {
                return this._fldFirstDay;
            }
            set
            {
                // Example: midnight Unspecified stays midnight but becomes Utc, while midnight
                // Local on a UTC+3 system becomes 21:00 Utc on the previous day.
                this._fldFirstDay = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        private DateTime _fldFirstDay;
        public Nullable<int> OtCalcMethod
        {
            get; set;
        }
        public Nullable<int> OtMinutes
        {
            get; set;
        }
        public Nullable<int> Ot2Minutes
        {
            get; set;
        }
        public Nullable<int> RawMinutes
        {
            get; set;
        }
        public Nullable<int> RegularMinutes
        {
            get; set;
        }
    }
}
