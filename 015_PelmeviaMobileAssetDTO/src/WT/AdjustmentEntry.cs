/*
 * Carries one timecard adjustment: its type and amount, the meal break name and timecard date, and
 * the keys of its timecard and pay period employee. The punch time and punch id may be null.
 */
using System;
using Pelmevia.Common.Class.Classes;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class AdjustmentEntry
    {
        public AdjustmentType AdjustmentType { get; set; }
        public int AdjustmentAmount { get; set; }
        public string MealBreakName { get; set; }
        public DateTime TimecardDate { get; set; }
        public DateTimeOffset? PunchTime { get; set; }
        public int? TcPunchId { get; set; }
        public int TcId { get; set; }
        public int PayPeriodEmployeeId { get; set; }
    }
}
