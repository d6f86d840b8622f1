/*
 * Holds one employee's totals for the week that begins at FirstDay. They are split into raw,
 * regular, two overtime, paid, unpaid and included absence, CaPlusMinutes and auto-deduct minutes,
 * along with days worked and the overtime calculation method.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class WeekTotals
    {
        public Int32    TotalWeekId                 { get; set; }
        public Int32    EmployeeId                  { get; set; }
        public DateTime FirstDay                    { get; set; }
        public Int32?   RawMinutes                  { get; set; }
        public Int32?   RegularMinutes              { get; set; }
        public Int32?   OtMinutes                   { get; set; }
        public Int32?   Ot2Minutes                  { get; set; }
        public Int32?   AbsencePaidMinutes          { get; set; }
        public Int32?   AbsenceUnPaidMinutes        { get; set; }
        public Int32?   AbsencePaidIncludedMinutes  { get; set; }
        public Int32?   CaPlusMinutes               { get; set; }
        public Int32?   AutoDeductMinutes           { get; set; }
        public Int32?   DaysWorked                  { get; set; }
        public Int32?   OtCalcMethod                { get; set; }
        /// <summary>
        /// Absences is not initialised, so it is null until assigned.
        /// </summary>
        public List<AbsenceModel> Absences          { get; set; }
    }
}
