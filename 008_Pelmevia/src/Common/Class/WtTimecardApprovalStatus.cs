/*
 * Timecard approval state; Pending is 0, so an unset status reads as Pending.
 */
namespace Pelmevia.Common.Class
{
    public enum WtTimecardApprovalStatus
    {
        Pending = 0,
        Approved = 1
    }
}
