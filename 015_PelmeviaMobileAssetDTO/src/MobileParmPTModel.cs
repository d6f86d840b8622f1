/*
 * Carries parameters as plain settable properties: prompt times, attachment limits, version
 * strings and pay period start settings.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class MobileParmPTModel
    {
        public MobileParmPTModel()
        {
        }
        public int PromptUploadTime { get; set; }
        public int PromptFullSyncTime { get; set; }
        public string SupportedImageFileTypes { get; set; }
        public int MaxAttachmentFileSize { get; set; }
        public long DataVersion { get; set; }
        /// <summary>
        /// SyncDate and WebVersion are kept as strings, while FirstStartDate is a DateTime that
        /// stays DateTime.MinValue when never set.
        /// </summary>
        public string SyncDate { get; set; }
        public string WebVersion { get; set; }
        public DateTime FirstStartDate { get; set; }
        public int PayPeriodId { get; set; }
        public int PayPeriodStartDay1 { get; set; }
        public int PayPeriodStartDay2 { get; set; }
        public int PayPeriodStartDayOfWeek { get; set; }
        public string CapturePunchGeoLocation { get; set; }
    }
}
