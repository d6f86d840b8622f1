namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// This is used solely in Utillity.AppendXmlError and also is carried over in some DTO messages (e.g., SqlToXmlImportResponse).
    /// </summary>
    public enum ErrorType
    {
        /// <summary>
        /// Values are implicit, running from Error at 0 to Header at 4. Inserting a member
        /// renumbers the ones after it.
        /// </summary>
        Error,
        Insert,
        Update,
        Delete,
        Header
    }
}
