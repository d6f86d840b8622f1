/*
 * Privilege kinds numbered 100 to 240 with gaps; zero has no member.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtPrivilgeTypeId
    {
        Allow = 100,
        Create = 200,
        Edit = 220,
        Delete = 240
    }

}
