// Stand-in for System.DirectoryServices.AccountManagement (a .NET Framework assembly that Mono does not have).
// 005 ADLDSUtils.ExecuteQuery, which 004's extract jobs call, names UserPrincipal in its body, so Mono cannot compile
// the method at all without an assembly of this name beside the program. It holds the members that method calls.
// There is no Windows account store here: with no account given, ExecuteQuery asks for the current user's
// principal, and that fails as on a machine outside any domain.
namespace System.DirectoryServices.AccountManagement
{
    public abstract class Principal
    {
        protected object UnderlyingObject;

        public object GetUnderlyingObject() => UnderlyingObject;
    }

    public abstract class AuthenticablePrincipal : Principal
    {
    }

    public class UserPrincipal : AuthenticablePrincipal
    {
        public static UserPrincipal Current =>
            throw new InvalidOperationException("No Windows domain or account store to find the current user's principal in; give an LDAP account name.");
    }
}
