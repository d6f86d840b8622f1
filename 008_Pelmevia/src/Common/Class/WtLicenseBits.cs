namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Values are bit positions, not masks: AppIC 9 stands for 1 &lt;&lt; 9, which is 512.
    /// </summary>
    public enum WtLicenseBits
    {
        /// <summary>
        /// No license permission
        /// </summary>
        None = -1
      , LicenseBitMin = 5       // this is just used for loops, and to identify a block that can be added down the road

      //Sales Channel
      , ChannelSale = 5         // This is for future offerings

      //Product Type, only 1 needs to be on.  reserved for future use
      , AppMA = 8               // Managed Asset - bit starts at 8
      , AppIC = 9               // InventoryControl
      , AppWT = 10              // PelmeviaTime
      , AppPT = 11              // Payroll ( future )
      , AppAdmin = 12           // Administrator Tools ( future )
      , AppPackageTracker = 16  // PackageTracker

      //Version bit - only 1 need(s) to be on.  reserved for future use
      , VersionStd = 13
      , VersionPro = 14
      , VersionEnt = 15

      //Costing Type
      , EditionTrial = 18
      , EditionEdu = 19
      , EditionOnPremise = 20

      // Feature Options - optional to the base license
      , FeatureCustomReportTool = 21
      , FeatureKit = 22
      , FeatureMultiQuantity = 23
      , FeatureAssemblies = 24
      , FeatureFunding = 25
      , EditionOnPremiseEnterprise = 26         // single tenant On Premises
      , FeatureReportScheduling = 27
      , FeatureContainers = 28

      //Misc
      , OptionShippingProviderIntegration = 35 // Deprecated: belongs to Schedule Add On
      , AddOnConsumable = 36
      , AddOnWorkOrder = 37
      , AddOnAccounting = 38
      , AddOnRFID = 39
      , AddOnCAC = 40
      , BitsNotInUse41and42and43 = 41
      , OptionActiveDirectory = 44
      , OptionSISIntegration = 45         // Deprecated: was Special Inventory feature
      , OptionHelpDesk = 46               // Deprecated: it was vestigial of License Server
      , OptionApi = 47

      , LicenseBitMax = 48                  // this is just used for loops, and to identify a block that can be added down the road
    }
}
