/*
 * Gathers the string codes that identify application options, grouped by numeric range, such as
 * the 300s for SMTP settings, the 900s for password rules, the 1000s for federated and SAML
 * sign-in, the 1600s for payroll and the 10000s for number formats. Each code is text, so a lookup
 * must match the exact digit string; "108" and "0108" are different keys. Several names are
 * aliases that resolve to the same code, and a few codes sit in a block whose range they do not
 * share.
 */
using System;

namespace Pelmevia.MobileAsset.Common
{
    /// <summary>
    /// Every member is a const or a static field, so the class is used without creating an
    /// instance.
    /// </summary>
    public class WtAppOptionCode
    {
        /// <summary>
        /// The compiler does not reject two constants with the same text, so a new code must be
        /// checked against every existing one, aliases included, or two options would silently
        /// share one key.
        /// </summary>
        public const string WebAppVersion = "100";
        public const string DatabaseVersion = "101";
        public const string WindowsMobileAppVersion = "102";
        public const string iOSAppVersion = "103";
        public const string AndroidAppVersion = "104";
        public const string AttachmentSupportedFileTypes = "105";
        public const string AttachmentMaxFileSize = "106";
        public const string AttachmentSupportedImageFileTypes = "107";
        public const string MaxCustomFields = "108";
        public const string MaxPageSize = "109";
        /// <summary>
        /// MaxAllowedAssets and MaxAllowedSites are 111 and 112; no code in this class is 110.
        /// </summary>
        public const string MaxAllowedAssets = "111";
        public const string MaxAllowedSites = "112";
        public const string MinSearchStringLength = "113";
        public const string MaxAllowedLoginEmployees = "114";
        public const string CalloutDelayRules = "120";

        /// <summary>
        /// Collects the eleven sign-in codes, the five Federated codes 1000 to 1004 and the six
        /// SAML codes 1010 to 1015, so callers can handle them as one set; AssignUsername, 1016, is
        /// not included. The array may name constants declared further down because const values
        /// are fixed at compile time.
        /// </summary>
        public static readonly string[] FederatedCodes = new [] {
            FederatedMetadataUrl, 
            FederatedThumbprint, 
            FederatedIgnoreChainErrors, 
            FederatedLoginOption,
            FederatedConfigurationValid,
            SAMLUrl,
            SAMLCertificate,
            SAMLIssuer,
            SAMLConfigurationValid,
            SAMLIncludeAuthnContext,
            SAMLSignatureValidation
            };

        public const string AutomaticAssetTags = "201";
        /// <summary>
        /// A display name paired with code 201, not an option code itself.
        /// </summary>
        public const string AutomaticAssetTagsName = "Automatic Asset Tags";
        public const string AllowDuplicateSerialNumbers = "202";
        public const string InheritAssetTypeData = "203";
        public const string QuantityDecimal = "206";
        public const string MoneyDecimal = "207";
        public const string AllowNegativeQuantities = "208";

        public const string DueDateOnNextWeekDay = "210";
        public const string CheckOutDurationUsesWeekDays = "211";

        public const string PerformBlindAudit = "212";
        /// <summary>
        /// Sits among the audit options but uses 9208, the digits of AllowNegativeQuantities with a
        /// leading 9; a lookup by 208 reaches a different option.
        /// </summary>
        public const string HideExpectedQuantity = "9208";
        public const string AlwaysPrintReceipt = "213";

        public const string LastDepreciationDate = "215";

        public const string MaxAuditRange = "216";
        /// <summary>
        /// Listed next to MaxAuditRange, though its code 222 follows AutoAudit's 221.
        /// </summary>
        public const string MaxAuditHistoryRange = "222";
        
        public const string SyncAssetWithOwnerLocation = "231";
        public const string SyncAssetLocationOnCheckout = "232";
        public const string SyncAssetOwnerDCFValue = "234";

        /// <summary>
        /// CancellationToken (217) and CancellationToken2 (240) are separate codes, each naming its
        /// own option.
        /// </summary>
        public const string CancellationToken = "217";
        public const string TimeZone = "218";
        public const string NextAssetTagNumber = "219";
        public const string PageSizeList = "220";

