/*
 * Describes a notification event with a name, a status and a license value, and keeps three
 * collections of notifications, callout triggers and components that refer to it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtNotificationEvent : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// All three collections start as empty HashSets, so callers can add to them without a null
        /// check; the public setters can still replace them later.
        /// </summary>
        public WtNotificationEvent()
        {
            Notifications = new HashSet<WtNotification>();
            NotificationCalloutTrigger = new HashSet<WtNotificationCalloutTrigger>();
            NotificationComponent = new HashSet<WtNotificationComponent>();
        }

        /// <summary>
        /// XML serialization skips Id, which is an alias for NotificationEventId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Int32 Id
        {
            get { return NotificationEventId; }
            set { NotificationEventId = value; }
        }

        public int NotificationEventId { get; set; }

        public string NotificationEventName { get; set; }

        public short NeRecordStatus { get; set; }

        public short LicenseVersion { get; set; }

        public virtual ICollection<WtNotification> Notifications { get; set; }

        public virtual ICollection<WtNotificationCalloutTrigger> NotificationCalloutTrigger { get; set; }

        public virtual ICollection<WtNotificationComponent> NotificationComponent { get; set; }
    }
}
