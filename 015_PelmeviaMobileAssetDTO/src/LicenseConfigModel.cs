using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Licence row for one tenant and application.
    /// </summary>
    public class LicenseConfigModel
    {
        public int LicenseId { get; set; }
        public WtApplicationId AppId { get; set; }
        public int TenantId { get; set; }
        public string SchemaName { get; set; }
        public string LicenseKey { get; set; }
        public short LicenseRecordStatus { get; set; }
        public int UserCount { get; set; }
        public string LicenseType { get; set; }
        /// <summary>
        /// The private PelmeviaLicense instance is created with each model and is not exposed by
        /// any member.
        /// </summary>
        private readonly PelmeviaLicense m_pelmeviaLicense = new PelmeviaLicense();
    }
}
