/*
 * Lets a repository receive an ICallScopeAppIdProvider through a settable property.
 */
namespace Pelmevia.Common.Interface
{
    public interface ICallScopeAppIdProviderAwareRepository
    {
        ICallScopeAppIdProvider CallScopeAppIdProvider { get; set; }
    }
}
