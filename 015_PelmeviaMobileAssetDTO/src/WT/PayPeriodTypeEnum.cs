/*
 * Pay period lengths coded 0 to 3, so Weekly is the zero default.
 */
namespace Pelmevia.MobileAsset.DTO.WT
{
    public enum PayPeriodTypeEnum
    {
        Weekly = 0,
        BiWeekly = 1,
        Monthly = 2,
        SemiMonthly = 3
    }
}
