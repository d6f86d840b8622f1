/*
 * Five meal and break pay rules valued 0 to 4; Paid is the default.
 */
namespace Pelmevia.Common.Class.Classes
{
    public enum MealBreakType
    {
        Paid = 0,
        Limited = 1,
        Minimum = 2,
        Unpaid = 3,
        Unless = 4
    }
}
