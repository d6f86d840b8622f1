/*
 * Named date ranges; Yesterday is 1 and the next nineteen members count up implicitly to Tomorrow
 * = 20, while pay periods use 101 to 103.
 */
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Common
{
    public enum WtDateRange
    {
        Yesterday = 1,
        /// <summary>
        /// Inserting a member here renumbers every later implicit value.
        /// </summary>
        ThisWeekSunToday,
        ThisWeekMonToday,
        Last7Days,
        LastWeekSunSat,
        LastWeekMonSun,
        LastWeekMonFri,
        Last14Days,
        ThisMonth,
        Last30Days,
        LastMonth,
        Last3Months,
        Last6Months,
        Last12Months,
        ThisYear,
        LastYear,
        AllTime,
        Custom,
        Today,
        Tomorrow,

        // Pay Period value range: 101 - 110
        CurrentPayPeriod = 101,
        PreviousPayPeriod = 102,
        NextPayPeriod = 103,

    }
}
