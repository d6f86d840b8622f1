/*
 * Pairs one licensed feature with its expiration date, its license term and the license key it
 * belongs to.
 */
using System;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    public class LicenseBitExpirationModel
    {
        public WtLicenseBits Feature { get; set; }
        public DateTime ExpirationDate { get; set; }
        public PelmeviaLicenseTermType LicenseTerm { get; set; }
        public string LicenseKey { get; set; }
    }
}
