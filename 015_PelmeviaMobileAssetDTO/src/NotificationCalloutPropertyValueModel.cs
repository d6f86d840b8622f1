/*
 * Pairs a callout property's display name with a value. The constructor assigns both, while the
 * parameterless one leaves them null.
 */
using System.Web;

namespace Pelmevia.MobileAsset.DTO
{
    public class NotificationCalloutPropertyValueModel
    {
        public NotificationCalloutPropertyValueModel() { }

        public NotificationCalloutPropertyValueModel(string notificationCalloutDisplayName, string notificationCalloutPropertyValue)
        {
            NotificationCalloutDisplayName = notificationCalloutDisplayName;
            NotificationCalloutPropertyValue = notificationCalloutPropertyValue;
        }

        public string NotificationCalloutDisplayName { get; set; }
        public string NotificationCalloutPropertyValue { get; set; }
    }
}
