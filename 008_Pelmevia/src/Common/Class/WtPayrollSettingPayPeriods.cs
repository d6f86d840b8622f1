/*
 * Numbers pay periods implicitly from Weekly at 0, so inserting a member before others shifts
 * every later value.
 */
namespace Pelmevia.Common.Class
{
    public enum WtPayrollSettingPayPeriods
    {
        Weekly
      , BiWeekly
      , Monthly
      , SemiMonthly
    }
}
