/*
 * Maps application names to their license bit and back, and holds fixed arrays of the bits that
 * make up each pre-configured license, grouped by application, edition and version. Every array
 * contains exactly one application bit and one version bit, and the education arrays also carry
 * EditionEdu. A separate static class keeps default maximum counts as plain mutable fields.
 */
using System;

namespace Pelmevia.Common.Class {
   public static class WtLicenseBitsCollections {
        /// <summary>
        /// The lookup ignores case and culture. Each name is tested on its own, and the names are
        /// distinct, so at most one assignment happens; a null, empty or unknown name leaves None.
        /// </summary>
        public static WtLicenseBits AppFromString(string sAppName) {
            var lckAP = WtLicenseBits.None;

            if (string.Equals("MobileAsset", sAppName, StringComparison.InvariantCultureIgnoreCase))
                lckAP = WtLicenseBits.AppMA;

            if (string.Equals("InventoryCloud", sAppName, StringComparison.InvariantCultureIgnoreCase))
                lckAP = WtLicenseBits.AppIC;

            // A second spelling for the same bit. AppString turns AppIC back into
            // "InventoryControl", so "InventoryCloud" does not survive a round trip.
            if (string.Equals("InventoryControl", sAppName, StringComparison.InvariantCultureIgnoreCase))
                lckAP = WtLicenseBits.AppIC;

            if (string.Equals("PelmeviaTime", sAppName, StringComparison.InvariantCultureIgnoreCase))
                lckAP = WtLicenseBits.AppWT;

            if (string.Equals("PackageTracker", sAppName, StringComparison.InvariantCultureIgnoreCase))
                lckAP = WtLicenseBits.AppPT;

            if (string.Equals("AdminPortal", sAppName, StringComparison.InvariantCultureIgnoreCase))
                lckAP = WtLicenseBits.AppAdmin;

            return lckAP;
        }

        /// <summary>
        /// The inverse of AppFromString for the five application bits. Any other value, such as
        /// None or a version or feature bit, yields an empty string.
        /// </summary>
        public static string AppString(this WtLicenseBits bit) {
            string sAppName = string.Empty;

            switch (bit) {
                case WtLicenseBits.AppMA: sAppName = "MobileAsset"; break;
                case WtLicenseBits.AppIC: sAppName = "InventoryControl"; break;
                case WtLicenseBits.AppWT: sAppName = "PelmeviaTime"; break;
                case WtLicenseBits.AppPT: sAppName = "PackageTracker"; break;
                case WtLicenseBits.AppAdmin: sAppName = "AdminPortal"; break;
            }

            return sAppName;
        }

        #region License Feature Validation.
        /// These values are used for the feature validation of a given license.
        /// They represent "pre-configured licenses" with the assigned bits.
        /// <remarks>NOTE: THESE VALUES ARE MANUALLY DEFINED AND <b>ABSOLUTELY MUST</b> REFLECT WHAT IS CONTAINED IN sql column [tabDefinedLicenses].[LicenseBits]</remarks>

        /// <summary>
        /// Mobile Asset - *Business* - Enterprise
        /// </summary>
        public static WtLicenseBits[] MABusinessEnterprise = new[] {   WtLicenseBits.AppMA,
                                                                            WtLicenseBits.VersionEnt,
                                                                            WtLicenseBits.FeatureFunding,
                                                                            WtLicenseBits.AddOnWorkOrder,
                                                                            WtLicenseBits.AddOnAccounting,
                                                                            WtLicenseBits.OptionActiveDirectory,
                                                                            WtLicenseBits.FeatureCustomReportTool,
                                                                            WtLicenseBits.FeatureMultiQuantity,
                                                                            WtLicenseBits.FeatureReportScheduling
                                                                        };

        /// <summary>
        /// Mobile Asset - *Business* - Professional ---
        /// </summary>
        public static WtLicenseBits[] MABusinessProfessional = new[] {   WtLicenseBits.AppMA,
                                                                            WtLicenseBits.VersionPro,
                                                                            WtLicenseBits.AddOnAccounting
                                                                        };
        
        /// <summary>
        /// Mobile Asset - *Business* - Standard ---
        /// </summary>
        public static WtLicenseBits[] MABusinessStandard = new[] {   WtLicenseBits.AppMA,
                                                                            WtLicenseBits.VersionStd
                                                                        };
        
        

