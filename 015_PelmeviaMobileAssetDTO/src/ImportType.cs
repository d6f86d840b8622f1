namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Specifies routing of data from Sql to Xml to Ini interpreted within multiple FY host message therein.
    /// </summary>
    public enum ImportType
    { 
        /// <summary>
        /// Values are implicit, 0 to 2. A default value means InsertOnly.
        /// </summary>
        InsertOnly, 
        UpdateOnly, 
        FullSync 
    }
}
