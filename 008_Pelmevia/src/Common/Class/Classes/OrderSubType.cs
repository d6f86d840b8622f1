/*
 * Four order sub-kinds valued 1 to 4; no member is 0, the default.
 */
namespace Pelmevia.Common.Class.Classes
{
    public enum OrderSubType
    {
        Preventive = 1,
        Scheduled = 2,
        Planned = 3,
        Unplanned = 4
    }
}
