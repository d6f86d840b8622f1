/*
 * Records one callout trigger for a notification event, naming its source by a string name and an
 * int key, together with the notices raised from it and its property values. The constructor seeds
 * both collections with empty HashSets. The key is a long and has no Id alias.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
	using System;
    using System.Collections.Generic;
	
    public class WtNotificationCalloutTrigger : IPelmeviaEntity
	{
        public WtNotificationCalloutTrigger()
        {

            this.NotificationCalloutTriggerNotice = new HashSet<WtNotificationCalloutTriggerNotice>();

            this.NotificationCalloutTriggerPropertyValue = new HashSet<WtNotificationCalloutTriggerPropertyValue>();
        }

     
        public long NotificationCalloutTriggerId { get; set; }
     
        public int NotificationEventId { get; set; }
     
        public string NotificationCalloutSourceName { get; set; }
     
        public int NotificationCalloutSourceKey { get; set; }
     
        public System.DateTime NotificationCalloutTriggerCreatedDate
        {
     		get { return _fldNotificationCalloutTriggerCreatedDate; }
    		set 
            {
				// This property is non-nullable, so a new instance reads DateTime.MinValue of
				// Unspecified kind until it is set. Assigned values are relabelled UTC when
				// Unspecified and converted otherwise.
				_fldNotificationCalloutTriggerCreatedDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
			}
     	}
		
     
        public virtual ICollection<WtNotificationCalloutTriggerNotice> NotificationCalloutTriggerNotice { get; set; }
        public virtual WtNotificationEvent NotificationEvent { get; set; }
        public virtual ICollection<WtNotificationCalloutTriggerPropertyValue> NotificationCalloutTriggerPropertyValue { get; set; }

        private System.DateTime _fldNotificationCalloutTriggerCreatedDate;
    }
}
