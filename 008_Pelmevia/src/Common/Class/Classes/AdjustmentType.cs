/*
 * Adjustments applied to time punches, named as a rule then the punch kind it applies to (shift
 * in, shift out, break, meal, absence, DST).
 */
namespace Pelmevia.Common.Class.Classes
{
    public enum AdjustmentType
    {
        /// <summary>
        /// Only this name has an explicit value, and each later name takes the next one, so
        /// GracePeriod_ShiftOut is 20 and inserting a name mid-list shifts every value after it. No
        /// member is 0, so an unassigned field matches none.
        /// </summary>
        EarlyIn_ShiftIn = 1,
        GracePeriod_ShiftIn,
        Rounding_ShiftIn,
        LateOut_ShiftOut,
        Rounding_ShiftOut,
        IneligibleforPaidBreak_Break,
        PaidBreakLimitedOverage_Break,
        UnpaidBreak_Break,
        UnpaidBreakMinimum_Break,
        UnpaidBreakAutomatic_Break,
        IneligibleforPaidMeal_Meal,
        PaidMealLimitedOverage_Meal,
        UnpaidMeal_Meal,
        UnpaidMealMinimum_Meal,
        UnpaidMealAutomatic_Meal,
        PaidAbsense_Absense,
        Rounding_Meal, // This should be rounded on all meals and breaks
        Rounding_Break,
        DSTChange_DST,
        GracePeriod_ShiftOut,
        PreliminaryUnpaidBuffer_ShiftIn,
        ConcludingUnpaidBuffer_ShiftOut,
        PenaltyPeriod_ShiftIn,
        PenaltyPeriod_ShiftOut
    }
}
