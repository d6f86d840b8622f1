/*
 * Identifies the client device platform; Unknown is 0, so an unset value reads as Unknown.
 */
namespace Pelmevia.Common.Interface
{
    public enum PelmeviaDeviceType
    {
        Unknown = 0,
        WindowsMobile = 1,
        iOS = 2,
        iPad = 3,
        iPhone = 4,
        Android = 5
    }
}
