/*
 * Kind of record change; Nothing is 0 and so the default.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtChangeType
    {
        Nothing = 0,
        Add = 1,
        Update = 2,
        Delete = 3
    }
}
