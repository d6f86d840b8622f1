namespace Pelmevia.MobileAsset.Common
{
    /// <summary>
    /// The root asset classes an asset class id can name; fixed capital is the capital-asset class
    /// of <see cref="WtAssetClassType"/>.
    /// </summary>
    public enum RootAssetClassTypeCode
    {
        Fixedcapital = WtAssetClassType.CapitalAsset
    }
}
