namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Enables mobile API services to fall back to asset tag for requests without an valid fy asset identifier.
    /// </summary>
    public interface IHaveAssetTag
    {
        /// <summary>
        /// Used when a request has no valid asset identifier.
        /// </summary>
        string AssetTag { get; set; }
    }
}