        /// <summary>
        /// Mobile Asset - *Education* - Enterprise 
        /// </summary>
        public static WtLicenseBits[] MAEducationEnterprise = new[] { WtLicenseBits.EditionEdu,
                                                                        WtLicenseBits.AppMA,
                                                                        WtLicenseBits.VersionEnt,
                                                                        WtLicenseBits.FeatureFunding,
                                                                        WtLicenseBits.AddOnWorkOrder,
                                                                        WtLicenseBits.AddOnAccounting,
                                                                        WtLicenseBits.OptionActiveDirectory,
                                                                        WtLicenseBits.OptionSISIntegration,
                                                                        WtLicenseBits.FeatureCustomReportTool,
                                                                        WtLicenseBits.FeatureMultiQuantity,
                                                                        WtLicenseBits.FeatureReportScheduling,
                                                                        WtLicenseBits.AddOnConsumable
                                                                    };

        /// <summary>
        /// Mobile Asset - *Education* - Professional 
        /// </summary>
        public static WtLicenseBits[] MAEducationProfessional = new[] { WtLicenseBits.EditionEdu,
                                                                        WtLicenseBits.AppMA,
                                                                        WtLicenseBits.VersionPro,
                                                                        WtLicenseBits.FeatureFunding,
                                                                        WtLicenseBits.AddOnWorkOrder,
                                                                        WtLicenseBits.AddOnAccounting,
                                                                        WtLicenseBits.OptionSISIntegration
                                                                    };
        
        /// <summary>
        /// Mobile Asset - *Education* - Standard 
        /// </summary>
        public static WtLicenseBits[] MAEducationStandard = new[] {   WtLicenseBits.EditionEdu,
                                                                            WtLicenseBits.AppMA,
                                                                            WtLicenseBits.VersionStd
                                                                        };



        /// <summary>
        /// Inventory Cloud - Business - Enterprise
        /// </summary>
        public static WtLicenseBits[] ICBusinessEnterprise = new[] {   WtLicenseBits.AppIC,
                                                                            WtLicenseBits.VersionEnt,
                                                                            WtLicenseBits.FeatureAssemblies,
                                                                            WtLicenseBits.FeatureKit,
                                                                            WtLicenseBits.FeatureContainers,
                                                                            WtLicenseBits.OptionActiveDirectory,
                                                                            WtLicenseBits.FeatureCustomReportTool,
                                                                            WtLicenseBits.FeatureReportScheduling
                                                                        };
        
        /// <summary>
        /// Inventory Cloud - Business - Professional
        /// </summary>
        public static WtLicenseBits[] ICBusinessProfessional = new[] {   WtLicenseBits.AppIC,
                                                                            WtLicenseBits.VersionPro,
                                                                            WtLicenseBits.FeatureAssemblies,
                                                                            WtLicenseBits.FeatureKit
                                                                        };
        
        /// <summary>
        /// Inventory Cloud - Business - Standard
        /// </summary>
        public static WtLicenseBits[] ICBusinessStandard = new[] {   WtLicenseBits.AppIC,
                                                                            WtLicenseBits.VersionStd,
                                                                            WtLicenseBits.FeatureMultiQuantity
                                                                        };



        /// <summary>
        /// PelmeviaTime - Business - Enterprise
        /// </summary>
        public static WtLicenseBits[] WTBusinessEnterprise = new[] { WtLicenseBits.AppWT,
                                                                        WtLicenseBits.VersionEnt,
                                                                        WtLicenseBits.OptionActiveDirectory,
                                                                        WtLicenseBits.FeatureCustomReportTool,
                                                                        WtLicenseBits.FeatureReportScheduling
                                                                    };
        
        /// <summary>
        /// PelmeviaTime - Business - Professional
        /// </summary>
        public static WtLicenseBits[] WTBusinessProfessional = new[] { WtLicenseBits.AppWT,
                                                                            WtLicenseBits.VersionPro
                                                                        };
        
        /// <summary>
        /// PelmeviaTime - Business - Standard
        /// </summary>
        public static WtLicenseBits[] WTBusinessStandard = new[] { WtLicenseBits.AppWT,
                                                                        WtLicenseBits.VersionStd
                                                                    };
        #endregion
    }

    /// <summary>
    /// These are public static fields without readonly, so any code can change them for the whole
    /// process at run time; the values shown are only where they start.
    /// </summary>
    public static class WtLicenseMaxValues {
        public static int MaxSites = 1;
        public static int MaxDCF = 5;
        public static int MaxNotifications = 5;
        public static int MaxCallouts = 0;
    }
}
