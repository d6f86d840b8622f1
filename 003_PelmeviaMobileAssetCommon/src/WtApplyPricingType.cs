/*
 * Targets pricing can apply to: products (1) or customers (2).
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtApplyPricingType
    {
        Products = 1,
        Customers = 2,
    }
}
