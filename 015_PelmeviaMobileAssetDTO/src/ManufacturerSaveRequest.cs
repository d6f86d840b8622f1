namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// MD manufacturers
    /// </summary>
    public class ManufacturerSaveRequest : BulkSaveRequest<ManufacturerModelInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ManufacturerSaveRequest"/> class.
        /// </summary>
        public ManufacturerSaveRequest()
        {
        }
    }
}
