namespace ApiDirectToStorefront.Pelmevia.Integration
{
    /// <summary>
    /// Walmart Marketplace has no connector here: like the placeholder it derives from, every call
    /// (the ping that NewCart makes included) fails with NotImplementedException.
    /// </summary>
    public class ApiDirectToStorefrontWalmartMarketPlaceCurl : ApiDirectToStoreAlwaysThrowNotImplementedExceptionBackInYourFaceCurl
    {
    }
}