        public const string AutoAudit = "221";

        public const string EditFieldNames = "223";
        public const string AlwaysForceCheckOut = "224";

        public const string DisableCartesianJoin = "225";

        public const string AutomaticWorkOrderNumberGeneration = "226";

        public const string TransactionGeoLocation = "227";
        public const string GoogleMapsAPI = "228";
        public const string GoogleMapsAPIKeyIsValid = "229";
        public const string MaxDisposeLimit = "230";

        public const string ReminderNotifications = "235";
        public const string DefaultDueType = "236";

        public const string MaxReportRecords = "237";
        public const string MaxScheduledReportRecords = "238";
        public const string NotificationExpiration = "239";
        public const string CancellationToken2 = "240";

        public const string CapturePunchGeoLocationMobile = "241";
        public const string CapturePunchGeoLocation = "242";

        /// <summary>
        /// The 300 to 311 block holds mail settings, from the bypass switch and server details to
        /// sent and allowed email counts.
        /// </summary>
        public const string BypassSmtp = "300";
        public const string SmtpServer = "301";
        public const string SmtpPort = "302";
        public const string SmtpUser = "303";
        public const string SmtpPassword = "304";
        public const string SmtpSsl = "305";
        public const string SmtpValid = "306";
        public const string SmtpSender = "307";
        public const string SmtpReplyTo = "308";
        public const string SmtpUsePelmeviaConfig = "309";
        public const string TotalSentEmails = "310";
        public const string MaxEmails = "311";

        /// <summary>
        /// Alias of TrackForAssets, declared before it; both names give "401", so code using either
        /// refers to the same option.
        /// </summary>
        public const string EnableChangeTrackingForPrimaryEntityTables = TrackForAssets;
        public const string TrackForAssets = "401";
        /// <summary>
        /// TrackForLookups is "2401"; EnableChangeTrackingForLookupTables further down is its
        /// alias.
        /// </summary>
        public const string TrackForLookups = "2401";
        public const string TrackDurationDays = "402";
        public const string TotalAsDecimal = "403";

        public const string IgnoreRepeatPunch = "404";
        public const string MilitaryTimeFormat = "405";
        public const string MissingPunchBuffer = "406";

        public const string MobileMaxPicture = "500";
        public const string MobileSignatueRequired = "501";
        public const string MobilePromptUpload = "502";
        public const string MobilePromptFullSync = "503";

        public const string EraseAllUserData = "510";
        public const string EraseAllUserDataAddTrial = "511";
        public const string ResetAllFieldNames = "512";
        public const string ResetCustomFields = "513";

        public const string TenantDefaultCulture = "601";
        /// <summary>
        /// Alias of TenantDefaultCulture; both are "601".
        /// </summary>
        public const string AppDefaultCulture = TenantDefaultCulture;

        public const string UseShareAppId = "700";

        public const string TermsOfServiceAccepted = "800";

        /// <summary>
        /// Password rules and the inactivity logoff take 900 to 907.
        /// </summary>
        public const string PasswordRequiredLength = "900";
        public const string PasswordRequiredNonLetterOrDigit = "901";
        public const string PasswordRequiredDigit = "902";
        public const string PasswordRequiredLowercase = "903";
        public const string PasswordRequiredUppercase = "904";
        public const string LogOffInactivity = "905";
        public const string PasswordExpirationDate = "906";
        public const string PasswordExpirationReminder = "907";
        /// <summary>
        /// Listed with the password rules but uses 9109, the digits of MaxPageSize with a leading
        /// 9.
        /// </summary>
        public const string MaxPageSizeQuickSearchMoreFeature = "9109";

        public const string FederatedLoginOption = "1000";
        public const string FederatedMetadataUrl = "1001";
        public const string FederatedThumbprint = "1002";
        public const string FederatedIgnoreChainErrors = "1003";
        public const string FederatedConfigurationValid = "1004";

