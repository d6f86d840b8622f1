namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The tenant of a licence, a mini claim or a billing subscription (their Tenant).
    /// Only navigated to: no member of it is used.
    /// </summary>
    public class WtTenant
    {
    }
}
