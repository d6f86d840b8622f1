// Stand-in for Katana's Microsoft.Owin.Security.OAuth (not served by any registry): the one member
// that 008 ClaimsIdentityExtensionMethods uses, the name of the bearer authentication type.
namespace Microsoft.Owin.Security.OAuth
{
    public static class OAuthDefaults
    {
        public const string AuthenticationType = "Bearer";
    }
}
