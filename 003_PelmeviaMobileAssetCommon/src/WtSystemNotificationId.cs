/*
 * System notification ids; values are explicit and not contiguous, from 1 up to 52.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtSystemNotificationId
    {
        RealLicenseExpires = 1,
        MobileError = 2,
        TrialLicenseExpires = 3,
        PelmeviaTimeMobileError = 42,
        ICMobileError = 52,
    }

}
