/*
 * Chooses create, update or both, numbered 0 through 2.
 */
namespace Pelmevia.Common.Class
{
    public enum MethodType
    {
        Create = 0,
        Update = 1,
        Both = 2
    }
}
