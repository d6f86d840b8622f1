/*
 * Two kinds of price adjustment; FixedAmount takes the implicit value 2.
 */
namespace Pelmevia.Common.Class
{
    public enum ItemPriceType
    {
        FixedPercentage = 1,
        FixedAmount,
    }
}
