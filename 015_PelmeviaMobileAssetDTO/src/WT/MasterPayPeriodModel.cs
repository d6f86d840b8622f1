/*
 * Describes a master pay period by its first day and its length in days, and derives the last
 * moment of the period from those two values.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    public class MasterPayPeriodModel
    {
        public int PayPeriodId { get; set; }
        public DateTime FirstDay { get; set; }
        public DateTime LastDay
        {
            get
            {
                DateTime lastDay = FirstDay.AddDays(DaysInPayPeriod ?? 0);
                // Skipping the subtraction at MinValue avoids going below the earliest DateTime.
                // For example, FirstDay at midnight with 14 days gives 23:59:59 on day 14.
                if (lastDay > DateTime.MinValue) lastDay -= TimeSpan.FromSeconds(1);
                return lastDay;
            }
        }
        public int? DaysInPayPeriod { get; set; }
    }
}
