/*
 * Describes a license notification for a feature and an application. It can be created empty or
 * from a license value.
 */
using System;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
    public class LicenseModelNotification
    {
        public int? NotificationId { get; set; }
        public int ObjectId { get; set; }
        public int AppId { get; set; }
        public WtLicenseBits Feature { get; set; }
        public DateTime LicenseExpirationDate { get; set; }
        public string LicenseKey { get; set; }

        /// <summary>
        /// Leaves every property at its default, so properties can be set one by one afterwards.
        /// </summary>
        public LicenseModelNotification()
        {
        }

        /// <summary>
        /// Only AppId is taken from the argument, cast to int; every other property keeps its
        /// default. A null argument throws NullReferenceException on the first member read.
        /// </summary>
        public LicenseModelNotification(PelmeviaLicense.Value pelmeviaLicenseValue)
        {
            PelmeviaLicense.Value val = new PelmeviaLicense.Value();

            val.IsAuthenticatedToshare = pelmeviaLicenseValue.IsAuthenticatedToshare;
            val.NextLicense = pelmeviaLicenseValue.NextLicense;
            val.LicenseExpiration = pelmeviaLicenseValue.LicenseExpiration;
            val.LicenseType = pelmeviaLicenseValue.LicenseType;
            val.LicenseUserCount = pelmeviaLicenseValue.LicenseUserCount;
            val.LicenseCRC = pelmeviaLicenseValue.LicenseCRC;

            AppId = (int)pelmeviaLicenseValue.AppId;
        }
    }
}
