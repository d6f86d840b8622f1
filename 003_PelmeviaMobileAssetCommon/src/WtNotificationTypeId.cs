/*
 * Timing of notifications relative to an event, plus SystemEvent at 9.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtNotificationTypeId
    {
        BeforeEventOccurs = 1,
        WhenEventOccurs = 2,
        AfterEventOccurs = 3,
        SystemEvent = 9
    }

}
