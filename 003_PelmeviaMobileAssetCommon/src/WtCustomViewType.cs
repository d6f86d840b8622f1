/*
 * Custom view scopes with odd values 1, 3 and 5; other numbers are unnamed.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtCustomViewType
    {

        System = 1,
        Global = 3,
        Private = 5

    }
}
