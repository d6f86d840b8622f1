/*
 * Four enums describe a report schedule: how often it occurs, the weekday, which week of the
 * month, and the kind of monthly run.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtReportScheduleDays
    {
        /// <summary>
        /// Sunday = 0 through Saturday = 6 matches System.DayOfWeek numbering.
        /// </summary>
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6
    }
    public enum WtReportScheduleDaysMonth
    {
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Last = 5,
    }
    public enum WtReportScheduleMonthlyType
    {
        OnDay = 0,
        OnThe = 1
    }
    public enum WtReportScheduleOccursType
    {
        Daily = 1,
        Weekly = 2,
        Monthly = 3,
    }
}
