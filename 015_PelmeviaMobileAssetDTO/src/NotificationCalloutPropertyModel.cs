/*
 * One property that a callout can include: its display name, its internal property name and a
 * sample value. It is grouped under NotificationCalloutDataTypeModel. The constructor assigns the
 * three arguments in order.
 */
using System;
using System.Web;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class NotificationCalloutPropertyModel
    {
        public NotificationCalloutPropertyModel() { }

        public NotificationCalloutPropertyModel(string notificationCalloutDisplayName, string notificationCalloutPropertyName, string notificationCalloutPropertySampleValue)
        {
            NotificationCalloutDisplayName = notificationCalloutDisplayName;
            NotificationCalloutPropertyName = notificationCalloutPropertyName;
            NotificationCalloutPropertySampleValue = notificationCalloutPropertySampleValue;
        }

        public string NotificationCalloutDisplayName { get; set; }
        public string NotificationCalloutPropertyName { get; set; }
        public string NotificationCalloutPropertySampleValue { get; set; }
    }
}
