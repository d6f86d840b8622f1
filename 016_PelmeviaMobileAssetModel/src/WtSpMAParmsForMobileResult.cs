/*
 * Holds one set of settings values: feature flags, limits, decimal places, timeouts and several
 * strings. Every member is a plain settable property with no conversion or validation. Most flags
 * and limits are nullable, so a caller can tell a missing setting from an explicit false or 0.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpMAParmsForMobileResult
	{
        #region PROPERTIES

        /// <summary>
        /// These nullable bools have three states. Code reading them has to decide how to treat
        /// null, because it is not the same as false.
        /// </summary>
        public System.Nullable<bool> InheritAssetTypeData { get; set; }

        public System.Nullable<bool> AllowDuplicateSn { get; set; }

        public string PcCurrentCulture { get; set; }

        public System.Nullable<bool> DueDateOnNextWeekDay { get; set; }

        public System.Nullable<bool> CheckoutUseWeekDays { get; set; }

        public System.Nullable<bool> PerformBlindAudit { get; set; }

        public System.Nullable<bool> ReservationOn { get; set; }

        public System.Nullable<int> MaxPictures { get; set; }

        /// <summary>
        /// RequireSignature is a string, not a bool, and is stored as given.
        /// </summary>
        public string RequireSignature { get; set; }

        /// <summary>
        /// Both decimal place counts are nullable ints with no range check here.
        /// </summary>
        public System.Nullable<int> DecimalPlaces { get; set; }

        public System.Nullable<int> MonetaryDecimalPlaces { get; set; }

        public System.Nullable<int> PromptUploadTime { get; set; }

        public System.Nullable<int> PromptFullSyncTime { get; set; }

        public System.Nullable<bool> AuditOn { get; set; }

        /// <summary>
        /// SyncDate is a string, so it gets none of the UTC normalization used by the date
        /// properties of the other types.
        /// </summary>
        public string SyncDate { get; set; }

        public System.Nullable<int> DefaultSiteId { get; set; }
        public System.Nullable<int> ToSiteId { get; set; }

        public System.Nullable<bool> AllowNegative { get; set; }

        public string SupportedImageFileTypes { get; set; }

        public System.Nullable<int> MaxAttachmentFileSize { get; set; }

        public System.Nullable<bool> TransactionGeoLocation { get; set; }

        public string GoogleApiKey { get; set; }

        public string WebVersion { get; set; }

        public System.Nullable<int> AuditHistoryDateRange { get; set; }

        public System.Nullable<bool> EnableScanParsing { get; set; }

        public System.Nullable<bool> SynchronizeOwnerAssetDcf { get; set; }

        public System.Nullable<bool> SynchronizeOwnerAssetLocation { get; set; }

        public string DefaultCheckoutDueType { get; set; }

        public System.Nullable<bool> AllowOverReceive { get; set; }

        /// <summary>
        /// Stored as a nullable int without any unit conversion.
        /// </summary>
        public System.Nullable<int> MobileTimeout { get; set; }
        #endregion PROPERTIES
    }

}
