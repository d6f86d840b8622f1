/*
 * Numbers default notifications in three blocks: the first runs 1 to 6, the time block 41 to 45
 * and the inventory block 51 to 55.
 */
namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Both later blocks list the same five kinds in the same order as 1 to 5, so each member ends
    /// in that kind's digit, e.g. MobileError is 2, 42 and 52.
    /// </summary>
    public enum WtDefaultNotification
    {
        /// <summary>
        /// Pelmevia Asset
        /// </summary>
        TrialLicenseExpire = 1
      , MobileError = 2
      , ImportComplete = 3
      , RealLicenseExpire = 4

      , PlainText = 5                       // Managed Services - Slack

      , OrderScheduleSoonDue = 6            // Managed Services - IC

      // Pelmevia Time
      , PelmeviaTimeTrialLicenseExpire  = 41
      , PelmeviaTimeMobileError         = 42
      , PelmeviaTimeImportComplete      = 43
      , PelmeviaTimeRealLicenseExpire   = 44
      , PelmeviaTimePlainText           = 45

      // Pelmevia Inventory
      , ICTrialLicenseExpire = 51
      , ICMobileError = 52
      , ICImportComplete = 53
      , ICRealLicenseExpire = 54
      , ICPlainText = 55
    }
}
