namespace Pelmevia.Common.Class.Classes
{
    /// <summary>
    /// The rules a password must meet, as the options API sends them (api/options/passwordsetting-info)
    /// and the password reset models carry them. No code here reads a rule, so none is declared.
    /// </summary>
    public class PasswordRequirements
    {
    }
}
