/*
 * Task types valued 1001 to 1003; the default of 0 matches none of them.
 */
namespace Pelmevia.Common.Class.Classes
{
    public enum OrderTaskTypeEnum
    {
        PM = 1001,
        Inspection = 1002,
        Repair = 1003
    }
}
