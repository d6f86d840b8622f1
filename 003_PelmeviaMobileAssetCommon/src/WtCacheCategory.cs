/*
 * Cache categories numbered 1 to 4; zero has no member.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtCacheCategory
    {
        AppOptions = 1,
        DisplayStrings = 2,
        Security = 3,
        UnitsOfMeasure = 4
    }
}
