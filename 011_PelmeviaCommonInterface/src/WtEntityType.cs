namespace Pelmevia.Common.Interface
{
    // Single Table Inheritance Entity Type
    public enum WtEntityType
    {
        /// <summary>
        /// Discriminator for single-table inheritance rows.
        /// </summary>
        Config = 0,
        Asset = 1

    }
}
