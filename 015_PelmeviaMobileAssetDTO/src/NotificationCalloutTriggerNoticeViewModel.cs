/*
 * A display row for one logged callout trigger. It holds the notice ID, the notification ID and
 * name, when the notice was logged and when its status last changed, the status text, the
 * callout's verb and URL, and an optional next retry time.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class NotificationCalloutTriggerNoticeViewModel
    {
        public NotificationCalloutTriggerNoticeViewModel() { }

        /// <summary>
        /// Parameter order differs from property order. Verb and url go to NotificationCalloutVerb
        /// and NotificationCalloutUrl, and nextRetry comes last and defaults to null.
        /// </summary>
        public NotificationCalloutTriggerNoticeViewModel(
            long calloutTriggerNoticeId,
            int notificationId,
            DateTime noticeLoggedOn,
            DateTime statusUpdatedOn,
            string status,
            string verb,
            string url,
            string notificationName,
            DateTime? nextRetry = null
            )
        {
            CalloutTriggerNoticeId = calloutTriggerNoticeId;
            NotificationId = notificationId;
            NoticeLoggedOn = noticeLoggedOn;
            StatusUpdatedOn = statusUpdatedOn;
            Status = status;
            NextRetry = nextRetry;
            NotificationCalloutVerb = verb;
            NotificationCalloutUrl = url;
            NotificationName = notificationName;
        }

        public long CalloutTriggerNoticeId { get; set; }
        public int NotificationId { get; set; }
        public DateTime NoticeLoggedOn { get; set; }
        public DateTime StatusUpdatedOn { get; set; }
        public string Status { get; set; }
        public DateTime? NextRetry { get; set; }
        public string NotificationName { get; set; }
        public string NotificationCalloutVerb { get; set; }
        public string NotificationCalloutUrl { get; set; }
    }
}
