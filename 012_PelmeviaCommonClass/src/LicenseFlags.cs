/*
 * Turns the licenses carried in a user's claims into boolean feature flags for one application.
 * The constructor reads the decoded license chain and the role flags from the claims, then resets
 * the flags through DefaultFlags. It then walks the chain through NextLicense. A license for the
 * requested application goes through its app-specific method, which runs CommonGetLicenseFlags
 * first, and every other license goes only through CommonGetLicenseFlags. The app-specific methods
 * assign their flags, so when several licenses match, the last one in the chain decides them; the
 * access flags set in the common step are ORed and build up across licenses.
 */
using System;
using System.Security.Claims;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Class
{
    public class LicenseFlags
    {
        //
        // Common Flags
        //
        public bool AccessMobileAsset { get; set; }
        public bool AccessInventoryControl { get; set; }
        public bool IsCreateInventoriedAssetAccess { get; set; }
        public bool IsReportSchedulingAccess { get; set; }
        public bool IsCustomReportToolAccess { get; set; }
        public bool IsProfessionalVersion { get; set; }
        public bool IsEnterpriseVersion { get; set; }
        public bool IsStandardVersion { get; set; }
        public bool IsEducationEdition { get; set; }
        public bool IsTrialVersion { get; set; }
        public bool IsKitAccess { get; set; }
        public bool IsAssemblyAccess { get; set; }
        public bool IsContainerAccess { get; set; }
        public bool MAIsFundfeature { get; set; }
        public string PelmeviaProduct { get; set; }
        public bool IsAppAdmin { get; set; }
        public bool IsDemoUser { get; set; }

        public bool IsOptionWorkOrders { get; set; }
        public bool IsOptionActiveDirectory { get; set; }
        public bool IsOptionPublicAPI { get; set; }
        public bool IsOnPrem { get; set; }
        public bool IsOnPremSupportExpired { get; set; }
        public bool IsRFIDAccess { get; set; }
        public bool IsCACAuth { get; set; }
        public bool IsSISIntegration { get; set; }
        public bool IsShippingProviderIntegration { get; set; }


        public LicenseFlags(ClaimsIdentity principal, WtApplicationId appId)
        {
            PelmeviaLicense.Value licenseList = null;
            IsAppAdmin = false;
            IsDemoUser = false;

            // A null principal leaves licenseList null, so the loop is skipped and only the
            // defaults apply, with IsAppAdmin and IsDemoUser false.
            if (null != principal)
            {
                licenseList = principal.Claims.License();
                IsAppAdmin = principal.Claims.IsAppAdmin();
                IsDemoUser = principal.Claims.IsDemoUser();
            }
            // DefaultFlags runs after the claims are read but does not touch IsAppAdmin or
            // IsDemoUser, so both keep their claim-based values.
            DefaultFlags();

            /*
            * Uber license flags
            */
            for (; null != licenseList; licenseList = licenseList.NextLicense)
            {
                // A license whose AppId equals appId but matches none of the three cases below is
                // skipped entirely, without even the common flags.
                if (appId == licenseList.AppId)
                {
                    switch (licenseList.AppId)
                    {
                        case WtApplicationId.MobileAsset:
                            MAGetLicenseFlags(licenseList);
                            break;
                        case WtApplicationId.InventoryControl:
                            ICGetLicenseFlags(licenseList);
                            break;
                        case WtApplicationId.PelmeviaTime:
                            WTGetLicenseFlags(licenseList);
                            break;
                    }
                }
                else
                {
                    CommonGetLicenseFlags(licenseList);
                }
            }
        }

        // Common
        public void DefaultFlags()
        {
            // AccessMobileAsset, AccessInventoryControl, IsKitAccess, IsContainerAccess and
            // IsOptionWorkOrders are not reset here, so they keep their current values, which are
            // false only on a fresh object.
            IsCreateInventoriedAssetAccess = false;
            IsCustomReportToolAccess = false;
            MAIsFundfeature = false;
            IsReportSchedulingAccess = false;
            // Default to top level service
            IsEnterpriseVersion = true;
            IsProfessionalVersion = false;
            IsStandardVersion = false;
            IsTrialVersion = false;
            IsAssemblyAccess = false;
            IsEducationEdition = false;
            IsOptionActiveDirectory = false;
            IsOptionPublicAPI = false;

            IsRFIDAccess = false;
            IsCACAuth = false;
            IsSISIntegration = false;
            IsShippingProviderIntegration = false;

            IsOnPrem = false;
            // Support counts as expired until an app-specific method finds a matching on-premise
            // license whose expiration is still in the future.
            IsOnPremSupportExpired = true;

            // PelmeviaProduct comes from the AppName application setting, not from any license.
            PelmeviaProduct = WtHelper.GetWebConfigAppSettingAsString("AppName");
        }

        public void CommonGetLicenseFlags(PelmeviaLicense.Value license)
        {
            // The two access flags use |=, so one license with the bit set is enough, and later
            // licenses cannot clear it.
            AccessMobileAsset |= license.IsLicenseBitSet(WtLicenseBits.AppMA);
            AccessInventoryControl |= license.IsLicenseBitSet(WtLicenseBits.AppIC);
            IsCreateInventoriedAssetAccess |= AccessInventoryControl; // Backwards compatibility fodder, ignored by ICS legacy app
            // IsOnPrem is assigned rather than ORed, so the last license processed decides it. For
            // example, an on-premise license followed by one without either on-premise bit leaves
            // IsOnPrem false.
            IsOnPrem = (license.IsLicenseBitSet(WtLicenseBits.EditionOnPremise) || license.IsLicenseBitSet(WtLicenseBits.EditionOnPremiseEnterprise));
        }

        public void MAGetLicenseFlags(PelmeviaLicense.Value license)
        {
            // The common step runs first so that IsOnPrem reflects this license before the
            // support-expiry test below.
            CommonGetLicenseFlags(license);
            // This overwrites the value CommonGetLicenseFlags just ORed in from
            // AccessInventoryControl, so for this app only the multi-quantity bit counts.
            IsCreateInventoriedAssetAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureMultiQuantity);
            IsCustomReportToolAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureCustomReportTool);
            MAIsFundfeature = license.IsFundingModule();
            IsReportSchedulingAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureReportScheduling);
            IsEnterpriseVersion = license.IsLicenseBitSet(WtLicenseBits.VersionEnt);
            IsProfessionalVersion = license.IsLicenseBitSet(WtLicenseBits.VersionPro);
            IsStandardVersion = license.IsLicenseBitSet(WtLicenseBits.VersionStd);
            IsTrialVersion = license.IsLicenseBitSet(WtLicenseBits.EditionTrial);
            IsEducationEdition = license.IsLicenseBitSet(WtLicenseBits.EditionEdu);
            IsOptionWorkOrders = license.IsLicenseBitSet(WtLicenseBits.AddOnWorkOrder);
            IsOptionActiveDirectory = license.IsLicenseBitSet(WtLicenseBits.OptionActiveDirectory);
            IsContainerAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureContainers);
            // The public API is on for Enterprise, or for Professional together with Education;
            // Professional alone gives false.
            IsOptionPublicAPI = license.IsLicenseBitSet(WtLicenseBits.VersionEnt) ||
                                (license.IsLicenseBitSet(WtLicenseBits.VersionPro) && license.IsLicenseBitSet(WtLicenseBits.EditionEdu));
            // Without the AppMA bit, the flag keeps its prior value, which is true by default.
            // With it, an off-premise license gives false, and an on-premise one gives true only
            // once LicenseExpiration is before the current UTC time.
            if (license.IsLicenseBitSet(WtLicenseBits.AppMA)) // MA and ICS are the only products that support single license
                IsOnPremSupportExpired = (IsOnPrem && (license.LicenseExpiration < DateTime.UtcNow));

            IsRFIDAccess = license.IsLicenseBitSet(WtLicenseBits.AddOnRFID);
            IsCACAuth = license.IsLicenseBitSet(WtLicenseBits.AddOnCAC);
        }

        public void ICGetLicenseFlags(PelmeviaLicense.Value license)
        {
            // This follows the same pattern as MAGetLicenseFlags and adds the kit, assembly, SIS
            // and shipping-provider bits. IsCreateInventoriedAssetAccess keeps the value ORed in
            // by the common step.
            CommonGetLicenseFlags(license);
            IsCustomReportToolAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureCustomReportTool);
            IsReportSchedulingAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureReportScheduling);
            IsEnterpriseVersion = license.IsLicenseBitSet(WtLicenseBits.VersionEnt);
            IsProfessionalVersion = license.IsLicenseBitSet(WtLicenseBits.VersionPro);
            IsStandardVersion = license.IsLicenseBitSet(WtLicenseBits.VersionStd);
            IsTrialVersion = license.IsLicenseBitSet(WtLicenseBits.EditionTrial);
            IsEducationEdition = license.IsLicenseBitSet(WtLicenseBits.EditionEdu);
            IsKitAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureKit);
            IsAssemblyAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureAssemblies);
            IsContainerAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureContainers);
            IsOptionWorkOrders = license.IsLicenseBitSet(WtLicenseBits.AddOnWorkOrder);
            IsOptionActiveDirectory = license.IsLicenseBitSet(WtLicenseBits.OptionActiveDirectory);

            IsOptionPublicAPI = license.IsLicenseBitSet(WtLicenseBits.VersionEnt) ||
                                (license.IsLicenseBitSet(WtLicenseBits.VersionPro) && license.IsLicenseBitSet(WtLicenseBits.EditionEdu));

            // Expiry is gated on the AppIC bit here instead of AppMA.
            if (license.IsLicenseBitSet(WtLicenseBits.AppIC)) // MA and ICS are the only products that support single license
                IsOnPremSupportExpired = (IsOnPrem && (license.LicenseExpiration < DateTime.UtcNow));

            IsRFIDAccess = license.IsLicenseBitSet(WtLicenseBits.AddOnRFID);
            IsCACAuth = license.IsLicenseBitSet(WtLicenseBits.AddOnCAC);

            IsSISIntegration = license.IsLicenseBitSet(WtLicenseBits.OptionSISIntegration);
            IsShippingProviderIntegration = license.IsLicenseBitSet(WtLicenseBits.OptionShippingProviderIntegration);
        }

        public void WTGetLicenseFlags(PelmeviaLicense.Value license)
        {
            // Unlike the other two methods, this one leaves the education, kit, assembly,
            // container, work-order, funding, SIS and shipping flags at their previous values.
            CommonGetLicenseFlags(license);
            IsCustomReportToolAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureCustomReportTool);
            IsReportSchedulingAccess = license.IsLicenseBitSet(WtLicenseBits.FeatureReportScheduling);
            IsEnterpriseVersion = license.IsLicenseBitSet(WtLicenseBits.VersionEnt);
            IsProfessionalVersion = license.IsLicenseBitSet(WtLicenseBits.VersionPro);
            IsStandardVersion = license.IsLicenseBitSet(WtLicenseBits.VersionStd);
            IsTrialVersion = license.IsLicenseBitSet(WtLicenseBits.EditionTrial);
            IsOptionActiveDirectory = license.IsLicenseBitSet(WtLicenseBits.OptionActiveDirectory);

            // Only Enterprise enables the public API here; the Professional-with-Education path
            // used by the other apps does not apply.
            IsOptionPublicAPI = license.IsLicenseBitSet(WtLicenseBits.VersionEnt);

            // Here the expiry flag is gated on the PelmeviaTrack access bit. Otherwise it keeps
            // its default of expired.
            if (license.IsLicenseBitSet(WtLicenseBits.AppWT))
                IsOnPremSupportExpired = (IsOnPrem && (license.LicenseExpiration < DateTime.UtcNow));

            IsRFIDAccess = license.IsLicenseBitSet(WtLicenseBits.AddOnRFID);
            IsCACAuth = license.IsLicenseBitSet(WtLicenseBits.AddOnCAC);
        }
    }
}
