/*
 * Names two email kinds by the fixed codes 35 and 36.
 */
namespace Pelmevia.Common.Class
{
    public enum EmailType
    {
        RegistrationEmail = 35,
        ResetPasswordEmail = 36,
    }
}
