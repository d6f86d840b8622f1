/*
 * Keeps a status code within an inclusive range, returning min when the value is below it and max
 * when above it.
 */
namespace Pelmevia.Common.Interface
{
    public static class PelmeviaHttpStatusCodesExt
    {
        public static PelmeviaHttpStatusCodes Clamp(this PelmeviaHttpStatusCodes value, PelmeviaHttpStatusCodes min, PelmeviaHttpStatusCodes max)
        {
            if (value < min) return min;
            else if (value > max) return max;
            else return value;
        }
    }
}