        public const string SAMLUrl = "1011";
        public const string SAMLCertificate = "1012";
        public const string SAMLIssuer = "1013";
        public const string SAMLConfigurationValid = "1014";
        public const string SAMLSignatureValidation = "1015";
        public const string AssignUsername = "1016";
        /// <summary>
        /// SAMLIncludeAuthnContext is 1010, placed last in the SAML group though its code is the
        /// lowest.
        /// </summary>
        public const string SAMLIncludeAuthnContext = "1010";

        public const string ApiUsers = "1100";
        public const string AccessToken = "1101";
        
        /// <summary>
        /// Banner options take 1700 to 1702.
        /// </summary>
        public const string BannerUrl = "1700";
        public const string BannerHeight = "1701";
        public const string BannerButtonText = "1702";
    	
        public const string TenantGlobalJsonConfigHiddenOption = "2000";
        public const string EnableChangeTrackingForLookupTables = TrackForLookups;

        public const string MaxGeneratorRequestCount = "5000";

        public const string AssetTagNumberFormat = "10000";
        /// <summary>
        /// ItemNumberFormat shares "10000" with AssetTagNumberFormat, so both names address one
        /// option and cannot hold separate formats.
        /// </summary>
        public const string ItemNumberFormat = AssetTagNumberFormat;
        public const string PurchaseOrderNumberFormat = "10001";
        public const string SalesOrderNumberFormat = "10002";
        public const string AutomaticPurchaseOrderNumber = "10003";
        public const string AutomaticSalesOrderNumber = "10004";
        public const string PickOrderNumberFormat = "10005";
        public const string AutomaticPickOrderNumber = "10006";
        public const string CustomerNumberFormat = "10008";
        public const string SupplierNumberFormat = "10009";
        public const string EmployeeNumberFormat = "10010";
        public const string WorkOrderNumberFormat = "10011";

        public const string ShowLogButton = "9000";

        public const string AutomaticCustomerNumbers = "9203";
        public const string AutomaticSupplierNumbers = "9204";
        public const string AutomaticEmployeeNumbers = "9205";

        public const string EnforceDateCodeAsTrueDate = "9207";

        public const string CloseNewForm = "9213";

        public const string TenantTransactionLock = "9237";

        public const string AllowOverReceive = "9221";
        public const string AllowOverOrderedItemsPick = "9222";
        public const string AllowEditingCostDuringReceiving = "9223";
        public const string PackingSlipForSessionOnly = "9225";
        public const string HideCostInfo = "9226";
        public const string InvoiceForSessionOnly = "9228";
        public const string AllowDropShip = "9229";
        public const string AutoClosePurchaseOrder = "9238";
        public const string AutoClosePickOrder = "9239";
        public const string SendPOEmail = "9240";

        public const string AllowAssemblyQuantityDuringAddReceive = "9300";

        public const string EnableScanParsing = "9509";

        public const string ArchiveCutOffDate = "9510";
        public const string EnableDCFHyperlink = "9512";
        /// <summary>
        /// These three codes end in 9510, the digits of ArchiveCutOffDate, after 99000, 99100 and
        /// 99200.
        /// </summary>
        public const string ArchiveSuccessfulCompletionUtc = "990009510";
        public const string ArchiveProgressText = "991009510";
        public const string ArchiveIndexedColumns = "992009510";

        /// <summary>
        /// The payroll block runs from 1600 to 1608, ending with the default overtime rule.
        /// </summary>
        public const string PayrollExportCompanyId = "1600";
        public const string PayrollExportDirectory = "1601";
        public const string PayrollExportTypeCode = "1602";
        public const string PayrollPayPeriodFirstStartDate = "1603";
        public const string PayrollPayPeriodId = "1604";
        public const string PayrollPayPeriodStartDay1 = "1605";
        public const string PayrollPayPeriodStartDay2 = "1606";
        public const string PayrollPayPeriodStartDayofWeek = "1607";
        public const string DefaultOvertimeRuleId = "1608";
    }

}
