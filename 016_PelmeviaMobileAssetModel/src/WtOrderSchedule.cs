namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// An order's schedule (WtOrder.OrderSchedule, WtOrderScheduleEmail.OrderSchedule).
    /// Only navigated to: no member of it is used.
    /// </summary>
    public class WtOrderSchedule
    {
    }
}
