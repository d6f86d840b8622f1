/*
 * Holds mobile settings in two shapes. MobileParmModel is a plain property bag with no logic.
 * MobileParmICModel, marked for the mobile API, can be built by FromArray from rows of object
 * arrays. In each row, element 1 is a setting code string and element 2 is its value, and the code
 * decides which property receives the value.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;

// ReSharper disable once CheckNamespace
namespace Pelmevia.MobileAsset.DTO
{
    public class MobileParmModel
    {
        public bool InheritAssetTypeData { get; set; }
        public bool AllowDuplicateSn { get; set; }
        public string PcCurrentCulture { get; set; }
        public bool DueDateOnNextWeekDay { get; set; }
        public bool CheckoutUseWeekDays { get; set; }
        public bool ReservationOn { get; set; }
        public int MaxPictures { get; set; }
        public string RequireSignature { get; set; }
        public int DecimalPlaces { get; set; }
        public int MonetaryDecimalPlaces { get; set; }
        public int PromptUploadTime { get; set; }
        public int PromptFullSyncTime { get; set; }
        public bool AuditOn { get; set; }
        public string SyncDate { get; set; }
        public int DefaultSiteId { get; set; }
        public int ToSiteId { get; set; }
        public bool AllowNegative { get; set; }
        /// <summary>
        /// Nullable here, whereas MaxAttachmentFileSize in MobileParmICModel is a plain int that
        /// FromArray sets to 0 for a database null.
        /// </summary>
        public int? MaxAttachmentFileSize { get; set; }
        public string SupportedImageFileTypes { get; set; }
        public bool PerformBlindAudit { get; set; }
        public bool TransactionGeoLocation { get; set; }
        public string GoogleApiKey { get; set; }
        public string WebVersion { get; set; }
        public int AuditHistoryDateRange { get; set; }
        public bool EnableScanParsing { get; set; }
        public bool SynchronizeOwnerAssetDcf { get; set; }
        public bool SynchronizeOwnerAssetLocation { get; set; }
        public string DefaultCheckoutDueType { get; set; }
        public bool AllowOverReceive { get; set; }
        public int MobileTimeout { get; set; }
    }

    [MobileApi]
    public class MobileParmICModel
    {
        public int DecimalPlace { get; set; }
        public int CostDecimalPlace { get; set; }
        public int PromptUploadTime { get; set; }
        public int PromptFullSyncTime { get; set; }
        /// <summary>
        /// FromArray never sets AuditOn, DefaultSiteId, ToSiteId, SyncDate or DataVersion, so they
        /// keep their defaults (false, 0, 0, null and 0) until something else assigns them.
        /// </summary>
        public bool AuditOn { get; set; }
        public int DefaultSiteId { get; set; }
        public int ToSiteId { get; set; }
        public string SupportedImageFileTypes { get; set; }
        public int MaxAttachmentFileSize { get; set; }
        public bool AllowOverReceive { get; set; }
        public bool AllowOverPick { get; set; }
        public string RequireSignature { get; set; }
        public string RequireSignatureRemove { get; set; }
        public string SyncDate { get; set; }
        public long DataVersion { get; set; }
        public bool ScanRequired { get; set; }
        public int MaxQuerySize { get; set; }
        public int MaxDeltaDownload { get; set; }
        public int MaxDeltaDownloadWindows { get; set; }
        public bool PerformBlindAudit { get; set; }
        public bool HideCost { get; set; }
        public string WebVersion { get; set; }
        public bool EnableScanParsing { get; set; }
        public bool AuditHideExpected { get; set; }
        public int MaxPictures { get; set; }
        public string DefaultCheckoutDueType { get; set; }
        public bool ShowRemoveSummary { get; set; }
        public int MobileTimeout { get; set; }

        /// <summary>
        /// Walks the rows once, in order, and never reads element 0. A code that matches no branch
        /// is ignored, and a repeated code lets the later row win. With an empty list every
        /// property keeps its default, so RequireSignature stays null rather than "Ask".
        /// </summary>
        public static MobileParmICModel FromArray(List<object[]> listOfObjectArray)
        {
            var m = new MobileParmICModel();

            // A null list or a null row throws NullReferenceException, and a row shorter than
            // three elements throws IndexOutOfRangeException. A non-string element 1 throws
            // InvalidCastException at the cast, while a null element 1 matches nothing and the row
            // is skipped.
            foreach (var d in listOfObjectArray)
            {
                // Each branch maps DBNull.Value to a fallback: 0 for numbers, false for flags,
                // null for text and "Ask" for the two signature settings. Otherwise Convert does
                // the work: row {_, "206", 3} gives DecimalPlace 3, and {_, "9221", DBNull.Value}
                // gives AllowOverReceive false. Convert.ToBoolean accepts "True" or "False" but
                // throws FormatException on "1". Convert.ToInt32 throws on non-numeric text, and a
                // non-string value in a text branch throws InvalidCastException.
                if ((string)d[1] == "106")
                    m.MaxAttachmentFileSize = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
                else if ((string)d[1] == "107")
                    m.SupportedImageFileTypes = (d[2] == DBNull.Value) ? null : (string)d[2];
                else if ((string)d[1] == "109")
                    m.MaxQuerySize = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
                else if ((string)d[1] == "206")
                    m.DecimalPlace = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
                else if ((string)d[1] == "207")
                    m.CostDecimalPlace = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
                else if ((string)d[1] == "9221")
                    m.AllowOverReceive = (d[2] != DBNull.Value) && Convert.ToBoolean(d[2]);
                else if ((string)d[1] == "9222")
                    m.AllowOverPick = (d[2] != DBNull.Value) && Convert.ToBoolean(d[2]);
                else if ((string)d[1] == "9226")
                    m.HideCost = (d[2] != DBNull.Value) && Convert.ToBoolean(d[2]);
                else if ((string)d[1] == "501")
                    m.RequireSignature = (d[2] == DBNull.Value) ? "Ask" : (string)d[2];
                else if ((string)d[1] == "502")
                    m.PromptUploadTime = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
                else if ((string)d[1] == "503")
                    m.PromptFullSyncTime = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
                else if ((string)d[1] == "9506")
                    m.ScanRequired = (d[2] != DBNull.Value) && Convert.ToBoolean(d[2]);
                else if ((string)d[1] == "9507")
                    m.MaxDeltaDownload = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
                else if ((string)d[1] == "9508")
                    m.MaxDeltaDownloadWindows = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
                else if ((string)d[1] == "9509")
                    m.EnableScanParsing = (d[2] != DBNull.Value) && Convert.ToBoolean(d[2]);
                else if ((string)d[1] == "212")
                    m.PerformBlindAudit = (d[2] != DBNull.Value) && Convert.ToBoolean(d[2]);
                else if ((string)d[1] == "101")
                    m.WebVersion = (d[2] == DBNull.Value) ? null : (string)d[2];
                else if ((string)d[1] == "9208")
                    m.AuditHideExpected = (d[2] != DBNull.Value) && Convert.ToBoolean(d[2]);
                else if ((string) d[1] == "500")
                    m.MaxPictures = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
                else if ((string) d[1] == "236")
                    m.DefaultCheckoutDueType = (d[2] == DBNull.Value) ? null : (string)d[2];
                else if ((string) d[1] == "9211")
                    m.ShowRemoveSummary = (d[2] != DBNull.Value) && Convert.ToBoolean(d[2]);
                else if ((string)d[1] == "515")
                    m.RequireSignatureRemove = (d[2] == DBNull.Value) ? "Ask" : (string)d[2];
                else if ((string)d[1] == "506")
                    m.MobileTimeout = (d[2] == DBNull.Value) ? 0 : Convert.ToInt32(d[2]);
            }
            // Settings whose codes never appeared keep their defaults, so the caller gets a partly
            // filled model rather than an error.
            return m;
        }
    }
}
