using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// This class is for use in C# transfer of license information.
    /// </summary>
    public class WtLicenseInfo
    {
        public int AppId { get; set; }
        public int TenantId { get; set; }
        public int LicenseLevel { get; set; }
        public bool IsTrialLicense { get; set; }
        public bool IsEdu { get; set; }
        public DateTime LicenseExpirationDate { get; set; }
        public int LicenseUserCount { get; set; }
    }
}
