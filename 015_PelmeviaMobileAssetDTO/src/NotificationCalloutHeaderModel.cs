/*
 * One header key and value tied to a notification ID, as held in NotificationCalloutModel's header
 * list. Key and value are virtual, so a subclass can override how they are read or stored.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class NotificationCalloutHeaderModel
    {
        public NotificationCalloutHeaderModel() { }

        public NotificationCalloutHeaderModel(int notificationId, string headerKey, string headerValue)
        {
            NotificationId = notificationId;
            HeaderKey = headerKey;
            HeaderValue = headerValue;
        }

        public int NotificationId { get; set; }
        public virtual string HeaderKey { get; set; }
        public virtual string HeaderValue { get; set; }
    }
}
