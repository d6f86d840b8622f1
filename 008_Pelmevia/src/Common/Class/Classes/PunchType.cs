/*
 * Time-clock punch kinds: Unknown is 0, then ShiftIn and ShiftOut, then out and in pairs for two
 * meals and two breaks.
 */
namespace Pelmevia.Common.Class.Classes
{
    public enum PunchType
    {
        Unknown = 0,
        ShiftIn = 1,
        ShiftOut = 2,
        MealOut = 3,
        MealIn = 4,
        BreakOut = 5,
        BreakIn = 6,
        Meal2Out = 7,
        Meal2In = 8,
        Break2Out = 9,
        Break2In = 10
    }
}
