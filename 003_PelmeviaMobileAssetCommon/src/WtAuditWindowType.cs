/*
 * Audit window kinds; Unknown is 0, so an unset value reads as Unknown.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtAuditWindowType
    {
        Unknown = 0,
        FundedAuditWindow = 1,
        SiteAuditWindow = 2,
    }

}
