/*
 * Two log levels, Verbose 0 and Info 1; Verbose is the default.
 */
namespace Pelmevia.Common.Interface
{
    public enum PelmeviaLogLevel
    {
        Verbose = 0x00,
        Info = 0x01
    }
}
