/*
 * A pay period relative to the current one: -1 previous, 0 current (the default), 1 next.
 */
namespace Pelmevia.Common.Class
{
    public enum WtTimecardEmployeePayPeriod
    {
        Previous = -1,
        Current = 0,
        Next = 1
    }
}
