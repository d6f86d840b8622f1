/*
 * Two mobile data kinds; zero has no member, so default values are unnamed.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtMobileDataType
    {
        Basic    = 1,
        Transaction  = 2,
    }
}
