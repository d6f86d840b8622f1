/*
 * Holds a flat set of setting values with no logic or validation. Some flag-like values are not
 * bool: RequireSignature and RequireSignatureRemove are strings. Most other bool and int settings
 * are Nullable, so readers must pick a fallback for null. DecimalPlace, CostDecimalPlace,
 * MaxAttachmentFileSize and MaxQuerySize are plain ints and read 0 when unset.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpICParmsForMobileResult
    {
        public int DecimalPlace { get; set; }
        public int CostDecimalPlace { get; set; }
        public Nullable<int> PromptUploadTime { get; set; }
        public Nullable<int> PromptFullSyncTime { get; set; }
        public Nullable<bool> AuditOn { get; set; }
        public Nullable<int> DefaultSiteId { get; set; }
        public Nullable<int> ToSiteId { get; set; }
        public string SupportedImageFileTypes { get; set; }
        /// <summary>
        /// No range check is made here, so 0 or a negative value is stored as given.
        /// </summary>
        public int MaxAttachmentFileSize { get; set; }
        public Nullable<long> DataVersion { get; set; }
        /// <summary>
        /// A string rather than a DateTime, so no UTC normalization applies to it.
        /// </summary>
        public string SyncDate { get; set; }
        public Nullable<bool> AllowOverReceive { get; set; }
        public Nullable<bool> AllowOverPick { get; set; }
        public string RequireSignature { get; set; }
        public Nullable<bool> ScanRequired { get; set; }
        public Nullable<int> MaxDeltaDownload { get; set; }
        public Nullable<int> MaxDeltaDownloadWindows { get; set; }
        public int MaxQuerySize { get; set; }
        public Nullable<bool> PerformBlindAudit { get; set; }
        public Nullable<bool> HideCost { get; set; }
        public string WebVersion { get; set; }
        public Nullable<bool> EnableScanParsing { get; set; }
        public Nullable<bool> AuditHideExpected { get; set; }
        public Nullable<int> MaxPictures { get; set; }
        public string DefaultCheckoutDueType { get; set; }
        public Nullable<bool> ShowRemoveSummary { get; set; }
        public string RequireSignatureRemove { get; set; }
        public Nullable<int> MobileTimeout { get; set; }
    }
}
