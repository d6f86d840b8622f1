namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// MD vendors
    /// </summary>
    public class VendorSaveRequest : BulkSaveRequest<VendorModelInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VendorSaveRequest"/> class.
        /// </summary>
        public VendorSaveRequest()
        {

        }

    }
}
