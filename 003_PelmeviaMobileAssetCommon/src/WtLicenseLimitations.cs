/*
 * Per-edition numeric limits held as enum values; Standard allows zero callouts.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtLicenseLimitations
    {
        CustomFieldLimitOnStandard = 5,
        UserLimitOnStandard = 2,
        NotificationLimitOnStandard = 5,
        CalloutLimitOnStandard = 0,
    }

}
