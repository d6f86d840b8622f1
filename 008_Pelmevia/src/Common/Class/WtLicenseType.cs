namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Members after Unknown take 1 to 4 implicitly, so inserting one shifts every later stored
    /// value.
    /// </summary>
    public enum WtLicenseType
    {
        Unknown = 0
        , WriteUsers
        , ReadOnlyUsers
        , MaxAssets
        , MaxSites         // Total # of Site and Inventory customers

        , MaxLicenseTypeEnum = 31
    }
}
