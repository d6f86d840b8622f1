/*
 * Status codes for items; NoWarn is 0, so an unset Status reads as NoWarn.
 */
namespace Pelmevia.Common.Interface
{
    public enum Status
    {
        NoWarn = 0,
        Success = 1,
        Error = 2,
        Update = 3,
        ExistDelete = 4,
        MoveWarning = 5

    }
}
