namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Links a tenant to an application (WtApplication.TenantApplication).
    /// Only navigated to: no member of it is used.
    /// </summary>
    public class WtTenantApplication
    {
    }
}
