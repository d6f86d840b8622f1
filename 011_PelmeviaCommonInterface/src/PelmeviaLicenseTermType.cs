/*
 * License billing terms; Unknown is 0, the value of an unset field.
 */
namespace Pelmevia.Common.Interface
{
    public enum PelmeviaLicenseTermType
    {
        Unknown = 0,
        Monthly = 1,
        Yearly = 2
    }
}
