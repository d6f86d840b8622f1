/*
 * Tracks one notification's delivery for a callout trigger: an attempt counter, the current delay,
 * status text, and created and updated times, plus the results of each attempt. The constructor
 * starts NotificationCalloutTriggerResult as an empty HashSet. Both dates pass through
 * UTC-normalizing setters; the created date is non-nullable and the last-updated date is nullable.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
	using System;
    using System.Collections.Generic;
	
    public class WtNotificationCalloutTriggerNotice : IPelmeviaEntity
	{
        public WtNotificationCalloutTriggerNotice()
        {

            this.NotificationCalloutTriggerResult = new HashSet<WtNotificationCalloutTriggerResult>();
        }

     
        public long NotificationCalloutTriggerNoticeId { get; set; }
     
        public long NotificationCalloutTriggerId { get; set; }
     
        public int NotificationId { get; set; }
     
        public System.DateTime NotificationCalloutTriggerNoticeCreatedDate
        {
     		get { return _fldNotificationCalloutTriggerNoticeCreatedDate; }
    		set 
            {
				// Until it is set, the field holds DateTime.MinValue of Unspecified kind.
				// Unspecified input is relabelled UTC, and Local input is converted.
				_fldNotificationCalloutTriggerNoticeCreatedDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
			}
     	}
		
     
        public Nullable<System.DateTime> NotificationCalloutTriggerNoticeLastUpdatedDate 
        {
     		get { return _fldNotificationCalloutTriggerNoticeLastUpdatedDate; }
    		set 
            {
				_fldNotificationCalloutTriggerNoticeLastUpdatedDate = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        /// <summary>
        /// The attempt count is a short and the delay an int, and nothing here bounds or increments
        /// either of them.
        /// </summary>
        public short NotificationCalloutTriggerNoticeCurrentAttempt { get; set; }
     
        public int NotificationCalloutTriggerNoticeCurrentDelayMs { get; set; }
     
        /// <summary>
        /// The status is a free string, and no fixed set of values is enforced here.
        /// </summary>
        public string NotificationCalloutTriggerNoticeStatus { get; set; }
     
        public virtual WtNotification Notification { get; set; }
        public virtual WtNotificationCalloutTrigger NotificationCalloutTrigger { get; set; }
        public virtual ICollection<WtNotificationCalloutTriggerResult> NotificationCalloutTriggerResult { get; set; }

        private System.DateTime _fldNotificationCalloutTriggerNoticeCreatedDate;
        private System.Nullable<System.DateTime> _fldNotificationCalloutTriggerNoticeLastUpdatedDate;
    }
}
